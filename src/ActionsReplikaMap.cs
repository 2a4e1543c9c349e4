/*
 * Links a window action object to its FReplikaMapPrefab content with the same structure as the
 * factory actions. Setup methods run a base routine on the passed FContentPrefab and then store
 * its FReplikaMapPrefab component in graph. The withErrorMessage methods call ouvrir only while
 * etat equals eFenetre.ferme; otherwise they give an empty string and a blue or red colour to one
 * of the MSG methods. No method here reads graph after storing it, and every parameterless method
 * has an empty body.
 */
using UnityEngine;

public class ActionsReplikaMap : ActionsF
{
	
	/// <summary>
	/// Each setup call replaces this value, and it is null when the passed object has no
	/// FReplikaMapPrefab component.
	/// </summary>
	public FReplikaMapPrefab graph;

	/// <summary>
	/// From eFenetre.ferme this calls ouvrir. Any other etat leaves the window as it is and calls
	/// MSG.affDEJAouvert with an empty string in blue.
	/// </summary>
	public override void Execution (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}

	public override void onCloseStarted ()
	{
	}

	/// <summary>
	/// Routes to the base initialisation instead of a base method of its own name, then refreshes
	/// graph. The base call is non-virtual, so this class's initialisation override is not run by
	/// it.
	/// </summary>
	public override void __BB_OBFUSCATOR_14 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_49 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_53 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_13 (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_47 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_10 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_38 ()
	{
	}

	public override void __BB_OBFUSCATOR_28 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_24 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_8 ()
	{
	}

	public override void __BB_OBFUSCATOR_15 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_57 ()
	{
	}

	public override void __BB_OBFUSCATOR_7 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_34 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_0 (string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// The base setup comes first and graph second. A later call with another object swaps graph to
	/// that object's component, or to null if it has none.
	/// </summary>
	public override void initialisation (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_6 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_25 (string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_9 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_40 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_33 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_41 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_50 ()
	{
	}

	public override void __BB_OBFUSCATOR_27 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_20 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_39 ()
	{
	}

	public override void __BB_OBFUSCATOR_1 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_44 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_51 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_13 (string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_30 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_3 ()
	{
	}

	public override void __BB_OBFUSCATOR_16 ()
	{
	}

	public override void __BB_OBFUSCATOR_21 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_37 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_45 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_48 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_23 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_46 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_25 (string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_35 ()
	{
	}

	public virtual void __BB_OBFUSCATOR_32 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public override void __BB_OBFUSCATOR_2 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_0 (string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// With this empty override, the base onOpenFinished body does not run for the map window.
	/// </summary>
	public override void onOpenFinished ()
	{
	}

	public virtual void __BB_OBFUSCATOR_31 (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab> ();
	}

	public virtual void __BB_OBFUSCATOR_56 ()
	{
	}

	public override void __BB_OBFUSCATOR_4 (bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme) {
			ouvrir ();
		} else {
			MSG.__BB_OBFUSCATOR_92 (string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_42 ()
	{
	}

	/// <summary>
	/// Forwards every argument unchanged to ActionsF. The defaults give position 0,0, the name
	/// "unnamed", LYOKOCONNECTneed false and size 0 by 0.
	/// </summary>
	public ActionsReplikaMap (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
