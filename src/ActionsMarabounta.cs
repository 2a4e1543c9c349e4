using UnityEngine;


/// <summary>
/// Extends ActionsF without adding logic of its own. The graph field starts as null and only these
/// methods set it. It stays null if the window has no FMarabountaPrefab, because Unity's
/// GetComponent returns null in that case.
/// </summary>
public class ActionsMarabounta : ActionsF
{


  

	//Graph rattache a la fenetre
	public FMarabountaPrefab graph = null;



    /// <summary>
    /// Raccourci permet setup le controleur de fenetre initialise les ecouteurs et timer
    /// </summary>
    /// <param name="fenetreGameObject"> ref gameObjet de la fenetre</param>
    public virtual void setupFenetreComplet(FContentPrefab fenetreGameObject)
    {
		base.initialisation (fenetreGameObject);
		// Runs after base.initialisation so the base work finishes first. Swapping the two lines
		// would let the base call run with graph already pointing at the new component.
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab> ();


    }
    /// <summary>
    /// Raccourci permet setup le controleur de fenetre initialise les ecouteurs
    /// </summary>
    /// <param name="fenetreGameObject"> ref gameObjet de la fenetre</param>
    public virtual void setupFenetreEcouteurs(FContentPrefab fenetreGameObject)
    {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();

    }
    /// <summary>
    /// Raccourci permet setup le controleur de fenetre
    /// </summary>
    /// <param name="fenetreGameObject"> ref gameObjet de la fenetre</param>
    public virtual void setupFenetre(FContentPrefab fenetreGameObject)
    {
		// Its body matches setupFenetreEcouteurs line for line. Both are virtual, so a subclass
		// can still override each one separately.
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab> ();

    }



    public override void initialisation(FContentPrefab fenetreGameObject)
    {
		// The base keyword reaches ActionsF's initialisation, not this override, so there is no
		// recursion. A caller holding an ActionsF reference ends up here and still gets graph set.
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab> ();
	}

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void exempleCommandeAChanger(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}

    public virtual void rescanChanged(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void setFinishAlgo(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void updateChanged(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void TouchDown(FContentPrefab fenetreGameObject)
	{
		// TouchDown and TouchUp share one body. Each touch reruns base.initialisation, not just
		// the component fetch.
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}


	public virtual void TouchUp(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}


    public virtual void receiveGraph(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void receiveGraph2AdaptList(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }


    /// <summary>
    /// Forwards every argument unchanged to ActionsF. When the caller passes nothing, the defaults
    /// are crdX and crdY 0, Nfenetre "unnamed", LYOKOCONNECTneed false, and sizeX and sizeY 0.
    /// </summary>
    public ActionsMarabounta(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }
	public virtual void receiveSelection(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
    public virtual void setNewSelection(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void getFinishAlgo(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void resetPartial(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
    public virtual void resetFull(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public virtual void receiveResult(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public virtual void receiveMapPicture(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
    /// <summary>
    /// Raccourci permet setup le controleur de fenetre
    /// </summary>
    /// <param name="fenetreGameObject"> ref gameObjet de la fenetre</param>
    public virtual void setupFenetreScript(FContentPrefab fenetreGameObject)
    {
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();


    }

    public virtual void receiveAgentList(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        // Like the other overrides that call base.initialisation, this reruns the base setup in
        // full and then replaces graph. Calling it on a different window moves graph to that
        // window's component.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        // Last override; it follows the same pattern. As with all the others, graph is null
        // afterwards if the window lacks FMarabountaPrefab, so any code reading it after these
        // calls must handle null.
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }
}
