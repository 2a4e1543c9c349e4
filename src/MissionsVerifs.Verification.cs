/*
 * Decides whether the current condition of the active mission step is met and returns that as a
 * boolean. Verification copies the mission ID, step and condition indexes from MissionGestion into
 * static fields and resets verif to false. It then walks nested if/else chains keyed on mission,
 * then step, then condition, and the first true test in each chain runs. A matching branch either
 * sets verif from game state, calls a MissionGestion click routine, or triggers game actions such
 * as a XANA attack or DNA changes. The window, tab, menu and program helpers at the end all return
 * false, so any test that depends on one of them through && never passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


public partial class MissionsVerifs
{
	public static bool Verification()
	{
		// The rest of the method reads only these copies. If a routine called during the method
		// changes MissionGestion, the copies still hold the values from entry.
		MissionsVerifs.cA = MissionGestion.conditionActuelle;
		MissionsVerifs.eA = MissionGestion.etapeActuelle;
		MissionsVerifs.missionID = MissionGestion.ID;
		// verif starts false on every call. Any combination with no matching branch returns false,
		// and so does any branch that only calls a MissionGestion routine.
		MissionsVerifs.verif = false;
		// missionID picks the mission, eA the step within it, and cA the condition within the
		// step. In each else-if chain, only the first test that is true runs.
		if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// This branch returns false. Its only effect is the MissionGestion call.
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					// IsFenetreOuverte returns false, so this assignment leaves verif false.
					MissionsVerifs.verif = MissionsVerifs.IsFenetreOuverte(0);
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionsVerifs.verif = MissionsVerifs.IsFenetreFermee(0);
				}
				else if (MissionsVerifs.cA == 1)
				{
					// Calls the BarreDroit variant of the click routine instead of the plain one.
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionsVerifs.verif = MissionsVerifs.IsFenetreAuPremierPlan(1);
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				// IsProgrammeOuvert returns false, so this test fails even for cA 0. Control falls
				// to the next else-if, whose IsProgrammeFerme test also fails, so for cA 0 this
				// step returns false without calling anything.
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsProgrammeOuvert(0))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 0 && MissionsVerifs.IsProgrammeFerme(-56))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				// While etatConnexion is set, this branch matches and sets verif to false. The
				// ConditionISWaitClic branch below therefore runs for cA 0 only while the
				// connection state is false.
				if (MissionsVerifs.cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.IsFenetreVisible(8))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 4 && BarreTransfert.graph)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 7 && VarG.transfertliste.Count >= 1 && VarG.aelita.isTransf())
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 8 && MissionsVerifs.IsFenetreActive(7))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 5 && VarG.scannliste.Count >= 1)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 7 && ActionsF.transition.graph.virtFond.enabled)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				// Needs the selected-window check and an active tower of the given name. It then
				// compares the superscan's displayed universe ID with the ID that Tour.GetIDByName
				// resolves from a name.
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreSelectionnee(8) && Tour.isThereActive(": "))
				{
					if (ActionsF.superscan.IDUniv_tour_aff == Tour.GetIDByName("A*Pathfinding classique non trouvé"))
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 1 || MissionsVerifs.cA == 7 || MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.IsProgrammeFerme(6))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 5)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3 && VarG.aelita.isVirt())
				{
					// IDLGtest holds Aelita's guide ID so the lookup below reads the same guide.
					// The value stays in the static field after the method returns.
					MissionsVerifs.IDLGtest = VarG.aelita.GetGuideID();
					if (LyokoGuide.GetFromID(MissionsVerifs.IDLGtest).enDeplacement)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 6 && !Tour.isActiveByName("manta"))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4 && !Tour.isActiveByName("IFSCL"))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0)
				{
					// With no guide, verif stays false. With a guide but no active tower of that
					// name, verif is set to false explicitly.
					if (VarG.aelita.hasLyokoGuide())
					{
						if (Tour.isThereActive("obj_kadic"))
						{
							// Compares the guide's enterable-tower universe ID with the universe
							// ID that Tour resolves from the given name.
							if (VarG.aelita.GetLyokoGuide().id_UNIV_tourEntrable == Tour.GetUnivIDFromName("Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception"))
							{
								MissionsVerifs.verif = true;
							}
						}
						else
						{
							MissionsVerifs.verif = false;
						}
					}
				}
				else if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.hasLyokoGuide())
					{
						if (Tour.isActiveByName("!!!"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.GetIDByName(" Point "))
							{
								// verif copies whether Aelita's guide is inside the tower, so the
								// result can be false on a later call even after being true once.
								MissionsVerifs.verif = VarG.aelita.GetLyokoGuide().inTour;
							}
						}
						else
						{
							MissionsVerifs.verif = true;
						}
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// True only while no tower with that name is active.
					MissionsVerifs.verif = !Tour.isActiveByName("crbTXT_idle");
				}
			}
			else if (MissionsVerifs.eA == 5)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsProgrammeFerme(126))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && ActionsF.rvlp.etape == 8)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && ActionsF.rvlp.etape == 8)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 8 && MissionsVerifs.IsFenetreReduite(1))
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 1)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsProgrammeOuvert(3))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && VarG.devirtliste.Count >= 6)
				{
					if (MissionsVerifs.conditionMultipleParties)
					{
						MissionsVerifs.verif = LyokoGuerrierUtilities.allDevirtualised();
					}
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsOngletOuvert(2))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 8)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsOngletActif(4))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 || MissionsVerifs.cA == 2 || MissionsVerifs.cA == 1 || MissionsVerifs.cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 5)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Needs at least one entry in virtliste and Aelita virtualised.
					if (VarG.virtliste.Count >= 1 && VarG.aelita.isVirt())
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// Passes as soon as any one of the three vehicles is materialised. The ||
					// stops at the first vehicle that is.
					if (VarG.overbike.isMaterialised() || VarG.overwing.isMater() || VarG.overboard.isMater())
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 7 && VarG.aelita.hasLyokoGuide())
				{
					// One monster near Aelita's guide is enough to pass.
					if (LyokoGuideUtilities.getNearbyElements(VarG.aelita.GetLyokoGuide(), LgTypes.Monstre).Count >= 1)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 5 && VarG.aelita.hasLyokoGuide() && VarG.aelita.GetActiveGuide()._currentVehicule)
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 6)
			{
				if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.hasLyokoGuide() && VarG.aelita.GetLyokoGuide().inTour)
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 6 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 4)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// The list holds fixed slots and may contain null entries, so the loop below
					// skips the empty slots.
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					// AddMany appends the array in order, giving four slots with only the first
					// one filled.
					list.AddMany(new LyokoGuerrier[]
					{
						VarG.odd,
						null,
						null,
						null
					});
					// Iteration starts at index 0, so every slot is examined.
					for (int i = 0; i < list.Count; i++)
					{
						// Null slots are skipped and leave verif unchanged.
						if (list[i] == null)
						{
							continue;
						}
						// Unless a break ends the loop, verif ends up set by the last non-null
						// slot examined. A warrior that is not virtualised sets it true; a
						// virtualised one that is neither near nor in a tower sets it false.
						if (list[i].isVirt())
						{
							MissionsVerifs.IDLGtest = list[i].GetLyokoGuideID();
							if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).hasTowerProximity() || LyokoGuide.GetFromID(MissionsVerifs.IDLGtest).inTour)
							{
								// When the entered tower's passage flag is set and the guide is
								// inside it, this branch sets verif, logs the passage's sector ID
								// and launches a XANA attack. The break ends the loop, so the
								// attack is launched at most once per call.
								if (Tour.GetTourByID(LyokoGuide.getByID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.GetFromID(MissionsVerifs.IDLGtest).inTour)
								{
									MissionsVerifs.verif = true;
									UnityEngine.Debug.Log("_Distortion" + Tour.GetFromID(LyokoGuide.GetFromID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur);
									Camps.xana.lancerAttaque(118, true, TypeAttaque.NonHumanXanatif);
									break;
								}
								if (i == list.Count)
								{
									MissionsVerifs.verif = true;
								}
							}
							else
							{
								MissionsVerifs.verif = false;
							}
						}
						else
						{
							MissionsVerifs.verif = true;
						}
					}
				}
				else if (MissionsVerifs.cA == 0)
				{
					List<LyokoGuerrier> list2 = new List<LyokoGuerrier>();
					list2.AddMany(new LyokoGuerrier[]
					{
						VarG.aelita,
						VarG.odd,
						null,
						null,
						null,
						null,
						null
					});
					// list2 holds Aelita, then Odd, then null slots. The first guide found outside
					// sector 8 deactivates tower -71, sets verif false and ends the loop. A
					// warrior without a guide sets verif true.
					for (int j = 0; j < list2.Count; j++)
					{
						if (list2[j].hasLyokoGuide())
						{
							MissionsVerifs.IDLGtest = list2[j].GetLyokoGuideID();
							if (LyokoGuide.GetFromID(MissionsVerifs.IDLGtest).getSecteur().Id != 8)
							{
								// The deactivation runs before the break, so it happens at most
								// once per call.
								Tour.GetTourByID(-71).desactiver(" ");
								MissionsVerifs.verif = false;
								break;
							}
						}
						else
						{
							MissionsVerifs.verif = true;
						}
					}
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsMenuOuvert(66))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 8)
		{
			if (MissionsVerifs.eA == 0)
			{
				// While tower 9 is not activated by the given name, this branch resets Ulrich and
				// Aelita to DnaModes.nothing and puts Odd and Yumi into bugEarthCode. It does this
				// on every call that matches.
				if (MissionsVerifs.cA == 0 && !Tour.GetFromID(9).IsActivatedBy("virtCible"))
				{
					LyokoGuerrierUtilities.setDnaStates(DnaModes.nothing, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.setDnaModes(DnaModes.bugEarthCode, VarG.odd, VarG.yumi);
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreDeplacee(-91))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 8)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Counts the warriors in LyokoGuerrier.liste whose DNA state is not nothing.
					// With 3 such warriors, num is 3, 3 <= 8 holds, and verif is set false.
					int num = 0;
					foreach (LyokoGuerrier current2 in LyokoGuerrier.liste)
					{
						if (current2.dna_getState() != DnaModes.nothing)
						{
							num++;
						}
					}
					if (num <= 8)
					{
						MissionsVerifs.verif = false;
					}
				}
			}
			else if (MissionsVerifs.eA == 8 && MissionsVerifs.cA == 0)
			{
				int num2 = 1;
				foreach (LyokoGuerrier current3 in LyokoGuerrier.liste)
				{
					if (current3.dna_getCurrentState() != DnaModes.nothing)
					{
						num2++;
					}
				}
				if (num2 == 0)
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 1)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreAgrandie(1))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 8 && (ActionsF.telephone.appel == "_FOG_OVERLAY" || ActionsF.telephone.appel == "/QualitySettings.ini" || VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.superc)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2 && VarG.odd.getObjectifCible() == null)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.ermitage)
				{
					// Asks XANA to activate a random tower with these arguments, then leaves verif
					// false.
					Camps.xana.activerTourRandom(-59, true, true, false);
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsProgrammeOuvert(61))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreAgrandie(43) && ActionsF.satWeb.positionID == 4)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreVisible(-87))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 4 && MissionsVerifs.IsFenetreDeplacee(125))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4 && MissionsVerifs.IsFenetreSelectionnee(79) && ActionsCryptoSmasher.configurationID == 1)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && MissionsVerifs.IsMenuOuvert(81) && ActionsF.satControl.debloquage)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreVerrouillee(-19))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.IsFenetreAgrandie(76))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 4 && MissionsVerifs.cA == 0 && !Camps.xana.hasActiveAttack())
			{
				MissionsVerifs.verif = false;
			}
		}
		else if (MissionsVerifs.missionID == 3)
		{
			if (MissionsVerifs.eA == 0)
			{
				// Checks that Aelita has a guide before reading inTour. When the whole test
				// passes, Aelita's DNA state is also set to transformationVirt.
				if (MissionsVerifs.cA == 0 && VarG.aelita.hasLyokoGuide() && VarG.aelita.GetGuide().inTour && MissionsVerifs.IsFenetreAgrandie(-114))
				{
					MissionsVerifs.verif = true;
					VarG.aelita.dna_setState(DnaModes.transformationVirt, false);
				}
			}
			else if (MissionsVerifs.eA == 7)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3 && VarG.aelita.dna_getState() == DnaModes.nothing)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreVerrouillee(-90))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && !VarG.aelita.hasLyokoGuide())
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 3)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.IsFenetreInitialisee(-9))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2 && Tour.isActiveByName(" ) "))
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && Tour.isThereActive("\nSearch Iterations ") && !Tour.GetTourByID(Tour.GetUnivIDFromName("sbCharge_devirt")).inhbiteursActifs)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && (MissionsVerifs.IsProgrammeOuvert(126) || MissionsVerifs.IsProgrammeOuvert(94)))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.IsFenetreSelectionnee(101))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && ActionsF.journalDecrypt.graph.decryptageTaux > -71f)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 3 && MissionsVerifs.cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				MissionsVerifs.verif = false;
			}
		}
		else if (MissionsVerifs.missionID == 95)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					// The transporter-readiness check from VerifEtapeTransfert becomes the result
					// directly.
					MissionsVerifs.verif = MissionsVerifs.VerifEtapeTransfert();
				}
				else if (MissionsVerifs.cA == 5 && GameScene.gProcedures.virtualAccess.etat)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 8 && MissionsVerifs.VerifTransporteur() && MissionsVerifs.IsFenetreActive(116) && ActionsF.transporteur.actif)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					foreach (LyokoGuerrier current4 in LyokoGuerrier.liste)
					{
						// GetLyokoGuide is called only after isVirt passes. The first virtualised
						// warrior with a different name whose guide is in the Carthage maze sets
						// verif false and ends the loop.
						if (current4.isVirt() && current4.nom != "SatTransitionEspace" && current4.GetLyokoGuide().carthagePos == CarthagePos.inMaze)
						{
							MissionsVerifs.verif = false;
							break;
						}
					}
				}
			}
			else if (MissionsVerifs.eA == 5)
			{
				if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.GetLyokoGuide()._currentVehicule)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// tunnelTarget is null-checked first. Because && short-circuits, isOpen is
					// never read when there is no target.
					MissionsVerifs.verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (MissionsVerifs.cA == 3 && VarG.aelita.isArrived())
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == -17)
		{
			// Every branch of this mission only calls ConditionISWaitClic, so the method returns
			// false for it.
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		// The result also stays in the static verif field until the next call resets it.
		return MissionsVerifs.verif;
	}

	
	/// <summary>
	/// Ignores numF and returns false.
	/// </summary>
	private static bool IsFenetreTest(int numF)
	{
		return false;
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool VerifEtapeTransfert()
	{
		// Exists stops at the first warrior that is virtualised but not ready, and the negation
		// turns that into false. For example, with two virtualised warriors where one is not
		// ready, Exists returns true and the method returns false.
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool IsFenetreActive(int numF) { return false; }
	private static bool IsFenetreAgrandie(int numF) { return false; }
	private static bool IsFenetreAuPremierPlan(int numF) { return false; }
	private static bool IsFenetreDeplacee(int numF) { return false; }
	private static bool IsFenetreFermee(int numF) { return false; }
	private static bool IsFenetreInitialisee(int numF) { return false; }
	private static bool IsFenetreOuverte(int numF) { return false; }
	private static bool IsFenetreReduite(int numF) { return false; }
	private static bool IsFenetreSelectionnee(int numF) { return false; }
	private static bool IsFenetreVerrouillee(int numF) { return false; }
	private static bool IsFenetreVisible(int numF) { return false; }
	private static bool IsMenuOuvert(int numF) { return false; }
	private static bool IsOngletActif(int numF) { return false; }
	private static bool IsOngletOuvert(int numF) { return false; }
	/// <summary>
	/// IsProgrammeFerme and IsProgrammeOuvert both return false, so any program counts as neither
	/// open nor closed.
	/// </summary>
	private static bool IsProgrammeFerme(int numF) { return false; }
	private static bool IsProgrammeOuvert(int numF) { return false; }
}
