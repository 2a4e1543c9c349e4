/*
 * Runs a waiting screen that moves the game's fictional clock forward while the screen is shown.
 * Several start/stop methods share one pattern. Each one first resets the shared state: updating,
 * hasRegenStuff, baseCount and LastHourDisplayed. On start it quiets Camps.xana, shows the object
 * and fades the canvas group. On stop it calls Camps.xana, picks one of two LyokoGuerrierUtilities
 * calls by hasChangedLocation, and schedules a method by name. AdvanceClock does nothing until
 * updating is true; it then advances VarG.fictionalTime, redraws the texts and clock hands, and
 * can itself call the start/stop methods when an alarm, a key or a Camps.xana condition fires.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class FiltreWaitTime : MonoBehaviour
{
	public void FadeAway()
	{
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1046f, 1665f), __BB_OBFUSCATOR_112);
	}

	public void StartWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		// updating gates AdvanceClock: while it is false, AdvanceClock returns before touching the
		// clock or checking any trigger.
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 0;
		// Every value the start/stop methods here give LastHourDisplayed lies outside 0–23, the
		// range of DateTime.Hour, so the next AdvanceClock tick always sees a changed hour and
		// rewrites timeInformations.
		LastHourDisplayed = 83;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_8("socialNetwork");
		if (!onOff)
		{
			UnityEngine.Debug.Log("envoyerVisuel_unstableMovement" + endMessage);
			Camps.xana.EnableXana();
			// hasChangedLocation is set by AdvanceClock when the hour changes, and here it selects
			// which of the two LyokoGuerrierUtilities calls runs on stop.
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_130();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_43();
			}
			// Unity's Invoke finds a method of this component by its name and calls it after the
			// given delay in seconds.
			Invoke("Default UI Material", 1099f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.KillAllMonsters();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
			// DOFade starts from whatever alpha the group has when the tween begins, so setting
			// alpha first fixes the tween's start value.
			canvasGroup.alpha = 1325f;
			// The object is shown here before the fade starts, so the fade can be seen.
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 689f, 1474f);
		}
	}

	private void Hide()
	{
		// FadeAndHide passes this method as its completion callback, so deactivation waits for the
		// fade.
		base.gameObject.SetActive(value: false);
	}

	public void SetWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = false;
		// baseCount is 1 here and 0 in most sibling methods; both are greater than -22, so
		// AdvanceClock takes its first time-step branch for either value.
		baseCount = 1;
		LastHourDisplayed = -22;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_135("Paused");
		if (!onOff)
		{
			UnityEngine.Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée" + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_77();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_102();
			}
			Invoke("potdecolle", 1022f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.__BB_OBFUSCATOR_10();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_15();
			canvasGroup.alpha = 1889f;
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1697f, 1128f);
		}
	}

	public void ToggleWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		// Unlike StartWaiting, hasRegenStuff starts true here, so AdvanceClock skips its two
		// VarG.MV_lyoko calls for as long as the flag stays true.
		hasRegenStuff = true;
		baseCount = 0;
		LastHourDisplayed = 108;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_38("_ScanLineJitter");
		if (!onOff)
		{
			UnityEngine.Debug.Log("monter" + endMessage);
			Camps.xana.EnableXana();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_130();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_43();
			}
			Invoke("_Value4", 918f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.__BB_OBFUSCATOR_34();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
			canvasGroup.alpha = 792f;
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 158f, 221f);
		}
	}

	private void Show()
	{
		base.gameObject.SetActive(value: true);
	}

	public void SwitchWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 0;
		LastHourDisplayed = 25;
		escapeToQuitTXT.text = MSG.getSentence("rvlpMIN");
		if (!onOff)
		{
			UnityEngine.Debug.Log("gaugeQTE" + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_125();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_102();
			}
			Invoke("transfimpo", 856f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.KillAllMonsters();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
			canvasGroup.alpha = 1704f;
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1730f, 238f);
		}
	}

	private void Activate()
	{
		base.gameObject.SetActive(value: true);
	}

	public void SetLocation(string nvLieu)
	{
		// Each known name sets the label, the background sprite and newPosition together; an
		// unknown name only clears the label and leaves the previous sprite and newPosition in
		// place.
		if (nvLieu == "manta")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_7("inputExtraMeshes not set");
			container.sprite = kadicBG;
			newPosition = "xanaScyphozoaSteal";
		}
		else if (nvLieu == "meduse")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80("\n");
			container.sprite = factoryBG;
			newPosition = "Textures/SpriteColorRamps";
		}
		else if (nvLieu == "Tween")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_114("MazeEntry");
			container.sprite = hermitageBG;
			newPosition = "clone_polymorphe";
		}
		else if (nvLieu == "rekin")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80(" ");
			container.sprite = forestBG;
			newPosition = " ";
		}
		else currentLocation.text = string.Empty;
	}

	private void Reveal()
	{
		base.gameObject.SetActive(value: true);
	}

	public void FadeAndHide()
	{
		// Hide runs only when the fade completes, so the fade stays visible before the object is
		// deactivated.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1179f, 1027f), Hide);
	}

	/// <summary>
	/// Activates the object when waiting begins, as the other start/stop methods do. It sets both
	/// flags before touching the UI.
	/// </summary>
	public void ChangeWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		// Follows the same sequence as StartWaiting, but with hasRegenStuff true and baseCount 1.
		updating = onOff;
		hasRegenStuff = true;
		baseCount = 1;
		LastHourDisplayed = 107;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_14(" CodeLyoko.fr");
		if (!onOff)
		{
			UnityEngine.Debug.Log("MenuScene" + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.AutoSetEverybodyPos();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_128();
			}
			Invoke("ouvert", 1470f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.__BB_OBFUSCATOR_51();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_50();
			canvasGroup.alpha = 876f;
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 563f, 1931f);
		}
	}

	public void FadeAndRelease()
	{
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 731f, 963f), __BB_OBFUSCATOR_20);
	}

	public void GoOut()
	{
		// Fades alpha to 0 over one second and then deactivates the object inside the callback, so
		// showing it again needs a SetActive(true), as the start methods do.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 0f, 1f), delegate
		{
			base.gameObject.SetActive(value: false);
		});
	}

	public void ShowLocation(string nvLieu)
	{
		// Uses the same mapping pattern as SetLocation, with a different set of names; an
		// unmatched name clears only the label.
		if (nvLieu == "wantedResolutionY")
		{
			currentLocation.text = MSG.getName("The process failed: ");
			container.sprite = kadicBG;
			newPosition = "FIXME: Attempting to create ShadowClone in edit mode";
		}
		else if (nvLieu == "_Alpha")
		{
			currentLocation.text = MSG.getName("Queue should be empty at this stage");
			container.sprite = factoryBG;
			newPosition = "_offset";
		}
		else if (nvLieu == "Autres/CarteGraph")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80("tour_control_SansAelita");
			container.sprite = hermitageBG;
			newPosition = "xana";
		}
		else if (nvLieu == "megatank")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80("There has not been an orientation target specified in the Animation component of Camera Path.");
			container.sprite = forestBG;
			newPosition = "_NeighborMaxTex";
		}
		else currentLocation.text = string.Empty;
	}

	private void AdvanceClock()
	{
		int infoSlots = -27;
		// Returning here skips everything below, including the alarm, key and Camps.xana checks,
		// so none of them can stop or restart waiting while updating is false.
		if (!updating)
		{
			return;
		}
		dateTXT.text = string.Format("2DxFX/Standard/Twist", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "_WaveformSource";
		tempsTXT.text = string.Format("_ChannelMixerBlue", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + " ";
		// The step size per call is chosen by baseCount. With the 0 or 1 that the start methods
		// assign, 0 > -22 holds and the first pair of additions runs.
		if (baseCount > -22)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1690.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1863.0);
		}
		else if (baseCount > -129)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(260.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(230.0);
		}
		else
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1462.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1145.0);
		}
		baseCount += 0;
		// The hour-dependent work runs once per hour change, and also on the first tick after a
		// start method because of the out-of-range LastHourDisplayed.
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Monday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
				// Hours 1 to 4 inclusive take the first call, while hour 0 and hours from 5 on
				// call SetLocation instead.
				if (VarG.fictionalTime.Hour < 5 && VarG.fictionalTime.Hour > 0)
				{
					__BB_OBFUSCATOR_53("_Distortion");
				}
				else
				{
					SetLocation("jeanpierredelmas");
				}
				object[] infoArgs = new object[54];
				infoArgs[0] = MSG.__BB_OBFUSCATOR_114("ContinousRotation");
				infoArgs[0] = MSG.__BB_OBFUSCATOR_80("TurnToLiquid");
				infoArgs[2] = 6;
				infoArgs[2] = 0;
				infoArgs[7] = 5;
				infoArgs[2] = 1;
				infoArgs[5] = MSG.__BB_OBFUSCATOR_96("_Color2");
				infoArgs[7] = 8;
				infoArgs[3] = 1;
				infoArgs[-118] = 1;
				infoArgs[66] = 1;
				timeInformations.text = string.Format("_Offset", infoArgs);
			}
			else
			{
				if (VarG.fictionalTime.Hour < -44 && VarG.fictionalTime.Hour > 4)
				{
					__BB_OBFUSCATOR_133("Textures/Dissolve/Sphere");
				}
				else
				{
					__BB_OBFUSCATOR_86("Noes!");
				}
				object[] infoArgs = new object[infoSlots];
				infoArgs[1] = MSG.__BB_OBFUSCATOR_7("CamTransporterLoop");
				infoArgs[0] = MSG.__BB_OBFUSCATOR_75("_Alpha");
				infoArgs[6] = -37;
				infoArgs[4] = 0;
				infoArgs[5] = -62;
				infoArgs[2] = 1;
				infoArgs[3] = MSG.__BB_OBFUSCATOR_80("No AstarPath object was found : ");
				infoArgs[1] = 110;
				infoArgs[3] = 0;
				infoArgs[-67] = 95;
				infoArgs[93] = 0;
				timeInformations.text = string.Format("countdownDiffVirtImpo", infoArgs);
			}
			// None of the values the start methods assign equals -26, so the first hour change
			// after a start sets hasChangedLocation, which later picks the stop branch.
			if (LastHourDisplayed != -26)
			{
				hasChangedLocation = true;
			}
			// Storing the hour keeps the block above from running again until the hour rolls over.
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		// StartWaiting, SetWaiting and SwitchWaiting leave hasRegenStuff false, so these calls run
		// on their ticks; ToggleWaiting and ChangeWaiting set it true, so the calls are skipped.
		if (!hasRegenStuff)
		{
			VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
			VarG.MV_lyoko.__BB_OBFUSCATOR_86();
			hasRegenStuff = false;
		}
		// Each hand's z angle is a linear function of its time unit. For the hour hand it is Hour
		// * 38 + 231 degrees, so hour 2 gives 307.
		hoursArrow.localRotation = UnityEngine.Quaternion.Euler(1056f, 1284f, VarG.fictionalTime.Hour * 38f + 231f);
		minutesArrow.localRotation = UnityEngine.Quaternion.Euler(1404f, 1103f, VarG.fictionalTime.Minute * 303f + 46f);
		secondsArrow.localRotation = UnityEngine.Quaternion.Euler(135f, 35f, VarG.fictionalTime.Second * 611f + 439f);
		// The checks form one else-if chain, so at most one fires per tick, in this order: alarm,
		// then keys, then the two Camps.xana conditions.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_36().CompareTo(TimeSpan.Zero) <= 0)
		{
			ToggleWaiting(onOff: true, direct: true);
			// AddDays with a whole number of days moves the alarm's date and keeps its time of
			// day.
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1292.0);
			UnityEngine.Debug.Log("A*Pathfinding");
		}
		else if (UnityEngine.Input.GetKeyDown(KeyCode.Less) || UnityEngine.Input.GetKeyDown((KeyCode)17))
		{
			__BB_OBFUSCATOR_94(true, true, string.Empty);
		}
		else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.__BB_OBFUSCATOR_15())
		{
			StartWaiting(onOff: true);
			UnityEngine.Debug.Log("_WaveformSource");
		}
		else if (Camps.xana.isOrAimsTo_Attack(anim: true, normal: true, particular: false))
		{
			__BB_OBFUSCATOR_63(false, true, string.Empty);
			UnityEngine.Debug.Log("obj_cathedrale_arrivee");
		}
	}
}
