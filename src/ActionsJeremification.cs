/*
 * Window logic for this panel: after the base initialisation, it caches the FJeremificationPrefab
 * component of the window's content object and adds no other behaviour.
 */
using UnityEngine;

public class ActionsJeremification : ActionsF {
    public FJeremificationPrefab graph;
    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public ActionsJeremification(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0):base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
        
    }
}
