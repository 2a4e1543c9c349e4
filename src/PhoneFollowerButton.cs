/*
 * Binds a phone-screen button to one LyokoGuerrier, letting the player make that character follow
 * the character being called (ActionsF.telephone.appelLG), clear a follow link, or dial the
 * character. @set must run first to store the portrait and its sprite. OnClick and setFalse change
 * the follow link and objectives, then call maj, which redraws the highlight and the portrait's
 * tint and clickability. A button flagged stopButton never updates its highlight in maj.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Random = UnityEngine.Random;
using DG.Tweening;
using DG.Tweening.Core;

public class PhoneFollowerButton : MonoBehaviour
{

	public bool selected = false;
	public Image additive;
	public LyokoGuerrier currentPortrait;
	public bool stopButton = false;
	public Image pic;
	public Button btn;

	void Start () {
	}

	public void OnClick() //Sélectionner ce LG
	{
		Debug.Log ("DO FOLLOW");
		// On the stop button, or when already selected, the click clears the called character's
		// own follow target and leaves this portrait untouched.
		if (stopButton || selected) {
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		} else {
			// Any character already following this portrait is unlinked first.
			foreach (var lg in LyokoGuerrier.liste) 
				if (lg.realFollow == currentPortrait)
					lg.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.setObjectif(null,true);
			currentPortrait.setObjectif(ActionsF.telephone.appelLG.objectif);
			maj ();
		}
	}

	public void setFalse()
	{
		selected = false;
		additive.gameObject.SetActive (false);
		currentPortrait.realFollow = null;
		currentPortrait.setObjectif(null);
		currentPortrait.setObjectif(null,true);
		maj ();
	}

	//MAJ Graphique
	public void maj()
	{
		//selection
		if (!stopButton) {
			// Selection is recomputed from the follow link, so calling maj resyncs it after any
			// change.
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG) {
				selected = true;
				additive.gameObject.SetActive (true);
			} else {
				selected = false;
				additive.gameObject.SetActive (false);
			}
		}
		//Qualité connexion
		if (currentPortrait.getBloqueur () != null) {
			if (pic.color != GameScene.colorParameters.portraitPhoneOrange) {
				pic.color = GameScene.colorParameters.portraitPhoneOrange;
			}
			if (btn.enabled != false) {
				btn.enabled = false;
			}
			if (pic.enabled != true) {
				pic.enabled = true;
			}
		} else if (currentPortrait.world == WorldType.lyoko || currentPortrait.world == WorldType.frontiere || currentPortrait.world == WorldType.replika || currentPortrait.world == WorldType.merNumerique) {
			if (pic.color != GameScene.colorParameters.portraitPhoneGreen) {
				pic.color = GameScene.colorParameters.portraitPhoneGreen;
			}
			if (btn.enabled != false) {
				btn.enabled = false;
			}
			if (pic.enabled != true) {
				pic.enabled = true;
			}
		} else {
			if (pic.color != Color.white) {
				pic.color = Color.white;
			}
			if (btn.enabled != true) {
				btn.enabled = true;
			}
			if (pic.enabled != true) {
				pic.enabled = true;
			}
		}
	}

	public void @set(LyokoGuerrier lg) {	
		pic.sprite = SpriteSheet.getByName (GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lg.nom, true);
		currentPortrait = lg;
	}
	public void OnClickShortcut() {
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		// A leading zero is prepended, so number 7 dials "07".
		ActionsF.telephone.autoComposer ("0"+currentPortrait.telephoneNumInt);
	}
}
