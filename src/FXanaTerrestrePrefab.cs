/*
 * Exposes animator, image and text references for other code, disables the sbchargeXana animator
 * on Start, and hands closing to ActionsF.xanaTerrestre.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FXanaTerrestrePrefab : FContentPrefab {
	public Animator anim;
	public Image sbcharge;
	public GameObject sbbarre;
	public Text TXT;
	public Text crbSec;
	public Text crbMSec;
	public Text objectif;
	public Animator sbchargeXana;
	public Text tooMuch;
	// Use this for initialization
	public void Start () {
		// Keeps this animator from playing until other code turns it back on.
		sbchargeXana.enabled = false;
	}
	
	public void callClosure(){
	ActionsF.xanaTerrestre.fermer ();
	}
}
