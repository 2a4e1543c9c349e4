/*
 * Drives the skid-creation window. It is an ActionsF subclass whose lifecycle overrides and setup
 * methods switch the single scene camera GameScene.Instance.skidCreationCam on or off, and whose
 * setup methods also cache the window's FSkidCreationPrefab in graph. The camera's enabled flag is
 * the only shared state written here, so whichever hook or helper runs last decides whether it
 * renders: the initialisation override leaves it off, onOpenStarted turns it on and
 * onCloseFinished turns it off. Every energy check passes the vehicle upkeep cost
 * DepensesEnergy.overvehicule.maintien to the energy manager on Camps.lorrizo and returns its
 * answer unchanged. Guide helpers create a LyokoGuide only when asked directly with a CRDManager.
 */
using UnityEngine;

/// <summary>
/// Holds no state beyond graph. The camera and energy manager it touches are reached through static
/// accessors on GameScene and Camps, so every instance acts on the same objects.
/// </summary>
public class ActionsSkidCreation : ActionsF
{
	public virtual bool HasUpkeepEnergy1()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);
	}

	public virtual void ShowCreationCamera1()
	{
		// Writing the flag directly makes repeated calls harmless. There is no counter, so one
		// disable from any other method in this class undoes it.
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	/// <summary>
	/// Null until one of the setup or initialisation methods runs. Unity's GetComponent returns
	/// null when the window object has no FSkidCreationPrefab, so code reading graph must expect
	/// that case.
	/// </summary>
	public FSkidCreationPrefab graph;

	/// <summary>
	/// Each HideCreationCamera method writes false to the same flag. None checks the current value
	/// or touches graph.
	/// </summary>
	public virtual void HideCreationCamera1()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	/// <summary>
	/// Calls ActionsF's initialisation, not the override later in this class, so the base setup
	/// runs but the camera ends up enabled instead of disabled.
	/// </summary>
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

    /// <summary>
    /// Both conditions are required. With the default direct of false, ShowGuide1(crd) creates
    /// nothing, and direct true with a null CRDv also creates nothing. Otherwise the fixed string,
    /// the given CRDManager, 0 and true go to LyokoGuide.create.
    /// </summary>
    public void ShowGuide1(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("Sprite/Default", CRDv, 0, true);
    }
    public virtual bool HasUpkeepEnergy2()
 {
	return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);
 }
   
    public virtual bool HasUpkeepEnergy3()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);
	}

	public virtual bool HasUpkeepEnergy4()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
	}
    

    /// <summary>
    /// Uses the same guard as the ShowGuide methods; only the literal and the trailing arguments
    /// passed to LyokoGuide.create differ.
    /// </summary>
    public void StartMaterialisation(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("skidbladnir", CRDv, 0, false);
    }
    
    /// <summary>
    /// Hook override that only turns the camera off. It does not clear graph, so the cached
    /// component survives for a later re-enable.
    /// </summary>
    public override void __BB_OBFUSCATOR_0()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    

    /// <summary>
    /// Passes 1 where ShowGuide1 passes 0; what that value selects is decided inside
    /// LyokoGuide.create.
    /// </summary>
    public void ShowGuide2(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("Mouse Scroll", CRDv, 1, true);
    }
    /// <summary>
    /// Each ShowCreationCamera method sets the same flag to true with no other effect, so it can be
    /// called at any point after GameScene.Instance exists.
    /// </summary>
    public virtual void ShowCreationCamera2()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    
    public override void __BB_OBFUSCATOR_23()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void HideCreationCamera2()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

    

    public void ShowGuide3(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("Name", CRDv, 1, true);
    }
    public void ShowGuide4(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("sbCharge_devirt", CRDv, 0, false);
    }
    

    public virtual void SetupWindow1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public override void __BB_OBFUSCATOR_1()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	/// <summary>
	/// Pairs with onOpenStarted, which turns the same camera back on.
	/// </summary>
	public override void onCloseFinished()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    public void ShowGuide5(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("dnaBeingRepaired", CRDv, 0, true);
    }
    

	public virtual void HideCreationCamera3()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    

    public void ShowGuide6(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("Name", CRDv, 1, true);
    }
    public virtual void HideCreationCamera4()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void SetupWindow2(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	/// <summary>
	/// Energy check for this window, keyed on the vehicle's upkeep cost (maintien). It reads the
	/// global energy manager on Camps.lorrizo and does not spend any energy itself.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

	public virtual void HideCreationCamera5()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	/// <summary>
	/// All parameters are forwarded unchanged to ActionsF. The constructor touches neither the
	/// camera nor graph, so graph stays null until a setup method receives the window object.
	/// </summary>
	public ActionsSkidCreation(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : 
		base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
	}

    public void ShowGuide7(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create(" (", CRDv, 1, false);
    }
    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void HideCreationCamera6()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void HideCreationCamera7()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void SetupWindow3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    

    public virtual void SetupWindow4(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

    public void ShowGuide8(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("_MaskTex", CRDv, 1, false);
    }

    public virtual void SetupWindow5(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public virtual void SetupWindow6(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    

    public virtual void HideCreationCamera8()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    

    public virtual void SetupWindow7(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public override void __BB_OBFUSCATOR_9()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public override void __BB_OBFUSCATOR_26()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	/// <summary>
	/// The HasUpkeepEnergy methods differ only in which manager method receives the cost. None of
	/// them changes anything in this class or touches the camera.
	/// </summary>
	public virtual bool HasUpkeepEnergy5()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
	}

	public virtual bool HasUpkeepEnergy6()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
	}
    
    public override void __BB_OBFUSCATOR_3()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    public void ShowGuide9(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("crbTXT_idle", CRDv, 0, true);
    }
    
    public virtual void SetupWindow8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public override void __BB_OBFUSCATOR_17()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	/// <summary>
	/// Turns the camera on when opening starts. Because the initialisation override leaves it off,
	/// this or another enabling call is what makes it render after setup.
	/// </summary>
	public override void onOpenStarted()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    
    public virtual void HideCreationCamera9()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    public virtual void SetupWindow9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

    public void ShowGuide10(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create(":<size=40>", CRDv, 0, false);
    }
    public virtual bool HasUpkeepEnergy7()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
	}
    
    public virtual void ShowCreationCamera3()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    

    public virtual void HideCreationCamera10()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    

    public virtual bool HasUpkeepEnergy8()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);
	}

	

    public virtual void ShowCreationCamera4()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    

    public virtual void SetupWindow10(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public virtual void ShowCreationCamera5()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}


    public void ShowGuide11(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("ascenseurDome_ToPrimary", CRDv, 1, false);
    }
    
    
    public virtual bool HasUpkeepEnergy9()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);
	}

	public virtual void HideCreationCamera11()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void ShowCreationCamera6()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public virtual bool HasUpkeepEnergy10()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.overvehicule.maintien);
	}
    
    public virtual void SetupWindow11(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    public virtual void HideCreationCamera12()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}


    public void ShowGuide12(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("Franz", CRDv, 0, true);
    }
    public override void __BB_OBFUSCATOR_18()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	
    public void ShowGuide13(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("startRegenerateCore", CRDv, 0, false);
    }
    public virtual bool HasUpkeepEnergy11()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
	}

	/// <summary>
	/// Overrides ActionsF's initialisation: it runs the base setup, caches graph, then forces the
	/// camera off. Any caller invoking initialisation on this object reaches this version, unlike
	/// the explicit base.initialisation calls in the other setup methods, which skip it.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void SetupWindow12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public virtual void ShowCreationCamera7()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public virtual void HideCreationCamera13()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    
    public virtual void HideCreationCamera14()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    public void ShowGuide14(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("0.0 MB", CRDv, 0, true);
    }

    public virtual bool HasUpkeepEnergy12()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
	}

	public virtual void HideCreationCamera15()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    
    /// <summary>
    /// Returns the energy manager's answer for the upkeep cost. Like AskForEnergy, it reads energy
    /// without spending any.
    /// </summary>
    public virtual bool __BB_OBFUSCATOR_14()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.overvehicule.maintien);
	}
    
    public void ShowGuide15(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("obj_", CRDv, 1, false);
    }
    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public virtual void SetupWindow13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
    
    public virtual bool HasUpkeepEnergy13()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_118(DepensesEnergy.overvehicule.maintien);
	}

	

    public virtual bool HasUpkeepEnergy14()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
	}

	

    public void ShowGuide16(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("gardien", CRDv, 0, true);
    }
    public virtual bool HasUpkeepEnergy15()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);
	}

	public virtual bool HasUpkeepEnergy16()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);
	}
    

    public virtual void HideCreationCamera16()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
    
    
    public void ShowGuide17(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("_OffsetY", CRDv, 0, true);
    }

    

    public void ShowGuide18(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("_RgbTex", CRDv, 1, false);
    }
    public virtual bool HasUpkeepEnergy17()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_2(DepensesEnergy.overvehicule.maintien);
	}

	

    public void ShowGuide19(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create("x", CRDv, 1, false);
    }
    public virtual void HideCreationCamera17()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	

    /// <summary>
    /// As in the other guide helpers, nothing happens unless direct is true and CRDv is non-null,
    /// and the fixed literal is passed through unchanged with 0 and false.
    /// </summary>
    public void ShowGuide20(CRDManager CRDv = null, bool direct = false)
    {
        if (direct && CRDv != null)
            LyokoGuide.create(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de ", CRDv, 0, false);
    }
}
