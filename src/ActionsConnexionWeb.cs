/*
 * Ties a window to the web-connection procedure: initialisation labels three buttons, wires them
 * to toggle other actions and hides a fourth. Opening resets state and gathers related actions,
 * then starts the procedure; closing shuts any still-open related actions, then stops it.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionsConnexionWeb : ActionsF {
    public List<ActionsF> dependantActions = new List<ActionsF>();
    public FConnexionWebPrefab graph;
    public int positionID;

    public ActionsConnexionWeb(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre,
        LYOKOCONNECTneed, sizeX, sizeY) {
    }

    public override void onOpenStarted() {
        positionID = 0;
        // Clearing first stops repeated opens from stacking duplicate entries.
        dependantActions.Clear();
        dependantActions.AddMany(satControl, satPlanif, kiwi, television, satWeb);
    }

    public override void onOpenFinished() {
        GameScene.gProcedures.connexionWeb.initialiser();
    }

    public override void onCloseStarted() {
        // Only actions reported open are closed.
        foreach (var a in dependantActions)
            if (a.IsOpen(false)) a.fermer();
    }

    public override void onCloseFinished() {
        GameScene.gProcedures.connexionWeb.stopper(true);
    }

    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        procedureLink = GameScene.gProcedures.connexionWeb;

        graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();
        graph.textButtons[0].text = "kiwi";
        graph.textButtons[1].text = "tv";
        graph.textButtons[2].text = "satinfo";

        // Removing old listeners first stops a repeated initialisation from stacking duplicate
        // handlers.
        graph.buttons[0].onClick.RemoveAllListeners();
        graph.buttons[1].onClick.RemoveAllListeners();
        graph.buttons[2].onClick.RemoveAllListeners();
        graph.buttons[3].onClick.RemoveAllListeners();
        graph.buttons[0].onClick.AddListener(() => { kiwi.executeOrClose(); });
        graph.buttons[0].onClick.AddListener(() => { web.executeOrClose(); });
        graph.buttons[1].onClick.AddListener(() => { television.executeOrClose(); });
        graph.buttons[2].onClick.AddListener(() => { satWeb.executeOrClose(); });
        // This button keeps no handler and is hidden instead.
        graph.buttons[3].gameObject.SetActive(false);
    }
}
