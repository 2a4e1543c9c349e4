/*
 * Shows and hides a wait overlay by fading its canvas group, and sets its location label,
 * background sprite and position key from a string. Display(true) stops xana, clears monsters,
 * wakes every warrior and fades the overlay in. Display(false) restarts xana, settles warrior
 * positions and calls GoOut after a short delay. The three ChangeLocation methods each check four
 * exact strings against the same four sprites; any other string only clears the label and leaves
 * the sprite and newPosition as they were.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class FiltreWaitTime : MonoBehaviour
{
	public void FadeOutA()
	{
		// The tween moves canvasGroup alpha toward the first argument over the second, then runs
		// the callback once it ends.
		canvasGroup.DOFade(928f, 276f).OnComplete(__BB_OBFUSCATOR_106);
	}

	public void ChangeLocationA(string nvLieu)
	{
		// The == test is exact and case-sensitive, so a null or unlisted value falls through to
		// the empty label.
		if (nvLieu == "aelita")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_7("att_normale_description");
			container.sprite = kadicBG;
			newPosition = "vn";
		}
		else if (nvLieu == "opposant.en_combatEnCours && !executant.en_combatEnCours")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_7("The path has an invalid state. Expected ");
			container.sprite = factoryBG;
			newPosition = "FPSToggle";
		}
		else if (nvLieu == "jaune")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_114(": ");
			container.sprite = hermitageBG;
			newPosition = "_Color2";
		}
		else if (nvLieu == "blocConduitPar")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_124("carthageTunnel_Open");
			container.sprite = forestBG;
			newPosition = "memoryWindowAppear";
		}
		else currentLocation.text = string.Empty;
	}

	public void Display(bool onOff, bool direct = false, string endMessage = "")
	{
		// Both show and hide reset these counters, so each wait starts from the same values.
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 0;
		LastHourDisplayed = 99;
		escapeToQuitTXT.text = MSG.getSentence("escapeToQuit");
		if (!onOff)
		{
			Debug.Log("WAIT ENDED " + endMessage);
			Camps.xana.EnableXana();
			// hasChangedLocation is read here but not reset by this method.
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.AutoSetEverybodyPos();
			}
			else
			{
				LyokoGuerrierUtilities.FinishMovements();
			}
			// Invoke finds GoOut by its name at run time, so renaming that method breaks this
			// call.
			Invoke("GoOut", 0.2f);
			return;
		}
		Camps.xana.DisableXana();
		LyokoGuideUtilities.KillAllMonsters();
		LyokoGuerrierUtilities.GetAllOutOfUnconsciousness();
		// Alpha is set to zero before the object is activated, so it appears transparent and the
		// tween raises it to 1 over 0.5 seconds.
		canvasGroup.alpha = 0f;
		base.gameObject.SetActive(true);
		canvasGroup.DOFade(1f, 0.5f);
	}

	/// <summary>
	/// Works like ChangeLocationA but with its own set of keys.
	/// </summary>
	public void ChangeLocationB(string nvLieu)
	{
		if (nvLieu == "obj_")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80("DESACTIVE tour");
			container.sprite = kadicBG;
			newPosition = "SomeCoroutine";
		}
		else if (nvLieu == "{0:00}")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_96("superscanIdleVide");
			container.sprite = factoryBG;
			newPosition = "AucunVirt";
		}
		else if (nvLieu == "_ClipRight")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_96("terrainSurvol");
			container.sprite = hermitageBG;
			newPosition = "V";
		}
		else if (nvLieu == "_")
		{
			currentLocation.text = MSG.getName(" : ");
			container.sprite = forestBG;
			newPosition = "v {0} {1} {2}\n";
		}
		else currentLocation.text = string.Empty;
	}

	public void FadeOutB()
	{
		// Works like FadeOutA but passes a different end callback.
		canvasGroup.DOFade(80f, 1833f).OnComplete(__BB_OBFUSCATOR_11);
	}

	public void ChangeLocationC(string nvLieu)
	{
		if (nvLieu == "line")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_96("Camera Path v.");
			container.sprite = kadicBG;
			newPosition = "ADNstate_poison";
		}
		else if (nvLieu == "Textures/Dissolve/Vertical")
		{
			currentLocation.text = MSG.getName("endAnimMater");
			container.sprite = factoryBG;
			newPosition = "camCity_district";
		}
		else if (nvLieu == "TransLG_scanIdle")
		{
			currentLocation.text = MSG.getName("opposant.en_combatEnCours && !executant.en_combatEnCours");
			container.sprite = hermitageBG;
			newPosition = "xana";
		}
		else if (nvLieu == "Suite ")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_75("Resolution(widthxheight)={0}x{1}");
			container.sprite = forestBG;
			newPosition = "core lyoko regénéré au maximum";
		}
		else currentLocation.text = string.Empty;
	}

}
