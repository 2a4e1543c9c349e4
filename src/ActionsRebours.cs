/*
 * Specializes ActionsF for windows that carry an FReboursPrefab component. Each override shown
 * hands setup to one of three base routines: initLeftTopPanel, initialisationLYOKOS or
 * initialisation. It then caches the window's FReboursPrefab in graph. Every call overwrites
 * graph, so it refers to the component of the window object initialized most recently.
 */
using UnityEngine;

public class ActionsRebours : ActionsF {
    /// <summary>
    /// Assigned by every override through GetComponent; Unity returns null when the object has no
    /// FReboursPrefab, so check it before use.
    /// </summary>
    public FReboursPrefab graph;

    /// <summary>
    /// Forwards all arguments to ActionsF unchanged; with the defaults the window sits at 0,0 with
    /// size 0 by 0, is named "unnamed" and has LYOKOCONNECTneed false.
    /// </summary>
    public ActionsRebours(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

    }

    /// <summary>
    /// Runs the left-top base setup, as do initRightBottomPanel, initRightTopPanel,
    /// initMiddleLeftBottomPanel and initMiddleRightTopPanel.
    /// </summary>
    public override void initLeftBottomPanel(FContentPrefab fenetreGameObject)
    {
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    /// <summary>
    /// Runs base.initialisationLYOKOS, as do initializeTopBottomPanel and initialisationRENDEZVOUS.
    /// </summary>
    public override void initLeftMiddlePanel(FContentPrefab fenetreGameObject)
    {
        base.initialisationLYOKOS(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    public override void initRightBottomPanel(FContentPrefab fenetreGameObject)
    {
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    public override void initialisation(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    public override void initRightTopPanel(FContentPrefab fenetreGameObject)
    {
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    /// <summary>
    /// Runs the general base.initialisation, shared with initMiddleLeftMiddlePanel,
    /// initializeLeftTopPanel, initialisationRVS_E, initialisationIRENE and initMiddleLeftTopPanel.
    /// </summary>
    public override void initLeftMiddle2Panel(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    public override void initializeTopBottomPanel(FContentPrefab fenetreGameObject){
        base.initialisationLYOKOS(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initialisationRENDEZVOUS(FContentPrefab fenetreGameObject){
        base.initialisationLYOKOS(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initMiddleLeftBottomPanel(FContentPrefab fenetreGameObject){
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initMiddleLeftMiddlePanel(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initializeLeftTopPanel(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

    public override void initLeftTopPanel(FContentPrefab fenetreGameObject)
    {
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initMiddleRightTopPanel(FContentPrefab fenetreGameObject){
        base.initLeftTopPanel(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initialisationRVS_E(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    public override void initialisationIRENE(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }
    
    /// <summary>
    /// Like every override here, graph is read only after the base routine returns, on the same
    /// object passed to it.
    /// </summary>
    public override void initMiddleLeftTopPanel(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReboursPrefab>();
    }

}
