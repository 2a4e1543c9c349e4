/*
 * Drives a digital sea sensors window. Its setup overrides run the base setup and then cache the
 * window's FDigitalSeaSensorsPrefab component in graph. The many execution-style overrides share
 * one rule: a window whose etat is eFenetre.ferme is opened with ouvrir. In any other state the
 * window is left as it is, and MSG shows a message with empty text in blue or red.
 */
using UnityEngine;

public class ActionsDigitalSeaSensors : ActionsF {
	public FDigitalSeaSensorsPrefab graph;
	public bool replikaMode;
	
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		// GetComponent returns null when the window object has no FDigitalSeaSensorsPrefab, so
		// graph can be null after setup.
		graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_4(bool withErrorMessage = true) {
		// Only the ferme state opens the window; every other value of etat, not just a fully open
		// one, takes the message branch instead.
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_8() {
	}
	
	public override void __BB_OBFUSCATOR_14() {
	}
	
	/// <summary>
	/// Left empty, so starting to close does nothing extra for this window beyond what the caller
	/// does.
	/// </summary>
	public override void onCloseStarted() {
	}
	
	public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_13() {
	}
	
	public override void __BB_OBFUSCATOR_18(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_1() {
	}
	
	public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_10() {
	}
	
	public override void onOpenFinished() {
	}
	
	/// <summary>
	/// Same open-or-message rule as the other overrides; only the MSG method and colour differ
	/// between them, and here it is affDEJAouvert in blue.
	/// </summary>
	public override void Execution(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_26(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_17(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_27(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_29() {
	}
	
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_0() {
	}
	
	/// <summary>
	/// The base setup runs before the component lookup, in the same order as the other setup
	/// overrides in this class.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_9() {
	}
	
	public override void __BB_OBFUSCATOR_21() {
	}
	
	public override void __BB_OBFUSCATOR_6() {
	}
	
	public override void __BB_OBFUSCATOR_24(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {
			ouvrir();
		} else {
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_23() {
	}
	
	public override void __BB_OBFUSCATOR_11() {
	}
	
	public ActionsDigitalSeaSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
	}
	
	public override void __BB_OBFUSCATOR_25() {
	}
}
