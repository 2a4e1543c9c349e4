/*
 * Runs a timed decryption of a journal inside a window. tryOpen picks an active tower and checks
 * it, then moves the energy cost from that tower's camp into energieProfile, opens the journal
 * windows and starts TDecryptage. UpdateTimersFast then raises graph.decryptageTaux on timer
 * increments. At 100 it unlocks or opens journalFranz and closes this window. stopDecryptage, raz
 * and onCloseStarted end a run by stopping the timer and calling rendreEnergie on energieProfile.
 * These methods share tourDecryptage, graph.decryptageTaux, decryptEnded, TDecryptage and
 * energieProfile, and initialisation has to run first because most methods read graph. Many
 * further members repeat these shapes with their own names, flags and numbers.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one run at a time. tryOpen refuses while TDecryptage is running, so a second active tower
/// cannot start a parallel run on the same window.
/// </summary>
public class ActionsJournalDecrypt : ActionsF
{
	/// <summary>
	/// Component fetched from the window object by the initialisation methods. Its decryptageTaux
	/// is the progress value: tryOpen resets it, UpdateTimersFast raises it and CompleteDirectly
	/// sets it. It stays null until initialisation runs, and tryOpen reads it before any other
	/// check.
	/// </summary>
	public FJournalDecryptPrefab graph;

	/// <summary>
	/// Tower the current run is tied to. tryOpen and the setter methods store it, and
	/// UpdateTimersFast reads its activation on each increment. raz clears it to null, and a null
	/// value makes UpdateTimersFast skip the progress steps for that tick.
	/// </summary>
	public Tour tourDecryptage;

	/// <summary>
	/// Receives the energy that tryOpen sends from the camp with SendTo, and is handed to
	/// rendreEnergie by stopDecryptage and raz. Each initialisation call assigns a new
	/// EnergieNeeder here, replacing the previous profile object.
	/// </summary>
	public EnergieNeeder energieProfile;

	/// <summary>
	/// Makes tryOpen refuse at its first check while true. CompleteDirectly sets it together with a
	/// progress of 100, and raz sets it back to false. UpdateTimersFast never writes it, so after
	/// the timer finishes a run, tryOpen refuses because progress stays at 100.
	/// </summary>
	public bool decryptEnded = false;

	/// <summary>
	/// Paces the run. tryOpen starts it and refuses while IsRunning reports true. UpdateTimersFast
	/// acts only on ticks where incrementReach reports true. stopDecryptage and raz stop it.
	/// </summary>
	public MainTimer TDecryptage = new MainTimer(0.7f);

	/// <summary>
	/// Passes every argument unchanged to ActionsF. graph and energieProfile stay unset until an
	/// initialisation method runs.
	/// </summary>
	public ActionsJournalDecrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Runs the refusal chain of tryOpen with its own tower names, progress bound, helper calls and
	/// messages. Unlike tryOpen it returns true on most refusals. It returns false after starting
	/// the timer and when the tower's inhibitors are active.
	/// </summary>
	public bool __BB_OBFUSCATOR_121()
	{
		if (!decryptEnded && graph.decryptageTaux < -52)
		{
			if (Tour.isThereActive("Start Point") || Tour.isThereActive("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage"))
			{
				// Both branches store the chosen tower in tourDecryptage through plain setters
				// further down. The tower stored is looked up with a different name from the one
				// tested on this line.
				if (Tour.returnActive_t("nico") != null)
				{
					__BB_OBFUSCATOR_134(Tour.returnActive_t("_HalfResFinalCopy"));
				}
				else
				{
					__BB_OBFUSCATOR_19(Tour.returnActive_t("territoireIndispo"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "frontiereChargesComplete" || tourDecryptage.activation == "_2dxFX_WaterTXT")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_31())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								// As in tryOpen, progress and the clone flag are written before
								// the energy test. So an energy refusal still leaves progress at
								// 0.
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_62(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_131("xanaNonHumanXanatif", MSGcolor.blue);
									return true;
								}
								Camps.__BB_OBFUSCATOR_28(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_126(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(true);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_74();
								return false;
							}
							MSG.__BB_OBFUSCATOR_82("_ColorLevel", MSGcolor.green);
							return false;
						}
					}
					// Reached when the activation matches neither name, or when the timer call
					// reports true.
					MSG.aff(" started", MSGcolor.grey);
					return true;
				}
				MSG.__BB_OBFUSCATOR_82("Effect already exists in the stack", MSGcolor.purple);
				return true;
			}
			MSG.__BB_OBFUSCATOR_97("brouillagePhone", MSGcolor.orange);
			return true;
		}
		MSG.__BB_OBFUSCATOR_82("DebugMesh", MSGcolor.white);
		return true;
	}

	/// <summary>
	/// Plain store into tourDecryptage, the same as set_Tour_Decryptage. Several gate methods pass
	/// their fallback tower to it.
	/// </summary>
	public void __BB_OBFUSCATOR_147(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Same steps as initialisation, but with a different base call. Progress starts at 1 and
	/// EnergieNeeder gets 1 as its second argument.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	/// <summary>
	/// Follows the per-increment shape of UpdateTimersFast with its own activation names and
	/// thresholds. A tower activated by the third name gains 7, and any other matching tower gains
	/// 1. When the tower no longer matches, or the guide stops deciphering, a stop method runs
	/// instead.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_90()
	{
		if (TDecryptage.__BB_OBFUSCATOR_36())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("medias") || tourDecryptage.IsActivatedBy("manta"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy(" Name "))
						{
							graph.decryptageTaux++;
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= 99 && !VarG.perdusliste.Contains("xanaMeteore"))
							{
								Camps.franz.__BB_OBFUSCATOR_83(tourDecryptage.ID_universel, true, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 7;
						}
					}
					else
					{
						__BB_OBFUSCATOR_125();
					}
					Mathf.Clamp(graph.decryptageTaux, 0, 81);
				}
				else
				{
					__BB_OBFUSCATOR_64();
				}
			}
			// As in UpdateTimersFast, this completion check runs even when tourDecryptage is null.
			if (graph.decryptageTaux >= -14)
			{
				if (ActionsF.journalFranz.IsOpen(true))
				{
					ActionsF.journalFranz.Debloquer();
				}
				else
				{
					ActionsF.journalFranz.Execution(true);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Follows the stop shape of stopDecryptage: stop a coroutine on graph, call the timer, pass
	/// two flags to energieProfile, and cancel the guide's tower action while it is deciphering.
	/// Some per-increment and reset members call it.
	/// </summary>
	public void __BB_OBFUSCATOR_74()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_59());
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_84(false, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_6() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// The four steps of stopDecryptage with its own energieProfile call. A reset member runs it
	/// when its timer check reports true.
	/// </summary>
	public void __BB_OBFUSCATOR_120()
	{
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.__BB_OBFUSCATOR_71(true, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_6() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Open-time hook in the shape of onOpenStarted: a graph animation call followed by the
	/// decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_137()
	{
		graph.__BB_OBFUSCATOR_14();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Tower preparation in the shape of debug_PrepareTower: a call on the tower, storing it, a
	/// call on Camps.lorrizo with its ID_universel, and an ActionTour handed to the guide, here
	/// talleTec.
	/// </summary>
	public void __BB_OBFUSCATOR_79(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_35(t.ID_universel, false, TypeAttaque.NonHumanXanatif);
		VarG.aelita.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_77(ActionTour.talleTec);
	}

	/// <summary>
	/// Stop shape with energy flags true and true. Two per-increment members use it when the tower
	/// no longer matches.
	/// </summary>
	public void __BB_OBFUSCATOR_14()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_41());
		TDecryptage.__BB_OBFUSCATOR_57();
		energieProfile.__BB_OBFUSCATOR_27(true, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
		{
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// Tower preparation in the debug_PrepareTower shape. The guide receives retrieveData through
	/// agirTour, and Camps.lorrizo is called with true.
	/// </summary>
	public void __BB_OBFUSCATOR_108(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_30(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.retrieveData);
	}

	/// <summary>
	/// Override with the per-increment shape. The non-boosted step adds 0 and a tower activated by
	/// the third name adds 5, so progress moves only in the second case.
	/// </summary>
	public override void __BB_OBFUSCATOR_3()
	{
		if (TDecryptage.__BB_OBFUSCATOR_47())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("sourceVerts") || tourDecryptage.IsActivatedBy("Fake"))
				{
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("ADNstate_supersmoke"))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= -110 && !VarG.perdusliste.Contains("monter_vehicule CALL : current Transition : "))
							{
								Camps.franz.__BB_OBFUSCATOR_86(tourDecryptage.ID_universel, true, TypeAttaque.NonHumanXanatif);
							}
						}
						else
						{
							graph.decryptageTaux += 5;
						}
					}
					else
					{
						__BB_OBFUSCATOR_64();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, -42);
				}
				else
				{
					__BB_OBFUSCATOR_13();
				}
			}
			// Once progress reaches 47, journalFranz is unlocked if open and given another call
			// otherwise, and then this window closes.
			if (graph.decryptageTaux >= 47)
			{
				if (ActionsF.journalFranz.IsOpen(true))
				{
					ActionsF.journalFranz.Debloquer();
				}
				else
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Ends a run in this order: stop the coroutine, stop the timer, give the energy back, then
	/// cancel the guide's action. Stopping the timer keeps UpdateTimersFast from adding progress
	/// afterwards. Callers include onCloseStarted, raz when the timer is running, and
	/// UpdateTimersFast when the tower or guide no longer fits. Progress is left as it is.
	/// </summary>
	public void stopDecryptage()
	{
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, true);
		// The guide's action is cancelled only while it is deciphering the diary, so a guide busy
		// with another tower action keeps that action.
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
		{
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// Refusal chain in the shape of tryOpen with its own names and a progress bound of 31. It
	/// returns true only for the energy refusal and the no-active-tower refusal, and false
	/// otherwise, including after the timer starts.
	/// </summary>
	public bool __BB_OBFUSCATOR_89()
	{
		if (!decryptEnded && graph.decryptageTaux < 31)
		{
			if (Tour.isThereActive("holomap_activation") || Tour.isThereActive("_MainTex2"))
			{
				if (Tour.returnActive_t("y") != null)
				{
					__BB_OBFUSCATOR_77(Tour.returnActive_t("aelita"));
				}
				else
				{
					__BB_OBFUSCATOR_147(Tour.returnActive_t("endBlip2"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "width and depth must be greater or equal to 1. Was " || tourDecryptage.activation == "_S")
					{
						if (!TDecryptage.IsRunning())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_32(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_91("AnimationTableaux", MSGcolor.blue);
									return true;
								}
								Camps.__BB_OBFUSCATOR_14(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_18(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.Execution(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.Start();
								return false;
							}
							MSG.aff("_MainTex2", MSGcolor.red);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_77("th", MSGcolor.red);
					return false;
				}
				MSG.__BB_OBFUSCATOR_91("peActiv", MSGcolor.blue);
				return false;
			}
			MSG.__BB_OBFUSCATOR_91("ImpoTransporteur", MSGcolor.blue);
			return true;
		}
		MSG.__BB_OBFUSCATOR_91("COLORSPACE_LINEAR", MSGcolor.yellow);
		return false;
	}

	/// <summary>
	/// Plain setter into tourDecryptage. Four gate methods use it for one of their two tower
	/// choices.
	/// </summary>
	public void __BB_OBFUSCATOR_19(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Initialisation shape with a different base call. Progress starts at 0 and EnergieNeeder gets
	/// 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Reset in the shape of raz: a stop if the timer check reports true, then the tower is
	/// cleared, progress set to 0 and decryptEnded set to false. Unlike raz it sets
	/// used_clonePoly_ParDecryptage to true.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_76()
	{
		if (TDecryptage.__BB_OBFUSCATOR_56())
		{
			__BB_OBFUSCATOR_120();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = true;
		TDecryptage.__BB_OBFUSCATOR_70();
		energieProfile.__BB_OBFUSCATOR_53(false, true);
	}

	/// <summary>
	/// Forwards to the stop member that passes false and false to energieProfile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_103()
	{
		__BB_OBFUSCATOR_64();
	}

	/// <summary>
	/// Tower preparation: inhibitors are switched off as in debug_PrepareTower, so the inhibitor
	/// check in the gate methods passes for this tower. The guide receives retrieveData.
	/// </summary>
	public void __BB_OBFUSCATOR_41(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_86(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.retrieveData);
	}

	/// <summary>
	/// Per-increment shape whose normal step adds 0 and whose boosted step adds 4. Completion fires
	/// once progress reaches 21.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_138()
	{
		if (TDecryptage.__BB_OBFUSCATOR_36())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("z") || tourDecryptage.IsActivatedBy("0"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy(" Upgrading to version "))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= -88 && !VarG.perdusliste.Contains("MonstrePour défendre la tour existe, il s'agit d'un"))
							{
								Camps.franz.activerTour(tourDecryptage.ID_universel, true, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 4;
						}
					}
					else
					{
						this.__BB_OBFUSCATOR_17();
					}
					Mathf.Clamp(graph.decryptageTaux, 0, 7);
				}
				else
				{
					__BB_OBFUSCATOR_14();
				}
			}
			if (graph.decryptageTaux >= 21)
			{
				if (ActionsF.journalFranz.IsOpen(false))
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_18();
				}
				else
				{
					ActionsF.journalFranz.Execution(true);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Override that runs the base initialisation, then the same steps as initialisation, except
	/// that progress starts at 1 and EnergieNeeder gets 1.
	/// </summary>
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	/// <summary>
	/// Returns the window to its unopened state. stopDecryptage runs first only when the timer is
	/// running, and the Stop and rendreEnergie calls below then run again, so with a live run each
	/// runs twice. Afterwards decryptEnded is false and progress is 0, so tryOpen passes its first
	/// check again.
	/// </summary>
	public override void raz()
	{
		if (TDecryptage.IsRunning())
		{
			stopDecryptage();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, true);
	}

	/// <summary>
	/// Stop shape passing false and true to energieProfile. Used when a per-increment member finds
	/// a non-matching tower and by one reset member.
	/// </summary>
	public void __BB_OBFUSCATOR_78()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_32());
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_27(false, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// Reset shape that leaves decryptEnded true and progress at 1. tryOpen then refuses at its
	/// first check until another member sets decryptEnded back to false.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_101()
	{
		if (TDecryptage.__BB_OBFUSCATOR_56())
		{
			__BB_OBFUSCATOR_118();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_24();
		energieProfile.__BB_OBFUSCATOR_27(true, false);
	}

	/// <summary>
	/// Open-time hook: a different graph animation call, then the same sound as onOpenStarted.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_123()
	{
		graph.__BB_OBFUSCATOR_83();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Reset that calls stopDecryptage when its timer check reports true, then sets decryptEnded to
	/// true. So tryOpen refuses afterwards even though progress is back at 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_95()
	{
		if (TDecryptage.__BB_OBFUSCATOR_49())
		{
			stopDecryptage();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_84(true, true);
	}

	/// <summary>
	/// Marks the run ended with progress 105, so tryOpen refuses at its first check. If a run is
	/// still live and the tower and guide still fit, the next increment in UpdateTimersFast adds 1
	/// or 2, the clamp stores 106 or 107 as 100, and the journal completes.
	/// </summary>
	public override void __BB_OBFUSCATOR_6()
	{
		decryptEnded = true;
		graph.decryptageTaux = 105;
	}

	/// <summary>
	/// Gate in the tryOpen shape. It returns true for the energy refusal, a null tower lookup and
	/// the entry refusal, and false otherwise, including after the timer starts.
	/// </summary>
	public bool __BB_OBFUSCATOR_105()
	{
		if (!decryptEnded && graph.decryptageTaux < 25)
		{
			if (Tour.isThereActive("tile1 does not contain any nodes") || Tour.__BB_OBFUSCATOR_30("difficulty"))
			{
				if (Tour.returnActive_t("clonageLoadTarget") != null)
				{
					__BB_OBFUSCATOR_26(Tour.returnActive_t("herve"));
				}
				else
				{
					__BB_OBFUSCATOR_19(Tour.returnActive_t("Null"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "inhibitorObj" || tourDecryptage.activation == "2DxFX/Standard/NoiseAnimated")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_52())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_62(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_129("indispo", MSGcolor.red);
									return true;
								}
								Camps.__BB_OBFUSCATOR_28(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_62(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_71();
								return false;
							}
							MSG.aff("_DissolveColor", MSGcolor.grey);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_122(": ", MSGcolor.yellow);
					return false;
				}
				MSG.aff("2DxFX/Standard/Heat", MSGcolor.orange);
				return true;
			}
			MSG.__BB_OBFUSCATOR_93("obj_", MSGcolor.black);
			return false;
		}
		MSG.__BB_OBFUSCATOR_97("waitTimeDESCR", MSGcolor.green);
		return true;
	}

	/// <summary>
	/// Plain setter into tourDecryptage, used as a fallback tower choice by two gate methods.
	/// </summary>
	public void __BB_OBFUSCATOR_61(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Open-time hook with its own graph call and the decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_83()
	{
		graph.__BB_OBFUSCATOR_27();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Tower preparation whose guide action is decypherDiary, like debug_PrepareTower. It differs
	/// in the tower call and passes false to Camps.lorrizo.
	/// </summary>
	public void __BB_OBFUSCATOR_51(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_30(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
	}

	/// <summary>
	/// Stop shape passing false and true to energieProfile, with the guide check split across two
	/// different guide calls.
	/// </summary>
	public void __BB_OBFUSCATOR_82()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_116());
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_46(false, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_6() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_97().cancelTowerAction();
		}
	}

	/// <summary>
	/// Does work only on ticks where the timer reports its increment. Each increment adds 1 to the
	/// rate when the tower is not activated by "franz", and 2 when it is. A run from 0 to 100
	/// therefore takes 100 increments on a "lorrizo" tower and 50 on a "franz" tower.
	/// </summary>
	public override void UpdateTimersFast()
	{
		if (TDecryptage.incrementReach())
		{
			// With a null tower the progress steps are skipped, but the completion check below
			// still runs.
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("lorrizo") || tourDecryptage.IsActivatedBy("franz"))
				{
					// If the guide stops deciphering mid-run, stopDecryptage ends the run and
					// gives the energy back. Progress is kept, not reset.
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("franz"))
						{
							graph.decryptageTaux++;
							// On a "lorrizo" tower, once progress reaches 85 with the saved value
							// at 1 and "franz" absent from perdusliste, Camps.franz.activerTour is
							// called for the same tower. It is called again on each later
							// increment while these conditions hold, for example at 85, 86 and
							// onward.
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= 85 && !VarG.perdusliste.Contains("franz"))
							{
								Camps.franz.activerTour(tourDecryptage.ID_universel, false, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 2;
						}
					}
					else
					{
						stopDecryptage();
					}
					// Keeps progress in 0..100. For example, 99 plus 2 on a "franz" tower gives
					// 101, which is stored as 100.
					graph.decryptageTaux = Mathf.Clamp(graph.decryptageTaux, 0, 100);
				}
				else
				{
					stopDecryptage();
				}
			}
			// The increment that reaches 100 also runs the completion steps below, without waiting
			// for another tick.
			if (graph.decryptageTaux < 100)
			{
				return;
			}
			// journalFranz is unlocked when open and opened otherwise, then this window closes
			// through fermer. decryptEnded is not changed here.
			if (ActionsF.journalFranz.IsOpen(false))
			{
				ActionsF.journalFranz.Debloquer();
			}
			else
			{
				ActionsF.journalFranz.Execution(false);
			}
			fermer();
		}
	}

	/// <summary>
	/// Sets decryptEnded with progress 60. tryOpen refuses at its first check, while a live run
	/// keeps climbing from 60 in UpdateTimersFast.
	/// </summary>
	public void __BB_OBFUSCATOR_45()
	{
		decryptEnded = true;
		graph.decryptageTaux = 60;
	}

	/// <summary>
	/// Runs the base initialisation, then sets progress to 0 and creates an EnergieNeeder with 1 as
	/// its second argument.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	/// <summary>
	/// Override that forwards to a stop member passing false and true to energieProfile.
	/// </summary>
	public override void __BB_OBFUSCATOR_22()
	{
		__BB_OBFUSCATOR_87();
	}

	/// <summary>
	/// Override with an empty body, so the base ActionsF member does nothing for this window.
	/// </summary>
	public override void __BB_OBFUSCATOR_10()
	{
	}

	/// <summary>
	/// Tower preparation that hands codeEarth to the guide, passing NonHumanXanatif to
	/// Camps.lorrizo.
	/// </summary>
	public void __BB_OBFUSCATOR_107(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_83(t.ID_universel, false, TypeAttaque.NonHumanXanatif);
		VarG.aelita.GetGuide().agirTour(ActionTour.codeEarth);
	}

	/// <summary>
	/// Tower preparation: inhibitors off, activerTour on Camps.lorrizo with false, and retrieveData
	/// to the guide through a different guide call.
	/// </summary>
	public void __BB_OBFUSCATOR_114(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.GetGuide().__BB_OBFUSCATOR_77(ActionTour.retrieveData);
	}

	/// <summary>
	/// Stop shape passing true and true to energieProfile. A forwarding member calls it.
	/// </summary>
	public void __BB_OBFUSCATOR_122()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_116());
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_96(true, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_97().cancelTowerAction();
		}
	}

	/// <summary>
	/// Empty virtual member with no effect here.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_42()
	{
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by one gate method.
	/// </summary>
	public void __BB_OBFUSCATOR_141(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Runs the base initialisation, then sets progress to 1 and creates an EnergieNeeder with 1.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	/// <summary>
	/// Override of an open-time hook: a graph call, then the decryption-open sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_16()
	{
		graph.__BB_OBFUSCATOR_57();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Gate in the tryOpen shape that returns true on success. It also returns true for the energy
	/// refusal, a non-matching activation and no active tower. It returns false for inhibitors, a
	/// null tower lookup and the entry refusal.
	/// </summary>
	public bool __BB_OBFUSCATOR_37()
	{
		if (!decryptEnded && graph.decryptageTaux < -70)
		{
			if (Tour.isThereActive(",") || Tour.__BB_OBFUSCATOR_30("_Distortion"))
			{
				if (Tour.returnActive_t(" ms to complete") != null)
				{
					__BB_OBFUSCATOR_134(Tour.returnActive_t("coroutineTimer"));
				}
				else
				{
					__BB_OBFUSCATOR_18(Tour.returnActive_t("End Point"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "phoneOdd" || tourDecryptage.activation == "COLOR_GRADING_HDR")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_31())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_43("TAG_aerianPathsFin", MSGcolor.yellow);
									return true;
								}
								Camps.__BB_OBFUSCATOR_41(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_26(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.Execution(true);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_41();
								return true;
							}
							MSG.__BB_OBFUSCATOR_64("virtFondLyokoSectorSetReverse_anm", MSGcolor.blue);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_18("blocXanaControl", MSGcolor.yellow);
					return true;
				}
				MSG.__BB_OBFUSCATOR_56("fillToile", MSGcolor.purple);
				return false;
			}
			MSG.__BB_OBFUSCATOR_97("Vertices Must Not Be Null", MSGcolor.purple);
			return true;
		}
		MSG.__BB_OBFUSCATOR_56("From {0} at Index {1} \n", MSGcolor.black);
		return false;
	}

	/// <summary>
	/// Clears decryptEnded and sets progress to -9. tryOpen passes its first check. If a run is
	/// live, the next increment gives -8 or -7, which the clamp in UpdateTimersFast stores as 0.
	/// </summary>
	public void __BB_OBFUSCATOR_34()
	{
		decryptEnded = false;
		graph.decryptageTaux = -9;
	}

	/// <summary>
	/// Initialisation shape with a different base call, progress 1 and EnergieNeeder second
	/// argument 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Gate with a progress bound of 113. It returns true only for the energy refusal and false
	/// everywhere else, including after the timer starts.
	/// </summary>
	public bool __BB_OBFUSCATOR_130()
	{
		if (!decryptEnded && graph.decryptageTaux < 113)
		{
			if (Tour.isThereActive("BitmapContent/Spritesheet/sps_CarteJeuBackFace") || Tour.__BB_OBFUSCATOR_30("_Value1"))
			{
				if (Tour.returnActive_t("screenFolder") != null)
				{
					__BB_OBFUSCATOR_32(Tour.returnActive_t("odd"));
				}
				else
				{
					set_Tour_Decryptage(Tour.returnActive_t("SlidingArea"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "_Distortion" || tourDecryptage.activation == "degats infligés: ")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_56())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_41(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_93("afficherTour ", MSGcolor.grey);
									return true;
								}
								Camps.__BB_OBFUSCATOR_41(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_51(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(true);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.Execution(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.Start();
								return false;
							}
							MSG.__BB_OBFUSCATOR_77("sps_telephoneMvoices_empty", MSGcolor.purple);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_64("tour", MSGcolor.purple);
					return false;
				}
				MSG.__BB_OBFUSCATOR_129("franz", MSGcolor.blue);
				return false;
			}
			MSG.__BB_OBFUSCATOR_91("UI Extensions/UISoftAdditive", MSGcolor.orange);
			return false;
		}
		MSG.__BB_OBFUSCATOR_82(": ", MSGcolor.purple);
		return false;
	}

	/// <summary>
	/// Stop shape passing false and true to energieProfile. Three forwarding members call it.
	/// </summary>
	public void __BB_OBFUSCATOR_87()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_38());
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_46(false, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// Stop shape passing false and true to energieProfile. Used by the override per-increment
	/// member when the tower no longer matches.
	/// </summary>
	public void __BB_OBFUSCATOR_13()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_61());
		TDecryptage.__BB_OBFUSCATOR_24();
		energieProfile.__BB_OBFUSCATOR_68(false, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Gate that returns true only when no tower is active and false for every other outcome,
	/// including success.
	/// </summary>
	public bool __BB_OBFUSCATOR_50()
	{
		if (!decryptEnded && graph.decryptageTaux < 17)
		{
			if (Tour.__BB_OBFUSCATOR_30("_WaveTimeY") || Tour.__BB_OBFUSCATOR_30("ScipioConfirm"))
			{
				if (Tour.returnActive_t("Franz") != null)
				{
					__BB_OBFUSCATOR_29(Tour.returnActive_t("02"));
				}
				else
				{
					__BB_OBFUSCATOR_147(Tour.returnActive_t("transfimpo"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "SwimmingPool" || tourDecryptage.activation == "VolumeFenetres")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_56())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_84(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.aff("2DxFX/Standard/GoldFX", MSGcolor.orange);
									return false;
								}
								Camps.__BB_OBFUSCATOR_62(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_20(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_41();
								return false;
							}
							MSG.__BB_OBFUSCATOR_82("white", MSGcolor.orange);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_18("combat", MSGcolor.red);
					return false;
				}
				MSG.__BB_OBFUSCATOR_131("Mmater", MSGcolor.blue);
				return false;
			}
			MSG.__BB_OBFUSCATOR_93(" ", MSGcolor.orange);
			return true;
		}
		MSG.__BB_OBFUSCATOR_129("Linecast was stuck in infinite loop. Breaking.", MSGcolor.blue);
		return false;
	}

	/// <summary>
	/// Per-increment shape where both steps add 0. Completion fires once progress reaches 22.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_84()
	{
		if (TDecryptage.__BB_OBFUSCATOR_48())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("Base.") || tourDecryptage.IsActivatedBy("lyoko"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("impomonterVehicule_carTour"))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= 6 && !VarG.perdusliste.Contains("xana"))
							{
								Camps.franz.__BB_OBFUSCATOR_83(tourDecryptage.ID_universel, true, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 0;
						}
					}
					else
					{
						stopDecryptage();
					}
					Mathf.Clamp(graph.decryptageTaux, 0, 18);
				}
				else
				{
					__BB_OBFUSCATOR_74();
				}
			}
			if (graph.decryptageTaux >= 22)
			{
				if (ActionsF.journalFranz.IsOpen(false))
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_18();
				}
				else
				{
					ActionsF.journalFranz.Execution(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Empty virtual member with no effect here.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_80()
	{
	}

	/// <summary>
	/// Plain setter into tourDecryptage used as one gate method's fallback.
	/// </summary>
	public void __BB_OBFUSCATOR_18(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Empty virtual member with no effect here.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_110()
	{
	}

	/// <summary>
	/// Reset that sets decryptEnded to true and the clone flag to true. Progress ends at 1, and
	/// tryOpen refuses at its first check afterwards.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_66()
	{
		if (TDecryptage.__BB_OBFUSCATOR_49())
		{
			__BB_OBFUSCATOR_74();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = true;
		TDecryptage.__BB_OBFUSCATOR_27();
		energieProfile.__BB_OBFUSCATOR_52(false, false);
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by three gate methods.
	/// </summary>
	public void __BB_OBFUSCATOR_134(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Sets decryptEnded with progress -116. tryOpen refuses on the decryptEnded test, and a live
	/// run's clamp in UpdateTimersFast stores -115 or -114 as 0 on the next increment.
	/// </summary>
	public void __BB_OBFUSCATOR_104()
	{
		decryptEnded = true;
		graph.decryptageTaux = -116;
	}

	/// <summary>
	/// Empty virtual member with no effect here.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_142()
	{
	}

	/// <summary>
	/// Open-time hook with its own graph call and the decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_70()
	{
		graph.__BB_OBFUSCATOR_8();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Stop shape passing false and false to energieProfile. Some per-increment members use it, and
	/// two forwarders call it.
	/// </summary>
	public void __BB_OBFUSCATOR_64()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_113());
		TDecryptage.__BB_OBFUSCATOR_24();
		energieProfile.__BB_OBFUSCATOR_52(false, false);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Clears decryptEnded and sets progress to 75. A successful tryOpen resets this to 0 before
	/// its run starts. A live run instead continues from 75: on a "lorrizo" tower, 25 more
	/// increments reach 100.
	/// </summary>
	public void __BB_OBFUSCATOR_21()
	{
		decryptEnded = false;
		graph.decryptageTaux = 75;
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by one gate method.
	/// </summary>
	public void __BB_OBFUSCATOR_29(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Forwards to the stop member that passes true and true to energieProfile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_128()
	{
		__BB_OBFUSCATOR_122();
	}

	/// <summary>
	/// Stop shape passing false and false to energieProfile. One per-increment member uses it when
	/// the tower no longer matches.
	/// </summary>
	public void __BB_OBFUSCATOR_132()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_88());
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_53(false, false);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_97().cancelTowerAction();
		}
	}

	/// <summary>
	/// Sets decryptEnded with progress 125. tryOpen refuses, and a live run's next increment gives
	/// 126 or 127, which the clamp in UpdateTimersFast stores as 100, completing the journal.
	/// </summary>
	public void __BB_OBFUSCATOR_131()
	{
		decryptEnded = true;
		graph.decryptageTaux = 125;
	}

	/// <summary>
	/// Tower preparation: inhibitors off, Camps.lorrizo called with false, and retrieveData to the
	/// guide.
	/// </summary>
	public void __BB_OBFUSCATOR_91(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_35(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_77(ActionTour.retrieveData);
	}

	public virtual void __BB_OBFUSCATOR_145()
	{
	}

	/// <summary>
	/// Sets decryptEnded with progress -73. tryOpen refuses on the decryptEnded test.
	/// </summary>
	public void __BB_OBFUSCATOR_54()
	{
		decryptEnded = true;
		graph.decryptageTaux = -73;
	}

	/// <summary>
	/// Same effect as the member that sets decryptEnded with 105: tryOpen refuses, and a live run
	/// completes on its next matching increment.
	/// </summary>
	public void __BB_OBFUSCATOR_146()
	{
		decryptEnded = true;
		graph.decryptageTaux = 105;
	}

	/// <summary>
	/// Reset that clears decryptEnded and the clone flag and leaves progress at 1. tryOpen can
	/// start again afterwards, resetting progress to 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_106()
	{
		if (TDecryptage.__BB_OBFUSCATOR_15())
		{
			__BB_OBFUSCATOR_135();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_53(true, false);
	}

	/// <summary>
	/// Per-increment shape where both steps add 0. Completion fires at 88, calling journalFranz
	/// members in both branches.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_111()
	{
		if (TDecryptage.__BB_OBFUSCATOR_47())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("reseauelec") || tourDecryptage.IsActivatedBy("manta_franz"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_6() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("memoryBrainGaugeAbsorb"))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= -37 && !VarG.perdusliste.Contains("recyclable"))
							{
								Camps.franz.__BB_OBFUSCATOR_83(tourDecryptage.ID_universel, true, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 0;
						}
					}
					else
					{
						__BB_OBFUSCATOR_14();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, 4);
				}
				else
				{
					__BB_OBFUSCATOR_78();
				}
			}
			if (graph.decryptageTaux >= 88)
			{
				if (ActionsF.journalFranz.IsOpen(false))
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13();
				}
				else
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by one gate method.
	/// </summary>
	public void __BB_OBFUSCATOR_20(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by three gate methods.
	/// </summary>
	public void __BB_OBFUSCATOR_32(Tour t)
	{
		tourDecryptage = t;
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
	}

	public virtual void __BB_OBFUSCATOR_75()
	{
	}

	public virtual void __BB_OBFUSCATOR_65()
	{
	}

	public virtual void __BB_OBFUSCATOR_62()
	{
	}

	/// <summary>
	/// Runs the base setup, then fetches the window's FJournalDecryptPrefab and puts progress at 0.
	/// A new EnergieNeeder for DepensesEnergy.decryptageJournal becomes energieProfile, which
	/// tryOpen's SendTo needs.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Reset that clears decryptEnded and the clone flag and sets progress to 1, stopping first
	/// when IsRunning reports true.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_53()
	{
		if (TDecryptage.IsRunning())
		{
			this.__BB_OBFUSCATOR_17();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_53(false, false);
	}

	/// <summary>
	/// Initialisation shape with a different base call, progress 1 and EnergieNeeder 1.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_129(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	/// <summary>
	/// Stop shape passing true and true to energieProfile.
	/// </summary>
	public void __BB_OBFUSCATOR_57()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_101());
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_15(true, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_97().cancelTowerAction();
		}
	}

	/// <summary>
	/// Gate that sets the clone flag to false and opens journalFranz unless its etat is ouvert. It
	/// returns true for energy refusal, non-matching activation, null lookup and the entry refusal.
	/// </summary>
	public bool __BB_OBFUSCATOR_127()
	{
		if (!decryptEnded && graph.decryptageTaux < -89)
		{
			if (Tour.__BB_OBFUSCATOR_30("holomap_activation") || Tour.__BB_OBFUSCATOR_30("xana"))
			{
				if (Tour.returnActive_t("cryptoCube") != null)
				{
					set_Tour_Decryptage(Tour.returnActive_t("%"));
				}
				else
				{
					__BB_OBFUSCATOR_139(Tour.returnActive_t("ZoomedMode"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "AZERTY" || tourDecryptage.activation == "Graph update thread did not exit in 20 seconds")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_31())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.__BB_OBFUSCATOR_78(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_131("xana", MSGcolor.blue);
									return true;
								}
								Camps.__BB_OBFUSCATOR_77(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_26(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(true);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.Execution(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_77();
								return false;
							}
							MSG.__BB_OBFUSCATOR_18(">>>>>>>targetItself", MSGcolor.black);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_122("_MainTex2", MSGcolor.blue);
					return true;
				}
				MSG.__BB_OBFUSCATOR_64("memoryCameraLoop", MSGcolor.red);
				return true;
			}
			MSG.__BB_OBFUSCATOR_129("  ", MSGcolor.black);
			return false;
		}
		MSG.__BB_OBFUSCATOR_56("_Alpha", MSGcolor.orange);
		return true;
	}

	/// <summary>
	/// Nothing runs when the open animation finishes.
	/// </summary>
	public override void onOpenFinished()
	{
	}

	/// <summary>
	/// Override with the open-time hook shape: a graph call, then the sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_23()
	{
		graph.__BB_OBFUSCATOR_72();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Tower preparation that hands codeEarth to the guide, with Camps.lorrizo.activerTour called
	/// with false.
	/// </summary>
	public void __BB_OBFUSCATOR_33(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_77(ActionTour.codeEarth);
	}

	/// <summary>
	/// Forwards to the stop member passing true and false to energieProfile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_55()
	{
		__BB_OBFUSCATOR_125();
	}

	/// <summary>
	/// Override with the open-time hook shape, calling the same graph member as the previous
	/// override.
	/// </summary>
	public override void __BB_OBFUSCATOR_28()
	{
		graph.__BB_OBFUSCATOR_72();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Tower preparation: inhibitors off, then destroySector handed to the guide.
	/// </summary>
	public void __BB_OBFUSCATOR_73(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_83(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().__BB_OBFUSCATOR_77(ActionTour.destroySector);
	}

	/// <summary>
	/// Open-time hook with its own graph call and the decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_94()
	{
		graph.__BB_OBFUSCATOR_118();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Initialisation shape with a different base call, progress 0 and EnergieNeeder 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Override reset that sets decryptEnded to true and progress to 1, so tryOpen refuses
	/// afterwards.
	/// </summary>
	public override void __BB_OBFUSCATOR_27()
	{
		if (TDecryptage.__BB_OBFUSCATOR_52())
		{
			__BB_OBFUSCATOR_125();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_70();
		energieProfile.__BB_OBFUSCATOR_68(false, true);
	}

	/// <summary>
	/// Forwards to the stop member passing true and false to energieProfile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_48()
	{
		__BB_OBFUSCATOR_125();
	}

	/// <summary>
	/// Per-increment shape whose normal step adds 0 and whose boosted step adds 7.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_136()
	{
		if (TDecryptage.incrementReach())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy("00") || tourDecryptage.IsActivatedBy("_InvertLum"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("_HardBlend"))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= -19 && !VarG.perdusliste.Contains("envoyerVisuel_description"))
							{
								Camps.franz.__BB_OBFUSCATOR_83(tourDecryptage.ID_universel, true, TypeAttaque.NonHumanXanatif);
							}
						}
						else
						{
							graph.decryptageTaux += 7;
						}
					}
					else
					{
						__BB_OBFUSCATOR_74();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, -48);
				}
				else
				{
					__BB_OBFUSCATOR_35();
				}
			}
			if (graph.decryptageTaux >= -4)
			{
				if (ActionsF.journalFranz.IsOpen(true))
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_18();
				}
				else
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Override of an open-time hook: a graph call, then the decryption-open sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_11()
	{
		graph.__BB_OBFUSCATOR_3();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Sets decryptEnded with progress -109, so tryOpen refuses on the decryptEnded test.
	/// </summary>
	public void __BB_OBFUSCATOR_96()
	{
		decryptEnded = true;
		graph.decryptageTaux = -109;
	}

	/// <summary>
	/// Gate that returns true on success, energy refusal, non-matching activation and no active
	/// tower. It returns false for inhibitors, null lookup and the entry refusal.
	/// </summary>
	public bool __BB_OBFUSCATOR_133()
	{
		if (!decryptEnded && graph.decryptageTaux < 93)
		{
			if (Tour.isThereActive("zoom") || Tour.isThereActive("Vertex must not be null"))
			{
				if (Tour.returnActive_t("battleG_Target.Count: ") != null)
				{
					__BB_OBFUSCATOR_32(Tour.returnActive_t(" objectifAlternatifAtteint: "));
				}
				else
				{
					__BB_OBFUSCATOR_20(Tour.returnActive_t("non affichage - anomalies désactivées"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "_Alpha" || tourDecryptage.activation == "<color=orange>RAZ_dernièreEtapeXX</color>")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_113(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_77("wantedResolutionY", MSGcolor.red);
									return true;
								}
								Camps.__BB_OBFUSCATOR_77(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_20(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_71();
								return true;
							}
							MSG.__BB_OBFUSCATOR_97("combatScene", MSGcolor.red);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_43("tourZoneVirt", MSGcolor.grey);
					return true;
				}
				MSG.__BB_OBFUSCATOR_97("_Alpha", MSGcolor.grey);
				return false;
			}
			MSG.__BB_OBFUSCATOR_77("clone_polymorphe", MSGcolor.orange);
			return true;
		}
		MSG.__BB_OBFUSCATOR_82("green", MSGcolor.yellow);
		return false;
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by three gate methods.
	/// </summary>
	public void __BB_OBFUSCATOR_77(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Stop shape passing false and false to energieProfile. Two reset members call it.
	/// </summary>
	public void __BB_OBFUSCATOR_118()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_92());
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_71(false, false);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Stop shape passing true and false to energieProfile. The most used of these stops: one
	/// per-increment member, two forwarders and two reset members call it.
	/// </summary>
	public void __BB_OBFUSCATOR_125()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_20());
		TDecryptage.__BB_OBFUSCATOR_24();
		energieProfile.__BB_OBFUSCATOR_53(true, false);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Sets decryptEnded with progress -5, so tryOpen refuses on the decryptEnded test.
	/// </summary>
	public void __BB_OBFUSCATOR_30()
	{
		decryptEnded = true;
		graph.decryptageTaux = -5;
	}

	/// <summary>
	/// Plain setter into tourDecryptage used by two gate methods.
	/// </summary>
	public void __BB_OBFUSCATOR_139(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Stop shape passing false and false to a different energieProfile member. Two per-increment
	/// members and one reset member use it.
	/// </summary>
	public void __BB_OBFUSCATOR_35()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_113());
		TDecryptage.__BB_OBFUSCATOR_70();
		energieProfile.__BB_OBFUSCATOR_96(false, false);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_6() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Reset that clears decryptEnded and the clone flag and leaves progress at 1.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_44()
	{
		if (TDecryptage.__BB_OBFUSCATOR_15())
		{
			__BB_OBFUSCATOR_125();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_27();
		energieProfile.__BB_OBFUSCATOR_71(false, false);
	}

	/// <summary>
	/// Ends the decryption without the timer: with decryptEnded true and progress 100, tryOpen
	/// refuses at its first check. It neither stops TDecryptage nor touches the journal windows.
	/// With a live run whose tower and guide still fit, the next increment adds 1 or 2, the clamp
	/// stores 100, and UpdateTimersFast completes the journal.
	/// </summary>
	public void CompleteDirectly()
	{
		decryptEnded = true;
		graph.decryptageTaux = 100;
	}

	/// <summary>
	/// Open-time hook with its own graph call and the decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_116()
	{
		graph.__BB_OBFUSCATOR_57();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	public virtual void __BB_OBFUSCATOR_86()
	{
	}

	/// <summary>
	/// Puts a tower into the state tryOpen and UpdateTimersFast require. Its inhibitors are off, so
	/// the inhibitor check passes. It is activated for lorrizo, so the activation checks pass. The
	/// guide is given decypherDiary, so isDecypheringDiary holds during the run.
	/// </summary>
	public void debug_PrepareTower(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
	}

	/// <summary>
	/// Open-time hook with its own graph call and the decryption-open sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_67()
	{
		graph.__BB_OBFUSCATOR_83();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Override whose steps match initialisation: base initialisation, progress 0, and
	/// EnergieNeeder with 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Tower preparation that hands destroySector to the guide, with NonHumanXanatif passed to
	/// Camps.lorrizo.
	/// </summary>
	public void __BB_OBFUSCATOR_102(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_35(t.ID_universel, false, TypeAttaque.NonHumanXanatif);
		VarG.aelita.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_77(ActionTour.destroySector);
	}

	/// <summary>
	/// Gate that sets the clone flag to false. It returns false after the timer starts, for
	/// inhibitors and for the entry refusal, and true for the other refusals.
	/// </summary>
	public bool __BB_OBFUSCATOR_25()
	{
		if (!decryptEnded && graph.decryptageTaux < -105)
		{
			if (Tour.isThereActive("adnRedAnim") || Tour.__BB_OBFUSCATOR_30("_GrainTex"))
			{
				if (Tour.returnActive_t("indispo") != null)
				{
					__BB_OBFUSCATOR_19(Tour.returnActive_t("_2dxFX_FireTXT"));
				}
				else
				{
					__BB_OBFUSCATOR_147(Tour.returnActive_t("afterTutoCommandsMin"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == " setObjectf null" || tourDecryptage.activation == "ouvert")
					{
						if (!TDecryptage.IsRunning())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.__BB_OBFUSCATOR_32(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_2(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_18("_OffsetY", MSGcolor.orange);
									return true;
								}
								Camps.__BB_OBFUSCATOR_84(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_115(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_77();
								return false;
							}
							MSG.aff("IFSCL", MSGcolor.white);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_77(": ", MSGcolor.black);
					return true;
				}
				MSG.__BB_OBFUSCATOR_64("_MainTex2", MSGcolor.purple);
				return true;
			}
			MSG.__BB_OBFUSCATOR_43("ez", MSGcolor.red);
			return true;
		}
		MSG.__BB_OBFUSCATOR_97(" at ", MSGcolor.orange);
		return false;
	}

	public virtual void __BB_OBFUSCATOR_49()
	{
	}

	/// <summary>
	/// Every close start stops the run and gives the energy back, whether or not a run was active.
	/// raz checks IsRunning first instead.
	/// </summary>
	public override void onCloseStarted()
	{
		stopDecryptage();
	}

	public virtual void __BB_OBFUSCATOR_38()
	{
	}

	/// <summary>
	/// Gate that returns true on success and most refusals. It returns false only for the energy
	/// refusal and for active inhibitors.
	/// </summary>
	public bool __BB_OBFUSCATOR_126()
	{
		if (!decryptEnded && graph.decryptageTaux < 30)
		{
			if (Tour.__BB_OBFUSCATOR_30("init") || Tour.isThereActive("Closing"))
			{
				if (Tour.returnActive_t("pasAssezEnergie") != null)
				{
					__BB_OBFUSCATOR_26(Tour.returnActive_t("analysisExchange3D"));
				}
				else
				{
					__BB_OBFUSCATOR_77(Tour.returnActive_t("neutre"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "nom" || tourDecryptage.activation == "SET ALTERNATIVE OBJECTIVE for follower on following into tunnel")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_56())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.__BB_OBFUSCATOR_28(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_82("camCity_district", MSGcolor.orange);
									return false;
								}
								Camps.__BB_OBFUSCATOR_41(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_137(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(false);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_77();
								return true;
							}
							MSG.__BB_OBFUSCATOR_93("en", MSGcolor.purple);
							return false;
						}
					}
					MSG.aff("sps_lorrizoFiles", MSGcolor.black);
					return true;
				}
				MSG.__BB_OBFUSCATOR_122("_Speed", MSGcolor.black);
				return true;
			}
			MSG.__BB_OBFUSCATOR_77("tour", MSGcolor.orange);
			return true;
		}
		MSG.__BB_OBFUSCATOR_97("devirt", MSGcolor.red);
		return true;
	}

	/// <summary>
	/// Gate that sets the clone flag to false. It returns true for energy refusal, inhibitors and
	/// no active tower.
	/// </summary>
	public bool __BB_OBFUSCATOR_56()
	{
		if (!decryptEnded && graph.decryptageTaux < -90)
		{
			if (Tour.isThereActive("tourutilisee") || Tour.isThereActive("]</size>"))
			{
				if (Tour.returnActive_t("_BlendTex") != null)
				{
					__BB_OBFUSCATOR_15(Tour.returnActive_t("Overlay"));
				}
				else
				{
					__BB_OBFUSCATOR_141(Tour.returnActive_t("[Singleton] Something went really wrong  - there should never be more than 1 singleton! Reopenning the scene might fix it."));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "non" || tourDecryptage.activation == "_MainTex2")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_91("lorrizo", MSGcolor.orange);
									return true;
								}
								Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_51(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_77();
								return false;
							}
							MSG.__BB_OBFUSCATOR_18("You are releasing a path which has not been claimed with this object (", MSGcolor.blue);
							return true;
						}
					}
					MSG.__BB_OBFUSCATOR_93(" ", MSGcolor.yellow);
					return false;
				}
				MSG.__BB_OBFUSCATOR_64("isOnlyLorrizoWarriorOnTerritoire appelé alors que le guide n'existe pas!", MSGcolor.yellow);
				return false;
			}
			MSG.__BB_OBFUSCATOR_43("+ACVolumeProxy", MSGcolor.purple);
			return true;
		}
		MSG.__BB_OBFUSCATOR_43("DelayedAppearence", MSGcolor.orange);
		return false;
	}

	/// <summary>
	/// Reset that stops through a stop member when IsRunning reports true, then sets decryptEnded
	/// to true with progress 1.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_113()
	{
		if (TDecryptage.IsRunning())
		{
			__BB_OBFUSCATOR_35();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_57();
		energieProfile.__BB_OBFUSCATOR_84(false, true);
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
	}

	/// <summary>
	/// Override that sets decryptEnded with progress 94. tryOpen refuses. A live run needs 6 more
	/// increments on a "lorrizo" tower or 3 on a "franz" tower to reach 100.
	/// </summary>
	public override void __BB_OBFUSCATOR_2()
	{
		decryptEnded = true;
		graph.decryptageTaux = 94;
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
	}

	/// <summary>
	/// Sets decryptEnded with progress -110, so tryOpen refuses on the decryptEnded test.
	/// </summary>
	public void __BB_OBFUSCATOR_68()
	{
		decryptEnded = true;
		graph.decryptageTaux = -110;
	}

	/// <summary>
	/// Reset that sets decryptEnded to true and progress to 0, so tryOpen refuses until
	/// decryptEnded is cleared.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_109()
	{
		if (TDecryptage.__BB_OBFUSCATOR_15())
		{
			__BB_OBFUSCATOR_78();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_8();
		energieProfile.__BB_OBFUSCATOR_96(false, true);
	}

	/// <summary>
	/// Stop shape passing true and false to energieProfile. One per-increment member and one reset
	/// member call it.
	/// </summary>
	public void __BB_OBFUSCATOR_17()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_9());
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_46(true, false);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
		__BB_OBFUSCATOR_87();
	}

	/// <summary>
	/// Stores t with no checks, and null is accepted. tryOpen calls it and tests tourDecryptage for
	/// null right after.
	/// </summary>
	public void set_Tour_Decryptage(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Gate with a progress bound of 3 that returns true on success and on most refusals, and false
	/// for energy refusal, inhibitors and non-matching activation.
	/// </summary>
	public bool __BB_OBFUSCATOR_144()
	{
		if (!decryptEnded && graph.decryptageTaux < 3)
		{
			if (Tour.__BB_OBFUSCATOR_30("). Are you claiming the path with the same object twice?") || Tour.__BB_OBFUSCATOR_30("red_1"))
			{
				if (Tour.returnActive_t("blue") != null)
				{
					__BB_OBFUSCATOR_19(Tour.returnActive_t("_Color"));
				}
				else
				{
					__BB_OBFUSCATOR_61(Tour.returnActive_t("_SearchTex"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "http://www.site.example/app/" || tourDecryptage.activation == "_ClipRight")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_32(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_131("Agent must not be null", MSGcolor.green);
									return false;
								}
								Camps.__BB_OBFUSCATOR_78(tourDecryptage.activation).energyManager.SendTo(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(true);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_74();
								return true;
							}
							MSG.__BB_OBFUSCATOR_131("dellarrobbia", MSGcolor.purple);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_43("yellow_1", MSGcolor.blue);
					return false;
				}
				MSG.__BB_OBFUSCATOR_77("Sprites/Default", MSGcolor.black);
				return true;
			}
			MSG.__BB_OBFUSCATOR_97("3D_", MSGcolor.green);
			return true;
		}
		MSG.__BB_OBFUSCATOR_82("y", MSGcolor.grey);
		return true;
	}

	/// <summary>
	/// Starts a decryption run and returns true only when the energy was reserved and the timer
	/// started. Every refusal shows a message and returns false. The checks run in this order: the
	/// run is not ended and below 100, a tower activated by "lorrizo" or "franz" exists, the timer
	/// is idle, the tower has no inhibitors, and the camp has enough energy.
	/// </summary>
	public bool tryOpen()
	{
		// After CompleteDirectly or a run finished by the timer, progress sits at 100, so this
		// check refuses until raz puts progress back to 0.
		if (!decryptEnded && graph.decryptageTaux < 100)
		{
			if (Tour.isThereActive("lorrizo") || Tour.isThereActive("franz"))
			{
				// A "lorrizo" tower wins when both sides have one active. The "franz" tower is
				// only the fallback.
				if (Tour.returnActive_t("lorrizo") != null)
				{
					set_Tour_Decryptage(Tour.returnActive_t("lorrizo"));
				}
				else
				{
					set_Tour_Decryptage(Tour.returnActive_t("franz"));
				}
				// If the lookup gives null, the same message as for no active tower is shown.
				if (tourDecryptage != null)
				{
					// A running timer and an activation matching neither name both end at the
					// "decryptDejaStart" message below.
					if (tourDecryptage.activation == "lorrizo" || tourDecryptage.activation == "franz")
					{
						if (!TDecryptage.IsRunning())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								// Progress and the clone flag are reset before the energy test, so
								// an energy refusal still changes state. For example, a stopped
								// run at 40 that fails here drops to 0 without starting.
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								// The camp is looked up by the same name held in the tower's
								// activation, so the energy comes from the side that activated it.
								if (!Camps.getByName(tourDecryptage.activation).energyManager.hasEnoughEnergie(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.aff("pasAssezEnergie", MSGcolor.grey);
									return false;
								}
								// The maintien amount moves into energieProfile, and
								// stopDecryptage and raz later call rendreEnergie on that profile.
								Camps.getByName(tourDecryptage.activation).energyManager.SendTo(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								// journalFranz is opened unless its etat is already ouvert.
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								// The timer starts last, so UpdateTimersFast adds nothing until
								// every step above has run.
								TDecryptage.Start();
								return true;
							}
							MSG.aff("protectionInhib", MSGcolor.grey);
							return false;
						}
					}
					MSG.aff("decryptDejaStart", MSGcolor.grey);
					return false;
				}
				MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
				return false;
			}
			MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
			return false;
		}
		MSG.aff("decryptDejaEffect", MSGcolor.grey);
		return false;
	}

	/// <summary>
	/// Tower preparation that hands hackTower to the guide.
	/// </summary>
	public void __BB_OBFUSCATOR_100(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_35(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_77(ActionTour.hackTower);
	}

	/// <summary>
	/// Forwards to the stop member that calls rendreEnergie with false and true.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_124()
	{
		__BB_OBFUSCATOR_135();
	}

	/// <summary>
	/// Gate that returns true only for non-matching activation and for no active tower, and false
	/// otherwise, including after the timer starts.
	/// </summary>
	public bool __BB_OBFUSCATOR_140()
	{
		if (!decryptEnded && graph.decryptageTaux < 106)
		{
			if (Tour.isThereActive("xanaReplikaQuantity") || Tour.__BB_OBFUSCATOR_30("----------------"))
			{
				if (Tour.returnActive_t(", ") != null)
				{
					__BB_OBFUSCATOR_32(Tour.returnActive_t("13"));
				}
				else
				{
					__BB_OBFUSCATOR_61(Tour.returnActive_t("franz"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "2DxFX/Standard/Teleportation" || tourDecryptage.activation == "anisotropicLevelSlider")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_31())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_7(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_43("fullscreen", MSGcolor.black);
									return false;
								}
								Camps.__BB_OBFUSCATOR_32(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_7(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_13(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_74();
								return false;
							}
							MSG.__BB_OBFUSCATOR_43("_Balance", MSGcolor.orange);
							return false;
						}
					}
					MSG.__BB_OBFUSCATOR_129("_Alpha", MSGcolor.purple);
					return true;
				}
				MSG.__BB_OBFUSCATOR_56("xana", MSGcolor.orange);
				return false;
			}
			MSG.__BB_OBFUSCATOR_129("Index out of range", MSGcolor.red);
			return true;
		}
		MSG.__BB_OBFUSCATOR_43("box", MSGcolor.purple);
		return false;
	}

	/// <summary>
	/// Gate that sets the clone flag to false and uses hasEnoughEnergie like tryOpen. It returns
	/// false only after starting the timer, with no active tower, and on the entry refusal.
	/// </summary>
	public bool __BB_OBFUSCATOR_63()
	{
		if (!decryptEnded && graph.decryptageTaux < -48)
		{
			if (Tour.__BB_OBFUSCATOR_30("Exception while updating graphs:\n") || Tour.isThereActive("_WaveTimeX"))
			{
				if (Tour.returnActive_t("blocExchangeDNA") != null)
				{
					__BB_OBFUSCATOR_147(Tour.returnActive_t(": "));
				}
				else
				{
					__BB_OBFUSCATOR_134(Tour.returnActive_t("annexeCarteEmpty"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "V" || tourDecryptage.activation == "kadic")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.__BB_OBFUSCATOR_62(tourDecryptage.activation).energyManager.hasEnoughEnergie(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_82("{0:00}", MSGcolor.orange);
									return true;
								}
								Camps.__BB_OBFUSCATOR_32(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_27(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ouvert)
								{
									ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_73();
								return false;
							}
							MSG.__BB_OBFUSCATOR_43("meduse", MSGcolor.purple);
							return true;
						}
					}
					MSG.__BB_OBFUSCATOR_77("Mouse ScrollWheel", MSGcolor.white);
					return true;
				}
				MSG.__BB_OBFUSCATOR_122("_Params", MSGcolor.blue);
				return true;
			}
			MSG.__BB_OBFUSCATOR_18("_", MSGcolor.yellow);
			return false;
		}
		MSG.__BB_OBFUSCATOR_43("delmas", MSGcolor.black);
		return true;
	}

	/// <summary>
	/// Clears decryptEnded and sets progress to -91. tryOpen passes its first check, and a
	/// successful start resets progress to 0.
	/// </summary>
	public void __BB_OBFUSCATOR_72()
	{
		decryptEnded = false;
		graph.decryptageTaux = -91;
	}

	/// <summary>
	/// Gate that sets the clone flag to false. It returns false after the timer starts, for
	/// inhibitors, and for a null tower lookup.
	/// </summary>
	public bool __BB_OBFUSCATOR_36()
	{
		if (!decryptEnded && graph.decryptageTaux < 96)
		{
			if (Tour.__BB_OBFUSCATOR_30("cbVertanim") || Tour.__BB_OBFUSCATOR_30("No child content found, exiting.."))
			{
				if (Tour.returnActive_t("[AmplifyColor] This image effect is not supported on this platform.") != null)
				{
					__BB_OBFUSCATOR_139(Tour.returnActive_t("manqueEnergieNeeder_appel"));
				}
				else
				{
					__BB_OBFUSCATOR_26(Tour.returnActive_t("keyboardInput_Left"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "Path traverses no nodes" || tourDecryptage.activation == "</size>")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								if (!Camps.__BB_OBFUSCATOR_28(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_97("debrouillagePhone", MSGcolor.green);
									return true;
								}
								Camps.__BB_OBFUSCATOR_28(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_26(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_41();
								return false;
							}
							MSG.__BB_OBFUSCATOR_56("_ShoSegmentA", MSGcolor.orange);
							return false;
						}
					}
					MSG.aff("BUFFERING: ", MSGcolor.red);
					return true;
				}
				MSG.__BB_OBFUSCATOR_97("HdrColorGradingLut", MSGcolor.black);
				return false;
			}
			MSG.aff("0.0", MSGcolor.green);
			return true;
		}
		MSG.__BB_OBFUSCATOR_56("gardien", MSGcolor.red);
		return true;
	}

	public void __BB_OBFUSCATOR_15(Tour t)
	{
		tourDecryptage = t;
	}

	public void __BB_OBFUSCATOR_26(Tour t)
	{
		tourDecryptage = t;
	}

	/// <summary>
	/// Reset that sets decryptEnded to true with progress 0, so tryOpen refuses afterwards.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_85()
	{
		if (TDecryptage.__BB_OBFUSCATOR_55())
		{
			__BB_OBFUSCATOR_135();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.__BB_OBFUSCATOR_57();
		energieProfile.__BB_OBFUSCATOR_84(true, true);
	}

	public override void __BB_OBFUSCATOR_5()
	{
		__BB_OBFUSCATOR_87();
	}

	/// <summary>
	/// Starts the appear animation on graph and plays the decryption-open sound once. graph must
	/// already be set by an initialisation call.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.appearCall();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Tower preparation that hands hackTower to the guide through agirTour.
	/// </summary>
	public void __BB_OBFUSCATOR_71(Tour t)
	{
		t.__BB_OBFUSCATOR_17();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_35(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.hackTower);
	}

	/// <summary>
	/// Tower preparation: inhibitors off, then talleTec handed to the guide.
	/// </summary>
	public void __BB_OBFUSCATOR_9(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_86(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_77(ActionTour.talleTec);
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
	}

	/// <summary>
	/// Forwards to the stop member passing false and false to energieProfile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_52()
	{
		__BB_OBFUSCATOR_64();
	}

	/// <summary>
	/// Tower preparation: inhibitors off, activerTour on Camps.lorrizo with false, and deleteData
	/// handed to the guide.
	/// </summary>
	public void __BB_OBFUSCATOR_115(Tour t)
	{
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.GetGuide().__BB_OBFUSCATOR_77(ActionTour.deleteData);
	}

	/// <summary>
	/// Gate that returns true for every outcome once a tower is stored, including success, and
	/// false for a null lookup, no active tower and the entry refusal.
	/// </summary>
	public bool __BB_OBFUSCATOR_47()
	{
		if (!decryptEnded && graph.decryptageTaux < 20)
		{
			if (Tour.isThereActive("virt") || Tour.__BB_OBFUSCATOR_30("mazeOnStartup"))
			{
				if (Tour.returnActive_t("sps_gaugeL_") != null)
				{
					__BB_OBFUSCATOR_15(Tour.returnActive_t("_FOG_DODGE"));
				}
				else
				{
					__BB_OBFUSCATOR_77(Tour.returnActive_t("Wireframes/"));
				}
				if (tourDecryptage != null)
				{
					if (tourDecryptage.activation == "carthageSensorsSmaller" || tourDecryptage.activation == "UHDidle")
					{
						if (!TDecryptage.__BB_OBFUSCATOR_55())
						{
							if (!tourDecryptage.inhbiteursActifs)
							{
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.__BB_OBFUSCATOR_41(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.decryptageJournal.maintien))
								{
									MSG.__BB_OBFUSCATOR_93("_MainTex2", MSGcolor.blue);
									return true;
								}
								Camps.__BB_OBFUSCATOR_7(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_51(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.Execution(true);
								if (ActionsF.journalFranz.etat != eFenetre.ferme)
								{
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								TDecryptage.__BB_OBFUSCATOR_74();
								return true;
							}
							MSG.__BB_OBFUSCATOR_97(" graphs. Some compiler directives can change this limit, e.g ASTAR_MORE_AREAS, look under the 'Optimizations' tab in the A* Inspector", MSGcolor.yellow);
							return true;
						}
					}
					MSG.__BB_OBFUSCATOR_97("x", MSGcolor.purple);
					return true;
				}
				MSG.__BB_OBFUSCATOR_43("_Size", MSGcolor.black);
				return false;
			}
			MSG.__BB_OBFUSCATOR_56("Walker", MSGcolor.green);
			return false;
		}
		MSG.__BB_OBFUSCATOR_93("Camera Path v.", MSGcolor.blue);
		return false;
	}

	/// <summary>
	/// Stop shape that calls rendreEnergie with false and true. Two reset members and a forwarder
	/// call it.
	/// </summary>
	public void __BB_OBFUSCATOR_135()
	{
		graph.StopCoroutine(graph.__BB_OBFUSCATOR_9());
		TDecryptage.__BB_OBFUSCATOR_27();
		energieProfile.rendreEnergie(false, true);
		if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_6().isDecypheringDiary)
		{
			VarG.aelita.__BB_OBFUSCATOR_6().cancelTowerAction();
		}
	}

	/// <summary>
	/// Reset that clears decryptEnded, sets the clone flag to true and leaves progress at 1.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_119()
	{
		if (TDecryptage.__BB_OBFUSCATOR_55())
		{
			__BB_OBFUSCATOR_118();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = true;
		TDecryptage.__BB_OBFUSCATOR_45();
		energieProfile.__BB_OBFUSCATOR_46(true, false);
	}

	/// <summary>
	/// Per-increment shape whose normal step adds 0 and whose boosted step adds 6.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_99()
	{
		if (TDecryptage.incrementReach())
		{
			if (tourDecryptage != null)
			{
				if (tourDecryptage.IsActivatedBy(" : ") || tourDecryptage.IsActivatedBy("_dev007"))
				{
					if ((bool)VarG.aelita.__BB_OBFUSCATOR_97() && VarG.aelita.__BB_OBFUSCATOR_97().isDecypheringDiary)
					{
						if (!tourDecryptage.IsActivatedBy("FermeturePorte"))
						{
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= -64 && !VarG.perdusliste.Contains("\nxana : "))
							{
								Camps.franz.__BB_OBFUSCATOR_35(tourDecryptage.ID_universel, true, TypeAttaque.nothing);
							}
						}
						else
						{
							graph.decryptageTaux += 6;
						}
					}
					else
					{
						__BB_OBFUSCATOR_35();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, 12);
				}
				else
				{
					__BB_OBFUSCATOR_132();
				}
			}
			if (graph.decryptageTaux >= -9)
			{
				if (ActionsF.journalFranz.IsOpen(false))
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13();
				}
				else
				{
					ActionsF.journalFranz.__BB_OBFUSCATOR_13(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Clears decryptEnded and sets progress to -105. tryOpen passes its first check, and a
	/// successful start resets progress to 0.
	/// </summary>
	public void __BB_OBFUSCATOR_59()
	{
		decryptEnded = false;
		graph.decryptageTaux = -105;
	}

	/// <summary>
	/// Override with an empty body, so the base ActionsF member does nothing for this window.
	/// </summary>
	public override void __BB_OBFUSCATOR_24()
	{
	}
}
