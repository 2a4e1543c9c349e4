/*
 * Binds a virtual-builder component from the window prefab during initialisation, and on execution
 * opens the window if it is closed or shows an already-open message otherwise.
 */
using UnityEngine;

public class ActionsVirtualBuilder : ActionsF
{
    public FVirtualBuilderPrefab graph;

    public override void onOpenFinished()
    {
    }

    public override void onCloseStarted()
    {
    }

    public ActionsVirtualBuilder(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // Runs after base initialisation; Unity returns null here if the prefab lacks
        // FVirtualBuilderPrefab.
        this.graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Only the closed state opens; every other state shows the message.
        if (this.etat == eFenetre.ferme)
        {
            this.ouvrir();
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }
}
