/*
 * Registers each vehicle by name in a shared static list and holds its state flags and UHD object.
 * SetUHD creates the UHD hidden under stage3D. FinishMater attaches it to the linked guide and
 * shows it through AddUHD. RemoveUHD moves it back to stage3D and plays it out once it is idle.
 * Dematerialisation is handed to the ActionsOvervehicule looked up by the same name.
 */
using UnityEngine;
using System.Collections.Generic;

public class Overvehicule {
	/// <summary>
	/// Every constructed instance is appended here, and names are not checked for uniqueness, so
	/// lookups return the first match.
	/// </summary>
	public static List<Overvehicule> liste = new List<Overvehicule>();
	public string nom;
	public bool canMaterialize = true;
	public bool dematerialisation_en_cours;
	public bool materialisation_en_cours;
	public bool materialisation;
	public GameObject UHD;
	public Animator UHDanimator;
	public LyokoGuide linkedLGuide;
	/// <summary>
	/// The guide must be set before AddUHD, which parents the UHD to it, and SetUHD must have run
	/// first so that UHD and UHDanimator exist.
	/// </summary>
	public void FinishMater(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		AddUHD ();
		materialisation = true;
	}
	public LyokoGuide GetGuide(){
		return linkedLGuide;
	}

	/// <summary>
	/// Same search as getByName, but it reports only whether a match exists.
	/// </summary>
	public static bool isOverV (string nomOV) {
		bool found = false;
		foreach (Overvehicule OV in liste) {
			if(OV.nom == nomOV){
				found = true;
				break;
			}
		}
		return found;
	}

	public Overvehicule(string NOM){
		nom = NOM;
		// A new object never matches an existing entry by reference, so this check does not stop
		// two entries from sharing a name.
		if(!liste.Contains(this))
			liste.Add(this);
	}
	public void AddUHD() {
		// Resetting local position and rotation places the UHD exactly on the guide's origin.
		UHD.transform.SetParent (linkedLGuide.transform);
		UHD.transform.localPosition = new Vector3 (0f, 0f, 0f);
		UHD.transform.localRotation = Quaternion.identity;
		UHD.SetActive (true);
		// State names are built from the vehicle name, so a nom of "X" plays "XUHDappear".
		UHDanimator.Play (nom+"UHDappear", -1, 0f);
	}
	/// <summary>
	/// True while materialised or while either transition is under way.
	/// </summary>
	public bool isUsed(){
		if(materialisation)
			return true;
		if(dematerialisation_en_cours)
			return true;
		return materialisation_en_cours;
	}
	public bool isUHDanimatorPlaying(){
		// Any state on layer 0 other than Base.<nom>UHDidle counts as playing, including the
		// appear and disappear states.
		return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + nom + "UHDidle");
	}
	public void dematerialiser(bool rvlp = false){
		// Passes rvlp unchanged to the ActionsOvervehicule registered under the same name.
		ActionsOvervehicule.getByName(nom).dematerialiser(rvlp);
	}
	public bool isMater(){
		return materialisation;
	}
	public void RemoveUHD () {
		// Returns quietly if SetUHD never ran.
		if (UHDanimator == null)
			return;
		// The UHD is hidden only from idle, so one still animating stays attached. Moving it to
		// stage3D first stops it following the guide while it disappears.
		if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + nom + "UHDidle")) {
			UHD.transform.SetParent (GameScene.stage3D.transform);
			UHDanimator.Play (nom+"UHDdisappear", -1, 0f);
		}
	}
	public void SetUHD(GameObject uhdNew) {
		// The copy stays inactive until AddUHD enables it.
		UHD = Object.Instantiate(uhdNew, GameScene.stage3D.transform);
		UHDanimator = UHD.GetComponent<Animator>();
		UHD.SetActive (false);
	}
	/// <summary>
	/// Linear search that returns null when no name matches.
	/// </summary>
	public static Overvehicule getByName(string nomLG){
		foreach (Overvehicule glist in liste) {
			if(glist.nom == nomLG){
				return glist;
			}
		}
		return null;
	}

	/// <summary>
	/// These forward unchanged to getByName, RemoveUHD, GetGuide, isUsed or isMater.
	/// </summary>
	public static Overvehicule __BB_OBFUSCATOR_51(string nomLG) { return getByName(nomLG); }
	public static Overvehicule __BB_OBFUSCATOR_64(string nomLG) { return getByName(nomLG); }
	public static Overvehicule __BB_OBFUSCATOR_80(string nomLG) { return getByName(nomLG); }
	public void __BB_OBFUSCATOR_34() { RemoveUHD(); }
	public void __BB_OBFUSCATOR_104() { RemoveUHD(); }
	public void __BB_OBFUSCATOR_115() { RemoveUHD(); }
	public LyokoGuide __BB_OBFUSCATOR_46() { return GetGuide(); }
	public LyokoGuide __BB_OBFUSCATOR_63() { return GetGuide(); }
	public LyokoGuide __BB_OBFUSCATOR_72() { return GetGuide(); }
	public LyokoGuide __BB_OBFUSCATOR_73() { return GetGuide(); }
	public LyokoGuide __BB_OBFUSCATOR_88() { return GetGuide(); }
	public LyokoGuide __BB_OBFUSCATOR_108() { return GetGuide(); }
	public bool isInUse() { return isUsed(); }
	public bool __BB_OBFUSCATOR_13() { return isUsed(); }
	public bool __BB_OBFUSCATOR_14() { return isUsed(); }
	public bool __BB_OBFUSCATOR_36() { return isUsed(); }
	public bool __BB_OBFUSCATOR_66() { return isUsed(); }
	public bool __BB_OBFUSCATOR_67() { return isUsed(); }
	public bool __BB_OBFUSCATOR_68() { return isUsed(); }
	public bool __BB_OBFUSCATOR_83() { return isUsed(); }
	public bool isDeployed() { return isMater(); }
	public bool isEnVol() { return isMater(); }
	public bool isFlying() { return isMater(); }
	public bool isIntact() { return isMater(); }
	public bool isMaterialised() { return isMater(); }
	public bool isMonte() { return isMater(); }
	public bool isOverbikeMater() { return isMater(); }
	public bool isOverwingMater() { return isMater(); }
	public bool isPilote() { return isMater(); }
	public bool isRidden() { return isMater(); }
	public bool isSurfing() { return isMater(); }
	public bool isThereMoveable() { return isMater(); }
	public bool __BB_OBFUSCATOR_0() { return isMater(); }
	public bool __BB_OBFUSCATOR_16() { return isMater(); }
	public bool __BB_OBFUSCATOR_25() { return isMater(); }
	public bool __BB_OBFUSCATOR_32() { return isMater(); }
	public bool __BB_OBFUSCATOR_33() { return isMater(); }
	public bool __BB_OBFUSCATOR_35() { return isMater(); }
	public bool __BB_OBFUSCATOR_40() { return isMater(); }
	public bool __BB_OBFUSCATOR_59() { return isMater(); }
	public bool __BB_OBFUSCATOR_69() { return isMater(); }
	public bool __BB_OBFUSCATOR_86() { return isMater(); }
}
