/// <summary>
/// Tower-activation rules for the lorrizo side. Every handler here checks in the same fixed order:
/// the tower must not be knocked out, then the aelita conditions for towers already held by xana or
/// franz, then the one-active-tower rule, and finally the full-cost default. Only the first branch
/// that matches runs, so there is at most one energy send or one message per call.
/// </summary>
public class Lorrizo : Camps
{
	/// <summary>
	/// Decides what happens when tower numTour is activated. Each outcome either passes the tower's
	/// energieProfile and a cost to one energyManager member, or shows one coloured message through
	/// MSG. The knocked-out test comes first, so a tower in that state reaches none of the later
	/// checks.
	/// </summary>
	public override void __BB_OBFUSCATOR_10(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			// The two IsActivatedBy tests are joined by ||, and each does its own lookup of
			// numTour. If the first test is true, the second lookup never runs. When either test
			// holds, only the VarG.aelita checks below decide the result, and the active-tower
			// branch is skipped.
			if (Tour.getByID(numTour).IsActivatedBy("2DxFX/Standard/WaterAndBackgroundDeluxe") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy(" "))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						// Charges the full maintien value, the same amount the default branch
						// charges, but passes false as the last argument where the default passes
						// true.
						energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_129("_OffsetY", MSGcolor.purple);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("codesADNrecupere", MSGcolor.grey);
				}
			}
			else if (Tour.isThereActive("obj_ForestRoad"))
			{
				if (Tour.__BB_OBFUSCATOR_32(".") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_74(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 7, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("Failed to load necessary files, SpriteColorDissolve disabled.", MSGcolor.purple);
				}
			}
			else
			{
				// Reached only when the tower passed both activation tests and no tower is active.
				// The full maintien value is charged.
				energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// The knocked-out message joins the results of two MSG calls around a literal
			// separator and shows the combined text in white.
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_44("ManageLyokoGuides_OnMazeClosing") + "- " + MSG.__BB_OBFUSCATOR_59("sps_AelitaPapers_carteVitale"), MSGcolor.white);
		}
	}

	public override void __BB_OBFUSCATOR_67(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("- ") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("_Alpha"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("animTerreBleu", MSGcolor.purple);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("_FlipAlphaMask", MSGcolor.green);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30(" Total Time\t"))
			{
				if (Tour.__BB_OBFUSCATOR_47("graph") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_18("100", MSGcolor.yellow);
				}
			}
			else
			{
				// The default path uses SendTo, the member that activerTour uses for all of its
				// charges, with the full maintien value.
				energyManager.SendTo(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			// The knocked-out text joins two MSG results around a literal and passes the result to
			// affMultiple in purple.
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_67("H_core") + "http://studio.example/" + MSG.__BB_OBFUSCATOR_35(")"), MSGcolor.purple);
		}
	}

	/// <summary>
	/// The body is empty, so the only work done is the implicit call to the parameterless Camps
	/// constructor. Lorrizo sets no state of its own.
	/// </summary>
	public Lorrizo()
	{
	}

	public override void __BB_OBFUSCATOR_0(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("Temporal Anti-aliasing History") || Tour.getByID(numTour).IsActivatedBy("ey"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_20(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("trans_tableauJaugeAnimReverse", MSGcolor.lime);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_43("TAG_aerianPathsFin", MSGcolor.red);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("System.Boolean"))
			{
				if (Tour.__BB_OBFUSCATOR_47("affichage") == numTour)
				{
					// An eighth of maintien: 80 gives 10.
					energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("fx_BlipCarthageKey", MSGcolor.yellow);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_138(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_84("cat") + "tvImgInfo_" + MSG.__BB_OBFUSCATOR_35("_ColorX"), MSGcolor.white);
		}
	}

	public override void __BB_OBFUSCATOR_29(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("1080p") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("_MainTex2"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("pas de monstres deja dispo > creation d'un monstre pour harceler ", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("forward", MSGcolor.grey);
				}
			}
			else if (Tour.isThereActive(" : "))
			{
				if (Tour.__BB_OBFUSCATOR_32("overv_mask") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_76(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_131(" gb", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_74(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_62("_Lift") + "no dna problem to solve for " + MSG.__BB_OBFUSCATOR_59("2DxFX/Standard/CircleFade"), MSGcolor.lime);
		}
	}

	public override void __BB_OBFUSCATOR_61(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy(" 10 & 180 ") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("x"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						// Uses SendTo with the full maintien value and true, the same call
						// activerTour makes on its guide path.
						energyManager.SendTo(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_18("definitiveDeath", MSGcolor.grey);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82("Scrollbar", MSGcolor.blue);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("elevator2D_internalDoorOpen"))
			{
				if (Tour.__BB_OBFUSCATOR_32("Using clickAlphaThreshold lower than 1 on Image whose sprite texture cannot be read. ") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 1, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.orange);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// The knocked-out message joins two MSG results around a literal and is shown in green
			// by affMultiple.
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_132("OK") + "ex" + MSG.__BB_OBFUSCATOR_44("overwing"), MSGcolor.green);
		}
	}

	/// <summary>
	/// Follows the same gate order, using isVirt for VarG.aelita and returnActive for the
	/// active-tower comparison. Every energyManager call here passes false as its last argument.
	/// </summary>
	public override void __BB_OBFUSCATOR_55(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("cbVertanim") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("ouvert"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_43(": \n <size=20><i>", MSGcolor.purple);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("early", MSGcolor.orange);
				}
			}
			else if (Tour.isThereActive("0.00"))
			{
				// returnActive must give back numTour, meaning the tower asked for is already the
				// active one. A different id gives the blue message and spends nothing.
				if (Tour.returnActive("transfimpo") == numTour)
				{
					// A quarter of maintien: 100 becomes 25.
					energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 4, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("xana", MSGcolor.blue);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_20(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.affMultiple(MSG.getWord("_2dxFX_ShadowTXT") + "commencer" + MSG.__BB_OBFUSCATOR_44("_ChannelMixerBlue"), MSGcolor.orange);
		}
	}

	public override void __BB_OBFUSCATOR_73(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		int divisor = 0;
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("OnPlayerEndReached") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("Fly"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_43("_ColorX", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("terrainSurvol", MSGcolor.lime);
				}
			}
			else if (Tour.isThereActive("gris_"))
			{
				if (Tour.__BB_OBFUSCATOR_32("Path time is ignored and overridden during animation when not in Animation Mode Still.") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / divisor, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("_Value3", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_62(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.getWord("Prefab") + "dispo pour aller harceler, sauf si exception carthage" + MSG.__BB_OBFUSCATOR_104("replika"), MSGcolor.grey);
		}
	}

	public virtual void __BB_OBFUSCATOR_2(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("_OffsetY") || Tour.getByID(numTour).IsActivatedBy("Sprites/Default"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_56("_Alpha", MSGcolor.purple);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("no last objective reached -> create directly one in scanners", MSGcolor.red);
				}
			}
			else if (Tour.isThereActive("Shaders/Dissolve/SpriteColorDissolveBorderColorDarken"))
			{
				if (Tour.__BB_OBFUSCATOR_32("Grid graph special case!") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("_Alpha", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_18(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_59("Sprites/Default") + " " + MSG.__BB_OBFUSCATOR_104("resetAll"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_44(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("_Distortion") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy(" "))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_8(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_77("aucun", MSGcolor.lime);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_43("CanZoom", MSGcolor.orange);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("odd"))
			{
				if (Tour.__BB_OBFUSCATOR_32("clone_polymorphe") == numTour)
				{
					// A third of maintien with true: 30 gives 10.
					energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("REMOVE DEVIRT LIST ", MSGcolor.lime);
				}
			}
			else
			{
				// The same member as the reduced path, at the full maintien value and with false.
				energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_111(MSG.getWord("_2dxFX_LightningTXT") + ": " + MSG.__BB_OBFUSCATOR_132("Sprites/Default"), MSGcolor.purple);
		}
	}

	public override void __BB_OBFUSCATOR_13(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("\n") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("BaseMaterial"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.aff("_Distortion", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("youCanChange", MSGcolor.purple);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("objDesactiveTour"))
			{
				if (Tour.__BB_OBFUSCATOR_32("territoireVmap") == numTour)
				{
					// A sixth of maintien with false: 36 gives 6.
					energyManager.__BB_OBFUSCATOR_26(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82(" - ", MSGcolor.white);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// The knocked-out message joins two MSG results around a literal and shows the text in
			// yellow.
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_62("_Interpolation") + "y" + MSG.__BB_OBFUSCATOR_104("_____________sector ? :."), MSGcolor.yellow);
		}
	}

	public override void __BB_OBFUSCATOR_77(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("2DxFX/Standard/PlasmaRainbow") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("escape"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_74(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("ImpoInconscient", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_56("_Distortion", MSGcolor.yellow);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("_Alpha"))
			{
				if (Tour.returnActive("graphicsSelected") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("lyoko", MSGcolor.white);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_44("cette fonction n'aurait pas du être appellée") + "en" + MSG.__BB_OBFUSCATOR_35("x"), MSGcolor.white);
		}
	}

	public override void __BB_OBFUSCATOR_49(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("tour") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("yumi"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_115(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_82("memoryBrainGaugeFill", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("blocConduitPar", MSGcolor.purple);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("brouillagePhone"))
			{
				// Only a returnActive result equal to numTour leads to the reduced charge. Any
				// other id shows the green message.
				if (Tour.returnActive("KGenLut3D_CustomTonemap") == numTour)
				{
					// A fifth of maintien with false: 50 gives 10.
					energyManager.__BB_OBFUSCATOR_27(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 5, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_131("editionSpeciale", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_137(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_59("_BorderVWidth") + "frontiereChargesComplete" + MSG.__BB_OBFUSCATOR_44("aelita"), MSGcolor.blue);
		}
	}

	/// <summary>
	/// Declared virtual, so a subclass can override it. It keeps the same gate order, and both
	/// guide fields are read through GetGuide, as in activerTour.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_66(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("</color>") || Tour.getByID(numTour).IsActivatedBy("xana"))
			{
				if (VarG.aelita.isVirt())
				{
					// Unlike several methods above, both inTour and id_UNIV_tourEntrable come from
					// GetGuide calls. The test passes only if the guide is inside tower numTour.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_138(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_18("rampant_franz", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64(": ", MSGcolor.blue);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("_"))
			{
				if (Tour.__BB_OBFUSCATOR_47("CarteJeuFond_rouge") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_43("Linecast failing because point not inside node, and line does not hit any edges of it", MSGcolor.white);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_67("_Alpha") + "ZoomedMode" + MSG.__BB_OBFUSCATOR_35("_Color"), MSGcolor.green);
		}
	}

	public override void __BB_OBFUSCATOR_56(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("_Alpha") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy(": "))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					// Both guide fields come from GetGuide. A guide in another tower or outside
					// any tower ends at the grey message.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_18(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_77("FX/Fx_Transporter_Prefab", MSGcolor.grey);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("CLIP_TWO", MSGcolor.yellow);
				}
			}
			else if (Tour.isThereActive("_OffsetY"))
			{
				if (Tour.__BB_OBFUSCATOR_47("mazeOnStartup") == numTour)
				{
					// A fifth of maintien: 25 gives 5.
					energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 5, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("RvlpGoesWhite_02", MSGcolor.red);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_51(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			// The knocked-out message joins two MSG results around a literal and shows the text in
			// grey.
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_44("xana") + "Autres/ReplikaGuidePrefab" + MSG.getWord("_Distortion"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_69(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("annexeCarteOpen") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("_TintColor"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("Autres/CarteGraph", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("aelita", MSGcolor.blue);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30(" Total Time\t"))
			{
				// returnActive must give numTour, so only the tower already active gets the
				// reduced charge.
				if (Tour.returnActive("marabounta") == numTour)
				{
					// An eighth of maintien: 40 gives 5.
					energyManager.__BB_OBFUSCATOR_8(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("2DxFX/Standard/Sepia", MSGcolor.orange);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_27(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_104("{0:00}/{1:00}/{2:0000}") + "search" + MSG.__BB_OBFUSCATOR_104("carteJeuBF_"), MSGcolor.green);
		}
	}

	public virtual void __BB_OBFUSCATOR_8(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		int divisor = 0;
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("easy") || Tour.getByID(numTour).IsActivatedBy("OnCloseDoorEnded"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					// The guide must be inTour, and its id_UNIV_tourEntrable must equal numTour. A
					// guide in tower 2 asked about tower 4 gets the blue message.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_129("The Grid Graph is not scanned, cannot update area ", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("locatorBigBarWait", MSGcolor.orange);
				}
			}
			else if (Tour.isThereActive("http://docs.google.com/forms/d/FORM_ID/"))
			{
				if (Tour.__BB_OBFUSCATOR_47("locatorTextIdleBlink") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_76(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / divisor, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82(">mission>transition", MSGcolor.orange);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_35("Destroying Graphs") + "AnimationTableaux" + MSG.__BB_OBFUSCATOR_35("ascenseurDome_ToPrimary"), MSGcolor.white);
		}
	}

	public override void __BB_OBFUSCATOR_70(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("hit") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("Shaders/Dissolve/SpriteColorDissolveBorderColorScreen"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_62(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_93("scan", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_56(" Upgrading to version ", MSGcolor.lime);
				}
			}
			else if (Tour.isThereActive("carthageTunnel_Close"))
			{
				if (Tour.__BB_OBFUSCATOR_32(" ") == numTour)
				{
					// Division by 1 keeps the full maintien value, so this path costs as much as
					// the default branch, through a different member and with false.
					energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 1, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("\n", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// The knocked-out message joins two MSG results around a literal and shows the text in
			// grey.
			MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_59("endAnimVirt") + "Avoiding infinite loop. Remove this check if you have this long paths." + MSG.__BB_OBFUSCATOR_62("<color=cyan>"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_30(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("cryptoCube") || Tour.getByID(numTour).IsActivatedBy("unlockProgress"))
			{
				if (VarG.aelita.isVirt())
				{
					// Both guide fields come from GetGuide, so only a guide inside tower numTour
					// reaches the charge.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("tarentule", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82("Path has an error", MSGcolor.lime);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30(" "))
			{
				if (Tour.returnActive("animBlobBoucle") == numTour)
				{
					// A third of maintien with true: 60 gives 20.
					energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("autosps", MSGcolor.orange);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_137(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.getWord("wantedResolutionX") + "errorNoVirtZone" + MSG.__BB_OBFUSCATOR_44("No metadata found in serialized data."), MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_60(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("graphicsSlider") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("_planePos2"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_27(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("{0:0000}", MSGcolor.lime);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("undefined", MSGcolor.orange);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("phoneGuideCardIdle"))
			{
				if (Tour.__BB_OBFUSCATOR_47("idAttaquant ") == numTour)
				{
					// A sixth of maintien: 120 gives 20.
					energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82("carteGraphVirt_virt", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_67("\n") + "0000,0000" + MSG.getWord("0.0"), MSGcolor.yellow);
		}
	}

	/// <summary>
	/// Follows the same gate order with isVirt. In its active-tower branch, the returnActive result
	/// must equal numTour.
	/// </summary>
	public override void __BB_OBFUSCATOR_26(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("inventoryItemName") || Tour.getByID(numTour).IsActivatedBy("VG203"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_62(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_82("aucun point disponible proche de ", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.aff("No child content found, exiting..", MSGcolor.orange);
				}
			}
			else if (Tour.isThereActive(" non trouvé  "))
			{
				if (Tour.returnActive("NULL") == numTour)
				{
					// Dividing by 1 keeps the full maintien value, so re-activating the active
					// tower here costs as much as the default branch.
					energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 1, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77(" ", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_7(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_35("Lyoko Wanderers") + "\n" + MSG.__BB_OBFUSCATOR_132("BattleGuide recyclable"), MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_75(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("aelita") || Tour.getByID(numTour).IsActivatedBy("."))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_138(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_129("white", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("{0:0000} | {1:0000}", MSGcolor.lime);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("Items"))
			{
				if (Tour.__BB_OBFUSCATOR_47("cryptoCube") == numTour)
				{
					// A third of maintien: 90 gives 30.
					energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_131("manqueEnergieProgOFF", MSGcolor.red);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_137(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_104("virtualHeart") + " " + MSG.__BB_OBFUSCATOR_67(" "), MSGcolor.yellow);
		}
	}

	public override void __BB_OBFUSCATOR_38(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("cryptosmasher") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("To many vertices for unity to render - Unity might screw up rendering, but hopefully the navmesh will work ok"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_97("sfxVolume", MSGcolor.red);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("OnMazeTileBattleEnded", MSGcolor.purple);
				}
			}
			else if (Tour.isThereActive("0.000"))
			{
				// Only a returnActive result equal to numTour is charged. Any other id shows the
				// blue message.
				if (Tour.returnActive("_jaune") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_76(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 4, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("_Vignette_Settings", MSGcolor.blue);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_59("skidbladnir_vmap") + "Queue should be empty at this stage" + MSG.__BB_OBFUSCATOR_35("procDevirtImpo"), MSGcolor.green);
		}
	}

	public override void __BB_OBFUSCATOR_65(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("Shaders/Dissolve/SpriteColorDissolveBorderColorDivide") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("FX/FX_BlipChute_Prefab"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_77("crd", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("_Alpha", MSGcolor.yellow);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("'. Cannot deserialize Unity reference"))
			{
				if (Tour.__BB_OBFUSCATOR_47("combat annulé, franz contre meduse, seul, la méduse est donc détruite") == numTour)
				{
					// Half of maintien: 30 gives 15.
					energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("climScLumAnmReverse", MSGcolor.white);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_51(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// The knocked-out message joins two MSG results around a literal and shows the text in
			// orange.
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_59("x") + "moveForward" + MSG.__BB_OBFUSCATOR_67("monter"), MSGcolor.orange);
		}
	}

	public override void __BB_OBFUSCATOR_46(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("chairbox") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("-"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_56("elevatorMoving", MSGcolor.grey);
					}
				}
				else
				{
					MSG.aff("TurnToLiquid", MSGcolor.blue);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("BOOT"))
			{
				if (Tour.__BB_OBFUSCATOR_32("procTransfImpo") == numTour)
				{
					// A third of maintien: 21 gives 7.
					energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_18("_Value4", MSGcolor.purple);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_126(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_84("elevatorMoving") + "RecastMeshObject (" + MSG.__BB_OBFUSCATOR_67("connexionEchec"), MSGcolor.red);
		}
	}

	/// <summary>
	/// Declared virtual, so a subclass can override it. The guide path and the default path both
	/// call SendTo at full maintien with true.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_6(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy(" ") || Tour.getByID(numTour).IsActivatedBy("callMove"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.SendTo(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_129("missing", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("<Contenu><Content><Config>", MSGcolor.purple);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("http://portal.example/game/"))
			{
				// The reduced charge needs returnActive to return numTour.
				if (Tour.returnActive("Worker ") == numTour)
				{
					// A sixth of maintien with false: 18 gives 3.
					energyManager.__BB_OBFUSCATOR_76(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("_BaseColor", MSGcolor.grey);
				}
			}
			else
			{
				energyManager.SendTo(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_35("----------------") + "ImpoInconscient" + MSG.__BB_OBFUSCATOR_132("MiniCartePoint_"), MSGcolor.orange);
		}
	}

	public override void __BB_OBFUSCATOR_20(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("_Scale") || Tour.getByID(numTour).IsActivatedBy("Stage3D"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.SendTo(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("inhibDejaDesactives", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("Combined Mesh", MSGcolor.red);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("UI_InfiniteScroll => No ScrollRect component found"))
			{
				if (Tour.returnActive("cryptoCube") == numTour)
				{
					// A seventh of maintien: 28 gives 4.
					energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 7, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("connexionLyoko", MSGcolor.white);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_104(" / objectifAlternatif ") + "erreurCoord" + MSG.__BB_OBFUSCATOR_132("Event"), MSGcolor.green);
		}
	}

	/// <summary>
	/// Every charge here goes through SendTo with true. Both VarG.aelita failures give the same
	/// grey message, so the player cannot tell whether Aelita is not virtualized or is in the wrong
	/// tower.
	/// </summary>
	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("xana") || Tour.getByID(numTour).IsActivatedBy("franz"))
			{
				// The guide check below runs only after isVirt returns true, so a non-virtualized
				// VarG.aelita never has GetGuide called on it here.
				if (VarG.aelita.isVirt())
				{
					// GetGuide is called twice, once for inTour and once for id_UNIV_tourEntrable.
					// With && the second call is skipped when inTour is false.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.aff("tour_control_SansAelita", MSGcolor.grey);
					}
				}
				else
				{
					// Same key and colour as the message above, shown when VarG.aelita is not
					// virtualized at all.
					MSG.aff("tour_control_SansAelita", MSGcolor.grey);
				}
			}
			else if (Tour.isThereActive("lorrizo"))
			{
				// returnActive gives the id of the lorrizo tower that is currently active. If it
				// matches numTour, the player is re-activating a tower they already hold. Any
				// other id would mean opening a second active tower, which is refused.
				if (Tour.returnActive("lorrizo") == numTour)
				{
					// Re-activating the tower already held costs half: a maintien of 60 sends 30.
					energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					// Refused because another lorrizo tower is already active. No energy is spent
					// on this path.
					MSG.aff("doubleActivationImpo", MSGcolor.grey);
				}
			}
			else
			{
				// No xana or franz activation and no active lorrizo tower, so the full maintien
				// value is charged.
				energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			// Joins the two words from getWord with a literal colon separator and shows them
			// together in grey.
			MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("tourKoImpo"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_50(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("crd") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("hermitage"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_122("Particle Texture", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_122("_Offset", MSGcolor.orange);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("\n"))
			{
				if (Tour.returnActive(" ") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_62(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("carteGraph_distributeEnd", MSGcolor.grey);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_51(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_35("franz") + "att_normale_" + MSG.__BB_OBFUSCATOR_62("Walker"), MSGcolor.green);
		}
	}

	public override void __BB_OBFUSCATOR_74(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("cette fonction n'aurait pas du être appellée") || Tour.getByID(numTour).IsActivatedBy("climScLumAnmReverse"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_56("indispo", MSGcolor.white);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("Pre processing graphs", MSGcolor.lime);
				}
			}
			else if (Tour.isThereActive("onEndDisappear"))
			{
				if (Tour.returnActive("Fly") == numTour)
				{
					// Half of maintien: 16 gives 8.
					energyManager.__BB_OBFUSCATOR_138(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_131("{0:00}", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_62(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_59(" ") + "dellarobbia" + MSG.__BB_OBFUSCATOR_59("_references.binary"), MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_16(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("NOTFOUND : ") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("green"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_91("tour", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_122("com", MSGcolor.green);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("_Value5"))
			{
				if (Tour.__BB_OBFUSCATOR_32("preferences.xml") == numTour)
				{
					// Half of maintien with false: 12 gives 6.
					energyManager.__BB_OBFUSCATOR_62(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("carthageTunnel_Select", MSGcolor.orange);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_126(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_35("lyoko") + "xanaSectorAttacks" + MSG.__BB_OBFUSCATOR_84("milly"), MSGcolor.lime);
		}
	}

	public virtual void __BB_OBFUSCATOR_11(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		int divisor = 0;
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("connexionLyoko") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy(": "))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_77("_OffsetX", MSGcolor.red);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("0.0", MSGcolor.purple);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("Jump"))
			{
				if (Tour.__BB_OBFUSCATOR_32("ImpoInconscient") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / divisor, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("att_normale_", MSGcolor.red);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_67("overbike") + "_Value3" + MSG.getWord("kadic"), MSGcolor.orange);
		}
	}

	public virtual void __BB_OBFUSCATOR_53(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		int divisor = 0;
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("noScannerAvailable") || Tour.getByID(numTour).IsActivatedBy("Node references not found in the data. Was this loaded from an older version of the A* Pathfinding Project?"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_74(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_97("dnaAnalyzed", MSGcolor.lime);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("missing battleGuide on polymorphing", MSGcolor.orange);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30(">"))
			{
				if (Tour.__BB_OBFUSCATOR_47("idUniversel") == numTour)
				{
					energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / divisor, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82("_Distortion", MSGcolor.purple);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_7(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_104("_editor.json") + "_DistanceY" + MSG.__BB_OBFUSCATOR_84("2DxFX/Standard/MetalFX"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_62(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy(" isn't VIRT !") || Tour.getByID(numTour).IsActivatedBy(" "))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_18(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_97("lorrizo", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_97("w", MSGcolor.grey);
				}
			}
			else if (Tour.isThereActive("odd"))
			{
				if (Tour.returnActive("tourSuperscan_noConnect_Carthage") == numTour)
				{
					// A fifth of maintien with false: 35 gives 7.
					energyManager.__BB_OBFUSCATOR_18(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 5, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_122("cz", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_59("Color Grading Ldr Lut") + "Triple buffering off" + MSG.__BB_OBFUSCATOR_132("vg653"), MSGcolor.orange);
		}
	}

	public override void __BB_OBFUSCATOR_37(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("navskidR") || Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("dateIntro"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_15(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("odd", MSGcolor.red);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("franz", MSGcolor.purple);
				}
			}
			else if (Tour.isThereActive("toTime"))
			{
				if (Tour.__BB_OBFUSCATOR_32("gardien") == numTour)
				{
					// Half of maintien: 26 gives 13.
					energyManager.__BB_OBFUSCATOR_62(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("_2dxFX_WaterTXT", MSGcolor.lime);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_62(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.affMultiple(MSG.__BB_OBFUSCATOR_84(" ") + "blocGel" + MSG.__BB_OBFUSCATOR_132("tunnelTerritoire"), MSGcolor.orange);
		}
	}

	public override void __BB_OBFUSCATOR_78(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("AutoMove") || Tour.getByID(numTour).IsActivatedBy("commandFalse"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_126(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_56("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_56("marab.", MSGcolor.white);
				}
			}
			else if (Tour.isThereActive("reload"))
			{
				if (Tour.__BB_OBFUSCATOR_47("Base.") == numTour)
				{
					// A third of maintien with false: 27 gives 9.
					energyManager.__BB_OBFUSCATOR_115(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("_Alpha", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_76(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_67("y") + "xanaPolymorphUse" + MSG.__BB_OBFUSCATOR_44("_Value3"), MSGcolor.purple);
		}
	}

	public override void __BB_OBFUSCATOR_22(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.getByID(numTour).IsActivatedBy("megatank") || Tour.getByID(numTour).IsActivatedBy("- "))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_76(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("earthCode_repair", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_82("_ColorG", MSGcolor.red);
				}
			}
			else if (Tour.isThereActive(" "))
			{
				if (Tour.__BB_OBFUSCATOR_32("recyclable") == numTour)
				{
					// A quarter of maintien: 32 gives 8.
					energyManager.__BB_OBFUSCATOR_20(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 4, true);
				}
				else
				{
					MSG.aff("carteGraph_distributeEnd", MSGcolor.yellow);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_126(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_132("{0:00}") + "TileHandler FORCE UPDATE " + MSG.__BB_OBFUSCATOR_67("Mouse Controls"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_59(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("https://www.facebook.com/pages/SAMPLE_PAGE/PAGE_ID") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("$"))
			{
				if (VarG.aelita.isVirt())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_6().inTour && VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_126(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_97("carteGraphVirt_appearDevirt", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.aff("Volume: ", MSGcolor.grey);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("bugreport"))
			{
				if (Tour.__BB_OBFUSCATOR_47("prefsSaved") == numTour)
				{
					// A third of maintien with false: 33 gives 11.
					energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, false);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("kankrelat", MSGcolor.green);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_18(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_59("lyokoGuide_") + "franz" + MSG.getWord("AutoExposureLookup"), MSGcolor.grey);
		}
	}

	public override void __BB_OBFUSCATOR_9(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_45(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("3D_sectorCarthage") || Tour.getByID(numTour).IsActivatedBy("_2dxFX_FireTXT"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_129("extremité territoire", MSGcolor.lime);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_77("Autres/CarteGraph", MSGcolor.grey);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("options"))
			{
				if (Tour.__BB_OBFUSCATOR_32("skidbladnir_vmap") == numTour)
				{
					// A third of maintien: 15 gives 5.
					energyManager.__BB_OBFUSCATOR_18(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, false);
				}
				else
				{
					MSG.aff("ez", MSGcolor.red);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_15(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.getWord("Triple buffering off") + " " + MSG.__BB_OBFUSCATOR_104("Q/E"), MSGcolor.lime);
		}
	}

	public override void __BB_OBFUSCATOR_15(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.__BB_OBFUSCATOR_2(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy(" : ") || Tour.getByID(numTour).IsActivatedBy("memoryBrainGaugeFill"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_8(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_131("Aim strength", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_91("william", MSGcolor.blue);
				}
			}
			else if (Tour.__BB_OBFUSCATOR_30("blocParalysie"))
			{
				if (Tour.__BB_OBFUSCATOR_47(" - ") == numTour)
				{
					// A seventh of maintien with true: 49 gives 7.
					energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 7, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_93("nicolas", MSGcolor.grey);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_26(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_67("_OffsetY") + "battleZone" + MSG.getWord("xanaWeatherDisaster"), MSGcolor.purple);
		}
	}

	public override void __BB_OBFUSCATOR_39(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo())
		{
			if (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("changementTerritoirepart1 tour vers :") || Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("vSyncToggle"))
			{
				if (VarG.aelita.__BB_OBFUSCATOR_100())
				{
					// Both guide fields come from GetGuide, as in activerTour.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						energyManager.__BB_OBFUSCATOR_137(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
					}
					else
					{
						MSG.__BB_OBFUSCATOR_18("_PostExposure", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_129("orange", MSGcolor.blue);
				}
			}
			else if (Tour.isThereActive("herve"))
			{
				if (Tour.returnActive("_TintColor.g") == numTour)
				{
					// A quarter of maintien: 20 gives 5.
					energyManager.__BB_OBFUSCATOR_7(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 4, true);
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("y", MSGcolor.yellow);
				}
			}
			else
			{
				energyManager.__BB_OBFUSCATOR_7(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_104("franz") + "franzHopperAlive" + MSG.__BB_OBFUSCATOR_84("obj_cathedrale"), MSGcolor.lime);
		}
	}
}
