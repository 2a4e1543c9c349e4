/*
 * Switches a RawImage on this GameObject between a plain white look and a look using
 * virtCompleteMaterial and a tint, and switches two scene objects and transLG's pl component on or
 * off, all based on an optional LyokoGuerrier's state. CallInit and each *_Click handler first
 * look up a TransLG object, its Animator, the mesh parts of its LGModel and the two scene objects
 * by name, and store them in the public fields. Each then calls one setter variant with no
 * argument. The setters all share one shape: a three-way choice on lg fixes the RawImage material
 * and color and a bool actif, and then actif or its negation drives SetActive on the two objects
 * and pl.enabled. Every setter reads transLG and the two object fields, so a lookup method must
 * run before any setter.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no Unity message methods in its code, so all work happens when outside code calls its public
/// methods. Every setter calls GetComponent&lt;RawImage&gt;() on this GameObject, so a RawImage
/// must sit beside this component or the first material assignment throws.
/// </summary>
public class ScannChoiceLG : MonoBehaviour {

	/// <summary>
	/// Tint for the RawImage whenever a setter takes its virtual branch, and in the front branch
	/// when lg.frontiereProfil.effacementActif is false.
	/// </summary>
	public Color32 virtCompleteColor;
	/// <summary>
	/// Tint used only in the front branch, and only when lg.frontiereProfil.effacementActif is
	/// true.
	/// </summary>
	public Color32 frontiereColor;
	/// <summary>
	/// Put on the RawImage in both the virtual and front branches; the fallback branch, which
	/// covers a null lg, clears the material back to null.
	/// </summary>
	public Material virtCompleteMaterial;

	/// <summary>
	/// These hidden fields are filled at runtime, and every call to CallInit or to a click handler
	/// overwrites all of them, so the next setter acts on whatever objects the latest lookup found.
	/// </summary>
	[HideInInspector]
	public GameObject RTCam_LG_virtComplete;
	[HideInInspector]
	public GameObject RTCam_LG_virt;
	[HideInInspector]
	public TransLG transLG;
	[HideInInspector]
	public MeshFilter meshFilter;
	[HideInInspector]
	public MeshRenderer meshRenderer;
	[HideInInspector]
	public Animator transLG_anim;

	/// <summary>
	/// Default setup: finds the object named "transLG" and the two objects named after the fields,
	/// then calls setMode() with no argument. Because lg is null, setMode takes its fallback
	/// branch: no material, a white color, and actif stays false. So RTCam_LG_virt is switched on,
	/// RTCam_LG_virtComplete off and transLG.pl enabled.
	/// </summary>
	public void CallInit()
	{
		// GameObject.Find returns null when no active object has this name; the chained
		// GetComponent then throws, before any field is written.
		transLG = GameObject.Find ("transLG").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		// GetComponent<TransLG>() on transLG's own GameObject yields the TransLG just stored. Its
		// LGModel must be assigned or this line throws.
		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		// Find only sees active objects. An object that an earlier setter switched off cannot be
		// found again here, so the field stays null and the next setter logs its warning instead
		// of turning it back on.
		RTCam_LG_virtComplete = GameObject.Find("RTCam_LG_virtComplete");
		RTCam_LG_virt = GameObject.Find("RTCam_LG_virt");
		setMode ();
	}

	/// <summary>
	/// Same lookup steps under other object names, ending in SetModeVirt(). With no argument, actif
	/// stays true: both render objects are switched on, pl is disabled and the RawImage is left
	/// white with no material.
	/// </summary>
	public void FirstChoiceScann_LGClick(){
		transLG = GameObject.Find ("Sprites/Default").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("_Val");
		RTCam_LG_virt = GameObject.Find("memoryBrainGaugeFill");
		SetModeVirt ();
	}

	/// <summary>
	/// Ends in SetModeVirtList() with lg null, so actif is false. RTCam_LG_virt gets !actif and is
	/// switched on, RTCam_LG_virtComplete is switched off, and pl is disabled, because this variant
	/// sets pl.enabled to actif.
	/// </summary>
	public void ScannerLG_listeLGVirt_Click(){
		transLG = GameObject.Find (":").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("System.Single");
		RTCam_LG_virt = GameObject.Find("CoroutineAnimApparition");
		SetModeVirtList ();
	}

	/// <summary>
	/// Another lookup under its own names that also ends in SetModeVirt(), so the result is the
	/// same: both objects on, pl disabled, white RawImage.
	/// </summary>
	public void ScannerLG_listeLGFront_Click(){
		transLG = GameObject.Find ("{0:00}").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("purpleBarAnim");
		RTCam_LG_virt = GameObject.Find("Sprites/Default");
		SetModeVirt ();
	}

	/// <summary>
	/// Ends in SetModeVirtSelec(); the null-lg fallback leaves actif false, and because that
	/// variant drives both objects and pl directly by actif, all three are switched off.
	/// </summary>
	public void ScannerLGvirtSelec_scannerLGVirtClick(){
		transLG = GameObject.Find ("TransLG_transf").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find(" seconds\n============================");
		RTCam_LG_virt = GameObject.Find("0.0");
		SetModeVirtSelec ();
	}

	/// <summary>
	/// Ends in SetMode2Choices(); actif keeps its starting value of true, so both objects are
	/// switched on and pl is disabled.
	/// </summary>
	public void sc17_yumi_Click(){
		transLG = GameObject.Find ("sps_dnaPortrait_").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("etat3Spectre");
		RTCam_LG_virt = GameObject.Find("clone");
		SetMode2Choices ();
	}

	/// <summary>
	/// Ends in SetModeTower(); actif stays true, so RTCam_LG_virt (driven by !actif) is switched
	/// off, RTCam_LG_virtComplete on, and pl enabled (driven by actif).
	/// </summary>
	public void sc27_tower2_Click(){
		transLG = GameObject.Find ("VolumeFenetres").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("2DxFX/Standard/Clipping");
		RTCam_LG_virt = GameObject.Find("{0}:{1:00}");
		SetModeTower ();
	}

	/// <summary>
	/// Ends in SetModeFront(); with no warrior, actif stays true, turning both objects on and
	/// disabling pl.
	/// </summary>
	public void sc41_ND1_Click(){
		transLG = GameObject.Find ("franz").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("<");
		RTCam_LG_virt = GameObject.Find("0.000");
		SetModeFront ();
	}

	/// <summary>
	/// Ends in SetModeMont(); actif stays false, which gives the same outcome as CallInit:
	/// RTCam_LG_virt on, RTCam_LG_virtComplete off, pl enabled.
	/// </summary>
	public void sc46_disparition_Click(){
		transLG = GameObject.Find ("indispo").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("_UHD");
		RTCam_LG_virt = GameObject.Find("Textures/Dissolve/Sphere");
		SetModeMont ();
	}

	/// <summary>
	/// Ends in SetModeScannDefi(); actif stays false, so RTCam_LG_virt is switched on and
	/// RTCam_LG_virtComplete off. pl is disabled, since that variant passes actif straight to
	/// pl.enabled.
	/// </summary>
	public void sc19_scannDefi_Click(){
		transLG = GameObject.Find ("Linecast was stuck in infinite loop. Breaking.").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("tour random définie pour la virtualisation du monstre : ");
		RTCam_LG_virt = GameObject.Find("oui");
		SetModeScannDefi ();
	}

	/// <summary>
	/// Ends in SetModeForceSrc(); actif stays false, giving RTCam_LG_virt on, RTCam_LG_virtComplete
	/// off and pl enabled.
	/// </summary>
	public void sc36_gcForceSrc_Click(){
		transLG = GameObject.Find ("EValue").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("graphicsSelected");
		RTCam_LG_virt = GameObject.Find("_Value4");
		SetModeForceSrc ();
	}

	/// <summary>
	/// Reuses SetModeScannDefi(), so the result matches the handler above that also calls it:
	/// RTCam_LG_virt on, RTCam_LG_virtComplete off, pl disabled.
	/// </summary>
	public void sc26_gcForceVirt_Click(){
		transLG = GameObject.Find ("x").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("xanaWeatherDisaster");
		RTCam_LG_virt = GameObject.Find("vt1 ");
		SetModeScannDefi ();
	}

	/// <summary>
	/// Ends in SetModeEngloutissement(); the fallback keeps actif true, so both objects are
	/// switched on and pl is disabled.
	/// </summary>
	public void sc33_engloutissement_Click(){
		transLG = GameObject.Find ("_Size").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find(" Path Length ");
		RTCam_LG_virt = GameObject.Find("_Alpha");
		SetModeEngloutissement ();
	}

	/// <summary>
	/// Ends in SetModeDevirt(); actif stays true, turning both objects on and pl off.
	/// </summary>
	public void sc04_devirtZeroLG_Click(){
		transLG = GameObject.Find ("_WaveformBuffer").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("-(idAttaquant:");
		RTCam_LG_virt = GameObject.Find("tunnelpasdef");
		SetModeDevirt ();
	}

	/// <summary>
	/// Ends in SetModeEnnemiSound(); actif stays true, so RTCam_LG_virt is switched off,
	/// RTCam_LG_virtComplete on, and pl disabled.
	/// </summary>
	public void sc37_ennemi_sound_Click(){
		transLG = GameObject.Find ("_Distortion").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("Calling StartBatchLoad when batching is already enabled");
		RTCam_LG_virt = GameObject.Find("BuiltinStack");
		SetModeEnnemiSound ();
	}

	/// <summary>
	/// Calls SetMode2Choices() like the earlier handler, so both objects end up on and pl disabled.
	/// </summary>
	public void sc30_collapse_Click(){
		transLG = GameObject.Find ("coroutineTimer").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("lyoko");
		RTCam_LG_virt = GameObject.Find("manta");
		SetMode2Choices ();
	}

	/// <summary>
	/// Ends in SetModeTowerChoc(); actif stays true, giving RTCam_LG_virt off,
	/// RTCam_LG_virtComplete on, pl disabled.
	/// </summary>
	public void sc22_towerChoc_Click(){
		transLG = GameObject.Find("{0:00}:{1:00}").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("_ShoSegmentB");
		RTCam_LG_virt = GameObject.Find("blocAttendsDevirt");
		SetModeTowerChoc ();
	}

	/// <summary>
	/// Calls SetModeVirtSelec() with no warrior, so both objects and pl are all switched off.
	/// </summary>
	public void sc51_01Alive_Click(){
		transLG = GameObject.Find (".").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find("overwing");
		RTCam_LG_virt = GameObject.Find("CALPE");
		SetModeVirtSelec ();
	}

	/// <summary>
	/// Ends in SetModeScannVirt(); actif stays true in the fallback, so both objects are switched
	/// on and pl disabled.
	/// </summary>
	public void sc06_13ScannVirt_Click(){
		transLG = GameObject.Find ("{0:00}").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator> ();

		meshFilter = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshFilter> ();
		meshRenderer = transLG.gameObject.GetComponent<TransLG> ().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find(": ");
		RTCam_LG_virt = GameObject.Find("f ");
		SetModeScannVirt ();
	}

	/// <summary>
	/// Branches are tested in order, so a warrior for whom isVirt and isFront are both true gets
	/// the virtual branch. Trace: a virtual warrior makes actif true, which turns RTCam_LG_virt
	/// off, RTCam_LG_virtComplete on and pl off. A front warrior gives the same switches but may
	/// get frontiereColor. A null or other warrior keeps actif false and gives the reverse
	/// switches.
	/// </summary>
	public void setMode(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			// Only the tint depends on the erasure flag; the material and actif are the same
			// either way. lg.frontiereProfil must be non-null whenever isFront is true.
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}

			actif = true;
		} else {
			// The fallback covers both a null lg and a warrior matching neither test, and it does
			// not touch actif, so the starting value of actif decides the switches.
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		// A UnityEngine.Object converts to false when it is null or destroyed, so a failed lookup
		// only logs a warning and the remaining steps still run.
		if (!RTCam_LG_virt) {
			Debug.LogWarning("RT cam LG virt non trouvée!");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("RT cam LG virt Complete non trouvée!");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		// RTCam_LG_virt and pl both follow !actif here, so pl is enabled exactly when
		// RTCam_LG_virtComplete is off.
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// actif starts true and every branch also sets it true, so lg never changes the switches: both
	/// objects are on and pl is disabled. lg only picks the RawImage look: the tinted material for
	/// a virtual or front warrior, plain white otherwise.
	/// </summary>
	public void SetModeVirt(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("high");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("0.0");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Uses the isVirtState and isFrontState tests. Only the virtual-state case makes actif true,
	/// giving RTCam_LG_virt off, RTCam_LG_virtComplete on and pl enabled. A front-state warrior
	/// gets the tinted material yet keeps actif false, so its switches match the null case:
	/// RTCam_LG_virt on, the other off, pl disabled.
	/// </summary>
	public void SetModeVirtList(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("orange");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning(" not found in the data. Was this loaded from an older version of the A* Pathfinding Project?");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		// This variant sets pl.enabled to actif, not its negation, so pl is enabled together with
		// RTCam_LG_virtComplete.
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// Both objects and pl follow actif directly. When isVirt or isFrontZone is true, all three are
	/// switched on; otherwise, including for a null lg, all three are switched off.
	/// </summary>
	public void SetModeVirtSelec(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("france");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("Linecast was stuck in infinite loop. Breaking.");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// This variant reverses the usual pairing: the virtual and front-state cases set actif false
	/// while the fallback keeps true. So a virtual warrior leaves both objects off with pl enabled,
	/// and a null lg turns both objects on and disables pl.
	/// </summary>
	public void SetMode2Choices(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("pas de monstres dispo pour attaquer tour ");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("clonageWindow_idleStart");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// isVirt keeps actif true, isFrontState sets it false, and the fallback keeps true.
	/// RTCam_LG_virt gets !actif while RTCam_LG_virtComplete and pl get actif. A null lg gives
	/// RTCam_LG_virt off, the other on, pl enabled; a front-state warrior gives the reverse.
	/// </summary>
	public void SetModeTower(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("\n");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("0.00");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// A virtual-state warrior gets the tinted look but sets actif false, turning both objects off
	/// and pl on. A front-zone warrior and the fallback both end with actif true: both objects on,
	/// pl off.
	/// </summary>
	public void SetModeFront(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("_FOG_BLEND");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("_DistanceY");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Same switch pattern as setMode, but tested with isVirtState and isFrontState. Either state
	/// gives RTCam_LG_virt off, RTCam_LG_virtComplete on, pl disabled; a null lg gives the reverse.
	/// </summary>
	public void SetModeMont(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("_Output");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("xanatificationTypes");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Only the isFront case sets actif true, giving RTCam_LG_virt off, RTCam_LG_virtComplete on
	/// and pl enabled. The virtual-state and null cases both give RTCam_LG_virt on, the other off
	/// and pl disabled.
	/// </summary>
	public void SetModeScannDefi(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("sps_AelitaPapers_djRelax");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("coroutineTimer");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// Only the virtual-state case makes actif true: RTCam_LG_virt off, RTCam_LG_virtComplete on,
	/// pl disabled. The isFront and fallback cases give RTCam_LG_virt on, the other off, pl
	/// enabled.
	/// </summary>
	public void SetModeForceSrc(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("scannerIndiv_Loading");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("territoireIndispo");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// The virtual-state and front cases set actif false and the fallback keeps true. Both objects
	/// follow actif and pl follows its negation, so a null lg gives both on with pl off, and any
	/// matched warrior gives both off with pl on.
	/// </summary>
	public void SetModeEngloutissement(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("SABRATHA");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("_Value4");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// isVirt keeps actif true, isFrontZone sets it false, and the fallback stays true. A null or
	/// virtual warrior gives RTCam_LG_virt off, RTCam_LG_virtComplete on and pl disabled; a
	/// front-zone warrior gives RTCam_LG_virt on, the other off and pl enabled.
	/// </summary>
	public void SetModeEnnemiSound(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning(">");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("credits_thanksAnonymous");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Same mapping as SetModeEnnemiSound, with the isVirtState and isFrontState tests instead:
	/// only the front-state case flips actif to false.
	/// </summary>
	public void SetModeTowerChoc(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("yumi");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("neutre");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Same mapping as SetModeEngloutissement, using isVirt and isFront: any matched warrior turns
	/// both objects off and pl on, while a null lg turns both objects on and pl off.
	/// </summary>
	public void SetModeScannVirt(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("green");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("Guid in graph file not equal to guid defined in meta file. Have you edited the data manually?\n");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// The virtual-state and fallback cases keep actif true, giving both objects on and pl off. A
	/// front-zone warrior sets it false, giving both objects off and pl on.
	/// </summary>
	public void SetModeDevirt(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("_WaveTimeY");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning(": ");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// A virtual-state warrior sets actif false: both objects off, pl enabled. The isFront case and
	/// the fallback end true: both objects on, pl disabled.
	/// </summary>
	public void SetModePorte(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("FermeturePorte");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("descendre");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Same outcome table as SetModeVirtSelec: all three switches follow actif, which is true only
	/// for a virtual or front-zone warrior.
	/// </summary>
	public void SetModeDoubleDevirt(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("/1000</i></size> \n ");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// actif is false on every path, so whatever lg is, both objects are switched off and pl is
	/// enabled; lg only changes the RawImage material and color.
	/// </summary>
	public void SetModeBatch(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("Some meshes were statically batched. These meshes can not be used for navmesh calculation due to technical constraints.\nDuring runtime scripts cannot access the data of meshes which have been statically batched.\nOne way to solve this problem is to use cached startup (Save & Load tab in the inspector) to only calculate the graph when the game is not playing.");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("symbole_");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Only a virtual-state warrior sets actif true, switching both objects and pl on. A front-zone
	/// warrior and a null lg switch all three off.
	/// </summary>
	public void SetModeMeneur(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning(" est à la fois meneur ET dans un groupe");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("No renderer for portal.");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// A virtual-state warrior switches both objects and pl off. A front warrior or a null lg keeps
	/// actif true and switches all three on.
	/// </summary>
	public void SetModeOptions(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("options");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("keyboardInput_Left");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// isVirt and the fallback leave actif true, so all three switches are on. A front warrior sets
	/// it false, so all three are off.
	/// </summary>
	public void SetModeGraph(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("No graph is set on this object");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("ObjectiveLineLoad");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = actif;
	}

	/// <summary>
	/// A virtual warrior sets actif false, giving RTCam_LG_virt on, RTCam_LG_virtComplete off and
	/// pl enabled. A front-state warrior and the fallback end true, giving the reverse.
	/// </summary>
	public void SetModeTile(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFrontState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("VG155");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("Generating tile ");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// actif is true on every path, so RTCam_LG_virt always ends off, RTCam_LG_virtComplete on and
	/// pl disabled; lg decides only the RawImage look.
	/// </summary>
	public void SetModeDestroyed(LyokoGuerrier lg = null){
		bool actif = true;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("2DxFX/Standard/DestroyedFX");
		} else {
			RTCam_LG_virt.SetActive (!actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning(" ");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Only a front-zone warrior sets actif true, turning both objects on and pl off. A virtual
	/// warrior gets the tinted look but, like a null lg, turns both objects off and pl on.
	/// </summary>
	public void SetModeActiv(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirt ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = false;
		} else if (lg != null && lg.isFrontZone ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = true;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("activ");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("listeAttaquants: ");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}

	/// <summary>
	/// Only a virtual-state warrior sets actif true, turning both objects on and pl off. A front
	/// warrior and a null lg turn both objects off and pl on.
	/// </summary>
	public void SetModeReseau(LyokoGuerrier lg = null){
		bool actif = false;

		if (lg != null && lg.isVirtState ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			GetComponent<RawImage> ().color = virtCompleteColor;
			actif = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<RawImage> ().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif) {
				GetComponent<RawImage> ().color = frontiereColor;
			} else {
				GetComponent<RawImage> ().color = virtCompleteColor;
			}
			actif = false;
		} else {
			GetComponent<RawImage> ().material = null;
			GetComponent<RawImage> ().color = Color.white;
		}

		if (!RTCam_LG_virt) {
			Debug.LogWarning("reseau");
		} else {
			RTCam_LG_virt.SetActive (actif);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning("fr");
		} else {
			RTCam_LG_virtComplete.SetActive (actif);
		}
		transLG.pl.enabled = !actif;
	}
}
