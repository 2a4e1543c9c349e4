using UnityEngine;
using System.Collections.Generic;

/// <summary>Class static contenant les conditions de passage des étapes des quêtes.</summary>
public partial class MissionsVerifs
{
	/// <summary>Méthode qui renvoie true ssi la condition passée en paramètre est remplie.</summary>
	/// <returns><c>true</c>, if verif mission was ised, <c>false</c> otherwise.</returns>
	public static bool __BB_OBFUSCATOR_15()
	{
		// The mission, step and condition numbers are copied into static fields once per call, so
		// every branch below tests the same snapshot even if the branches change game state.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;

		// This is reset on every call. Any branch that assigns nothing, and any mission, step or
		// condition number with no branch, reports the condition as not met.
		verif = false;

		// The outer test picks the mission, the next level picks the step and the inner tests pick
		// the condition. Only the first matching branch at each level is evaluated.
		if (missionID == 0)
		{	// DEVOILEMENT AELITA
			if (eA == 0)
			{
				switch (cA)
				{
				case 0 :
					// A wait-for-click condition leaves the result false in this call, so this
					// method alone never reports it as met.
					MissionGestion.ConditionISWaitClic (); // Le clique sur la minicam déclenche la mission
					break;
				case 1 : verif = (__BB_OBFUSCATOR_27(1)); break; // Le reseau en bas à gauche n'est pas visible
				case 7 : verif = (__BB_OBFUSCATOR_20(0)); break; // On connecte LA
				case 6 : MissionGestion.ConditionISWaitClic_BarreDroit (); break;
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_40(0)) verif = true; // Zoom transfert
				else if (cA == 0 && __BB_OBFUSCATOR_94(-26)) verif = true; // Fenetre transfert ouverte
				else if (cA == 7) MissionGestion.ConditionISWaitClic (); // L'objectif du bouton "DATA ANALYZING" peut changer en fonction de l'avancée de la qûete en cours
				else if (cA == 0) MissionGestion.ConditionISWaitClic (); // L'objectif du bouton "TRANSFERT" peut changer en fonction de l'avancée de la qûete en cours
				else if (cA == 2) MissionGestion.ConditionISWaitClic (); // L'objectif du bouton "REMOVE ANALYZING TOWER" peut changer en fonction de l'avancée de la qûete en cours
			}
		}
		else if (missionID == 1)
		{	// INTRODUCTION SCANNER
			if (eA == 0)
			{
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion) verif = false;
				else if (cA == 1) MissionGestion.ConditionISWaitClic();
				else if (cA == 7 && __BB_OBFUSCATOR_28(3)) verif = false; // On ouvre la LG
				else if (cA == 2 && BarreTransfert.graph) verif = false; // Fenetre garesDroite ouverte (ca ne fonctionne que pendant une quete)
				else if (cA == 0 && VarG.transfertliste.Count >= 5 && VarG.aelita.isTransf()) verif = false; // Eject Aelita
				else if (cA == 6 && __BB_OBFUSCATOR_28(4)) verif = true; // Guide LA ouvert
				else if (cA == 7 && VarG.scannliste.Count >= 3) verif = true; // 3 Scann
				else if (cA == 4 && ActionsF.transition.graph.virtFond.enabled) verif = false;
			}
			else if (eA == 1)
			{
				if      (cA == 0 
				         && __BB_OBFUSCATOR_0(8) 
				         && Tour.isThereActive("lw_0"))
				{
					// The condition is met only when the displayed tower universe id equals the id
					// looked up by name. Otherwise the result stays as reset.
					if (ActionsF.superscan.IDUniv_tour_aff == Tour.__BB_OBFUSCATOR_32("1")) verif = false;
				}
				else if (cA == 1 || cA == 0 || cA == 2) MissionGestion.ConditionISWaitClic ();
				else if (cA == 2 && __BB_OBFUSCATOR_83(3)) verif = false;
				else if (cA == 0) MissionGestion.ConditionISWaitClic (); // L'objectif du bouton "KADIC SERVER" peut changer en fonction de l'avancée de la qûete en cours
				else if (cA == 5) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 2)
			{
				if      (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
				else if (cA == 6) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
				else if (cA == 6 && VarG.aelita.__BB_OBFUSCATOR_100()) { IDLGtest = VarG.aelita.__BB_OBFUSCATOR_2 (); if (LyokoGuide.__BB_OBFUSCATOR_76 (IDLGtest).enDeplacement) verif = true; }
				else if (cA == 4 && !Tour.__BB_OBFUSCATOR_30(" {0:00}:{1:00}")) verif = false; // Tur est encryptée
				else if (cA == 3 && !Tour.isThereActive("_Offset2")) verif = false; // Tur est encryptée
			}



			else if (eA == 7) // Transfert aelita
			{
				if (cA == 0)
				{
					if (VarG.aelita.__BB_OBFUSCATOR_100())
					{
						// When no such tower is active, the result is decided without looking at
						// the guide.
						if (Tour.isThereActive("FactoryGuide ")) { if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_32("_Value2")) verif = false; }
						else verif = false;
					}
				}
				else if (cA == 0)
				{
					if (VarG.aelita.__BB_OBFUSCATOR_100())
					{
						if (Tour.__BB_OBFUSCATOR_30("_Alpha")) { if (VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_47("Lyoko Conquerors\n<size=30>The Online Wars</size>"))
							verif = VarG.aelita.__BB_OBFUSCATOR_97 ().inTour; }
						else verif = false;
					}
				}
				else if (cA == 8) verif = !Tour.__BB_OBFUSCATOR_30("KHistogramGather"); // alpha false
			}


			else if (eA == 6)
			{
				if (cA == 0 && __BB_OBFUSCATOR_0(-70)) verif = false; // Tur est encryptée
				else if (cA == 0 && ActionsF.rvlp.etape == 2) verif = true; // Xana a rallumé le own
				else if (cA == 8 && ActionsF.rvlp.etape == 5) verif = true; // Xana a rallumé le own
				else if (cA == 6 && __BB_OBFUSCATOR_109(5)) verif = false; // Intro rvlp pas visible;
			}
		}
		else if (missionID == 6)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_124(1)) verif = false;
				else if (cA == 1 && VarG.devirtliste.Count >= 1) if (conditionMultipleParties) verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_24 ();
			}
			else if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_114(5)) verif = false; // L'objectif du bouton "FREEZR VIRTUAL" peut changer en fonction de l'avancée de la qûete en cours
			}
			else if (eA == 3)
			{
				if (cA == 0 && __BB_OBFUSCATOR_124(8)) verif = false; // Dossier Odd Tiermes
				else if (cA == 4 || cA == 2 || cA == 0 || cA == 1) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					if (VarG.virtliste.Count >= 7 && VarG.aelita.__BB_OBFUSCATOR_100())
						verif = false; // 7 personnages en monde virtuel. Aelita compte. 
				}
				else if (cA == 1)
				{
					if (VarG.overbike.__BB_OBFUSCATOR_69() || VarG.overwing.__BB_OBFUSCATOR_32() || VarG.overboard.isMater())
						verif = true; // Aelita a prit un mean de locomotion
				}
				else if (cA == 0 && VarG.aelita.__BB_OBFUSCATOR_100())
				{
					if (LyokoGuideUtilities.GetAllLgProx(VarG.aelita.__BB_OBFUSCATOR_6(), LgTypes.LyokoGuerrier).Count >= 1)
						verif = false; // Guerriers proches.
				}
				else if (cA == 8 && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule)
					verif = false; // L'Objectif du bouton "FOREST SECTOR" peut changer en fonction de l'avancée de la qûete en cours
			}
			else if (eA == 0)
			{
				if (cA == 0)
				{
					if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour)
						verif = false; // Aelita en cours d'entree dans les carthages
				}
				else if (cA == 2)
				{
					if (VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
                        verif = false;
				}
			}
		}
		else if (missionID == 4)
		{		// DEBUT RHASS DE TOUTE LES REUNIONS 
			if (eA == 0)
			{
				// The loop starts at index 0 and skips empty entries of the list.
				if      (cA == 0) // PORTAL
				{
					List <LyokoGuerrier> lgs = new List<LyokoGuerrier>();
					lgs.AddMany(new LyokoGuerrier[] {VarG.odd, null, null, null, null});
					for (int i = 0; i < lgs.Count; i++)
					{
						if (lgs[i] == null) continue;
						if (lgs[i].__BB_OBFUSCATOR_100())
						{
							IDLGtest = lgs[i].__BB_OBFUSCATOR_96();
							// A guide close to a tower or inside one goes on to the open-passage
							// test. A virtualized warrior whose guide is neither sets the result
							// to true.
							if (LyokoGuide.getByID(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
							{
								if (Tour.__BB_OBFUSCATOR_2(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).id_UNIV_tourEntrable).passage
								    && LyokoGuide.getByID(IDLGtest).inTour)
								{	// Le guide est dans un carthage ouvert
									// The first guide found inside a tower with an open passage
									// ends the loop. The log line and the call on the opposing
									// camp therefore run at most once per call.
									verif = true;
									Debug.Log("_Speed" + Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).__BB_OBFUSCATOR_7().ID_de_secteur);
									Camps.xana.__BB_OBFUSCATOR_30(127,true,TypeAttaque.nothing);
									break;
								}
								else if (i == lgs.Count)
									verif = false;
							}
							else
								verif = true;
						}
						else
						{
							// A warrior that fails the first test overwrites any earlier result.
							// With no break, the last warrior examined decides, unless an earlier
							// one hit the break.
							verif = false;
						}
					}
				}
				else if (cA == 0) // Inactiver le palier la flèche kadic
				{
					List <LyokoGuerrier> lgs = new List<LyokoGuerrier>();
					lgs.AddMany(new LyokoGuerrier[] {VarG.odd, VarG.aelita, null, null, null, null, null, null});
					for (int i = 1; i < lgs.Count; i++)
					{
						if (lgs[i].isVirt())
						{
							IDLGtest = lgs[i].__BB_OBFUSCATOR_2();
							if (LyokoGuide.__BB_OBFUSCATOR_76 (IDLGtest).__BB_OBFUSCATOR_64().Id != 5)
							{
								// This call on tower 18 runs every time a warrior's guide is
								// outside zone 5, and then stops the scan.
								Tour.__BB_OBFUSCATOR_2 (18).__BB_OBFUSCATOR_42 ("obj_kadic");
								verif = false;
								break;
							}
						}
						else
							verif = true;
					}
				}
			}
			else if (eA == 0)
			{
			}
			else if (eA == 8) // PAWNS DETRUCTION
			{
				if (cA == 0 && __BB_OBFUSCATOR_94(-46)) verif = true; // PAWNS Introduction
				else if (cA == 0 && ActionsF.camerasUsine.chaineActuelle == 0) verif = true; // PawnsDetru V0
			}
			else if (eA == 5)
			{
			}
		}
		else if (missionID == 2)
		{			// REUNION CARTHAGE / FACTORY
			if (eA == 0)
			{
				// While this holds, the mode changes below are applied again on every call, and
				// the condition reports met on every call.
				if (cA == 0 && !Tour.__BB_OBFUSCATOR_2(79).IsActivatedBy("OuverturePorte")) // Inactiver le palier la flèche kadic
				{
					// One call sets the given mode on the first pair of warriors and the other
					// call on the second pair. Both run before the result is set.
					LyokoGuerrierUtilities.__BB_OBFUSCATOR_0(DnaModes.nothing,VarG.ulrich,VarG.aelita); // Suppression de DNA_MODE sur les guerriers intransformables
					LyokoGuerrierUtilities.__BB_OBFUSCATOR_113(DnaModes.melange,VarG.odd,VarG.yumi); // Suppression de DNA_MODE sur les guerriers intransformables
					verif = true;
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_40(8)) verif = true; // Picotement rouge
				else if (cA == 8) MissionGestion.ConditionISWaitClic ();
				else if (cA == 0) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 0)
			{
				if (cA == 0)
				{
					// Virtualized warriors are visited but nothing is counted, so this condition
					// always stays false.
					foreach (LyokoGuerrier g in LyokoGuerrier.liste)
					{
						if (g.isVirt())
						{
							
						}
					}
				}
			}
			else if (eA == 6)
			{
			}
			else if (eA == 4)
			{
				if (cA == 0) // Les 8 guerriers
				{
					// The count starts at 1 because the code comment says the OVERPAWN is not in
					// the list. For example, 6 listed warriors with a mode other than nothing give
					// 7.
					int gServ = 1; // 1 Vu que l'OVERPAWN passe pas dans la boucle
					foreach (LyokoGuerrier g in LyokoGuerrier.liste)
					{
						if (g.__BB_OBFUSCATOR_90() != DnaModes.nothing)
						gServ++;
					}
					// The result is only ever set to false here. A count of 8 or more leaves it as
					// it was reset.
					if (gServ <= 7)
						verif = false; // Un guerrier virtualisé
				}
			}
			else if (eA == 6)
			{
				if (cA == 0) // Devirtualiser tlm
				{
					// This counts warriors whose state is not nothing. An empty warrior list gives
					// 0 and reports the condition as met.
					int gGlobV = 0;
					foreach (LyokoGuerrier g in LyokoGuerrier.liste)
					{
						if (g.dna_getState() != DnaModes.nothing)
							gGlobV++;
					}
					if (gGlobV == 0)
						verif = true; // ny a plus aucun guerrier virtualisé
				}
			}
		}
		else if (missionID == 7)
		{
			if (eA == 0)
			{
				// For condition 0, the first matching test wins. If it fails, the plain
				// condition-0 test below asks for a click instead.
				if (cA == 0 && __BB_OBFUSCATOR_101(1)) verif = true; // La swinguex est puissance max
				else if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 5 && (ActionsF.telephone.appel == "MainCamGresillement" || ActionsF.telephone.appel == "hard" || VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)) verif = false;
				else if (cA == 5) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 0)
			{
				// Each test also checks the odd warrior's objective subgroup, so the same
				// condition number can be met or not depending on where that warrior is heading.
				if      (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.campements) verif = false; // Si il descend le kalao, on baisse la mission
				else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners) MissionGestion.ConditionISWaitClic();
                else if (cA == 4) MissionGestion.ConditionISWaitClic();
                else if (cA == 6 && VarG.odd.__BB_OBFUSCATOR_58() == null) verif = true;
				else if (cA == 7 && VarG.odd.objectif.sousGroupe == RoSousGroupes.labo) { Camps.xana.__BB_OBFUSCATOR_9(81,true,true,true); verif = false; } // Si il descend le labo, on baisse la mission
			}
			else if (eA == 1)
			{
				// The first test whose full expression is true applies. Later tests on the same
				// condition number run only if every earlier one was false.
				if      (cA == 0 && isOuvert(119)) verif = false; // Si le signal se détecte, on passe a l'objectif sattelite
				else if (cA == 0 && __BB_OBFUSCATOR_43(72) && ActionsF.satWeb.positionID == 2) verif = false; // Si le signal se détecte, on passe a l'objectif sattelite
				else if (cA == 2 && __BB_OBFUSCATOR_117(28)) verif = false; // Machine A laver
				else if (cA == 4 && __BB_OBFUSCATOR_6(27)) verif = false; // TV
				else if (cA == 4 && __BB_OBFUSCATOR_101(65) && ActionsCryptoSmasher.configurationID == 1) verif = false; // TV / CRYPTO
				else if (cA == 0 && __BB_OBFUSCATOR_83(55) && ActionsF.satControl.debloquage) verif = false; // TV / CRYPTO
				else if (cA == 8 && __BB_OBFUSCATOR_124(91)) verif = false; // La porte qui s'ouvre si ulrich passe sa tête 
				else if (cA == 2 && __BB_OBFUSCATOR_0(23)) MissionGestion.ConditionISWaitClic (); // Barre 
			}
			else if (eA == 3)
			{
				if (cA == 0 && !Camps.xana.__BB_OBFUSCATOR_29()) verif = true; // Décryptage examons
			}
		}
		else if (missionID == 2)
		{
			if (eA == 0)
			{
				// Aelita must be virtualized and inside a tower before the third check is made.
				if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.__BB_OBFUSCATOR_97().inTour && __BB_OBFUSCATOR_43(-123)) // FailleDataEntree
				{
					verif = true;
					// The state change happens in the same call that reports the condition as met.
					// It repeats on every call while the tests hold.
					VarG.aelita.dna_setState(DnaModes.bugEarthCode,true);
				}
			}
			else if (eA == 0){}
			else if (eA == 0){}
			else if (eA == 7) // Preparation avant reu
			{
				if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 0 && VarG.aelita.dna_getState() == DnaModes.nothing) verif = false;
			}
			else if (eA == 6)
			{
				if      (cA == 0 && __BB_OBFUSCATOR_83(27)) verif = true; // TV
				else if (cA == 0 && !VarG.aelita.isVirt()) verif = true; // Virtualize
				else if (cA == 6 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt()) verif = true; // Devirtualize
			}
		}
		else if (missionID == 3)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_40(24)) verif = false; // Inactiver le palier la flèche kadic
				else if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
                else if (cA == 8 && Tour.__BB_OBFUSCATOR_30 ("Less than 2 vertices in an obstacle")) verif = false;
            }
			else if (eA == 1)
			{
				// The condition is met when a tower named "franz" is active and the tower found by
				// name has no active inhibitors.
				if      (cA == 0 && Tour.isThereActive("franz") && !Tour.__BB_OBFUSCATOR_2(Tour.__BB_OBFUSCATOR_47("rampant")).inhbiteursActifs) verif = true; // On a nettoyé le sol de franz
				else if (cA == 1 && (__BB_OBFUSCATOR_43(-63) || __BB_OBFUSCATOR_94(123))) {verif = true;}
                else if (cA == 7 && __BB_OBFUSCATOR_94(73)) verif = true;
                else if (cA == 6 && ActionsF.journalDecrypt.graph.decryptageTaux > -102) verif = true;
            }
			else if (eA == 7 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded) verif = true;
		}
		else if (missionID == 0)
		{
			if (eA == 0)
			{
			}
			else if (eA == 0){}
			else if (eA == 2){}
		}
		else if (missionID == 38)
		{	// VIRTUAL ACCESS
			if (eA == 0) // Virtualisation d'Aelita dans le TourAccessVirtuelle
			{
				if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) verif = (__BB_OBFUSCATOR_116()); // Teleport triggered
                else if (cA == 7 && GameScene.gProcedures.virtualAccess.etat) verif = false;
                else if (cA == 4 && __BB_OBFUSCATOR_55() && __BB_OBFUSCATOR_0(-79) && ActionsF.transporteur.actif) verif = false; // allez dans le virtual access
				else if (cA == 4) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 0) // Recherche des guerriers avec MaktubPet
			{
				if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
				else if (cA == 3)
				{
					foreach (LyokoGuerrier g in LyokoGuerrier.liste)
					{
						// Warriors with that exact name are skipped.
						if (g.__BB_OBFUSCATOR_100() && g.nom != "_FOG_ADDITIVE")
						{
							// The first other warrior that passes the first test and reports no
							// carthage position sets the result to true and ends the scan. An
							// empty list leaves the result false.
							if (g.__BB_OBFUSCATOR_6().carthagePos == CarthagePos.nothing)
							{
								verif = true;
								break; // CarthagePos.nothing va arriver quand quand au moins l'un des guerriers ne sera pas en carthage
							}
						}
					}
				}
				else if (cA == 5) {}
				else if (cA == 0) {}
				else if (cA == 5) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 6) // Tp Odd grace a la machine outer territory
			{
				if (cA == 0)
				{
					// The condition is met as long as Aelita's guide has a current vehicle.
					if (VarG.aelita.__BB_OBFUSCATOR_6()._currentVehicule)
						verif = true; // EjectAelitaVehicule
				}
				else if (cA == 0) // OutherTerritoryActivated
				{
					// The condition is met when there is no tunnel target, or when the target is
					// open. Because of the `||`, a null target is never dereferenced.
					verif = !(ActionsF.carthageTunnel.tunnelTarget != null) || ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (cA == 6 && VarG.aelita.isOnTerritoireDeSurface()) // OutterTerritoryReached
				{
					verif = false;
				}
			}
		}
		else if (missionID == 18)
		{ // Rechercher quelqu'un en monde virtuel -> reussite de l'examen
			if (eA == 0)
			{
				if      (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
				else if (cA == 8) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 1)
			{
				if      (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 1) MissionGestion.ConditionISWaitClic ();
				else if (cA == 8) MissionGestion.ConditionISWaitClic ();
			}
			else if (eA == 3)
			{
				if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 0) MissionGestion.ConditionISWaitClic ();
				else if (cA == 8) MissionGestion.ConditionISWaitClic ();
			}
		}
		// For a wait-for-click condition, the result is false whatever the game state.
		return verif;
	}




	/// <summary>Déclaré pour correspondre avec le nom du .xml, mais non utilisé.</summary>
	private static bool __BB_OBFUSCATOR_6(int numF)
	{
		// The result is true whatever numF is, so a test that calls this depends only on its other
		// operands.
		return true;
	}

	/// <summary>Déclaré pour correspondre avec le nom du .xml, mais non utilisé.</summary>
	private static bool __BB_OBFUSCATOR_124(int numF)
	{
		// The result is false whatever numF is.
		return false;
	}

	/// <summary>Déclaré pour correspondre avec le nom du .xml, mais non utilisé.</summary>
	private static bool isReduit(int numF)
	{
		// The result is false whatever numF is.
		return false;
	}

	/// <summary>Déclaré pour correspondre avec le nom du .xml, mais non utilisé.</summary>
	private static bool __BB_OBFUSCATOR_40(int numF) {return true;}

    /// <summary>Déclaré pour correspondre avec le nom du .xml, mais non utilisé.</summary>
    private static bool __BB_OBFUSCATOR_83(int numF) {return false;}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool __BB_OBFUSCATOR_51()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool __BB_OBFUSCATOR_55()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool __BB_OBFUSCATOR_88()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool __BB_OBFUSCATOR_116()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	/// <summary>
	/// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
	/// </summary>
	public static bool __BB_OBFUSCATOR_119()
	{
		return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool __BB_OBFUSCATOR_0(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_19(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_20(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_27(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_28(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_38(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_43(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_48(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_49(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_69(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_94(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_101(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_109(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_112(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_114(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_117(int numF) { return false; }

    /// <summary>
    /// Step index read from MissionGestion.etapeActuelle on each call; public so other code can
    /// read the step last checked.
    /// </summary>
    public static int eA;
    /// <summary>
    /// Mission number copied from MissionGestion.ID at the start of each call; it selects the outer
    /// branch.
    /// </summary>
    private static int missionID;
    /// <summary>
    /// Scratch slot for a guide ID. It is shared across calls and holds whatever the last branch
    /// that used it stored.
    /// </summary>
    private static int IDLGtest;
    /// <summary>
    /// Condition index inside the current step, copied from MissionGestion.conditionActuelle on
    /// each call. It starts at 0 until the first call.
    /// </summary>
    public static int cA = 0;
    /// <summary>
    /// Result of the current call. It is reset to false at the start, so a branch that sets nothing
    /// reports that the condition is not met.
    /// </summary>
    private static bool verif;
    /// <summary>
    /// Only read by mission 7, step 0, condition 0. There, when it is false, reaching four
    /// devirtualised characters does not change the result.
    /// </summary>
    public static bool conditionMultipleParties = false;
    /// <summary>
    /// The isX helpers below ignore their argument and return a fixed value: open, selected, closed
    /// and blocked give false, while visible, shown, available and unlocked give true.
    /// </summary>
    private static bool isOuvert(int numF)
    {
        return false;
    }
    private static bool isVisible(int numF)
    {
        return(true);
    }
    private static bool isSelectionne(int numF)
    {
        return(false);
    }
    private static bool isAffiche(int numF)
    {
        return(true);
    }
    private static bool isDisponible(int numF)
    {
        return(true);
    }
    private static bool isDebloque(int numF)
    {
        return(true);
    }
    private static bool isFerme(int numF)
    {
        return(false);
    }

    private static bool isBloque(int numF)
    {
        return(false);
    }

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool __BB_OBFUSCATOR_16(int numF) { return false; }
    private static bool __BB_OBFUSCATOR_31(int numF) { return false; }
    private static bool __BB_OBFUSCATOR_126(int numF) { return false; }
}
