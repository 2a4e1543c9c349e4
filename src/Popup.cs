/*
 * Drives a modal popup whose text and buttons depend on a TypePopup value. Appear fills the text,
 * shows the cancel button when needed, freezes the first-person controller outside the interface
 * camera and plays the opening animation. Confirm and Cancel route by type to quitting or to
 * Disappear, which plays the closing animation and unfreezes the controller. Cursor visibility is
 * rechecked after each change.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup : MonoBehaviour
{
	public Text TXT;

	public Animator animator;

	public bool activated;

	public TypePopup typePopup;

	public GameObject buttonCancel;

	public Text TXTbtn1;

	public Text TXTbtn2;

    private bool disableInteraction;

	/// <summary>
	/// Quit confirmation exits the game before closing; every other type just closes.
	/// </summary>
	public void Confirm()
	{
		if (disableInteraction) return;

		switch (typePopup)
        {
            case TypePopup.quitConfirm:
                VarG.quitterJeu();
                Disappear();
                break;

            case TypePopup.earthAttackMin:
            case TypePopup.impossibleInfo:
            default:
                this.Disappear();
                break;
        }
    }

	private void Awake()
	{
		this.activated = false;
	}

	public void Appear(TypePopup newTypePopup = TypePopup.nothing, bool hasCancel = false, string overrideText = "")
	{
		if (!VarG.useInterfaceCam)
		{
			RealWorldStage.instance.realPlayer_fpsController.enabled = false;
		}
		this.typePopup = newTypePopup;
		switch (this.typePopup)
		{
		case TypePopup.impossibleInfo:
			this.TXT.text = MSG.getWord("indispoVersion");
			this.TXTbtn1.text = "ok";
			break;
		case TypePopup.earthAttackMin:
			this.TXT.text = MSG.getWord("earthAttackMinimum");
			this.TXTbtn1.text = "ok";
			break;
		case TypePopup.quitConfirm:
			// Quit confirmation always shows the cancel button, whatever the caller passed.
			hasCancel = true;
			this.TXT.text = MSG.getWord("quitConfirm");
			this.TXTbtn1.text = MSG.getWord("oui");
			this.TXTbtn2.text = MSG.getWord("non");
			break;
		}
		if (overrideText != string.Empty)
		{
			this.TXT.text = overrideText;
		}
		this.buttonCancel.SetActive(hasCancel);
		// A second Appear while shown only refreshes the text and buttons, without replaying the
		// animation.
		if (!this.activated)
		{
			base.gameObject.SetActive(true);
			this.animator.Play("popup_appear");
			this.activated = true;
		}
		CursorVisibility.Check();
		this.disableInteraction = false;
	}

	/// <summary>
	/// Deactivates the object; Disappear only starts the closing animation, so the object stays
	/// active until this runs.
	/// </summary>
	public void DisappearEnd()
    {
		base.gameObject.SetActive(false);
		CursorVisibility.Check();
	}

	public void Disappear()
    {
		if (this.activated)
		{
			this.animator.Play("popup_disappear");
			this.activated = false;
			if (!VarG.useInterfaceCam)
			{
				RealWorldStage.instance.realPlayer_fpsController.enabled = true;
			}
		}
		CursorVisibility.Check();
	}

	public void Cancel()
	{
		if (disableInteraction) return;

		switch (this.typePopup)
		{
		case TypePopup.quitConfirm:
			this.Disappear();
			break;
		}
	}
}
