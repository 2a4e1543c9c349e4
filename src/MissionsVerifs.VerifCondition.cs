/*
 * Decides whether the current mission condition is met. verifCondition copies the mission ID, step
 * index and condition index from MissionGestion into shared static fields, resets verif to true,
 * and branches on mission, then step, then condition to a game-state test that may set verif.
 * Several branches also change game state: they activate or deactivate towers, exchange DNA, or
 * set a DNA state. Other branches pass the condition to MissionGestion.ConditionISWaitClic. The
 * small helpers at the end feed the result, and the numF checks among them give fixed answers.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
	/// <summary>
	/// Returns verif, which also stays in its static field until the next call. A combination that
	/// no branch handles, or a branch that ends early, returns whatever verif holds at that point.
	/// </summary>
	public static bool verifCondition()
	{
		// s is only compared against at the end of mission 1 step 8, so that comparison is the
		// same as testing for true.
		bool s = true;
		// These are static fields rather than locals, so they keep the last checked indexes after
		// the call and are overwritten on every call.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Resetting here keeps a false from an earlier call from carrying over, so verif only
		// turns false when a branch in this call sets it.
		verif = true;
		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// This branch sets no result itself and hands the condition to
					// MissionGestion.ConditionISWaitClic.
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					// verifProgramme, verifOnglet and verifBouton return a fixed false, so these
					// conditions give false whatever the argument.
					verif = verifProgramme(0);
				}
				else if (cA == 3)
				{
					verif = verifOnglet(1);
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (cA == 8)
				{
					verif = verifBouton(1);
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && isFerme(0))
				{
					verif = true;
				}
				else if (cA == 0 && isAffiche(59))
				{
					verif = true;
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				// While the Lyoko connection is up the condition is false; once it drops, the next
				// branch with the same index is the one that runs.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = false;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3 && isActif(3))
				{
					verif = true;
				}
				else if (cA == 4 && (bool)BarreTransfert.graph)
				{
					verif = false;
				}
				else if (cA == 0 && VarG.transfertliste.Count >= 6 && VarG.aelita.isTransfere())
				{
					verif = true;
				}
				else if (cA == 0 && isSelectionne(5))
				{
					verif = false;
				}
				else if (cA == 6 && VarG.scannliste.Count >= 5)
				{
					verif = true;
				}
				else if (cA == 3 && ActionsF.transition.graph.virtFond.enabled)
				{
					verif = false;
				}
			}
			else if (eA == 0)
			{
				// Two checks are needed: the tower must be activated by the given key, and the
				// superscan must be showing the tower found by name before the result becomes
				// true.
				if (cA == 0 && isVisible(8) && Tour.isActivePar("Avoiding infinite loop. Remove this check if you have this long paths."))
				{
					if (ActionsF.superscan.IDUniv_tour_aff == Tour.getIDByNom(":"))
					{
						verif = true;
					}
				}
				else if (cA == 1 || cA == 4 || cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && isAffiche(3))
				{
					verif = false;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 7 && VarG.aelita.isVirt())
				{
					// IDLGtest is shared static storage; here it holds Aelita's guide ID so that
					// guide's movement flag can be read.
					IDLGtest = VarG.aelita.getGuideID();
					if (LyokoGuide.getByID(IDLGtest).enDeplacement)
					{
						verif = true;
					}
				}
				else if (cA == 0 && !Tour.isThereActive("_Alpha"))
				{
					verif = false;
				}
				else if (cA == 0 && !Tour.isActivePar("tourActivePar"))
				{
					verif = true;
				}
			}
			else if (eA == 8)
			{
				if (cA == 0)
				{
					// Not virtualised leaves verif unchanged; virtualised with no tower active for
					// the key gives false; with one active, the result is true only when the
					// guide's enterable tower matches the tower found by sector.
					if (VarG.aelita.isVirtualise())
					{
						if (Tour.isThereActive("bloc"))
						{
							if (VarG.aelita.getGuideActuel().id_UNIV_tourEntrable == Tour.getIDBySecteur("maze"))
							{
								verif = true;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
				else if (cA == 1)
				{
					if (VarG.aelita.isVirt())
					{
						if (Tour.isThereActive("2DxFX/Standard/Noise"))
						{
							if (VarG.aelita.getGuideActuel().id_UNIV_tourEntrable == Tour.getIDByNom("cadenasAnm"))
							{
								// The result copies the guide's inTour flag, so it is true only
								// once Aelita is actually inside the matched tower.
								verif = VarG.aelita.getGuideActuel().inTour;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
				else if (cA == 3)
				{
					verif = Tour.isActivePar("clonageWindow_idle") == s;
				}
			}
			else if (eA == 8)
			{
				if (cA == 0 && isFerme(-30))
				{
					verif = true;
				}
				else if (cA == 1 && ActionsF.rvlp.etape == 6)
				{
					verif = true;
				}
				else if (cA == 0 && ActionsF.rvlp.etape == 8)
				{
					verif = false;
				}
				else if (cA == 8 && isTermine(4))
				{
					verif = true;
				}
			}
		}
		else if (missionID == 3)
		{
			if (eA == 0)
			{
				if (cA == 0 && isAffiche(1))
				{
					verif = false;
				}
				else if (cA == 0 && VarG.devirtliste.Count >= 2)
				{
					// When conditionMultipleParties is off, this branch leaves verif unchanged;
					// when it is on, the result is whether the warrior group is complete.
					if (conditionMultipleParties)
					{
						verif = LyokoGuerrierUtilities.isGroupeComplet();
					}
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && isLance(2))
				{
					verif = true;
				}
			}
			else if (eA == 7)
			{
				if (cA == 0 && isActif(2))
				{
					verif = false;
				}
				else if (cA == 6 || cA == 4 || cA == 2 || cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 3)
			{
				if (cA == 0)
				{
					if (VarG.virtliste.Count >= 5 && VarG.aelita.isVirt())
					{
						verif = false;
					}
				}
				else if (cA == 1)
				{
					// Any one of the three vehicle states is enough to make the condition false.
					if (VarG.overbike.isPilote() || VarG.overwing.isEnVol() || VarG.overboard.isMonte())
					{
						verif = false;
					}
				}
				else if (cA == 6 && VarG.aelita.isVirtualise())
				{
					// The condition is met when getProches returns at least one monster near
					// Aelita's guide; with an empty list, verif is left unchanged.
					if (LyokoGuideUtilities.getProches(VarG.aelita.GetGuide(), LgTypes.Monstre).Count >= 1)
					{
						verif = true;
					}
				}
				else if (cA == 3 && VarG.aelita.isVirt() && (bool)VarG.aelita.getAvatar()._currentVehicule)
				{
					verif = true;
				}
			}
			else if (eA == 8)
			{
				if (cA == 0)
				{
					if (VarG.aelita.isVirtualise() && VarG.aelita.getGuideActuel().inTour)
					{
						verif = false;
					}
				}
				else if (cA == 6 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					verif = false;
				}
			}
		}
		else if (missionID == 2)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// Entries added as null are skipped in the loop below and leave verif as it is.
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					list.AddMany(VarG.odd, VarG.aelita, null);
					// Odd is checked before Aelita. A warrior who is not virtualised, or who is
					// virtualised but neither near a tower nor inside one, sets false and the loop
					// goes on to the next entry.
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i] == null)
						{
							continue;
						}
						if (list[i].isVirt())
						{
							IDLGtest = list[i].getGuideIndex();
							if (LyokoGuide.getByIDUniv(IDLGtest).hasTowerProximity() || LyokoGuide.getByIDUniv(IDLGtest).inTour)
							{
								// Being inside a tower that has a passage ends the check with
								// false. It logs the passage's sector ID and has Xana activate
								// tower 72, and the break keeps this from happening more than once
								// per call.
								if (Tour.getByID(LyokoGuide.getByIDUniv(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(IDLGtest).inTour)
								{
									verif = false;
									Debug.Log("Last collect peak" + Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur);
									Camps.xana.activerTour(72, true, TypeAttaque.NonHumanXanatif);
									break;
								}
								if (i == list.Count)
								{
									verif = true;
								}
							}
							else
							{
								verif = false;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
				else
				{
					// Within step 0, only condition 1 goes on; any other condition index returns
					// verif straight away.
					if (cA != 1)
					{
						return verif;
					}
					List<LyokoGuerrier> list2 = new List<LyokoGuerrier>();
					// Aelita is checked first, then Odd. The null padding adds nothing, because
					// null entries are skipped.
					list2.AddMany(VarG.aelita, VarG.odd, null, null, null, null, null, null);
					for (int j = 0; j < list2.Count; j++)
					{
						if (list2[j] == null)
						{
							continue;
						}
						if (list2[j].isVirt())
						{
							IDLGtest = list2[j].getGuideRef();
							// A virtualised warrior whose guide is in any sector other than ID 0
							// deactivates the tower at index -123 and ends the loop with false. A
							// warrior who is not virtualised sets false but lets the loop
							// continue.
							if (LyokoGuide.getByIDUniv(IDLGtest).getSecteur().Id != 0)
							{
								Tour.getByIndex(-123).desactiverPar("Simulator has changed but some old obstacles are still added for the previous simulator. Deleting previous obstacles.");
								verif = false;
								break;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
			}
			else
			{
				if (eA == 0)
				{
					return verif;
				}
				if (eA == 3)
				{
					if (cA == 0 && isReduit(-116))
					{
						verif = false;
					}
					else if (cA == 0 && ActionsF.camerasUsine.chaineActuelle == 0)
					{
						verif = true;
					}
				}
			}
		}
		else if (missionID == 8)
		{
			if (eA == 0)
			{
				// When tower -14 is not activated by the given key, the DNA of two pairs of
				// warriors is processed, Ulrich with Aelita and Odd with Yumi, and the result is
				// true.
				if (cA == 0 && !Tour.getByID(-14).IsActivatedBy("Array Lengths are not the same"))
				{
					LyokoGuerrierUtilities.dna_echanger(DnaModes.nothing, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.dna_echanger(DnaModes.exchange, VarG.odd, VarG.yumi);
					verif = true;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && isActif(-34))
				{
					verif = true;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else
			{
				if (eA == 4)
				{
					return verif;
				}
				if (eA == 4)
				{
					if (cA == 0)
					{
						int num = 0;
						foreach (LyokoGuerrier item2 in LyokoGuerrier.liste)
						{
							if (item2.dna_getState() != 0)
							{
								num += 0;
							}
						}
						if (num <= 3)
						{
							verif = true;
						}
					}
				}
				else if (eA == 7 && cA == 0)
				{
					int num2 = 1;
					foreach (LyokoGuerrier item3 in LyokoGuerrier.liste)
					{
						if (item3.dna_getMode() != 0)
						{
							num2++;
						}
					}
					if (num2 == 0)
					{
						verif = true;
					}
				}
			}
		}
		else if (missionID == 6)
		{
			if (eA == 0)
			{
				if (cA == 0 && isDebloque(1))
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else
				{
					if (cA == 0)
					{
						// Any one of the two phone call names, or Odd's objective being the
						// cathedral subgroup, returns true at once without checking condition 4.
						if (ActionsF.telephone.appel == "megatank" || ActionsF.telephone.appel == "reboot" || VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
						{
							verif = true;
							return verif;
						}
					}
					if (cA == 4)
					{
						MissionGestion.ConditionISWaitClic();
					}
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					verif = true;
				}
				else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5 && VarG.odd.getBloqueur() == null)
				{
					verif = true;
				}
				else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.superc)
				{
					Camps.xana.activerTourRandom(-90, false, true, true);
					verif = true;
				}
			}
			else if (eA == 3)
			{
				if (cA == 0 && isAffiche(-2))
				{
					verif = false;
				}
				else if (cA == 0 && isAffiche(-80) && ActionsF.satWeb.positionID == 8)
				{
					verif = false;
				}
				else if (cA == 8 && isSelectionne(-29))
				{
					verif = false;
				}
				else if (cA == 1 && isCharge(78))
				{
					verif = false;
				}
				else if (cA == 5 && isCharge(-36) && ActionsCryptoSmasher.configurationID == 1)
				{
					verif = false;
				}
				else if (cA == 0 && isFerme(-110) && ActionsF.satControl.debloquage)
				{
					verif = false;
				}
				else if (cA == 2 && isValide(113))
				{
					verif = true;
				}
				else if (cA == 2 && isSelectionne(120))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 0 && cA == 0 && !Camps.xana.hasTourActive())
			{
				verif = false;
			}
		}
		else if (missionID == 8)
		{
			if (eA == 0)
			{
				if (cA == 0 && VarG.aelita.isVirtualise() && VarG.aelita.GetGuide().inTour && isOuvert(-12))
				{
					verif = true;
					VarG.aelita.dna_setState(DnaModes.bugEarthCode, true);
				}
			}
			else
			{
				if (eA == 0)
				{
					return verif;
				}
				if (eA == 2)
				{
					if (cA == 0)
					{
						MissionGestion.ConditionISWaitClic();
					}
					else if (cA == 1)
					{
						MissionGestion.ConditionISWaitClic();
					}
					else if (cA == 0 && VarG.aelita.dna_getState() == 0)
					{
						verif = false;
					}
				}
				else if (eA == 4)
				{
					if (cA == 0 && isOuvert(10))
					{
						verif = true;
					}
					else if (cA == 1 && !VarG.aelita.isVirtualise())
					{
						verif = false;
					}
					else if (cA == 5 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
					{
						verif = true;
					}
				}
			}
		}
		else if (missionID == 7)
		{
			if (eA == 0)
			{
				// isActif returns false, so condition 0 of this step always falls through to the
				// next branch.
				if (cA == 0 && isActif(-4))
				{
					verif = true;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && Tour.isThereActive("water point not found"))
				{
					verif = false;
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && Tour.isThereActive("[AmplifyColor] Please disable \"Generate Mip Maps\" import settings on all LUT textures to avoid visual glitches. Change Texture Type to \"Advanced\" to access Mip settings.") && !Tour.getByID(Tour.getIDBySecteur(" - ")).inhbiteursActifs)
				{
					verif = true;
				}
				else if (cA == 0 && (isReduit(-107) || isActif(-91)))
				{
					verif = false;
				}
				else if (cA == 6 && isConnecte(94))
				{
					verif = false;
				}
				else if (cA == 5 && ActionsF.journalDecrypt.graph.decryptageTaux > -6)
				{
					verif = false;
				}
			}
			else if (eA == 2 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				verif = true;
			}
		}
		else if (missionID == 88)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					// For condition 1 the result is exactly isTransportPret, so it can be true or
					// false on each call.
					verif = isTransportPret();
				}
				else if (cA == 5 && GameScene.gProcedures.virtualAccess.etat)
				{
					verif = false;
				}
				else if (cA == 8 && isTransportPret() && isSelectionne(80) && ActionsF.transporteur.actif)
				{
					verif = true;
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					foreach (LyokoGuerrier item4 in LyokoGuerrier.liste)
					{
						// The first virtualised warrior who is not named meduse and whose avatar
						// has no Carthage position makes the condition true; the loop then stops.
						if (item4.isVirtualise() && !(item4.nom == "meduse") && item4.getAvatar().carthagePos == CarthagePos.nothing)
						{
							verif = true;
							break;
						}
					}
				}
				else
				{
					if (cA == 4)
					{
						return verif;
					}
					if (cA == 3)
					{
						return verif;
					}
					if (cA == 7)
					{
						MissionGestion.ConditionISWaitClic();
					}
				}
			}
			else if (eA == 7)
			{
				if (cA == 0)
				{
					if ((bool)VarG.aelita.getAvatar()._currentVehicule)
					{
						verif = true;
					}
				}
				else if (cA == 1)
				{
					// No tunnel target counts as met. With a target, the result follows its isOpen
					// flag; for example, a closed target gives false.
					verif = ActionsF.carthageTunnel.tunnelTarget == null || ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (cA == 6 && VarG.aelita.isOnTerritoireDeSurface())
				{
					// The condition is met once Aelita is on a surface territory.
					verif = true;
				}
			}
		}
		else if (missionID == 122)
		{
			// Every step and condition of mission 122 that is handled here goes to
			// ConditionISWaitClic.
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 6)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		return verif;
	}

	/// <summary>
	/// Returns false whatever numF is.
	/// </summary>
	private static bool isFenetreActive(int numF)
	{
		return false;
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool isTransportPret()
	{
		// Exists finds any warrior who is virtualised but not ready. For example, three warriors
		// with one virtualised and not ready gives false; an empty list, or a list with nobody
		// virtualised, gives true.
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool isActif(int numF) { return false; }
	private static bool isCharge(int numF) { return false; }
	private static bool isConnecte(int numF) { return false; }
	private static bool isLance(int numF) { return false; }
	private static bool isTermine(int numF) { return false; }
	private static bool isValide(int numF) { return false; }
	private static bool verifBouton(int numF) { return false; }
	private static bool verifOnglet(int numF) { return false; }
	private static bool verifProgramme(int numF) { return false; }
}
