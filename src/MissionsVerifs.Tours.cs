/*
 * Decides whether the active mission condition is met by copying the current mission, step and
 * condition numbers from MissionGestion into static fields and walking nested if/else chains keyed
 * on those three values. A branch can set the shared verif flag from a game-state check, or call a
 * MissionGestion.ConditionISWaitClic variant and leave verif as it is. Some branches also change
 * the game: they activate or deactivate towers or change DNA states. verifConditionMission returns
 * verif, so it is false whenever no branch sets it to true. ActionControleJeu and
 * hasAelitaUnivGuideTour are predicates that some branches call, and the numF helpers give a fixed
 * false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
	/// <summary>
	/// Each call overwrites the static fields cA, eA, missionID, verif and IDLGtest, so after it
	/// returns they hold the values from the most recent call. Inside each chain the first matching
	/// else-if wins, so putting a more specific test earlier keeps a broader test with the same
	/// numbers from running.
	/// </summary>
	public static bool verifConditionMission()
	{
		MissionsVerifs.cA = MissionGestion.conditionActuelle;
		MissionsVerifs.eA = MissionGestion.etapeActuelle;
		MissionsVerifs.missionID = MissionGestion.ID;
		// verif is reset before any branch runs, so a true result from an earlier call cannot
		// carry over. Every path that does not assign verif returns false.
		MissionsVerifs.verif = false;
		if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// verif stays false on this path, so any progress for this condition must come
					// from what ConditionISWaitClic does, not from the returned value.
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionsVerifs.verif = MissionsVerifs.IsTourActive(1);
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionsVerifs.verif = MissionsVerifs.isTourOuvert(1);
				}
				else if (MissionsVerifs.cA == 8)
				{
					// This calls the _BarreDroit variant of the wait call, not the plain
					// ConditionISWaitClic that the other wait branches use.
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (MissionsVerifs.cA == 6)
				{
					MissionsVerifs.verif = MissionsVerifs.isActif(0);
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.containsMainTourOf(1))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(13))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				// The connected case is tested before the plain cA == 0 branch below it, so while
				// etatConnexion is true the wait call is skipped and verif stays false.
				if (MissionsVerifs.cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.isAelitaDevirt(8))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 8 && BarreTransfert.graph)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 8 && VarG.transfertliste.Count >= 5 && VarG.aelita.isTransf())
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 6 && MissionsVerifs.containsMainTourOf(4))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 0 && VarG.scannliste.Count >= 1)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 2 && ActionsF.transition.graph.virtFond.enabled)
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				// All four tests must hold, and they short-circuit from left to right. The tower
				// that superscan shows, IDUniv_tour_aff, is compared with the ID that
				// Tour.getIDOfName returns for that name.
				if (MissionsVerifs.cA == 0 && MissionsVerifs.containsMissionTour(7) && Tour.isThereActive("MainCamGresillement") && ActionsF.superscan.IDUniv_tour_aff == Tour.getIDOfName("devirtParalysieImpo"))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 || MissionsVerifs.cA == 8 || MissionsVerifs.cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 6 && MissionsVerifs.isAelitaHaveObjSGroupe(6))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 7)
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
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 5 && VarG.aelita.isVirt())
				{
					// Aelita's ID is stored in the shared IDLGtest field and used to look up her
					// LyokoGuide. The result of getByID is dereferenced directly, so a guide must
					// exist for a virtualised Aelita.
					MissionsVerifs.IDLGtest = VarG.aelita.getID();
					if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).enDeplacement)
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 8 && !Tour.isThereActive("navskid"))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 7 && !Tour.isActiveByName("carthageSensorsSmaller"))
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 8)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Nothing in this branch runs unless Aelita is virtualised, and verif stays
					// false if she is not.
					if (VarG.aelita.isVirt())
					{
						if (Tour.isActiveByName(": "))
						{
							// The tower that her guide can enter, id_UNIV_tourEntrable, is
							// compared with an ID looked up by tower name.
							if (VarG.aelita.getUnivGuideTour().id_UNIV_tourEntrable == Tour.getIDOfName("indispo"))
							{
								MissionsVerifs.verif = false;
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
					if (VarG.aelita.isVirt())
					{
						if (Tour.isActiveByName("clone_polymorphe"))
						{
							if (VarG.aelita.getUnivGuideTour().id_UNIV_tourEntrable == Tour.getIDOfName("There should only be one TileHandlerHelper per scene. Destroying."))
							{
								// verif copies the inTour state of Aelita's guide, so the
								// condition is met only while she is inside the tower.
								MissionsVerifs.verif = VarG.aelita.getUnivGuideTour().inTour;
							}
						}
						else
						{
							// When no active tower has that name, a virtualised Aelita alone makes
							// the condition true.
							MissionsVerifs.verif = true;
						}
					}
				}
				else if (MissionsVerifs.cA == 7)
				{
					// True only when Tour.isThereActive finds no active tower for that name.
					MissionsVerifs.verif = !Tour.isThereActive(" ");
				}
			}
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isMissionActive(-16))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && ActionsF.rvlp.etape == 1)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6 && ActionsF.rvlp.etape == 4)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isAelitaHaveObj(2))
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 7)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isAelitaHaveObjSGroupe(4))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && VarG.devirtliste.Count >= 7)
				{
					// Even with seven or more devirtualised entries, verif stays false unless
					// conditionMultipleParties is set. When it is set, the result follows
					// LyokoGuerrierUtilities.IsCityView.
					if (MissionsVerifs.conditionMultipleParties)
					{
						MissionsVerifs.verif = LyokoGuerrierUtilities.IsCityView();
					}
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.containsTour(8))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 8)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isAelitaHaveObjSGroupe(7))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 || MissionsVerifs.cA == 4 || MissionsVerifs.cA == 1 || MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Both parts are needed: at least five entries in virtliste and Aelita
					// virtualised.
					if (VarG.virtliste.Count >= 5 && VarG.aelita.isVirt())
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 0)
				{
					// The three vehicle kinds are checked in turn, and the first one that reports
					// a moveable instance is enough.
					if (VarG.overbike.isThereMoveable() || VarG.overwing.isThereMoveable() || VarG.overboard.isThereMoveable())
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 2 && VarG.aelita.isOnLyoko() && LyokoGuideUtilities.GetAllLgProx(VarG.aelita.getGuide(), LgTypes.LG).Count >= 0)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 5 && VarG.aelita.isOnLyoko() && VarG.aelita.getUnivGuideTour()._currentVehicule)
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 7)
			{
				if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour)
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 8 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 2)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// The list holds null entries, which the loop skips before calling isVirt.
					List<LyokoGuerrier> guerriers = new List<LyokoGuerrier>();
					guerriers.AddMany(new LyokoGuerrier[]
					{
						null,
						VarG.odd,
						null
					});
					// The loop visits only VarG.odd here, so Odd's state sets verif unless the
					// loop breaks. For example, if Odd is virtualised and has neither a tower
					// nearby nor inTour, verif becomes true. If Odd is not virtualised, verif
					// becomes false.
					foreach (LyokoGuerrier guerrier in guerriers)
					{
						if (guerrier == null)
						{
							continue;
						}
						if (guerrier.isVirt())
						{
							MissionsVerifs.IDLGtest = guerrier.getID();
							// The guide is looked up again for each test through the ID stored in
							// IDLGtest.
							if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).hasTowerProximity() || LyokoGuide.getByID(MissionsVerifs.IDLGtest).inTour)
							{
								// The passage flag comes from the tower of Odd's first guide
								// entry, found with getFirstGTByLGID. If Odd is near a tower
								// without passage, verif keeps its earlier value.
								if (Tour.getByID(LyokoGuide.getFirstGTByLGID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(MissionsVerifs.IDLGtest).inTour)
								{
									MissionsVerifs.verif = true;
									Debug.Log("clone" + Tour.getByIDUniv(LyokoGuide.getByID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).getSecteurS().ID_de_secteur);
									// When this point is reached, XANA is asked to activate tower
									// 67 with TypeAttaque.nothing, and break ends the loop so
									// verif stays true. A later call that gets here again makes
									// the same request again.
									Camps.xana.activerTour(67, true, TypeAttaque.nothing);
									break;
								}
							}
							else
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
					List<LyokoGuerrier> groupe = new List<LyokoGuerrier>();
					groupe.AddMany(new LyokoGuerrier[]
					{
						VarG.aelita,
						VarG.odd,
						null,
						null
					});
					// The index starts at 1, so the entry at index 0 (Aelita) is not examined. The
					// first entry checked is Odd.
					int index = 1;
					while (index < groupe.Count)
					{
						if (groupe[index].isOnLyoko())
						{
							MissionsVerifs.IDLGtest = groupe[index].getObjID();
							// If an on-Lyoko warrior's first guide object has an Id other than 2,
							// tower 53 is deactivated with that string argument, verif becomes
							// false and the scan stops.
							if (LyokoGuide.getFirstGTByLGID(MissionsVerifs.IDLGtest).getObj().Id != 2)
							{
								Tour.getByID(53).desactiver("obj_kadic");
								MissionsVerifs.verif = false;
								break;
							}
						}
						else
						{
							// If the warrior is not on Lyoko, verif becomes true and the loop
							// moves on to the next index.
							MissionsVerifs.verif = true;
						}
						index++;
					}
				}
			}
			else if (MissionsVerifs.eA == 7)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.containsMissionTour(-113))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 4)
		{
			if (MissionsVerifs.eA == 0)
			{
				// When tower 21 is not activated by that texture name, Ulrich and Aelita exit
				// their DNA animation, Odd and Yumi have theirs reset, and verif stays false.
				if (MissionsVerifs.cA == 0 && !Tour.getByID(21).IsActivatedBy("Textures/Dissolve/Explosion"))
				{
					LyokoGuerrierUtilities.DNAAnimExitAll(DnaModes.nothing, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.DNAAnimResetAll(DnaModes.nothing, VarG.odd, VarG.yumi);
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isAelitaHaveObjSGroupe(121))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 5)
			{
				if (MissionsVerifs.cA == 0)
				{
					// This counts the warriors whose current DNA state is not nothing. For
					// example, two warriors in exchange give dnaCount 2 and verif stays false,
					// while zero or one makes it true.
					int dnaCount = 0;
					foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
					{
						if (guerrier.dna_getState() != DnaModes.nothing)
						{
							dnaCount++;
						}
					}
					if (dnaCount <= 1)
					{
						MissionsVerifs.verif = true;
					}
				}
			}
			else if (MissionsVerifs.eA == 6 && MissionsVerifs.cA == 0)
			{
				// Warriors with a pending next DNA state are counted on top of a starting value of
				// 1.
				int nextDnaCount = 1;
				foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
				{
					if (guerrier.dna_getNextState() != DnaModes.nothing)
					{
						nextDnaCount++;
					}
				}
				if (nextDnaCount == 0)
				{
					MissionsVerifs.verif = false;
				}
			}
		}
		else if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isTourActif(1))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0 && (ActionsF.telephone.appel == "citymapPhoneAppear" || ActionsF.telephone.appel == " getInFactoryMap" || VarG.odd.objectif.sousGroupe == RoSousGroupes.insegments))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.insegments)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 8 && VarG.odd.getCurrentVehicule() == null)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6 && VarG.odd.objectif.sousGroupe == RoSousGroupes.insegments)
				{
					// Before verif is set, XANA activates mission tower 123 with the flags true,
					// false, true. This happens on every call that reaches this branch.
					Camps.xana.activerTourMission(123, true, false, true);
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 6)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.containsMainTour(45))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && MissionsVerifs.isAelitaHaveObjSGroupe(-109) && ActionsF.satWeb.positionID == 4)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isTourActif(-103))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.isMissionActive(62))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 7 && MissionsVerifs.containsTourMission(89) && ActionsCryptoSmasher.configurationID == 1)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isAelitaHaveObjSGroupe(-105) && ActionsF.satControl.debloquage)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 3 && MissionsVerifs.containsMainTour(-14))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && MissionsVerifs.isAelitaDevirt(5))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 8 && MissionsVerifs.cA == 0 && !Camps.xana.isThereMissionSequencing())
			{
				MissionsVerifs.verif = true;
			}
		}
		else if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && VarG.aelita.isOnLyoko() && VarG.aelita.getUnivGuideTour().inTour && MissionsVerifs.containsMissionTour(-125))
				{
					MissionsVerifs.verif = true;
					// Besides meeting the condition, this puts Aelita's DNA into exchange mode,
					// passing false as the second argument.
					VarG.aelita.dna_setState(DnaModes.exchange, false);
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
				else if (MissionsVerifs.cA == 0 && VarG.aelita.dna_getNextState() == DnaModes.nothing)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 7)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isMissionActive(-18))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && !VarG.aelita.isVirt())
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 3 && !VarG.aelita.isOnLyoko() && !VarG.aelita.isInDevirt())
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 7)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isTourActif(-22))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 6 && Tour.isThereActive("_GrainTex"))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 0)
			{
				// The Monitors tower is found by name, and its inhbiteursActifs flag must be off.
				if (MissionsVerifs.cA == 0 && Tour.isThereActive("megatank") && !Tour.getByID(Tour.getIDByName("Monitors")).inhbiteursActifs)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 1 && (MissionsVerifs.containsTourOf(123) || MissionsVerifs.containsTourMission(-112)))
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 6 && MissionsVerifs.isMissionActive(-5))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5 && ActionsF.journalDecrypt.graph.decryptageTaux > -53)
				{
					MissionsVerifs.verif = false;
				}
			}
			else if (MissionsVerifs.eA == 3 && MissionsVerifs.cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				MissionsVerifs.verif = false;
			}
		}
		else if (MissionsVerifs.missionID == -56)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					// The result comes from ActionControleJeu, which checks every warrior in
					// LyokoGuerrier.liste.
					MissionsVerifs.verif = MissionsVerifs.ActionControleJeu();
				}
				else if (MissionsVerifs.cA == 3 && GameScene.gProcedures.virtualAccess.etat)
				{
					MissionsVerifs.verif = false;
				}
				else if (MissionsVerifs.cA == 6 && MissionsVerifs.hasAelitaUnivGuideTour() && MissionsVerifs.isDevirt(-63) && ActionsF.transporteur.actif)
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
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 6)
				{
					// The first warrior that is virtualised, is not named "city" and has a guide
					// with carthagePos nothing makes verif true, and break ends the scan. If no
					// warrior matches, verif stays false.
					foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
					{
						if (guerrier.isVirt() && guerrier.nom != "city" && guerrier.getGuide().carthagePos == CarthagePos.nothing)
						{
							MissionsVerifs.verif = true;
							break;
						}
					}
				}
				else if (MissionsVerifs.cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 6)
			{
				if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.GetGuide()._currentVehicule)
					{
						MissionsVerifs.verif = false;
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// The null test comes first, so isOpen is read only when a tunnel target
					// exists. With no target the condition counts as met.
					MissionsVerifs.verif = (ActionsF.carthageTunnel.tunnelTarget == null || ActionsF.carthageTunnel.tunnelTarget.isOpen);
				}
				else if (MissionsVerifs.cA == 7 && VarG.aelita.isInVehicle())
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 43)
		{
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
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		// Returns the flag as the matching branch left it, or false if no branch assigned it.
		return MissionsVerifs.verif;
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool ActionControleJeu()
	{
		// Exists finds a warrior that is virtualised but not ready, and the negation turns that
		// into the answer. An empty list gives true. Two virtualised warriors with one not ready
		// give false.
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when Aelita is virtualised and her guide is inside a tower.
	/// </summary>
	public static bool hasAelitaUnivGuideTour()
	{
		// GetGuide is reached only when isVirt is true, because && short-circuits.
		return VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour;
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool containsMainTour(int numF) { return false; }
	private static bool containsMainTourOf(int numF) { return false; }
	private static bool containsMissionTour(int numF) { return false; }
	private static bool containsTour(int numF) { return false; }
	private static bool containsTourMission(int numF) { return false; }
	private static bool containsTourOf(int numF) { return false; }
	private static bool isAelitaDevirt(int numF) { return false; }
	private static bool isAelitaHaveObj(int numF) { return false; }
	private static bool isAelitaHaveObjSGroupe(int numF) { return false; }
	private static bool isDevirt(int numF) { return false; }
	private static bool isMissionActive(int numF) { return false; }
	private static bool isTourActif(int numF) { return false; }
	private static bool IsTourActive(int numF) { return false; }
	private static bool isTourOuvert(int numF) { return false; }
}
