/*
 * Shows a battle caption and moves the combat scene forward when its animations end. aff stores
 * the caption kind, sets the text and plays the appear clip. endAnimAppear and endAnimDisappear
 * then branch on that stored kind to play the disappear clip or call back into linkedCS.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleTXT : MonoBehaviour
{
	public CombatScene linkedCS;
	public BattletxtType btt;
	public Animator anim;
	public Text TXT;

	public void aff(BattletxtType bt = BattletxtType.attackName, string supplementaryTXT = "") {
		btt = bt;
		gameObject.SetActive(true);
		// The zero-valued kind and critic show the caller's text as given; the other kinds show a
		// looked-up word between dashes.
		if(btt == 0) {
			TXT.text = supplementaryTXT;
		}
		if(btt == BattletxtType.critic) {
			TXT.text = supplementaryTXT;
		}
		if(btt == BattletxtType.victoire)
			TXT.text = "- " + MSG.getWord("victoire") + " -";
		if(btt == BattletxtType.defaite)
			TXT.text = "- " + MSG.getWord("defaite") + " -";
		if(btt == BattletxtType.egalite)
			TXT.text = "- " + MSG.getWord("egalite") + " -";
		if(btt == BattletxtType.combat)
			TXT.text = "- " + MSG.getWord("combat") + " -";
		anim.Play("battleTxtAppear");
	}
	public void endAnimAppear() {
		Debug.Log("endAnimAppearText " + btt + " " + TXT.text + " /// " + BattletxtType.attackName);
		// The zero-valued kind never plays the disappear clip, so the turn resumes here.
		if(btt == 0) {
			linkedCS.tourEtape2();
		}
		if(btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite || btt == BattletxtType.critic) {
			GetComponent<Animator>().speed = 0.7f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
		if(btt == BattletxtType.combat) {
			GetComponent<Animator>().speed = 1.2f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
	}
	public void endAnimDisappear() {
		// Speed goes back to 1 before calling back; a critic caption calls nothing here.
		if(btt == BattletxtType.combat) {
			GetComponent<Animator>().speed = 1f;
			linkedCS.prepareNewTurn();
		}
		if(btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite) {
			GetComponent<Animator>().speed = 1f;
			linkedCS.afterResultAnim();
		}
	}
}
