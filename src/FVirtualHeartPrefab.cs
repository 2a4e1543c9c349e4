/*
 * Holds UI references for a window and relays its events to an ActionsVirtualHeart. That parent
 * must be set through SetActionParent or the inspector first, since most methods dereference
 * actionParent. Sound callbacks play BanqueSonore clips through the parent's window audio source.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class FVirtualHeartPrefab : FContentPrefab {
	public Text textField;
	public InputField inputField;
	public Text inputField_textParameters,underscores;
	public ActionsVirtualHeart actionParent;
	public Animator animator;
	public List<Image> elementToColor;
	
	public MondeVirtuel linkedVirtualWorld = null;

	/// <summary>
	/// Must run as a coroutine; resumes the parent's window scale-up after a 0.3-second pause.
	/// </summary>
	public System.Collections.IEnumerator waitMore()
	{
		yield return new WaitForSeconds (0.3f);
		actionParent.ScaleUpWindow_CONTINUE ();
	}
	
	public void OnCenterClick() {
		ActionsF.carteVirtuelle.Execution(false);
		ActionsF.carteVirtuelle.locstart(CRDManager.c("carthage", "arena"));
	}
	
	public void EndConfirm() {
		actionParent.EndConfirm();
	}
	
	/*
	 * Event on enter key being pressed on the input field
	 */
	public void OnEnterKey() {
		// The beep plays only while the parent is not scrolling.
		if (!actionParent.isScrolling) {
			actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);
		}
	}
	
	public void OnPinkFlash() {
		actionParent.CenterText();
	}
	
	public void OnBigAnimDone() {
		actionParent.ScaleDownWindow();
	}
	
	public void WheelSoundCalled()
	{	
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioWheel,1f);
	}
	public void EndScroll()
	{
		actionParent.EndScroll();
	}
	public void EndScipioSoundCalled()
	{
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioEnd,1f);
	}
	public void SetActionParent(ActionsVirtualHeart ap) {
		actionParent = ap;
	}

	/// <summary>
	/// Each call instantiates a new, unparented copy of the upper-bar resource.
	/// </summary>
	public UnityEngine.GameObject GenerateTitle() {
		return Instantiate (Resources.Load ("Autres/ConnexionCoeur_UpperBar")) as GameObject;
	}
}
