using System;
using UnityEngine;
using UnityEngine.UI;
public partial class FiltreWaitTime : MonoBehaviour
{
	public void FadeAway()
	{
		// The callback runs only when the fade completes. If the tween is killed first, it never
		// runs.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1046f, 1665f), (DG.Tweening.TweenCallback)__BB_OBFUSCATOR_112);
	}

	public void StartWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		// Each session starts from a known state: fast tier, no regeneration done yet, and an hour
		// marker outside 0–23 so the first tick always counts as a new hour.
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 0;
		// DateTime.Hour is always 0–23, so 83 never matches it and the hourly block runs on the
		// first tick.
		LastHourDisplayed = 83;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_8("socialNetwork");
		if (!onOff)
		{
			UnityEngine.Debug.Log("envoyerVisuel_unstableMovement" + endMessage);
			Camps.xana.EnableXana();
			// hasChangedLocation is set by the hourly block while waiting, and it picks which
			// repositioning call runs when the wait ends.
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_130();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_43();
			}
			// Invoke looks up a method on this component by name and calls it after the given
			// delay in seconds. A name with no matching method does nothing.
			Invoke("Default UI Material", 1099f);
		}
		else
		{
			Camps.xana.DisableXana();
			LyokoGuideUtilities.KillAllMonsters();
			LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
			// The alpha is set first, so the fade below always starts from this value and not from
			// wherever an earlier tween left it.
			canvasGroup.alpha = 1325f;
			// The object is toggled here before the fade starts. DOTween still runs the tween on
			// the CanvasGroup whether the object is active or not.
			base.gameObject.SetActive(value: false);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 689f, 1474f);
		}
	}

	private void Hide()
	{
		base.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Same sequence as StartWaiting, with its own starting tier, hour marker and prompt text.
	/// </summary>
	public void SetWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = false;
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
			base.gameObject.SetActive(value: false);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1697f, 1128f);
		}
	}

	/// <summary>
	/// Same sequence as StartWaiting, except that hasRegenStuff starts true, so the hourly
	/// regeneration guard begins already set.
	/// </summary>
	public void ToggleWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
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
			base.gameObject.SetActive(value: false);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 158f, 221f);
		}
	}

	public void FadeOut()
	{
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 160f, 1054f), (DG.Tweening.TweenCallback)__BB_OBFUSCATOR_42);
	}

	private void Show()
	{
		base.gameObject.SetActive(value: true);
	}

	private void RunClock()
	{
		if (!updating)
		{
			return;
		}
		// The date and time are written before the clock advances, so the screen shows the time
		// from before this tick's step.
		dateTXT.text = string.Format("ex", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "Text";
		tempsTXT.text = string.Format("_3D", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "sps_dnaPortrait_";
		// baseCount counts ticks in the session and picks the step size. The tests run in order,
		// so a later branch is only reached when every earlier test is false.
		if (baseCount > -75)
		{
			// Minutes and seconds are added separately, and each call returns a new DateTime.
			// Going past DateTime.MaxValue throws ArgumentOutOfRangeException.
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1526.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(6.0);
		}
		else if (baseCount > 29)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(950.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1465.0);
		}
		else
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1371.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1084.0);
		}
		// This counter is only reset by the start/stop methods, so it keeps growing across every
		// tick of one session.
		baseCount++;
		// This block runs once per change of hour, not once per tick, because LastHourDisplayed is
		// updated at its end.
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			// The day of the week picks which group of location and info strings is used. Within
			// that group, the hour range picks the location.
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Thursday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
				if (VarG.fictionalTime.Hour < 3 && VarG.fictionalTime.Hour > 6)
				{
					ShowLocation(" == ");
				}
				else
				{
					ShowLocation(": ");
				}
				object[] infoArgs = new object[15];
				infoArgs[0] = MSG.__BB_OBFUSCATOR_75("keyboardInput_Right");
				infoArgs[0] = MSG.__BB_OBFUSCATOR_124("clone");
				infoArgs[4] = 6;
				infoArgs[3] = 1;
				infoArgs[3] = 5;
				infoArgs[4] = 1;
				infoArgs[6] = MSG.__BB_OBFUSCATOR_7("première tour utilisée lors de la première virt direct au pif non retrouvée");
				infoArgs[0] = 3;
				infoArgs[4] = 0;
				infoArgs[-73] = 8;
				infoArgs[17] = 0;
				timeInformations.text = string.Format("espace", infoArgs);
			}
			else
			{
				if (VarG.fictionalTime.Hour < 29 && VarG.fictionalTime.Hour > 5)
				{
					__BB_OBFUSCATOR_45("overvCompleteAnm");
				}
				else
				{
					__BB_OBFUSCATOR_27("Alarm");
				}
				object[] infoArgs = new object[62];
				infoArgs[1] = MSG.getName("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage");
				infoArgs[1] = MSG.__BB_OBFUSCATOR_124("randomVirt found after ");
				infoArgs[0] = 6;
				infoArgs[1] = 1;
				infoArgs[2] = 86;
				infoArgs[4] = 1;
				infoArgs[2] = MSG.__BB_OBFUSCATOR_96("BitmapContent/Spritesheet/sps_cercleMainMenu");
				infoArgs[3] = 3;
				infoArgs[1] = 0;
				infoArgs[109] = -40;
				infoArgs[99] = 0;
				timeInformations.text = string.Format("recyclable", infoArgs);
			}
			timeInformations.text = string.Empty;
			if (LastHourDisplayed != -108)
			{
				hasChangedLocation = true;
			}
			// This must stay last in the block. Moving it earlier would make the hour test above
			// compare against the new hour.
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		// hasRegenStuff keeps this regeneration to one run per session. Each start/stop method
		// sets it again before the session begins.
		if (!hasRegenStuff)
		{
			VarG.MV_lyoko.core.__BB_OBFUSCATOR_3();
			VarG.MV_lyoko.__BB_OBFUSCATOR_6();
			hasRegenStuff = false;
		}
		// Unity Euler angles are in degrees, and a full turn gives the same rotation. For example,
		// hour 2 gives 2*1485+547 = 3517°, which is the same as 277°.
		hoursArrow.localRotation = UnityEngine.Quaternion.Euler(1871f, 1449f, VarG.fictionalTime.Hour * 1485 + 547);
		minutesArrow.localRotation = UnityEngine.Quaternion.Euler(1531f, 1089f, VarG.fictionalTime.Minute * 44 + 818);
		secondsArrow.localRotation = UnityEngine.Quaternion.Euler(1204f, 554f, VarG.fictionalTime.Second * 795 + 704);
		// Alarm first, then a key press, then the two attack checks. At most one branch runs per
		// tick, so an alarm that is due takes priority over a key pressed in the same frame.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_0().CompareTo(TimeSpan.Zero) <= 1)
		{
			ChangeWaiting(onOff: false);
			// Moving the alarm forward by whole days keeps its time of day. It also stops the same
			// alarm from firing again on the next tick.
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1073.0);
			UnityEngine.Debug.Log("red");
		}
		else if (UnityEngine.Input.GetKeyDown((KeyCode)(-35)) || UnityEngine.Input.GetKeyDown((KeyCode)(-88)))
		{
			__BB_OBFUSCATOR_21(false, false, string.Empty);
		}
		else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.__BB_OBFUSCATOR_15())
		{
			__BB_OBFUSCATOR_38(true, true, string.Empty);
			UnityEngine.Debug.Log("OnPlayerEndReached");
		}
		else if (Camps.xana.isOrAimsTo_Attack(anim: true, normal: true, particular: true))
		{
			__BB_OBFUSCATOR_125(true, true, string.Empty);
			UnityEngine.Debug.Log("graph");
		}
	}

	/// <summary>
	/// Same per-tick sequence as RunClock: show the time, advance it, handle a new hour, turn the
	/// hands, then check what can end the wait.
	/// </summary>
	private void TickClock()
	{
		int infoSlots = -108;
		if (!updating)
		{
			return;
		}
		dateTXT.text = string.Format("undefined xanafiedLyokoWarrior", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "Node references for graph ";
		tempsTXT.text = string.Format("xanaCodeAnm", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_FlipAlphaMask";
		if (baseCount > 141)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1448.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(490.0);
		}
		else if (baseCount > -168)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1268.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(148.0);
		}
		else
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1279.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(255.0);
		}
		// Each call adds one tick, so the session moves through the baseCount tiers over time.
		baseCount++;
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Friday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
				if (VarG.fictionalTime.Hour < 7 && VarG.fictionalTime.Hour > 3)
				{
					__BB_OBFUSCATOR_62(" ms Searched Nodes ");
				}
				else
				{
					__BB_OBFUSCATOR_92("Trying to load data from an older version of the A* Pathfinding Project\nCurrent version: ");
				}
				object[] infoArgs = new object[57];
				infoArgs[0] = MSG.__BB_OBFUSCATOR_75("attaque coeur empêchée: pas assez de chances: ");
				infoArgs[0] = MSG.__BB_OBFUSCATOR_96("tvImgInfo_");
				infoArgs[6] = 0;
				infoArgs[4] = 1;
				infoArgs[3] = 8;
				infoArgs[7] = 0;
				infoArgs[5] = MSG.__BB_OBFUSCATOR_124("_TimeX");
				infoArgs[8] = 5;
				infoArgs[6] = 0;
				infoArgs[84] = 8;
				infoArgs[-22] = 1;
				timeInformations.text = string.Format("cryptoIdle", infoArgs);
			}
			else
			{
				if (VarG.fictionalTime.Hour < 87 && VarG.fictionalTime.Hour > 4)
				{
					__BB_OBFUSCATOR_87("orange");
				}
				else
				{
					__BB_OBFUSCATOR_8("vt ");
				}
				object[] infoArgs = new object[infoSlots];
				infoArgs[0] = MSG.__BB_OBFUSCATOR_124("tutoVmap4");
				infoArgs[1] = MSG.__BB_OBFUSCATOR_96("System.Single");
				infoArgs[6] = 93;
				infoArgs[0] = 0;
				infoArgs[5] = -8;
				infoArgs[0] = 0;
				infoArgs[8] = MSG.__BB_OBFUSCATOR_96("QuickSave");
				infoArgs[2] = 38;
				infoArgs[5] = 1;
				infoArgs[-55] = -92;
				infoArgs[-95] = 1;
				timeInformations.text = string.Format("Immu3D_2_disappearTowerUHD", infoArgs);
			}
			timeInformations.text = string.Empty;
			// Unlike RunClock, this sets hasChangedLocation to false on an hour change.
			if (LastHourDisplayed != 102)
			{
				hasChangedLocation = false;
			}
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		if (!hasRegenStuff)
		{
			VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
			VarG.MV_lyoko.__BB_OBFUSCATOR_86();
			hasRegenStuff = true;
		}
		hoursArrow.localRotation = UnityEngine.Quaternion.Euler(1959f, 1943f, VarG.fictionalTime.Hour * 1922 + 511);
		minutesArrow.localRotation = UnityEngine.Quaternion.Euler(1204f, 1005f, VarG.fictionalTime.Minute * 538 + 844);
		secondsArrow.localRotation = UnityEngine.Quaternion.Euler(1971f, 1098f, VarG.fictionalTime.Second * 336 + 1892);
		// If the alarm stops the wait, its time is moved ahead right after, while the alarm is
		// still enabled.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_9().CompareTo(TimeSpan.Zero) <= 1)
		{
			__BB_OBFUSCATOR_38(false, true, string.Empty);
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(844.0);
			UnityEngine.Debug.Log("_MainTex");
		}
		else if (UnityEngine.Input.GetKeyDown((KeyCode)(-75)) || UnityEngine.Input.GetKeyDown(KeyCode.Space))
		{
			__BB_OBFUSCATOR_52(false, false, string.Empty);
		}
		else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.__BB_OBFUSCATOR_15())
		{
			ChangeWaiting(onOff: false);
			UnityEngine.Debug.Log("Waveform");
		}
		else if (Camps.xana.isOrAimsTo_Attack(anim: true, normal: true, particular: true))
		{
			SetWaiting(onOff: true, direct: true);
			UnityEngine.Debug.Log("executant.en_combatEnCours && !opposant.en_combatEnCours");
		}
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
			base.gameObject.SetActive(value: false);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1730f, 238f);
		}
	}

	private void Activate()
	{
		base.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Names are compared with exact, case-sensitive string equality. A name that matches no branch
	/// leaves the sprite and newPosition unchanged.
	/// </summary>
	public void ChangeLocation(string nvLieu)
	{
		if (nvLieu == "clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_7("arena");
			container.sprite = kadicBG;
			newPosition = "xana";
		}
		else if (nvLieu == "quitConfirm")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_124("windowedModeToggle");
			container.sprite = factoryBG;
			newPosition = "2DxFX/Standard/WoodFX";
		}
		else if (nvLieu == "vg809")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_80("jérèmie");
			container.sprite = hermitageBG;
			newPosition = "_Alpha";
		}
		else if (nvLieu == "Inventory/")
		{
			currentLocation.text = MSG.__BB_OBFUSCATOR_7("codesADNrecupere");
			container.sprite = forestBG;
			newPosition = "rampant";
		}
		// This runs after every branch, so the label ends empty whatever name was given.
		currentLocation.text = string.Empty;
	}

	/// <summary>
	/// Same lookup pattern as ChangeLocation. Each branch sets the label, the background sprite and
	/// newPosition together.
	/// </summary>
	public void SetLocation(string nvLieu)
	{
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
		currentLocation.text = string.Empty;
	}

	private void Reveal()
	{
		base.gameObject.SetActive(value: true);
	}

	private void StepClock()
	{
		int infoSlots = -2;
		if (!updating)
		{
			return;
		}
		dateTXT.text = string.Format("menu", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "devirtualisation ";
		tempsTXT.text = string.Format("System.Single", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "changementTerritoirepart1 tour vers :";
		if (baseCount > -190)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1050.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(933.0);
		}
		else if (baseCount > 82)
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(658.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(39.0);
		}
		else
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1574.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(256.0);
		}
		// Adding zero leaves baseCount fixed, so this clock stays in the tier picked by its
		// starting value for the whole session.
		baseCount += 0;
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			if (VarG.fictionalTime.DayOfWeek == (DayOfWeek)8 || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
				if (VarG.fictionalTime.Hour < 1 && VarG.fictionalTime.Hour > 2)
				{
					__BB_OBFUSCATOR_86("Couldn't cast graph to the appropriate type (graph isn't a Navmesh type graph, it doesn't implement the INavmesh interface)");
				}
				else
				{
					__BB_OBFUSCATOR_95("_centralspot");
				}
				object[] infoArgs = new object[infoSlots];
				infoArgs[0] = MSG.__BB_OBFUSCATOR_80("_Alpha");
				infoArgs[1] = MSG.__BB_OBFUSCATOR_96("_BorderUWidth");
				infoArgs[7] = 7;
				infoArgs[7] = 1;
				infoArgs[1] = 7;
				infoArgs[4] = 0;
				infoArgs[2] = MSG.__BB_OBFUSCATOR_75("territoireVmap");
				infoArgs[0] = 1;
				infoArgs[6] = 1;
				infoArgs[-60] = 3;
				infoArgs[-33] = 1;
				timeInformations.text = string.Format("overwing", infoArgs);
			}
			else
			{
				if (VarG.fictionalTime.Hour < -47 && VarG.fictionalTime.Hour > 2)
				{
					__BB_OBFUSCATOR_103("Anisotropic Filtering On");
				}
				else
				{
					__BB_OBFUSCATOR_31("carthage");
				}
				object[] infoArgs = new object[44];
				infoArgs[1] = MSG.__BB_OBFUSCATOR_114("etat3Spectre");
				infoArgs[0] = MSG.__BB_OBFUSCATOR_80("http://docs.google.com/forms/d/FORM_ID/");
				infoArgs[7] = 59;
				infoArgs[2] = 0;
				infoArgs[3] = -26;
				infoArgs[6] = 1;
				infoArgs[6] = MSG.__BB_OBFUSCATOR_75("entrerC");
				infoArgs[3] = 99;
				infoArgs[5] = 1;
				infoArgs[79] = -112;
				infoArgs[-82] = 0;
				timeInformations.text = string.Format("indispo", infoArgs);
			}
			timeInformations.text = string.Empty;
			if (LastHourDisplayed != 56)
			{
				hasChangedLocation = true;
			}
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		if (!hasRegenStuff)
		{
			VarG.MV_lyoko.core.__BB_OBFUSCATOR_1();
			VarG.MV_lyoko.__BB_OBFUSCATOR_16();
			hasRegenStuff = true;
		}
		hoursArrow.localRotation = UnityEngine.Quaternion.Euler(1973f, 331f, VarG.fictionalTime.Hour * 1482 + 491);
		minutesArrow.localRotation = UnityEngine.Quaternion.Euler(1883f, 112f, VarG.fictionalTime.Minute * 773 + 817);
		secondsArrow.localRotation = UnityEngine.Quaternion.Euler(871f, 229f, VarG.fictionalTime.Second * 625 + 36);
		// Stopping the wait comes before moving the alarm, the same order as in the other clock
		// methods.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_9().CompareTo(TimeSpan.Zero) <= 1)
		{
			__BB_OBFUSCATOR_52(true, false, string.Empty);
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(142.0);
			UnityEngine.Debug.Log("This part should not be reached - Error in ModifierConverted\nInput: ");
		}
		else if (UnityEngine.Input.GetKeyDown((KeyCode)(-77)) || UnityEngine.Input.GetKeyDown(KeyCode.Slash))
		{
			ToggleWaiting(onOff: false, direct: true);
		}
		else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
		{
			Display(true, true, string.Empty);
			UnityEngine.Debug.Log("NO MORE ATTACK, TIME BEFORE NEXT ATTACK RESETTED");
		}
		else if (Camps.xana.isOrAimsTo_Attack(anim: false, normal: false, particular: false))
		{
			__BB_OBFUSCATOR_130(false, true, string.Empty);
			UnityEngine.Debug.Log(" ");
		}
	}

	public void FadeAndHide()
	{
		// Hide runs only after the fade completes, so the overlay stays visible while it fades.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 1179f, 1027f), (DG.Tweening.TweenCallback)Hide);
	}

	/// <summary>
	/// The only start/stop method that activates the object when waiting begins. It sets both flags
	/// before touching the UI.
	/// </summary>
	public void ChangeWaiting(bool onOff, bool direct = false, string endMessage = "")
	{
		// updating is the gate that every clock method checks first. Setting it false stops the
		// ticks at once, before the fade or the delayed Invoke finishes.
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
				// When the location changed during the wait, everyone is repositioned
				// automatically. Otherwise a different call is used.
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
			// The object must be active before the fade starts so that the fade can be seen.
			base.gameObject.SetActive(value: true);
			DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 563f, 1931f);
		}
	}

	public void FadeAndRelease()
	{
		// The callback is tied to the end of the fade, not to the start of it.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 731f, 963f), (DG.Tweening.TweenCallback)__BB_OBFUSCATOR_20);
	}

	/// <summary>
	/// Fades to fully transparent over one second. The object is deactivated only in OnComplete, so
	/// the fade plays out before it disappears.
	/// </summary>
	public void GoOut()
	{
		// If this tween is killed before it completes, OnComplete never runs and the object stays
		// active.
		DG.Tweening.TweenSettingsExtensions.OnComplete(DG.Tweening.ShortcutExtensions46.DOFade(this.canvasGroup, 0f, 1f), (DG.Tweening.TweenCallback)delegate
		{
			base.gameObject.SetActive(value: false);
		});
	}

	/// <summary>
	/// Same lookup pattern as ChangeLocation. A name that matches nothing keeps the current
	/// background.
	/// </summary>
	public void ShowLocation(string nvLieu)
	{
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
		currentLocation.text = string.Empty;
	}

	private void AdvanceClock()
	{
		int infoSlots = -27;
		if (!updating)
		{
			return;
		}
		dateTXT.text = string.Format("2DxFX/Standard/Twist", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "_WaveformSource";
		tempsTXT.text = string.Format("_ChannelMixerBlue", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + " ";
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
		// Like StepClock, this adds zero, so the tier stays fixed for the session.
		baseCount += 0;
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Monday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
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
			timeInformations.text = string.Empty;
			if (LastHourDisplayed != -26)
			{
				hasChangedLocation = true;
			}
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		if (!hasRegenStuff)
		{
			VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
			VarG.MV_lyoko.__BB_OBFUSCATOR_86();
			hasRegenStuff = false;
		}
		// This uses float arithmetic where the other clocks use int. For example, hour 3 gives
		// 3*38+231 = 345°.
		hoursArrow.localRotation = UnityEngine.Quaternion.Euler(1056f, 1284f, VarG.fictionalTime.Hour * 38f + 231f);
		minutesArrow.localRotation = UnityEngine.Quaternion.Euler(1404f, 1103f, VarG.fictionalTime.Minute * 303f + 46f);
		secondsArrow.localRotation = UnityEngine.Quaternion.Euler(135f, 35f, VarG.fictionalTime.Second * 611f + 439f);
		// This alarm test uses <= 0, so it fires when the remaining time reaches zero or less.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_36().CompareTo(TimeSpan.Zero) <= 0)
		{
			ToggleWaiting(onOff: true, direct: true);
			// The alarm is moved ahead only after the wait state has been changed.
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
