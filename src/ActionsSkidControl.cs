using UnityEngine;

public class ActionsSkidControl : ActionsF
{
	/// <summary>
	/// Every setup method assigns this field, so it stays null until one of them runs. Each later
	/// setup call replaces it with the component of the object passed last.
	/// </summary>
	public FSkidControlPrefab graph;

	/// <summary>
	/// Forwards its arguments to ActionsF unchanged and stores nothing itself. With no arguments
	/// the base gets position 0,0, size 0 by 0, the name "unnamed" and the flag false.
	/// </summary>
	public ActionsSkidControl(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		// Unity's GetComponent yields null when the object has no FSkidControlPrefab, so graph can
		// be null after setup. Because the base step runs first, graph keeps its previous value if
		// that step throws.
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		// This variant uses the initialisation route. The base prefix matters because this class
		// overrides initialisation, so a plain call would dispatch to the most-derived override
		// instead of the ActionsF body.
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	/// <summary>
	/// From here on the setup variants are declared virtual rather than override. Calls made
	/// through an ActionsF reference therefore never dispatch to them; only code holding this type
	/// or a subclass reaches them.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_96(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_103(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_108(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_109(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_110(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_115(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_118(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_121(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_125(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_126(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_127(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_128(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	/// <summary>
	/// This is the setup entry point with a plain name. Every variant above that calls
	/// base.initialisation has the same body, but a subclass override of initialisation changes
	/// only this path.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		// Without the base prefix this line would call this same override again and recurse until
		// the stack overflows.
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

	/// <summary>
	/// Each energy query reads Camps.lorrizo.energyManager at call time, so it throws
	/// NullReferenceException if Camps.lorrizo or its energyManager is null. None of the queries
	/// spend or cache anything here; the result depends only on the manager method called.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_87() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_85() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_36() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_89() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_49() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_88(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_56() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_2(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_101() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_34() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_91() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_122() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_60() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_59() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_123() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_46() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_2(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_86() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_80() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_106() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_107() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_92() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_72() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_63() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_64() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_53() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_104() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_84() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_5(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_111() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_5(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_120() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_71() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_2(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_98() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_77() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_48() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_70() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_124() => Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_75() => Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);

	/// <summary>
	/// The queries below answer through this type, each tied to the craft's upkeep cost; ActionsF's
	/// hooks of the same names return nothing, so they are declared virtual here.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_0() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_118(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_2() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_4() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_5() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_8() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_9() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_113(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_13() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_14() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_19() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_22() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_27() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);

	public virtual bool __BB_OBFUSCATOR_28() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.overvehicule.maintien);

	/// <summary>
	/// This is the only query that overrides an ActionsF member, so it is the one that callers
	/// holding an ActionsF reference reach.
	/// </summary>
	public override bool AskForEnergy() => Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
}
