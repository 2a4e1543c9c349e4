/*
 * Decides whether the current condition of the running mission is met. The method reads the
 * mission ID, step and condition index from MissionGestion into static fields and resets the
 * static verif flag. It then walks nested if chains keyed by mission, then step, then condition.
 * Each branch either sets verif from game-state tests, or calls one of MissionGestion's
 * wait-for-click methods and does not assign verif. Some branches also change game state: they
 * activate or deactivate towers or set DNA states. The helper methods scan LyokoGuerrier.liste for
 * a fighter who is available, or for fighters who are not ready for the transporteur.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
	/// <summary>
	/// Returns the value left in MissionsVerifs.verif. It is called again while the same condition
	/// stays current, so the state changes made in some branches below run on every call that
	/// passes their test.
	/// </summary>
	public static bool isConditionRemplie()
	{		
		// These copies of the mission position are taken once per call. Every test below compares
		// against them, not against MissionGestion.
		MissionsVerifs.cA = MissionGestion.conditionActuelle;
		MissionsVerifs.eA = MissionGestion.etapeActuelle;
		MissionsVerifs.missionID = MissionGestion.ID;
		// The reset runs on every call. Without it, a combination with no matching branch, or one
		// whose test fails, would return the result of an earlier call.
		MissionsVerifs.verif = false;
		// No branch handles missionID 8 or any value outside 0–7, 9 and 10, so those IDs return
		// false.
		if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Condition 0 of this step is handed to the click-wait routine. verif stays
					// false for this call.
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					// The result comes straight from isReduit for window 0.
					MissionsVerifs.verif = MissionsVerifs.isReduit(0);
				}
				else if (MissionsVerifs.cA == 2)
				{
					// isAgrandit, as defined at the end of this file, returns false for every
					// argument, so this branch yields false.
					MissionsVerifs.verif = MissionsVerifs.isAgrandit(0);
				}
				else if (MissionsVerifs.cA == 3)
				{
					// This uses the right-bar variant of the click wait instead of the plain one.
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (MissionsVerifs.cA == 5)
				{
					MissionsVerifs.verif = MissionsVerifs.isFermer(0);
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				// The window test sits in the same && as the condition index. If cA is 0 but
				// window 0 is closed, control falls to the later else-ifs, which all test another
				// cA, so the call returns false.
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(0))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && MissionsVerifs.isOuvert(25))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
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
		}
		else if (MissionsVerifs.missionID == 1)
		{
			if (MissionsVerifs.eA == 0)
			{
				// Met once the Lyoko connection reports itself established.
				if (MissionsVerifs.cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isOuvert(4))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 && BarreTransfert.graph)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4 && VarG.transfertliste.Count >= 2 && VarG.aelita.isTransf())
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.isOuvert(3))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6 && VarG.scannliste.Count >= 2)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 7 && ActionsF.transition.graph.virtFond.enabled)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				// The tests run left to right. returnActive("xana") is only reached after
				// isThereActive confirms such a tower, and the superscan's displayed tower must be
				// that same tower.
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(7) && Tour.isThereActive("xana") && ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive("xana"))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 || MissionsVerifs.cA == 2 || MissionsVerifs.cA == 3)
				{
					// Conditions 1, 2 and 3 of this step share one click wait.
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4 && MissionsVerifs.isOuvert(6))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 4 && VarG.aelita.isVirt())
				{
					// The guide ID is parked in the static IDLGtest and then resolved through
					// LyokoGuide.getByID. This is only reached when aelita is virtualised.
					MissionsVerifs.IDLGtest = VarG.aelita.GetGuideID();
					if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).enDeplacement)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 5 && !Tour.isThereActive("xana"))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6 && !Tour.isThereActive("xana"))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 3)
			{
				if (MissionsVerifs.cA == 0)
				{
					// For a virtualised aelita: if a xana tower is active, verif becomes true only
					// when her guide's enterable tower is that tower; if none is active, verif is
					// true at once. If she is not virtualised, the result is false.
					if (VarG.aelita.isVirt())
					{
						if (Tour.isThereActive("xana"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.returnActive("xana"))
							{
								MissionsVerifs.verif = true;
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
					if (VarG.aelita.isVirt())
					{
						if (Tour.isThereActive("xana"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.returnActive("xana"))
							{
								// Unlike condition 0, a matching tower is not enough here. verif
								// takes the guide's inTour value, so it can still be false.
								MissionsVerifs.verif = VarG.aelita.GetGuide().inTour;
							}
						}
						else
						{
							MissionsVerifs.verif = true;
						}
					}
				}
				else if (MissionsVerifs.cA == 2)
				{
					// verif is assigned directly, so this condition is true exactly while no xana
					// tower is active.
					MissionsVerifs.verif = !Tour.isThereActive("xana");
				}
			}
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(23))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && ActionsF.rvlp.etape == 3)
				{
					// Each condition needs an exact rvlp stage: 3 for condition 1 and 4 for
					// condition 2.
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && ActionsF.rvlp.etape == 4)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 && MissionsVerifs.isFermer(5))
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 2)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(3))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && VarG.devirtliste.Count >= 3)
				{
					// Three or more entries in devirtliste are needed, and then the
					// conditionMultipleParties flag. When the flag is false, verif stays false no
					// matter what isThereInFront would report.
					if (MissionsVerifs.conditionMultipleParties)
					{
						MissionsVerifs.verif = LyokoGuerrierUtilities.isThereInFront();
					}
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isFermer(3))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(3))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 || MissionsVerifs.cA == 3 || MissionsVerifs.cA == 4 || MissionsVerifs.cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 3)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Needs at least two entries in virtliste, and aelita must be virtualised.
					if (VarG.virtliste.Count >= 2 && VarG.aelita.isVirt())
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// Any one of the three vehicles being materialised is enough.
					if (VarG.overbike.isMater() || VarG.overwing.isMater() || VarG.overboard.isMater())
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 2 && VarG.aelita.isVirt())
				{
					// Counts guides of type Overv near aelita's guide. One nearby guide is enough.
					if (LyokoGuideUtilities.GetAllLgProx(VarG.aelita.GetGuide(), LgTypes.Overv).Count >= 1)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 3 && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0)
				{
					if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 4 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 3)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					// aelita is checked first, then odd.
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					list.AddMany(new LyokoGuerrier[]
					{
						VarG.aelita,
						VarG.odd
					});
					// A fighter who is not virtualised, or whose guide is neither near a tower nor
					// inside one, resets verif to false. A fighter near a tower whose tower has no
					// passage leaves verif unchanged. For example, if aelita is not virtualised
					// and odd is inside a tower with a passage, verif ends true. If aelita
					// succeeds, the loop breaks before odd is checked.
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].isVirt())
						{
							MissionsVerifs.IDLGtest = list[i].GetGuideID();
							if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).hasTowerProximity() || LyokoGuide.getByID(MissionsVerifs.IDLGtest).inTour)
							{
								if (Tour.getByID(LyokoGuide.getByID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(MissionsVerifs.IDLGtest).inTour)
								{
									MissionsVerifs.verif = true;
									// Logs the sector ID of the passage of the tower that was
									// entered.
									Debug.Log("Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur : " + Tour.getByID(LyokoGuide.getByID(MissionsVerifs.IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur);
									// Activates tower 32 for xana each time this test passes. The
									// break limits it to once per call.
									Camps.xana.activerTour(32, true, TypeAttaque.nothing);
									break;
								}
							}
							else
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
				else if (MissionsVerifs.cA == 1)
				{
					// The first virtualised fighter whose guide's territory Id differs from 3
					// deactivates tower 32 for "lyoko" and ends the loop with verif true. A
					// fighter who is not virtualised resets verif to false. A virtualised fighter
					// on territory 3 leaves verif as it is. Example: aelita virtualised on
					// territory 3 and odd not virtualised gives false.
					List<LyokoGuerrier> list2 = new List<LyokoGuerrier>();
					list2.AddMany(new LyokoGuerrier[]
					{
						VarG.aelita,
						VarG.odd
					});
					using (List<LyokoGuerrier>.Enumerator enumerator2 = list2.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							if (enumerator2.Current.isVirt())
							{
								LyokoGuerrier lyokoGuerrier2 = enumerator2.Current;
								MissionsVerifs.IDLGtest = lyokoGuerrier2.GetGuideID();
								if (LyokoGuide.getByID(MissionsVerifs.IDLGtest).GetTerritoire().Id != 3)
								{
									Tour.getByID(32).desactiver("lyoko");
									MissionsVerifs.verif = true;
									break;
								}
							}
							else
							{
								MissionsVerifs.verif = false;
							}
						}
					}
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(24))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && ActionsF.camerasUsine.chaineActuelle == 1)
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 4)
		{
			if (MissionsVerifs.eA == 0)
			{
				// When tower 29 is not activated by xana, this sets confusion on ulrich and aelita
				// and melange on odd and yumi, then reports success. The DNA changes happen on
				// each call that reaches this point.
				if (MissionsVerifs.cA == 0 && !Tour.getByID(29).IsActivatedBy("xana"))
				{
					LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.confusion, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.melange, VarG.odd, VarG.yumi);
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(40))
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
			else if (MissionsVerifs.eA == 4)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Counts the fighters in LyokoGuerrier.liste whose DNA state is not nothing.
					// Four affected gives false; two or fewer gives true.
					int num = 0;
					using (List<LyokoGuerrier>.Enumerator enumerator4 = LyokoGuerrier.liste.GetEnumerator())
					{
						while (enumerator4.MoveNext())
						{
							if (enumerator4.Current.dna_getState() != DnaModes.nothing)
							{
								num++;
							}
						}
						if (num <= 2)
						{
							MissionsVerifs.verif = true;
						}
					}
				}
			}
			else if (MissionsVerifs.eA == 5 && MissionsVerifs.cA == 0)
			{
				// Same count as step 4, but every fighter must be back to DnaModes.nothing.
				int num2 = 0;
				using (List<LyokoGuerrier>.Enumerator enumerator5 = LyokoGuerrier.liste.GetEnumerator())
				{
					while (enumerator5.MoveNext())
					{
						if (enumerator5.Current.dna_getState() != DnaModes.nothing)
						{
							num2++;
						}
					}
					if (num2 == 0)
					{
						MissionsVerifs.verif = true;
					}
				}
			}
		}
		else if (MissionsVerifs.missionID == 5)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(1))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3 && (ActionsF.telephone.appel == "odd" || ActionsF.telephone.appel == "ulrich" || VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					// The click wait only starts while odd's objective is scanners. Otherwise
					// nothing is called.
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 3 && VarG.odd.getBloqueur() == null)
				{
					// Met once odd's getBloqueur returns null.
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					// Activates a random xana tower with these arguments, then reports success.
					// The activation runs on every call that passes the objective test.
					Camps.xana.activerTourRandom(99, true, false, false);
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(31))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && MissionsVerifs.isOuvert(31) && ActionsF.satWeb.positionID == 2)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isOuvert(43))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 && MissionsVerifs.isOuvert(45))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4 && MissionsVerifs.isOuvert(45) && ActionsCryptoSmasher.configurationID == 1)
				{
					// Window 45 must be open and the CryptoSmasher configuration ID must be 1.
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 5 && MissionsVerifs.isOuvert(43) && ActionsF.satControl.debloquage)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 6 && MissionsVerifs.isOuvert(44))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 7 && MissionsVerifs.isOuvert(44))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 3 && MissionsVerifs.cA == 0 && !Camps.xana.hasTourActive())
			{
				MissionsVerifs.verif = true;
			}
		}
		else if (MissionsVerifs.missionID == 6)
		{
			if (MissionsVerifs.eA == 0)
			{
				// All four tests must pass. On success this also sets aelita's DNA state to
				// bugEarthCode, passing false as the second argument.
				if (MissionsVerifs.cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && MissionsVerifs.isOuvert(27))
				{
					MissionsVerifs.verif = true;
					VarG.aelita.dna_setState(DnaModes.bugEarthCode, false);
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2 && VarG.aelita.dna_getState() == DnaModes.nothing)
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 3)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(27))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && !VarG.aelita.isVirt())
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
				{
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 7)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0 && MissionsVerifs.isOuvert(53))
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
				else if (MissionsVerifs.cA == 4 && Tour.isThereActive("lorrizo"))
				{
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 1)
			{
				// The active lorrizo tower must also have its inhibitors off. isThereActive is
				// tested first, so getByID only runs on an existing active tower.
				if (MissionsVerifs.cA == 0 && Tour.isThereActive("lorrizo") && !Tour.getByID(Tour.returnActive("lorrizo")).inhbiteursActifs)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 1 && (MissionsVerifs.isOuvert(42) || MissionsVerifs.isOuvert(41)))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 2 && MissionsVerifs.isOuvert(41))
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 && ActionsF.journalDecrypt.graph.decryptageTaux > 76)
				{
					// The test is a strict greater-than: a decryption rate of 76 fails and 77
					// passes.
					MissionsVerifs.verif = true;
				}
			}
			else if (MissionsVerifs.eA == 2 && MissionsVerifs.cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				// Met once the hopper encryption animation has ended.
				MissionsVerifs.verif = true;
			}
		}
		else if (MissionsVerifs.missionID == 9)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					// verif takes the value of verifAllAtLimite directly.
					MissionsVerifs.verif = MissionsVerifs.verifAllAtLimite();
				}
				else if (MissionsVerifs.cA == 2 && GameScene.gProcedures.virtualAccess.etat)
				{
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 3 && MissionsVerifs.verifAllAtLimite() && MissionsVerifs.isOuvert(33) && ActionsF.transporteur.actif)
				{
					// The four tests run in order, so isOuvert(33) and the transporteur flag are
					// only checked when every fighter is at the limit.
					MissionsVerifs.verif = true;
				}
				else if (MissionsVerifs.cA == 4)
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
				else if (MissionsVerifs.cA == 2)
				{
					// Met by the first virtualised fighter not named "aelita" whose guide is
					// inMaze. Because of &&, GetGuide is only called for virtualised fighters.
					using (List<LyokoGuerrier>.Enumerator enumerator6 = LyokoGuerrier.liste.GetEnumerator())
					{
						while (enumerator6.MoveNext())
						{
							LyokoGuerrier lyokoGuerrier3 = enumerator6.Current;
							if (lyokoGuerrier3.isVirt() && lyokoGuerrier3.nom != "aelita" && lyokoGuerrier3.GetGuide().carthagePos == CarthagePos.inMaze)
							{
								MissionsVerifs.verif = true;
								break;
							}
						}
					}
				}
				else if (MissionsVerifs.cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0)
				{
					// Tests the current vehicle of aelita's guide.
					if (VarG.aelita.GetGuide()._currentVehicule)
					{
						MissionsVerifs.verif = true;
					}
				}
				else if (MissionsVerifs.cA == 1)
				{
					// The null check comes first, so a missing tunnel target gives false instead
					// of reading isOpen.
					MissionsVerifs.verif = (ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen);
				}
				else if (MissionsVerifs.cA == 2 && VarG.aelita.isOnTerritoireDeSurface())
				{
					// Met once aelita is on a surface territory.
					MissionsVerifs.verif = true;
				}
			}
		}
		else if (MissionsVerifs.missionID == 10)
		{
			if (MissionsVerifs.eA == 0)
			{
				// Every condition of mission 10 in steps 0 to 2 waits for a click. None of them
				// assigns verif.
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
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
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (MissionsVerifs.eA == 2)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (MissionsVerifs.cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		// The result also stays in the static verif field until the next call resets it.
		return MissionsVerifs.verif;
	}

	private static bool isFenetreDeplacee(int numF)
	{
		// Returns true for every numF. The argument is not read.
		return true;
	}

	private static bool isFenetreVisible(int numF)
	{
		// Returns true for every numF.
		return true;
	}

	public static bool isUnGuerrierDisponible()
	{
		// Starts false and becomes true at the first fighter who is present, not named ".", not
		// busy and playable. An empty list returns false.
		bool result = false;
		using (List<LyokoGuerrier>.Enumerator enumerator = LyokoGuerrier.liste.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				LyokoGuerrier lyokoGuerrier = enumerator.Current;
				if (lyokoGuerrier.isPresent() && lyokoGuerrier.nom != "." && !lyokoGuerrier.isOccupe() && lyokoGuerrier.isJouable())
				{
					result = true;
					break;
				}
			}
		}
		return result;
	}

	public static bool verifAllReadyForTransporteur()
	{
		// Starts true and becomes false at the first virtualised, playable fighter not named
		// "delmas" who is not ready for the transporteur. An empty list, or one with no
		// virtualised fighter, returns true.
		bool result = true;
		using (List<LyokoGuerrier>.Enumerator enumerator = LyokoGuerrier.liste.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				LyokoGuerrier lyokoGuerrier = enumerator.Current;
				if (lyokoGuerrier.isVirt() && lyokoGuerrier.nom != "delmas" && !lyokoGuerrier.isReadyForTransporteur() && lyokoGuerrier.isJouable())
				{
					result = false;
					break;
				}
			}
		}
		return result;
	}

	private static bool isFenetreMasquee(int numF)
	{
		// Returns false for every numF.
		return false;
	}

	private static bool isAgrandit(int numF)
	{
		// Returns false for every numF. The argument is not read.
		return false;
	}
}
