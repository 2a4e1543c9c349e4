/*
 * Builds a legend window: on initialisation it rebuilds six string lists, each headed by a key
 * entry and followed by names. It then asks the window's FLegendPrefab to create one legend bloc
 * per name, paired with that list's key, and sets the scrollbar last.
 */
using UnityEngine;

public class ActionsLegend : ActionsF
{
    public int pageActuelle = 1;
    public System.Collections.Generic.List<LegendBloc> discoveredMC = new System.Collections.Generic.List<LegendBloc>();
    public FLegendPrefab graph;
    public bool init = false;
    /// <summary>
    /// Holds the six color lists themselves, and its order sets the order in which blocs are
    /// created.
    /// </summary>
    public System.Collections.Generic.List<System.Collections.Generic.List<string>> listeEnsemble = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
    public System.Collections.Generic.List<string> mcGreen = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<string> mcBlue = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<string> mcRed = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<string> mcYellow = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<string> mcPurple = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<string> mcWhite = new System.Collections.Generic.List<string>();

    public ActionsLegend(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void onOpenStarted()
    {
    }

    public override void onOpenFinished()
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // graph must be set before the loop, since both createLegendBloc and scrollbar are reached
        // through it.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        // Clearing first keeps a repeated initialisation from appending the same names to these
        // lists twice.
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        // Element 0 is the key sent with every other entry, so mcBlue yields five blocs, each with
        // "blue_1".
        mcBlue.AddMany("blue_1", "overbike", "overwing", "overboard", "skidbladnir", "navskid");
        mcGreen.AddMany("green_1", "odd", "ulrich", "yumi", "william");
        mcYellow.AddMany("yellow_1", "aelita", "clone");
        mcRed.AddMany("red_1", "aelita", "odd", "ulrich", "yumi", "william", "kankrelat", "block", "frolion", "megatank", "tarentule", "manta", "rampant", "meduse", "gardien", "krabe", "rekin", "kongre", "kolosse");
        mcPurple.AddMany("purple_1", "aelita", "odd", "ulrich", "yumi", "william");
        mcWhite.AddMany("white_1", "franz", "manta_franz", "rampant_franz");
        listeEnsemble.AddMany(mcGreen, mcYellow, mcRed, mcPurple, mcBlue, mcWhite);
        foreach (var color in listeEnsemble)
        {
            foreach (var val in color)
            {
                // Compares string values, so the key and any later entry equal to it are skipped.
                if (val != color[0])
                {
                    graph.createLegendBloc(color[0], val);
                }
            }
        }
        // Runs once all blocs exist.
        graph.scrollbar.value = 1f;
    }
}
