/*
 * Decides whether the current mission condition is met by reading three counters from
 * MissionGestion (mission ID, step, condition) into static fields and walking nested if/else-if
 * chains keyed on them. Each matching branch either sets the shared verif flag from game state
 * (warriors, towers, guides, DNA states, lists in VarG and ActionsF) or hands control back to
 * MissionGestion to wait for a click, which leaves verif false. VerifConditionActuelle returns the
 * flag. The helpers below scan LyokoGuerrier.liste to decide whether virtualised warriors are
 * ready for the transporter, and the numF checks feed fixed answers into the chains.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
	/// <summary>
	/// Returns the static verif flag after at most one branch per level has run; because each level
	/// is an else-if chain, the order of the tests decides which branch a given ID, step and
	/// condition reach.
	/// </summary>
	public static bool VerifConditionActuelle()
	{
		// Only used in the condition-2 branch of the second mission group, where comparing a bool
		// to true gives back the bool itself.
		bool v = true;
		// The counters are copied once so every test below reads the same values; cA, eA,
		// missionID and verif are static fields and keep these values after the method returns.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Reset on each call so a path that sets nothing returns false rather than the result of
		// the previous call.
		verif = false;

		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// ConditionISWaitClic passes the decision to MissionGestion, which waits for a
					// click; verif stays false on this path.
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					verif = VerifIntro(1);
				}
				else if (cA == 6)
				{
					verif = VerifAccueil(1);
				}
				else if (cA == 3) //ouvrir menu de droite
				{
					// Same hand-off as ConditionISWaitClic, but through the right-bar variant that
					// goes with opening the right menu.
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (cA == 4)
				{
					verif = VerifMenuDroit(1);
				}
			}
			else if (eA == 1)
			{
				// A condition number paired with a check only takes the branch when both hold; if
				// the check fails, the chain moves on to the next test, e.g. cA 2 fails the tests
				// here and before, then reaches the click wait further down.
				if (cA == 0 && VerifDelai(0))
				{
					verif = false;
				}
				else if (cA == 1 && VerifSelection(35))
				{
					verif = true;
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (missionID == 0)
		{
			if (eA == 0)
			{
				// Tests the connection state flag of the Lyoko connection action before the
				// condition-0 click wait below is considered.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = false;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0 && VerifScan(1))
				{
					verif = true;
				}
				else if (cA == 4 && BarreTransfert.graph)
				{
					verif = true;
				}
				else if (cA == 0 && VarG.transfertliste.Count >= 8 && VarG.aelita.isScanned())
				{
					verif = true;
				}
				else if (cA == 4 && VerifTransfert(0))
				{
					verif = true;
				}
				else if (cA == 0 && VarG.scannliste.Count >= 2)
				{
					verif = true;
				}
				else if (cA == 4 && ActionsF.transition.graph.virtFond.enabled)
				{
					verif = true;
				}
			}
			else if (eA == 0)
			{
				// Requires a superscan check and an active tower matching the given label; verif
				// only becomes true when the superscan's displayed tower ID equals the one
				// Tour.returnActive gives back, otherwise it stays false.
				if (cA == 0 && VerifSuperscan(5) && Tour.isThereActive("territoire optim endGeneration"))
				{
					if (ActionsF.superscan.IDUniv_tour_aff ==
					    Tour.returnActive("oui"))
					{
						verif = true;
					}
				}
				else if (cA == 0 || cA == 0 || cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && VerifTour(4))
				{
					verif = false;
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 7)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6 && VarG.aelita.hasGuide())
				{
					// IDLGtest is a shared static field; it is overwritten here with aelita's
					// guide ID and then used to look up that guide.
					IDLGtest = VarG.aelita.getGuideID();
					if (LyokoGuide.findByID(IDLGtest).enDeplacement)
					{
						verif = false;
					}
				}
				else if (cA == 1 && !Tour.isActive("costumes"))
				{
					verif = false;
				}
				else if (cA == 1 && !Tour.isActive("_Value2"))
				{
					verif = false;
				}
			}
			else if (eA == 7)
			{
				if (cA == 0)
				{
					// No guide leaves verif false; a guide with no matching active tower sets it
					// true; when an active tower exists and its ID equals the guide's enterable
					// tower, verif is set false.
					if (VarG.aelita.hasGuide())
					{
						if (Tour.isThereActive("att_speciale_"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable ==
							    Tour.findActiveID(">mission>étape initialisée : "))
							{
								verif = false;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 1)
				{
					if (VarG.aelita.hasGuide())
					{
						if (Tour.isThereActive("_Alpha"))
						{
							if (VarG.aelita.getLyokoGuide().id_UNIV_tourEntrable == Tour.lastActiveID("_DissolveColor"))
							{
								// The result copies whether the guide is inside the tower, so
								// being at the right tower is not enough on its own.
								verif = VarG.aelita.GetGuide().inTour;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 2)
				{
					// Equivalent to verif = Tour.isActive(" "), since v is always true.
					verif = Tour.isActive(" ") == v;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0 && VerifDialogue(-9))
				{
					verif = false;
				}
				else if (cA == 1 && ActionsF.rvlp.etape == 0)
				{
					verif = false;
				}
				else if (cA == 3 && ActionsF.rvlp.etape == 2)
				{
					verif = true;
				}
				else if (cA == 4 && VerifProgression(4))
				{
					verif = true;
				}
			}
		}
		else if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0 && VerifDevirt(2))
				{
					verif = false;
				}
				else if (cA == 1 && VarG.devirtliste.Count >= 5)
				{
					// Even with 5 or more entries in the devirtualisation list, verif stays false
					// unless conditionMultipleParties is set, in which case the result comes from
					// checking all parties.
					if (conditionMultipleParties)
					{
						verif = LyokoGuerrierUtilities.verifToutesParties();
					}
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && VerifMateriel(0))
				{
					verif = false;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && VerifScan(4))
				{
					verif = false;
				}
				else if (cA == 3 || cA == 7 || cA == 1 || cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 6)
			{
				if (cA == 0)
				{
					if (VarG.virtliste.Count >= 2 && VarG.aelita.hasGuide())
					{
						verif = false;
					}
				}
				else if (cA == 1)
				{
					// Any one of the three vehicles being in use is enough.
					if (VarG.overbike.isRidden() || VarG.overwing.isFlying() || VarG.overboard.isSurfing())
					{
						verif = true;
					}
				}
				else if (cA == 5 && VarG.aelita.hasGuide())
				{
					// Succeeds as soon as aelita's guide has at least one guide entry of type
					// Overv.
					if (LyokoGuideUtilities.findByType(VarG.aelita.getLyokoGuide(), LgTypes.Overv).Count >= 1)
					{
						verif = false;
					}
				}
				else if (cA == 1 && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule)
				{
					verif = true;
				}
			}
			else if (eA == 3)
			{
				if (cA == 0)
				{
					if (VarG.aelita.hasGuide() && VarG.aelita.GetGuide().inTour)
					{
						verif = false;
					}
				}
				else if (cA == 5 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					verif = false;
				}
			}
		}
		else if (missionID == 3)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					var guerrierList = new List<LyokoGuerrier>();
					ListExtenstions.AddMany(guerrierList, new LyokoGuerrier[] { VarG.odd, VarG.aelita, null, null, null });

					// The loop starts at index 1, so the entry at index 0 is never examined; null
					// slots are skipped.
					for (var index = 1; index < guerrierList.Count; index++)
					{
						if (guerrierList[index] == null)
							continue;

						if (guerrierList[index].hasGuide())
						{
							IDLGtest = guerrierList[index].getGuideID();

							// Each non-null warrior with a guide is checked for being near a tower
							// or inside one.
							if (LyokoGuide.getByID(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
							{
								// When the guide's tower has a passage and the guide is inside,
								// the check succeeds, the sector of that passage is logged, an
								// attack is launched and the loop stops.
								if (Tour.getByUnivID(LyokoGuide.findByID(IDLGtest).id_UNIV_tourEntrable).passage &&
								    LyokoGuide.getByID(IDLGtest).inTour)
								{
									verif = true;
									Debug.Log("GameScene" +
									          Tour.findByID(LyokoGuide.findByID(IDLGtest).id_UNIV_tourEntrable)
										          .getPassage().ID_de_secteur);
									Camps.xana.lancerAttaque(85, false, TypeAttaque.nothing);
									break;
								}
								if (index == guerrierList.Count)
								{
									verif = true;
								}
							}
							else
							{
								// Without a break, a later warrior overwrites an earlier result,
								// so the last examined warrior decides unless a match stopped the
								// loop first.
								verif = false;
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
					var guerrierList = new List<LyokoGuerrier>();
					// Only slot 1 of the eight-slot array holds a warrior; the others are null and
					// skipped by the loop.
					var guerriers = new LyokoGuerrier[8];
					guerriers[1] = VarG.odd;
					ListExtenstions.AddMany(guerrierList, guerriers);

					for (var index = 0; index < guerrierList.Count; index++)
					{
						if (guerrierList[index] == null)
							continue;

						if (guerrierList[index].hasGuide())
						{
							IDLGtest = guerrierList[index].getGuideID();

							// A guide whose tunnel ID differs from 4 triggers a notification on
							// tower 93 and ends the loop with verif true.
							if (LyokoGuide.getByID(IDLGtest).getTunnel().Id != 4)
							{
								Tour.getByID(93).notifier("entrerTourSuite direct: ");
								verif = true;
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
			else if (eA == 4)
			{
				if (cA == 0 && VerifDelai(120))
				{
					verif = false;
				}
				else if (cA == 0 && ActionsF.camerasUsine.chaineActuelle == 0)
				{
					verif = false;
				}
			}
			else if (eA == 0)
			{
			}
			else if (eA == 7)
			{
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				if (cA == 0 &&
				    !Tour.findByID(10).IsActivatedBy(
					    "Multi Target Path. Finds a path quickly from one point to many others in a single search."))
				{
					// Synchronises DNA between ulrich and aelita and transfers it from odd to yumi
					// before setting the result.
					LyokoGuerrierUtilities.synchroniserDna(DnaModes.nothing, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.transfererDna(DnaModes.nothing, VarG.odd, VarG.yumi);
					verif = false;
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && VerifDialogue(87))
				{
					verif = false;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 6)
			{
				if (cA == 0)
				{
					foreach (var guerr in LyokoGuerrier.liste)
					{
						if (guerr.isVirt()) { }
					}
				}
			}
			else if (eA == 7)
			{
			}
			else if (eA == 3)
			{
				if (cA == 0)
				{
					// The count starts at 1, so with 5 warriors in a non-nothing DNA state it
					// reaches 6 and still passes the test below, while 6 such warriors give 7 and
					// fail it.
					int count = 1;
					foreach (var guerr in LyokoGuerrier.liste)
					{
						if (guerr.getDnaState() != DnaModes.nothing)
							count += 1;
					}

					if (count <= 6)
					{
						verif = false;
					}
				}
			}
			else if (eA == 4)
			{
				if (cA == 0)
				{
					// Starts at 0, so verif becomes true only when no warrior in the list has a
					// DNA state other than nothing, including when the list is empty.
					int count = 0;
					foreach (var guerr in LyokoGuerrier.liste)
					{
						if (guerr.getDnaState() != DnaModes.nothing)
							count += 1;
					}

					if (count == 0)
					{
						verif = true;
					}
				}
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				if (cA == 0 && VerifTour(1))
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && (ActionsF.telephone.appel == "_OcclusionTexture1" ||
				                     ActionsF.telephone.appel == "indispo" || VarG.odd.objectif.sousGroupe ==
				                     RoSousGroupes.superc))
				{
					// Reached when the phone call equals one of two values or odd's objective
					// subgroup is superc.
					verif = false;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
				{
					verif = true;
				}
				else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3 && VarG.odd.getBloqueur() == null)
				{
					verif = false;
				}
				else if (cA == 3 && VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
				{
					// Activates a random tower through xana with the given arguments before the
					// result is set.
					Camps.xana.activerTourRandom(-22, true, false, true);
					verif = false;
				}
			}
			else if (eA == 5)
			{
				if (cA == 0 && VerifSatellite(-124))
				{
					verif = false;
				}
				else if (cA == 1 && VerifDevirt(72) && ActionsF.satWeb.positionID == 4)
				{
					verif = true;
				}
				else if (cA == 4 && VerifDelai(121))
				{
					verif = true;
				}
				else if (cA == 0 && VerifSuperscan(-21))
				{
					verif = false;
				}
				else if (cA == 2 && VerifDelai(-4) && ActionsCryptoSmasher.configurationID == 0)
				{
					verif = false;
				}
				else if (cA == 7 && VerifTransfert(-73) && ActionsF.satControl.debloquage)
				{
					verif = false;
				}
				else if (cA == 1 && VerifDelai(-101))
				{
					verif = true;
				}
				else if (cA == 6 && VerifDelai(-90))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 3)
			{
				if (cA == 0 && !Camps.xana.isAttacking())
				{
					verif = false;
				}
			}
		}
		else if (missionID == 4)
		{
			if (eA == 0)
			{
				// All four parts must hold; on success aelita's DNA state is also set to manquant.
				if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && VerifDialogue(73))
				{
					verif = false;
					VarG.aelita.dna_setState(DnaModes.manquant, false);
				}
			}
			else if (eA == 1)
			{
			}
			else if (eA == 8)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 7 && VarG.aelita.getDnaState() == DnaModes.nothing)
				{
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0 && VerifActivation(81))
				{
					verif = true;
				}
				else if (cA == 0 && !VarG.aelita.hasGuide())
				{
					verif = false;
				}
				else if (cA == 5 && !VarG.aelita.hasGuide() && !VarG.aelita.isInDevirt())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 7)
		{
			if (eA == 0)
			{
				if (cA == 0 && VerifScan(-9))
				{
					verif = false;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6 && Tour.isActive("_Alpha"))
				{
					verif = false;
				}
			}
			else if (eA == 1)
			{
				// Requires an active tower whose inhibitors, looked up by universe ID, are not
				// active.
				if (cA == 0 && Tour.isThereActive("Quality level={0}") &&
				    !Tour.getByUnivID(Tour.returnActive("buttonBloc mal nommé!")).inhbiteursActifs)
				{
					verif = false;
				}
				else if ((cA == 0 && (VerifDialogue(-73) || VerifDevirt(-97))) || (cA == 7 && VerifDecryptage(-43)) || cA == 2 &&
				         ActionsF.journalDecrypt.graph.decryptageTaux > 38)
				{
					// Because && binds tighter than ||, the last part reads as cA 2 with a
					// decryption rate above 38, e.g. rate 39 passes while 38 does not.
					verif = true;
				}
			}
			else if (eA == 7 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				// Depends on the encryption animation having finished.
				verif = false;
			}
		}
		else if (missionID == 3)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
				}
			}
			else if (eA == 0)
			{
			}
			else if (eA == 8)
			{
			}
		}
		else if (missionID == 99)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					// The result comes straight from VerifCarthage, so it follows the readiness of
					// every virtualised warrior.
					verif = VerifCarthage();
				}
				else if (cA == 3 && GameScene.gProcedures.virtualAccess.etat)
				{
					verif = false;
				}
				else if (cA == 0 && VerifTransporteur() && VerifDialogue(24) && ActionsF.transporteur.actif)
				{
					verif = true;
				}
				else if (cA == 1)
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
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					foreach (var guerr in LyokoGuerrier.liste)
					{
						// The first virtualised warrior, other than the one named overwing, whose
						// guide is in the maze sets the result and ends the search.
						if (guerr.isVirt() && guerr.nom != "overwing" && guerr.getLyokoGuide().carthagePos == CarthagePos.inMaze)
						{
							verif = false;
							break;
						}
					}
				}
				else if (cA == 1)
				{
				}
				else if (cA == 5)
				{
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					if (VarG.aelita.getLyokoGuide()._currentVehicule)
					{
						verif = true;
					}
				}
				else if (cA == 0)
				{
					// The null test comes first so isOpen is only read when a tunnel target
					// exists; no target gives false.
					verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (cA == 8 && VarG.aelita.isOnTerritoireDeSurface())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 61)
		{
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
				else if (cA == 6)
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
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 7)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}

		// Paths that only called a click wait or matched no branch return false here.
		return verif;
	}

	/// <summary>
	/// Returns false whatever numF is.
	/// </summary>
	private static bool VerifFenetre(int numF)
	{
		return false;
	}

	/// <summary>
	/// Returns true unless a virtualised warrior not named _Alpha is on surface territory and not
	/// ready; the loop stops at the first such warrior, and an empty list gives true.
	/// </summary>
	public static bool TousPretsTransporteur()
	{
		var verif = true;

		foreach (var guerr in LyokoGuerrier.liste)
		{
			if (guerr.isVirt() && guerr.nom != "_Alpha" && !guerr.isReadyForTransporteur() &&
			    guerr.isOnTerritoireDeSurface())
			{
				verif = false;
				break;
			}
		}

		return verif;
	}

	private static bool VerifFenetreSuite(int numF)
	{
		return false;
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool VerifCarthage()
	{
		// Exists stops at the first virtualised warrior that is not ready; this body is the same
		// as VerifTransporteur's.
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool VerifTransporteur()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool VerifAccueil(int numF) { return false; }
	private static bool VerifActivation(int numF) { return false; }
	private static bool VerifDecryptage(int numF) { return false; }
	private static bool VerifDelai(int numF) { return false; }
	private static bool VerifDevirt(int numF) { return false; }
	private static bool VerifDialogue(int numF) { return false; }
	private static bool VerifIntro(int numF) { return false; }
	private static bool VerifMateriel(int numF) { return false; }
	private static bool VerifMenuDroit(int numF) { return false; }
	private static bool VerifProgression(int numF) { return false; }
	private static bool VerifSatellite(int numF) { return false; }
	private static bool VerifScan(int numF) { return false; }
	private static bool VerifSelection(int numF) { return false; }
	private static bool VerifSuperscan(int numF) { return false; }
	private static bool VerifTour(int numF) { return false; }
	private static bool VerifTransfert(int numF) { return false; }
}
