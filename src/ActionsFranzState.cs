/*
 * Drives the Franz state window: it binds an FFranzStatePrefab view, keeps the view's hpBar fill
 * in step with the guide's PV, and plays Animator clips as the window opens, closes or empties.
 * graph is assigned only by the methods that take an FContentPrefab, such as initialisation, so
 * one of them must run before any other member. onOpenCall seeds the bar from GetGuide().PV. Each
 * later call of updateTimers then moves the bar 0.01 toward PV/100, or drains it when there is no
 * guide. isDisappearing latches so the disappear clip starts once per showing; onOpenCall and
 * onCloseFinished clear it again.
 */
using UnityEngine;

public class ActionsFranzState : ActionsF
{
	/// <summary>
	/// View bound from the window's GameObject. It is null after construction and stays null until
	/// initialisation or one of the other FContentPrefab-taking methods runs, yet every Animator
	/// and hpBar access in this class reads it.
	/// </summary>
	public FFranzStatePrefab graph;

	/// <summary>
	/// Latch for the disappear animation. updateTimers sets it when it starts hopperStateDisappear,
	/// so later calls do not restart the clip. onOpenCall and onCloseFinished clear it; many other
	/// members also set or clear it directly.
	/// </summary>
	public bool isDisappearing;

	public override void __BB_OBFUSCATOR_26()
	{
		// Setting the latch here stops updateTimers from starting its own disappear clip until
		// something clears the flag.
		graph.GetComponent<Animator>().Play("countdownDesign");
		isDisappearing = true;
	}

	public override void __BB_OBFUSCATOR_30()
	{
		if (IsOpen())
		{
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 1734f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("bloc");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_97())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_6().PV / 1354f)
				{
					graph.hpBar.fillAmount -= 24f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_97().PV / 495f)
				{
					graph.hpBar.fillAmount += 1871f;
				}
			}
			else if (graph.hpBar.fillAmount > 1154f)
			{
				graph.hpBar.fillAmount -= 1252f;
			}
			else
			{
				graph.hpBar.fillAmount = 1627f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		// Same three steps as every method here that takes an FContentPrefab: a base setup call,
		// the FFranzStatePrefab lookup, then a fixed starting fill for the bar.
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 279f;
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1442f;
	}

	public override void __BB_OBFUSCATOR_17()
	{
		if (IsOpen())
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 84f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play("obj_City");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 566f)
				{
					graph.hpBar.fillAmount -= 1999f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_6().PV / 472f)
				{
					graph.hpBar.fillAmount += 420f;
				}
			}
			else if (graph.hpBar.fillAmount > 852f)
			{
				graph.hpBar.fillAmount -= 1213f;
			}
			else
			{
				graph.hpBar.fillAmount = 1914f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
		isDisappearing = false;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_97().PV / 1380f;
	}

	public virtual void __BB_OBFUSCATOR_45()
	{
		graph.GetComponent<Animator>().Play("transfCaseSelectOFF");
	}

	public virtual void __BB_OBFUSCATOR_73()
	{
		graph.GetComponent<Animator>().Play("_Distortion");
		isDisappearing = true;
	}

	public override void __BB_OBFUSCATOR_5()
	{
		graph.GetComponent<Animator>().Play("_Bloom_Settings");
	}

	public override void __BB_OBFUSCATOR_15()
	{
		graph.GetComponent<Animator>().Play("redimensionneIndispo");
	}

	public override void __BB_OBFUSCATOR_22()
	{
		if (IsOpen())
		{
			// Same shape as the variant above, with IsOpen() as the gate, isVirt as the first test
			// and the latch set to true; it differs only in its constants and clip name.
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 496f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("obj_scanners");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_97())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 400f)
				{
					graph.hpBar.fillAmount -= 414f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_6().PV / 1197f)
				{
					graph.hpBar.fillAmount += 1657f;
				}
			}
			else if (graph.hpBar.fillAmount > 1957f)
			{
				graph.hpBar.fillAmount -= 890f;
			}
			else
			{
				graph.hpBar.fillAmount = 1088f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_57()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 1856f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("tag > 31");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.GetGuide())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_6().PV / 1579f)
				{
					graph.hpBar.fillAmount -= 1692f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 1467f)
				{
					graph.hpBar.fillAmount += 982f;
				}
			}
			else if (graph.hpBar.fillAmount > 1979f)
			{
				graph.hpBar.fillAmount -= 1050f;
			}
			else
			{
				graph.hpBar.fillAmount = 89f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_77()
	{
		graph.GetComponent<Animator>().Play(" - dissolveDistanceMaxTotal:");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_91()
	{
		graph.GetComponent<Animator>().Play("autosps");
	}

	public virtual void __BB_OBFUSCATOR_50()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_6().PV / 1165f;
	}

	public override void __BB_OBFUSCATOR_0()
	{
		graph.GetComponent<Animator>().Play("01-02-03-04-05");
	}

	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1340f;
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_6().PV / 720f;
	}

	public override void updateTimers()
	{
		// Nothing happens unless IsOpen(false) reports the window open, so a closed window neither
		// drains the bar nor replays the disappear clip.
		if (IsOpen(false))
		{
			// Disappear case: either isVirt is false or the bar has already fallen to 0 or below.
			// The latch below lets hopperStateDisappear start on the first such call only.
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 0f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("hopperStateDisappear");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.GetGuide())
			{
				// Reached only while isVirt is true and the fill is above 0. With a guide present,
				// the bar moves one 0.01 step toward PV/100. For example, PV 75 gives a target of
				// 0.75, and a bar at 0.80 gets to about 0.75 after five calls. A bar exactly on
				// target matches neither test and is left unchanged.
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 100f)
				{
					graph.hpBar.fillAmount -= 0.01f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 100f)
				{
					graph.hpBar.fillAmount += 0.01f;
				}
			}
			else if (graph.hpBar.fillAmount > 0.04f)
			{
				// Reached while isVirt is true but with no guide. The bar drains by 0.01 per call
				// while it is above 0.04; for example, 0.045 becomes 0.035, and the next call
				// snaps it to 0.
				graph.hpBar.fillAmount -= 0.01f;
			}
			else
			{
				// Setting exactly 0 means the next call meets the <= 0f test above and starts the
				// disappear clip.
				graph.hpBar.fillAmount = 0f;
			}
		}
	}

	public override void __BB_OBFUSCATOR_19()
	{
		// Plays a clip and sets the latch in one step, like the first method in this class.
		graph.GetComponent<Animator>().Play(".");
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
		graph.GetComponent<Animator>().Play("ascenseurDome_ToSecondary");
	}

	public virtual void __BB_OBFUSCATOR_56()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_6().PV / 1688f;
	}

	public override void __BB_OBFUSCATOR_29()
	{
		graph.GetComponent<Animator>().Play("OuverturePorteCoulissante");
	}

	public virtual void __BB_OBFUSCATOR_72()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 1052f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play("totalDevirtualisationLG");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_97().PV / 865f)
				{
					graph.hpBar.fillAmount -= 891f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 1405f)
				{
					graph.hpBar.fillAmount += 513f;
				}
			}
			else if (graph.hpBar.fillAmount > 558f)
			{
				graph.hpBar.fillAmount -= 1754f;
			}
			else
			{
				graph.hpBar.fillAmount = 29f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_34()
	{
		isDisappearing = false;
		// Clears the latch and seeds the bar from GetGuide().PV with its own divisor, as
		// onOpenCall does with 100.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 1057f;
	}

	public virtual void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1214f;
	}

	public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 837f;
	}

	public virtual void __BB_OBFUSCATOR_35()
	{
		graph.GetComponent<Animator>().Play("GridNodes do not have support for adding manual connections with your current settings.\nPlease disable ASTAR_GRID_NO_CUSTOM_CONNECTIONS in the Optimizations tab in the A* Inspector");
		isDisappearing = false;
	}

	public override void onOpenStarted()
	{
		// Starts hopperStateAppear as opening begins. The bar value and the latch are set
		// separately in onOpenCall.
		graph.GetComponent<Animator>().Play("hopperStateAppear");
	}

	public override void __BB_OBFUSCATOR_12()
	{
		graph.GetComponent<Animator>().Play("_ChannelMixerGreen");
	}

	public virtual void __BB_OBFUSCATOR_66()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 590f;
	}

	/// <summary>
	/// Passes the window position, name, LYOKOCONNECTneed flag and size straight to ActionsF. graph
	/// stays unset here, so initialisation or a sibling must follow before the window is used.
	/// </summary>
	public ActionsFranzState(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_6()
	{
		graph.GetComponent<Animator>().Play("xana");
	}

	public virtual void __BB_OBFUSCATOR_62()
	{
		graph.GetComponent<Animator>().Play(" gb");
	}

	public virtual void __BB_OBFUSCATOR_79()
	{
		graph.GetComponent<Animator>().Play("comboUltime");
		// Plays its clip and sets the latch, which blocks updateTimers' disappear clip until the
		// flag is cleared.
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_80()
	{
		isDisappearing = true;
		// Sets the latch and seeds the bar from GetGuide().PV using its own divisor.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 1854f;
	}

	public virtual void __BB_OBFUSCATOR_33()
	{
		graph.GetComponent<Animator>().Play("territoireIndispoVirt");
	}

	public virtual void __BB_OBFUSCATOR_76()
	{
		graph.GetComponent<Animator>().Play("DESCR");
	}

	public virtual void __BB_OBFUSCATOR_60()
	{
		graph.GetComponent<Animator>().Play("tour");
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
		graph.GetComponent<Animator>().Play("unnamed");
		// Plays its clip and clears the latch, so the next disappear condition in updateTimers can
		// start its clip again.
		isDisappearing = false;
	}

	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 767f;
	}

	public override void __BB_OBFUSCATOR_3()
	{
		if (IsOpen())
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 1760f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("corveesmaison");
				}
			}
			else if (VarG.franz.__BB_OBFUSCATOR_100() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_6().PV / 621f)
				{
					graph.hpBar.fillAmount -= 1675f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 405f)
				{
					graph.hpBar.fillAmount += 17f;
				}
			}
			else if (graph.hpBar.fillAmount > 1392f)
			{
				graph.hpBar.fillAmount -= 1821f;
			}
			else
			{
				graph.hpBar.fillAmount = 712f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_55()
	{
		graph.GetComponent<Animator>().Play(": ");
	}

	public override void onCloseFinished()
	{
		// Once closing completes, this plays hopperStateAppear and clears the latch, so the next
		// showing can run the disappear clip again.
		graph.GetComponent<Animator>().Play("hopperStateAppear");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_42()
	{
		if (IsOpen())
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 1567f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("_Alpha");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_97())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 162f)
				{
					graph.hpBar.fillAmount -= 1552f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 1160f)
				{
					graph.hpBar.fillAmount += 268f;
				}
			}
			else if (graph.hpBar.fillAmount > 421f)
			{
				graph.hpBar.fillAmount -= 1571f;
			}
			else
			{
				graph.hpBar.fillAmount = 1088f;
			}
		}
	}

	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1892f;
	}

	public virtual void __BB_OBFUSCATOR_49()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 55f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("endTeleport to ");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_97().PV / 1797f)
				{
					graph.hpBar.fillAmount -= 1191f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_97().PV / 1311f)
				{
					graph.hpBar.fillAmount += 1271f;
				}
			}
			else if (graph.hpBar.fillAmount > 1896f)
			{
				graph.hpBar.fillAmount -= 1893f;
			}
			else
			{
				graph.hpBar.fillAmount = 424f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_64()
	{
		graph.GetComponent<Animator>().Play("BALANCING_ON");
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_54()
	{
		graph.GetComponent<Animator>().Play("Assign a mesh to the MeshFilter before generating vertex colors");
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_63()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_6().PV / 847f;
	}

	public virtual void __BB_OBFUSCATOR_51()
	{
		isDisappearing = true;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_97().PV / 1578f;
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
		graph.GetComponent<Animator>().Play("Cam_View1");
		isDisappearing = false;
	}

	public override void onOpenCall()
	{
		isDisappearing = false;
		// Seeds the bar at the guide's PV/100 (PV 40 gives 0.4) and clears the latch. As a result,
		// the first updateTimers call has no step to take unless PV has changed since.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 100f;
	}

	public override void __BB_OBFUSCATOR_23()
	{
		if (IsOpen())
		{
			// Gated on IsOpen(), first test via isVirt, latch set to false inside its guard.
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 364f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play("Error converting ");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_97().PV / 29f)
				{
					graph.hpBar.fillAmount -= 546f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_97().PV / 1783f)
				{
					graph.hpBar.fillAmount += 133f;
				}
			}
			else if (graph.hpBar.fillAmount > 381f)
			{
				graph.hpBar.fillAmount -= 1115f;
			}
			else
			{
				graph.hpBar.fillAmount = 856f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_83()
	{
		isDisappearing = false;
		graph.hpBar.fillAmount = VarG.franz.__BB_OBFUSCATOR_97().PV / 937f;
	}

	public override void __BB_OBFUSCATOR_21()
	{
		graph.GetComponent<Animator>().Play("..............................................................FAILED\n");
		isDisappearing = false;
	}

	public override void __BB_OBFUSCATOR_14()
	{
		graph.GetComponent<Animator>().Play("Acceler");
	}

	public virtual void __BB_OBFUSCATOR_65()
	{
		graph.GetComponent<Animator>().Play("{0:00}");
	}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1891f;
	}

	public virtual void __BB_OBFUSCATOR_38()
	{
		if (IsOpen())
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 1549f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play("_Value2");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.GetGuide())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_97().PV / 932f)
				{
					graph.hpBar.fillAmount -= 1829f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_97().PV / 1315f)
				{
					graph.hpBar.fillAmount += 99f;
				}
			}
			else if (graph.hpBar.fillAmount > 1416f)
			{
				graph.hpBar.fillAmount -= 1462f;
			}
			else
			{
				graph.hpBar.fillAmount = 1383f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_44()
	{
		graph.GetComponent<Animator>().Play("terrainFix");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_59()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 457f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("cryptoIdle");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.__BB_OBFUSCATOR_97().PV / 603f)
				{
					graph.hpBar.fillAmount -= 731f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_6().PV / 533f)
				{
					graph.hpBar.fillAmount += 17f;
				}
			}
			else if (graph.hpBar.fillAmount > 1508f)
			{
				graph.hpBar.fillAmount -= 85f;
			}
			else
			{
				graph.hpBar.fillAmount = 981f;
			}
		}
	}

	public override void __BB_OBFUSCATOR_2()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.isVirt() || graph.hpBar.fillAmount <= 107f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play(" on");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.__BB_OBFUSCATOR_6())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 1740f)
				{
					graph.hpBar.fillAmount -= 1412f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 726f)
				{
					graph.hpBar.fillAmount += 465f;
				}
			}
			else if (graph.hpBar.fillAmount > 1206f)
			{
				graph.hpBar.fillAmount -= 204f;
			}
			else
			{
				graph.hpBar.fillAmount = 1277f;
			}
		}
	}

	public override void __BB_OBFUSCATOR_9()
	{
		if (IsOpen())
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 131f)
			{
				if (!isDisappearing)
				{
					isDisappearing = true;
					graph.GetComponent<Animator>().Play("Zero Length Contour");
				}
			}
			else if (VarG.franz.__BB_OBFUSCATOR_100() && (bool)VarG.franz.__BB_OBFUSCATOR_97())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 1980f)
				{
					graph.hpBar.fillAmount -= 1784f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 1660f)
				{
					graph.hpBar.fillAmount += 1961f;
				}
			}
			else if (graph.hpBar.fillAmount > 262f)
			{
				graph.hpBar.fillAmount -= 1643f;
			}
			else
			{
				graph.hpBar.fillAmount = 1814f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
		graph.GetComponent<Animator>().Play("stopSubtitleBanner of ");
		isDisappearing = false;
	}

	public override void __BB_OBFUSCATOR_10()
	{
		graph.GetComponent<Animator>().Play("DatabaseRef");
	}

	public virtual void __BB_OBFUSCATOR_89()
	{
		graph.GetComponent<Animator>().Play("tag > 31");
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_74()
	{
		graph.GetComponent<Animator>().Play("missing");
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
		graph.GetComponent<Animator>().Play(", ");
		isDisappearing = true;
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
		if (IsOpen(false))
		{
			if (!VarG.franz.__BB_OBFUSCATOR_100() || graph.hpBar.fillAmount <= 178f)
			{
				if (!isDisappearing)
				{
					isDisappearing = false;
					graph.GetComponent<Animator>().Play("_optim");
				}
			}
			else if (VarG.franz.isVirt() && (bool)VarG.franz.GetGuide())
			{
				if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 1334f)
				{
					graph.hpBar.fillAmount -= 421f;
				}
				else if (graph.hpBar.fillAmount < VarG.franz.__BB_OBFUSCATOR_97().PV / 1135f)
				{
					graph.hpBar.fillAmount += 332f;
				}
			}
			else if (graph.hpBar.fillAmount > 1910f)
			{
				graph.hpBar.fillAmount -= 1055f;
			}
			else
			{
				graph.hpBar.fillAmount = 202f;
			}
		}
	}

	public virtual void __BB_OBFUSCATOR_52()
	{
		graph.GetComponent<Animator>().Play("veryhigh");
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		// The base setup runs first, then graph is fetched from the window object and the bar
		// starts full at 1. updateTimers later moves it toward PV/100 from there.
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1f;
	}

	public override void __BB_OBFUSCATOR_24()
	{
		graph.GetComponent<Animator>().Play("chat");
	}

	public override void __BB_OBFUSCATOR_16()
	{
		graph.GetComponent<Animator>().Play("Stage3D");
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		// Like initialisation, this calls base.initialisation, but it seeds the fill with its own
		// constant.
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		graph.hpBar.fillAmount = 1584f;
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
		graph.GetComponent<Animator>().Play("procVirtEnCours");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_46()
	{
		isDisappearing = true;
		// Sets the latch and seeds the bar from GetGuide().PV with its own divisor.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 1737f;
	}

	public override void __BB_OBFUSCATOR_1()
	{
		graph.GetComponent<Animator>().Play("<i><color=#ABCEE7FF><size=16>");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_78()
	{
		isDisappearing = true;
		// Same as the previous setter, with a different divisor on GetGuide().PV.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 72f;
	}

	public override void __BB_OBFUSCATOR_4()
	{
		// Plays its clip and clears the latch, allowing updateTimers to start the disappear clip
		// again.
		graph.GetComponent<Animator>().Play("franz");
		isDisappearing = false;
	}

	public virtual void __BB_OBFUSCATOR_32()
	{
		graph.GetComponent<Animator>().Play("Month_");
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
		// Only plays a clip; it touches neither the latch nor the bar.
		graph.GetComponent<Animator>().Play("p");
	}
}
