using UnityEngine;

/// <summary>
/// Subclass of ActionsF whose only added state is graph; all of its logic is the base call followed
/// by a component lookup.
/// </summary>
public class ActionsMultiscan : ActionsF
{
	/// <summary>
	/// Holds the FMultiscanPrefab found on the most recent FContentPrefab passed in. Each call to a
	/// method that takes an FContentPrefab replaces it, and a later call with a different object
	/// overwrites the earlier reference.
	/// </summary>
	public FMultiscanPrefab graph;

	public virtual void __BB_OBFUSCATOR_56()
	{
	}

	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		// The base call is a non-virtual call into ActionsF, so it runs even though this class
		// overrides other members with the same names.
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		// Unity's GetComponent returns null when the object has no FMultiscanPrefab, so graph can
		// end up null even after this method runs.
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_78()
	{
	}

	public virtual void __BB_OBFUSCATOR_67()
	{
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
	}

	/// <summary>
	/// Empty override: calling this on an ActionsMultiscan runs no ActionsF logic for this member.
	/// </summary>
	public override void __BB_OBFUSCATOR_27()
	{
	}

	public override void __BB_OBFUSCATOR_29()
	{
	}

	public virtual void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		// Uses base.initialisation explicitly, so ActionsF's version runs rather than the override
		// below. This keeps the call from looping back into this class.
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_17()
	{
	}

	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	/// <summary>
	/// Override of the base initialisation. It chains to ActionsF first and only then caches graph,
	/// so the base setup finishes before the component is read.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public virtual void __BB_OBFUSCATOR_38()
	{
	}

	public override void __BB_OBFUSCATOR_26()
	{
	}

	public virtual void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_24()
	{
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
	}

	/// <summary>
	/// Empty override, so nothing in this class reacts to onOpenStarted.
	/// </summary>
	public override void onOpenStarted()
	{
	}

	public virtual void __BB_OBFUSCATOR_46()
	{
	}

	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_2()
	{
	}

	public virtual void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
	}

	public virtual void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_61()
	{
	}

	public virtual void __BB_OBFUSCATOR_77()
	{
	}

	public override void __BB_OBFUSCATOR_28()
	{
	}

	public virtual void __BB_OBFUSCATOR_36()
	{
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
	}

	public virtual void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_7()
	{
	}

	public virtual void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_22()
	{
	}

	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_23()
	{
	}

	public virtual void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_13()
	{
	}

	public override void __BB_OBFUSCATOR_18()
	{
	}

	public virtual void __BB_OBFUSCATOR_33()
	{
	}

	public virtual void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_30()
	{
	}

	public virtual void __BB_OBFUSCATOR_72()
	{
	}

	public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	/// <summary>
	/// All six arguments go to ActionsF unchanged. With the defaults, that means coordinates 0,0,
	/// size 0,0, the name "unnamed" and a false flag. graph is not assigned here, only by the
	/// methods taking an FContentPrefab.
	/// </summary>
	public ActionsMultiscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

	/// <summary>
	/// The last of the initialisation-routed variants. Like the others, graph reflects only the
	/// object passed to whichever of these methods ran last.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
}
