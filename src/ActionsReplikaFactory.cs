using UnityEngine;

public class ActionsReplikaFactory : ActionsF
{
	/// <summary>
	/// Each setup method replaces this value. Unity's GetComponent returns null when the passed
	/// object has no FReplikaFactoryPrefab, so code that reads graph cannot assume it holds a
	/// value.
	/// </summary>
	public FReplikaFactoryPrefab graph;

	public override void __BB_OBFUSCATOR_24 (FContentPrefab fenetreGameObject)
	{
		// The base step runs before graph is assigned, so anything the base routine does still
		// sees the previous graph value, or null on the first setup.
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_53 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_42 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_58 ()
	{
	}

	public override void __BB_OBFUSCATOR_3 ()
	{
	}

	public override void __BB_OBFUSCATOR_10 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	/// <summary>
	/// This virtual setup method calls ActionsF's initialisation directly, because base calls are
	/// non-virtual. It therefore skips this class's own initialisation override and then sets graph
	/// itself, so both routes give the same result.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_41 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_33 ()
	{
	}

	/// <summary>
	/// Calling this again with a different object replaces graph with that object's component.
	/// Subclasses that override it need the base call to keep both steps.
	/// </summary>
	public override void initialisation (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_63 ()
	{
	}

	public override void __BB_OBFUSCATOR_2 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_13 (string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_0 ()
	{
	}

	public override void __BB_OBFUSCATOR_19 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_57 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_25 (string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_47 ()
	{
	}

	/// <summary>
	/// All arguments reach the ActionsF constructor unchanged. With none given, the window starts
	/// at 0,0, is named "unnamed", has LYOKOCONNECTneed false and has size 0 by 0.
	/// </summary>
	public ActionsReplikaFactory (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_4 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_61 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_44 ()
	{
	}

	public override void __BB_OBFUSCATOR_26 ()
	{
	}

	/// <summary>
	/// With this empty override, the base onOpenFinished body does not run for this window type.
	/// </summary>
	public override void onOpenFinished ()
	{
	}

	public override void __BB_OBFUSCATOR_1 ()
	{
	}

	public override void __BB_OBFUSCATOR_22 ()
	{
	}

	public override void __BB_OBFUSCATOR_5 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public override void __BB_OBFUSCATOR_15 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_34 ()
	{
	}

	public override void __BB_OBFUSCATOR_18 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_66 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_35 ()
	{
	}

	public override void __BB_OBFUSCATOR_25 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_25 (string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_13 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_38 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_49 ()
	{
	}

	public override void __BB_OBFUSCATOR_12 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_31 ()
	{
	}

	/// <summary>
	/// With this empty override, the base onCloseStarted body does not run for this window type.
	/// </summary>
	public override void onCloseStarted ()
	{
	}

	public override void __BB_OBFUSCATOR_9 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_65 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_45 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_55 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_39 ()
	{
	}

	public override void __BB_OBFUSCATOR_14 ()
	{
	}

	public override void __BB_OBFUSCATOR_7 ()
	{
	}

	public override void __BB_OBFUSCATOR_23 ()
	{
	}

	public override void __BB_OBFUSCATOR_16 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_56 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_67 ()
	{
	}

	public override void __BB_OBFUSCATOR_29 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_46 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_32 ()
	{
	}

	public override void __BB_OBFUSCATOR_21 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_40 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public override void __BB_OBFUSCATOR_27 ()
	{
	}

	public override void __BB_OBFUSCATOR_8 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_48 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_13 (string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// The main entry keeps the same open-or-notify rule. Its non-ferme branch calls
	/// MSG.affDEJAouvert with an empty string and MSGcolor.blue.
	/// </summary>
	public override void Execution (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_6 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_54 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_51 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_43 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_62 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_64 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab> ();
	}
}
