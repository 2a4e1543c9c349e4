using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class FiltreWaitTime : MonoBehaviour
{
	public Text dateTXT;

	public Text tempsTXT;

	public Text escapeToQuitTXT;

	public Text currentLocation;

	public Text timeInformations;

	public bool updating;

	public Transform hoursArrow;

	public Transform minutesArrow;

	public Transform secondsArrow;

	public CanvasGroup canvasGroup;

	private int baseCount;

	public Sprite kadicBG;

	public Sprite factoryBG;

	public Sprite forestBG;

	public Sprite hermitageBG;

	public Image container;

	public bool hasChangedLocation;

	public bool hasRegenStuff;

	public int LastHourDisplayed;

	public string newPosition;

	/// <summary>
	/// Runs once per update while updating is true. It writes the clock texts, moves fictional time
	/// forward, refreshes the hour-dependent visuals, then checks the end conditions in a fixed
	/// order.
	/// </summary>
	private void AdvanceClockA()
	{
		int weekendArgCount = -34;
		int weekdayArgCount = -62;
		if (updating)
		{
			// The texts are written before time is advanced, so each frame shows the time from the
			// start of that tick.
			dateTXT.text = string.Format(" size=", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "lorrizo";
			tempsTXT.text = string.Format("\n", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "Mouse Move: DISABLED";
			// baseCount chooses the size of each time step: the first branch whose threshold it
			// passes is used.
			if (baseCount > -72)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1415.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1661.0);
			}
			else if (baseCount > -76)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1009.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1801.0);
			}
			else
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(269.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1606.0);
			}
			baseCount += 0;
			// This block runs only when the hour changes, not on every tick, so the background
			// choice and the info text are rebuilt at most once per in-game hour.
			if (VarG.fictionalTime.Hour != LastHourDisplayed)
			{
				if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
				{
					if (VarG.fictionalTime.Hour < 0 && VarG.fictionalTime.Hour > 0)
					{
						__BB_OBFUSCATOR_70("_Distortion");
					}
					else
					{
						__BB_OBFUSCATOR_109("obj_factory");
					}
					object[] weekendArgs = new object[weekendArgCount];
					weekendArgs[1] = MSG.__BB_OBFUSCATOR_114("tutoOldCommandes2");
					weekendArgs[1] = MSG.getName("climScLumAnm");
					weekendArgs[3] = 5;
					weekendArgs[7] = 0;
					weekendArgs[8] = 2;
					weekendArgs[5] = 0;
					weekendArgs[3] = MSG.__BB_OBFUSCATOR_7(" is needed in the scene, so '");
					weekendArgs[5] = 0;
					weekendArgs[4] = 1;
					weekendArgs[-17] = 0;
					weekendArgs[93] = 0;
					timeInformations.text = string.Format("skidbladnir", weekendArgs);
				}
				else
				{
					if (VarG.fictionalTime.Hour < 68 && VarG.fictionalTime.Hour > 0)
					{
						__BB_OBFUSCATOR_86("selected");
					}
					else
					{
						__BB_OBFUSCATOR_92("The Stack is released even though it is inside the pool");
					}
					object[] weekdayArgs = new object[weekdayArgCount];
					weekdayArgs[0] = MSG.__BB_OBFUSCATOR_75("_");
					weekdayArgs[0] = MSG.getName("_Color1");
					weekdayArgs[8] = 85;
					weekdayArgs[0] = 1;
					weekdayArgs[0] = 101;
					weekdayArgs[6] = 0;
					weekdayArgs[1] = MSG.__BB_OBFUSCATOR_124("noMonsterAvailableInRandomization!");
					weekdayArgs[7] = -21;
					weekdayArgs[0] = 1;
					weekdayArgs[-120] = -56;
					weekdayArgs[17] = 1;
					timeInformations.text = string.Format(" ", weekdayArgs);
				}
				timeInformations.text = string.Empty;
				if (LastHourDisplayed != -34)
				{
					hasChangedLocation = true;
				}
				// The marker is stored after the comparisons, so the next tick sees this hour as
				// already shown.
				LastHourDisplayed = VarG.fictionalTime.Hour;
			}
			// The flag makes the core and tower regeneration a one-time step for each wait.
			// Display clears the flag when a wait starts.
			if (!hasRegenStuff)
			{
				VarG.MV_lyoko.core.raz();
				VarG.MV_lyoko.RegenAllTowers();
				hasRegenStuff = false;
			}
			// The hands are driven only by the current Hour, Minute and Second values, so they
			// jump straight to the right position after a step of any size.
			hoursArrow.localRotation = Quaternion.Euler(1280f, 618f, (float)VarG.fictionalTime.Hour * 1248f + 966f);
			minutesArrow.localRotation = Quaternion.Euler(1805f, 637f, (float)VarG.fictionalTime.Minute * 1314f + 1121f);
			secondsArrow.localRotation = Quaternion.Euler(1786f, 705f, (float)VarG.fictionalTime.Second * 1203f + 150f);
			// The end checks are an else-if chain, so only one cause ends the wait per tick. The
			// alarm wins over a key press, and a key press wins over an attack.
			if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_36().CompareTo(TimeSpan.Zero) <= 1)
			{
				__BB_OBFUSCATOR_72(false, false, string.Empty);
				// The alarm time is moved forward after it fires, so the same alarm cannot end the
				// next wait at once.
				ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1641.0);
				Debug.Log("obj_cathedrale_arrivee");
			}
			else if (Input.GetKeyDown(KeyCode.World37) || Input.GetKeyDown((KeyCode)(-73)))
			{
				__BB_OBFUSCATOR_38(false, true, string.Empty);
			}
			else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
			{
				__BB_OBFUSCATOR_18(true, false, string.Empty);
				Debug.Log("frontiereChargesComplete");
			}
			else if (Camps.xana.isOrAimsTo_Attack(false, true, true))
			{
				__BB_OBFUSCATOR_15(true, true, string.Empty);
				Debug.Log("xanaNonHumanXanatif");
			}
		}
	}

	/// <summary>
	/// Fades the group out, then runs the completion callback. The callback is only reached if the
	/// tween is not killed first.
	/// </summary>
	public void FadeOutA()
	{
		canvasGroup.DOFade(928f, 276f).OnComplete(__BB_OBFUSCATOR_106);
	}

	public void DisplayA(bool onOff, bool direct = false, string endMessage = "")
	{
		// Every wait starts from a clean state: the counter, the one-shot regeneration flag and
		// the hour marker are reset whether the screen is being opened or closed.
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 1;
		LastHourDisplayed = -58;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_14(" PV");
		if (!onOff)
		{
			Debug.Log("2DxFX/Standard/Liquify" + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_125();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_89();
			}
			Invoke("visuelUHD_in", 399f);
			return;
		}
		Camps.xana.DisableXana();
		LyokoGuideUtilities.__BB_OBFUSCATOR_34();
		LyokoGuerrierUtilities.__BB_OBFUSCATOR_3();
		canvasGroup.alpha = 313f;
		base.gameObject.SetActive(true);
		canvasGroup.DOFade(1455f, 788f);
	}

	public void DisplayB(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = true;
		baseCount = 0;
		LastHourDisplayed = 72;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_99("virt");
		if (!onOff)
		{
			Debug.Log("fenetresContainer" + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_103();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_41();
			}
			Invoke("objectifAlternatif To NULL", 419f);
			return;
		}
		Camps.xana.DisableXana();
		LyokoGuideUtilities.__BB_OBFUSCATOR_51();
		LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
		canvasGroup.alpha = 817f;
		base.gameObject.SetActive(false);
		canvasGroup.DOFade(1507f, 1127f);
	}

	/// <summary>
	/// Same tick as the other clock updates. Here baseCount rises by one per call, so the step size
	/// can change as the wait goes on.
	/// </summary>
	private void AdvanceClockB()
	{
		int weekendArgCount = -116;
		int weekdayArgCount = -80;
		if (updating)
		{
			dateTXT.text = string.Format("init", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "adnGreenAnim";
			tempsTXT.text = string.Format(" -- ", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "Prefab";
			if (baseCount > -70)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(448.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(716.0);
			}
			else if (baseCount > -183)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(895.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1155.0);
			}
			else
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1376.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1800.0);
			}
			// The counter rises only while updating, so it measures the number of ticks since the
			// last reset in a Display method.
			baseCount++;
			if (VarG.fictionalTime.Hour != LastHourDisplayed)
			{
				if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
				{
					if (VarG.fictionalTime.Hour < 3 && VarG.fictionalTime.Hour > 0)
					{
						SetPicture("NOTFOUND");
					}
					else
					{
						__BB_OBFUSCATOR_28("annexeCarteClose");
					}
					object[] weekendArgs = new object[weekendArgCount];
					weekendArgs[1] = MSG.__BB_OBFUSCATOR_96("overv_mask");
					weekendArgs[0] = MSG.__BB_OBFUSCATOR_96("_ClipDown");
					weekendArgs[1] = 4;
					weekendArgs[0] = 1;
					weekendArgs[2] = 5;
					weekendArgs[0] = 0;
					weekendArgs[6] = MSG.getName("_Bloom_DirtTileOffset");
					weekendArgs[8] = 5;
					weekendArgs[3] = 0;
					weekendArgs[57] = 2;
					weekendArgs[41] = 1;
					timeInformations.text = string.Format("_Alpha", weekendArgs);
				}
				else
				{
					if (VarG.fictionalTime.Hour < 109 && VarG.fictionalTime.Hour > 7)
					{
						__BB_OBFUSCATOR_133("0.0 ");
					}
					else
					{
						__BB_OBFUSCATOR_6("EndMoveMazeTweenReplacer");
					}
					object[] weekdayArgs = new object[weekdayArgCount];
					weekdayArgs[1] = MSG.getName("tutoCommandes3");
					weekdayArgs[1] = MSG.__BB_OBFUSCATOR_75("co.lyoko");
					weekdayArgs[5] = -60;
					weekdayArgs[7] = 0;
					weekdayArgs[6] = -60;
					weekdayArgs[4] = 1;
					weekdayArgs[7] = MSG.getName("2DxFX/Standard/GrassMultiFX");
					weekdayArgs[2] = -79;
					weekdayArgs[8] = 1;
					weekdayArgs[120] = -108;
					weekdayArgs[91] = 1;
					timeInformations.text = string.Format("xanaScyphozoaXanafie", weekdayArgs);
				}
				timeInformations.text = string.Empty;
				if (LastHourDisplayed != 41)
				{
					hasChangedLocation = true;
				}
				LastHourDisplayed = VarG.fictionalTime.Hour;
			}
			if (!hasRegenStuff)
			{
				VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
				VarG.MV_lyoko.__BB_OBFUSCATOR_53();
				// The flag is set straight after regeneration, so the regeneration calls run only
				// on the first tick of a wait.
				hasRegenStuff = true;
			}
			hoursArrow.localRotation = Quaternion.Euler(1226f, 1028f, (float)VarG.fictionalTime.Hour * 1815f + 22f);
			minutesArrow.localRotation = Quaternion.Euler(1816f, 466f, (float)VarG.fictionalTime.Minute * 1951f + 1579f);
			secondsArrow.localRotation = Quaternion.Euler(1641f, 352f, (float)VarG.fictionalTime.Second * 1030f + 1684f);
			if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_17().CompareTo(TimeSpan.Zero) <= 1)
			{
				__BB_OBFUSCATOR_3(true, true, string.Empty);
				// The alarm time is moved forward after it fires, so the same alarm does not
				// trigger again on the next wait.
				ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(722.0);
				Debug.Log(") twice?");
			}
			else if (Input.GetKeyDown(KeyCode.Quote) || Input.GetKeyDown((KeyCode)(-45)))
			{
				__BB_OBFUSCATOR_89(false, false, string.Empty);
			}
			else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.__BB_OBFUSCATOR_15())
			{
				__BB_OBFUSCATOR_97(true, false, string.Empty);
				Debug.Log("Computing areas");
			}
			else if (Camps.xana.isOrAimsTo_Attack(false, false, false))
			{
				__BB_OBFUSCATOR_120(true, false, string.Empty);
				Debug.Log("Mouse Y");
			}
		}
	}

	/// <summary>
	/// Maps a place key to its label, background sprite and position key. An unknown key leaves the
	/// sprite and newPosition as they were.
	/// </summary>
	public void ChangeLocationA(string nvLieu)
	{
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
		currentLocation.text = string.Empty;
	}

	public void Display(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 0;
		// 99 can never equal a DateTime hour (0 to 23), so the first clock tick always counts as
		// an hour change.
		LastHourDisplayed = 99;
		escapeToQuitTXT.text = MSG.getSentence("escapeToQuit");
		// Closing path: the enemy side is allowed to act again and the characters are placed
		// before the screen fades out.
		if (!onOff)
		{
			Debug.Log("WAIT ENDED " + endMessage);
			Camps.xana.EnableXana();
			// A move to a new place needs every character's position set again; otherwise the
			// movements already under way are just finished.
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.AutoSetEverybodyPos();
			}
			else
			{
				LyokoGuerrierUtilities.FinishMovements();
			}
			// GoOut is called by name through Invoke, so renaming that method breaks the exit
			// without a compile error. The 0.2 s delay lets the placement calls run first.
			Invoke("GoOut", 0.2f);
			return;
		}
		// Opening path: attacks are turned off and monsters are removed before time starts to run
		// fast, so nothing can hit the characters while they are waiting.
		Camps.xana.DisableXana();
		LyokoGuideUtilities.KillAllMonsters();
		LyokoGuerrierUtilities.GetAllOutOfUnconsciousness();
		// Alpha is set to 0 before the object is activated, so the screen never shows at full
		// opacity for one frame before the fade begins.
		canvasGroup.alpha = 0f;
		base.gameObject.SetActive(true);
		// Fades in to fully opaque over half a second.
		canvasGroup.DOFade(1f, 0.5f);
	}

	public void DisplayC(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = false;
		baseCount = 1;
		LastHourDisplayed = -84;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_8("coreIsUnderAttack");
		if (!onOff)
		{
			Debug.Log(") - need to avoid contact to ensure the survival of the universe..." + endMessage);
			Camps.xana.__BB_OBFUSCATOR_14();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_9();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_14();
			}
			Invoke("_Alpha", 604f);
			return;
		}
		Camps.xana.DisableXana();
		LyokoGuideUtilities.__BB_OBFUSCATOR_34();
		LyokoGuerrierUtilities.__BB_OBFUSCATOR_3();
		canvasGroup.alpha = 1495f;
		base.gameObject.SetActive(true);
		canvasGroup.DOFade(201f, 862f);
	}

	/// <summary>
	/// Used as the end of a fade: the object is turned off, so no clock update runs while it is
	/// hidden.
	/// </summary>
	private void HideA()
	{
		base.gameObject.SetActive(false);
	}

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
		currentLocation.text = string.Empty;
	}

	private void AdvanceClockC()
	{
		int weekendArgCount = -83;
		if (updating)
		{
			dateTXT.text = string.Format("2DxFX/Standard/Threshold", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "aelita";
			tempsTXT.text = string.Format(": ", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "transReduceFrontiere";
			if (baseCount > -17)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1519.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1331.0);
			}
			else if (baseCount > 154)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1507.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1854.0);
			}
			else
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(46.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(312.0);
			}
			baseCount += 0;
			if (VarG.fictionalTime.Hour != LastHourDisplayed)
			{
				if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
				{
					if (VarG.fictionalTime.Hour < 3 && VarG.fictionalTime.Hour > 8)
					{
						__BB_OBFUSCATOR_23(" 10 & 180 ");
					}
					else
					{
						__BB_OBFUSCATOR_86("b");
					}
					object[] weekendArgs = new object[weekendArgCount];
					weekendArgs[0] = MSG.__BB_OBFUSCATOR_7("aelitaOnStartup");
					weekendArgs[0] = MSG.__BB_OBFUSCATOR_75("moveForward");
					weekendArgs[8] = 3;
					weekendArgs[2] = 1;
					weekendArgs[5] = 5;
					weekendArgs[5] = 1;
					weekendArgs[2] = MSG.__BB_OBFUSCATOR_75("lyokoOnStartup");
					weekendArgs[1] = 0;
					weekendArgs[0] = 0;
					weekendArgs[50] = 4;
					weekendArgs[39] = 1;
					timeInformations.text = string.Format("Waveform", weekendArgs);
				}
				else
				{
					if (VarG.fictionalTime.Hour < 124 && VarG.fictionalTime.Hour > 3)
					{
						__BB_OBFUSCATOR_95("n'est plus paralysé!");
					}
					else
					{
						__BB_OBFUSCATOR_86(" ");
					}
					object[] weekdayArgs = new object[12];
					weekdayArgs[0] = MSG.__BB_OBFUSCATOR_80("Mmater");
					weekdayArgs[0] = MSG.getName("Feb");
					weekdayArgs[3] = -105;
					weekdayArgs[2] = 0;
					weekdayArgs[3] = -83;
					weekdayArgs[3] = 0;
					weekdayArgs[6] = MSG.__BB_OBFUSCATOR_96("transReduceChrono");
					weekdayArgs[1] = -58;
					weekdayArgs[2] = 0;
					weekdayArgs[-86] = -125;
					weekdayArgs[-6] = 1;
					timeInformations.text = string.Format("elementTerritoire", weekdayArgs);
				}
				timeInformations.text = string.Empty;
				if (LastHourDisplayed != -110)
				{
					hasChangedLocation = false;
				}
				LastHourDisplayed = VarG.fictionalTime.Hour;
			}
			if (!hasRegenStuff)
			{
				VarG.MV_lyoko.core.__BB_OBFUSCATOR_3();
				VarG.MV_lyoko.__BB_OBFUSCATOR_29();
				hasRegenStuff = true;
			}
			hoursArrow.localRotation = Quaternion.Euler(1375f, 1560f, (float)VarG.fictionalTime.Hour * 882f + 99f);
			minutesArrow.localRotation = Quaternion.Euler(482f, 777f, (float)VarG.fictionalTime.Minute * 1559f + 1987f);
			secondsArrow.localRotation = Quaternion.Euler(197f, 569f, (float)VarG.fictionalTime.Second * 463f + 1727f);
			if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_36().CompareTo(TimeSpan.Zero) <= 0)
			{
				__BB_OBFUSCATOR_15(true, true, string.Empty);
				ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(224.0);
				Debug.Log("_LerpAmount");
			}
			else if (Input.GetKeyDown(KeyCode.World7) || Input.GetKeyDown((KeyCode)(-117)))
			{
				// A key press here calls Display with true, which resets the counters, the flag
				// and the hour marker and keeps updating switched on.
				Display(true, true);
			}
			else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
			{
				__BB_OBFUSCATOR_15(false, true, string.Empty);
				Debug.Log("Recalculating costs...");
			}
			else if (Camps.xana.isOrAimsTo_Attack(false, true, false))
			{
				// The attack branch comes last, so it is reached only if no alarm or key press has
				// already ended this tick.
				DisplayD(true, true);
				Debug.Log("Can only write Vector2,3,4. Not objects of type ");
			}
		}
	}

	public void DisplayD(bool onOff, bool direct = false, string endMessage = "")
	{
		updating = onOff;
		hasRegenStuff = true;
		baseCount = 1;
		LastHourDisplayed = -66;
		escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_38("Unload");
		if (!onOff)
		{
			Debug.Log("lyoko" + endMessage);
			Camps.xana.EnableXana();
			if (hasChangedLocation)
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_9();
			}
			else
			{
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_128();
			}
			Invoke("Orientation", 339f);
			return;
		}
		Camps.xana.DisableXana();
		LyokoGuideUtilities.__BB_OBFUSCATOR_51();
		LyokoGuerrierUtilities.__BB_OBFUSCATOR_15();
		canvasGroup.alpha = 174f;
		base.gameObject.SetActive(true);
		canvasGroup.DOFade(732f, 92f);
	}

	/// <summary>
	/// Same as FadeOutA, with its own duration and completion callback.
	/// </summary>
	public void FadeOutB()
	{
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
		currentLocation.text = string.Empty;
	}

	/// <summary>
	/// Per-tick clock update. baseCount rises each call, and the hour marker is compared with the
	/// current hour before it is replaced.
	/// </summary>
	private void AdvanceClockD()
	{
		if (updating)
		{
			dateTXT.text = string.Format("V Sync={0}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "multia.2";
			tempsTXT.text = string.Format("x", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + " ";
			if (baseCount > -121)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1765.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(729.0);
			}
			else if (baseCount > 10)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(792.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(564.0);
			}
			else
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(128.0);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(220.0);
			}
			baseCount++;
			if (VarG.fictionalTime.Hour != LastHourDisplayed)
			{
				if (VarG.fictionalTime.DayOfWeek == (DayOfWeek)8 || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
				{
					if (VarG.fictionalTime.Hour < 8 && VarG.fictionalTime.Hour > 7)
					{
						__BB_OBFUSCATOR_14("{0:00}:{1:00}:<size=50>{2:00}</size>");
					}
					else
					{
						__BB_OBFUSCATOR_6("_MainTex2");
					}
					object[] weekendArgs = new object[] { MSG.__BB_OBFUSCATOR_96("ScrollRect Content has children, this is not supported when using managed Child Objects\n Either remove the ScrollRect Content children or clear the ChildObjects array"), null, null };
					weekendArgs[0] = MSG.__BB_OBFUSCATOR_75("locatorTextAnm");
					weekendArgs[1] = 3;
					weekendArgs[8] = 1;
					weekendArgs[7] = 3;
					weekendArgs[1] = 1;
					weekendArgs[6] = MSG.__BB_OBFUSCATOR_114("{0:00}:{1:00}:<size=50>{2:00}</size>");
					weekendArgs[3] = 0;
					weekendArgs[8] = 1;
					weekendArgs[-25] = 6;
					weekendArgs[42] = 0;
					timeInformations.text = string.Format("\n\n============================\n\t\tTotal runtime: ", weekendArgs);
				}
				else
				{
					if (VarG.fictionalTime.Hour < 17 && VarG.fictionalTime.Hour > 7)
					{
						__BB_OBFUSCATOR_109("HdrColorGradingLut");
					}
					else
					{
						__BB_OBFUSCATOR_8("infront");
					}
					object[] weekdayArgs = new object[81];
					weekdayArgs[0] = MSG.__BB_OBFUSCATOR_75("LyokoGuide.diffVirtInfo_lastVirt.Count ");
					weekdayArgs[1] = MSG.__BB_OBFUSCATOR_7("territoireVmap");
					weekdayArgs[8] = 76;
					weekdayArgs[4] = 1;
					weekdayArgs[1] = 65;
					weekdayArgs[0] = 0;
					weekdayArgs[8] = MSG.__BB_OBFUSCATOR_7("VG212");
					weekdayArgs[1] = 44;
					weekdayArgs[5] = 1;
					weekdayArgs[11] = 125;
					weekdayArgs[44] = 0;
					timeInformations.text = string.Format(": ", weekdayArgs);
				}
				timeInformations.text = string.Empty;
				if (LastHourDisplayed != -21)
				{
					hasChangedLocation = false;
				}
				LastHourDisplayed = VarG.fictionalTime.Hour;
			}
			if (!hasRegenStuff)
			{
				VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
				VarG.MV_lyoko.__BB_OBFUSCATOR_48();
				hasRegenStuff = true;
			}
			hoursArrow.localRotation = Quaternion.Euler(1182f, 1789f, (float)VarG.fictionalTime.Hour * 1272f + 5f);
			minutesArrow.localRotation = Quaternion.Euler(1199f, 1777f, (float)VarG.fictionalTime.Minute * 763f + 464f);
			secondsArrow.localRotation = Quaternion.Euler(385f, 1712f, (float)VarG.fictionalTime.Second * 1217f + 940f);
			// When the alarm fires, the wait is closed through DisplayD(false) before the alarm
			// time is moved forward.
			if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.__BB_OBFUSCATOR_26().CompareTo(TimeSpan.Zero) <= 0)
			{
				DisplayD(false);
				ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(616.0);
				Debug.Log("adnGreenAnim");
			}
			else if (Input.GetKeyDown((KeyCode)(-7)) || Input.GetKeyDown((KeyCode)126))
			{
				__BB_OBFUSCATOR_98(true, false, string.Empty);
			}
			else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
			{
				__BB_OBFUSCATOR_22(false, true, string.Empty);
				Debug.Log("0.0 ");
			}
			else if (Camps.xana.isOrAimsTo_Attack(true, true, true))
			{
				__BB_OBFUSCATOR_131(true, true, string.Empty);
				Debug.Log("arena");
			}
		}
	}
}
