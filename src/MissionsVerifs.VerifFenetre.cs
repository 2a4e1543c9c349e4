using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
    /// <summary>
    /// Polled check for the active mission condition; returns verif, which is reset to false on
    /// every call, so an unmatched ID, step or condition yields false. The static fields cA, eA,
    /// missionID, verif and IDLGtest are overwritten here, so anything else reading them sees the
    /// values from the last call. Within each if/else chain the branches are tested top to bottom
    /// and only the first match runs, so reordering branches that share a cA value changes which
    /// one wins.
    /// </summary>
    public static bool __BB_OBFUSCATOR_11()
	{
		// Snapshot the MissionGestion state once so every comparison below uses the same values,
		// even if a called helper changes MissionGestion mid-check.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Reset before dispatch; branches that only call ConditionISWaitClic leave it false.
		verif = false;
		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// This condition is completed by a click rather than a state test, so verif
					// stays false here.
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					verif = __BB_OBFUSCATOR_69(1);
				}
				else if (cA == 8)
				{
					verif = verifFenetreAffichee(1);
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (cA == 5)
				{
					verif = __BB_OBFUSCATOR_18(1);
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_83(1))
				{
					verif = true;
				}
				else if (cA == 1 && __BB_OBFUSCATOR_83(-62))
				{
					verif = false;
				}
				else if (cA == 0)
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
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				// Condition 0 passes as soon as the Lyoko connection reports etatConnexion.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && verifFenetreValidee(2))
				{
					verif = true;
				}
				else if (cA == 7 && (bool)BarreTransfert.graph)
				{
					verif = true;
				}
				else if (cA == 0 && VarG.transfertliste.Count >= 4 && VarG.aelita.isTransf())
				{
					verif = true;
				}
				else if (cA == 8 && __BB_OBFUSCATOR_124(8))
				{
					verif = true;
				}
				else if (cA == 8 && VarG.scannliste.Count >= 1)
				{
					verif = true;
				}
				else if (cA == 7 && ActionsF.transition.graph.virtFond.enabled)
				{
					verif = false;
				}
			}
			else if (eA == 1)
			{
				// verif is already false on entry, so this nested branch only matters in that it
				// stops later cA == 0 branches from being tried.
				if (cA == 0 && __BB_OBFUSCATOR_124(3) && Tour.__BB_OBFUSCATOR_30("_Distortion"))
				{
					if (ActionsF.superscan.IDUniv_tour_aff == Tour.__BB_OBFUSCATOR_32("_GammaCorrect"))
					{
						verif = false;
					}
				}
				else if (cA == 1 || cA == 2 || cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && __BB_OBFUSCATOR_94(4))
				{
					verif = true;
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
				else if (cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5 && VarG.aelita.__BB_OBFUSCATOR_100())
				{
					IDLGtest = VarG.aelita.__BB_OBFUSCATOR_96();
					if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).enDeplacement)
					{
						verif = true;
					}
				}
				else if (cA == 2 && !Tour.isThereActive("xana"))
				{
					verif = true;
				}
				else if (cA == 1 && !Tour.isThereActive("factory"))
				{
					verif = true;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					if (VarG.aelita.__BB_OBFUSCATOR_100())
					{
						if (Tour.__BB_OBFUSCATOR_30("lgToSurface.count "))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_32("tourKoImpo"))
							{
								verif = true;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 0)
				{
					if (VarG.aelita.isVirt())
					{
						if (Tour.__BB_OBFUSCATOR_30("10"))
						{
							if (VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_47("sousTitre"))
							{
								verif = VarG.aelita.__BB_OBFUSCATOR_6().inTour;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
				else if (cA == 6)
				{
					// True only when Tour.isThereActive returns false for this key.
					verif = !Tour.isThereActive("energieTourSend");
				}
			}
			else if (eA == 7)
			{
				if (cA == 0 && __BB_OBFUSCATOR_117(91))
				{
					verif = false;
				}
				else if (cA == 1 && ActionsF.rvlp.etape == 2)
				{
					verif = false;
				}
				else if (cA == 5 && ActionsF.rvlp.etape == 4)
				{
					verif = true;
				}
				else if (cA == 6 && __BB_OBFUSCATOR_111(6))
				{
					verif = false;
				}
			}
		}
		else if (missionID == 4)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_6(3))
				{
					verif = false;
				}
				else if (cA == 0 && VarG.devirtliste.Count >= 7)
				{
					if (conditionMultipleParties)
					{
						verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_81();
					}
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && __BB_OBFUSCATOR_120(5))
				{
					verif = true;
				}
			}
			else if (eA == 4)
			{
				if (cA == 0 && __BB_OBFUSCATOR_19(5))
				{
					verif = true;
				}
				else if (cA == 2 || cA == 4 || cA == 2 || cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 5)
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
					// Any one of the three vehicle checks is enough; || stops at the first true.
					if (VarG.overbike.isMater() || VarG.overwing.__BB_OBFUSCATOR_86() || VarG.overboard.__BB_OBFUSCATOR_69())
					{
						verif = true;
					}
				}
				else if (cA == 3)
				{
					// Requires aelita to be virtualised and at least one LyokoGuerrier-type guide
					// returned for her guide.
					if (VarG.aelita.isVirt() && LyokoGuideUtilities.__BB_OBFUSCATOR_46(VarG.aelita.__BB_OBFUSCATOR_97(), LgTypes.LyokoGuerrier).Count >= 1)
					{
						verif = true;
					}
				}
				else if (cA == 0 && VarG.aelita.isVirt() && (bool)VarG.aelita.__BB_OBFUSCATOR_97()._currentVehicule)
				{
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					if (VarG.aelita.__BB_OBFUSCATOR_100() && VarG.aelita.__BB_OBFUSCATOR_97().inTour)
					{
						verif = true;
					}
				}
				else if (cA == 2 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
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
					// Only VarG.odd is a real entry; the four nulls are skipped by the continue
					// below.
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					list.AddMany(VarG.odd, null, null, null, null);
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i] == null)
						{
							continue;
						}
						if (list[i].__BB_OBFUSCATOR_100())
						{
							IDLGtest = list[i].__BB_OBFUSCATOR_59();
							if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).hasTowerProximity() || LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).inTour)
							{
								if (Tour.__BB_OBFUSCATOR_45(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(IDLGtest).inTour)
								{
									verif = true;
									// On success it logs the tower's sector ID and fires the
									// Camps.xana call before breaking. The break means this side
									// effect runs at most once per check.
									Debug.Log("RemoveHighlight" + Tour.__BB_OBFUSCATOR_45(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).__BB_OBFUSCATOR_7().ID_de_secteur);
									Camps.xana.__BB_OBFUSCATOR_86(110, false, TypeAttaque.NonHumanXanatif);
									break;
								}
								if (i == list.Count)
								{
									verif = false;
								}
							}
							else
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
				else if (cA == 0)
				{
					List<LyokoGuerrier> list2 = new List<LyokoGuerrier>();
					// Entries are visited in order aelita, odd, then the third slot.
					list2.AddMany(VarG.aelita, VarG.odd, null);
					for (int j = 0; j < list2.Count; j++)
					{
						if (list2[j].isVirt())
						{
							IDLGtest = list2[j].__BB_OBFUSCATOR_96();
							if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).__BB_OBFUSCATOR_64().Id != 6)
							{
								Tour.__BB_OBFUSCATOR_45(-67).__BB_OBFUSCATOR_42("UnityEngine.Vector4");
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
			else if (eA == 3)
			{
				if (cA == 0 && __BB_OBFUSCATOR_124(98))
				{
					verif = false;
				}
				else if (cA == 0 && ActionsF.camerasUsine.chaineActuelle == 1)
				{
					verif = true;
				}
			}
		}
		else if (missionID == 5)
		{
			if (eA == 0)
			{
				// When tower 28 is not activated by this key, confusion mode is applied to two
				// pairs of warriors (ulrich with aelita, odd with yumi) and the condition passes
				// immediately.
				if (cA == 0 && !Tour.__BB_OBFUSCATOR_45(28).IsActivatedBy("tutoCommandesName"))
				{
					LyokoGuerrierUtilities.__BB_OBFUSCATOR_29(DnaModes.confusion, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.__BB_OBFUSCATOR_110(DnaModes.confusion, VarG.odd, VarG.yumi);
					verif = true;
				}
			}
			else if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_112(-45))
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
			}
			else if (eA == 6)
			{
				if (cA == 0)
				{
					// Counts warriors whose DNA state is anything but nothing. The condition
					// passes when at most two are affected; with three or more it stays false.
					int num = 0;
					foreach (LyokoGuerrier item2 in LyokoGuerrier.liste)
					{
						if (item2.dna_getState() != DnaModes.nothing)
						{
							num++;
						}
					}
					if (num <= 2)
					{
						verif = true;
					}
				}
			}
			else if (eA == 3 && cA == 0)
			{
				int num2 = 0;
				foreach (LyokoGuerrier item3 in LyokoGuerrier.liste)
				{
					if (item3.__BB_OBFUSCATOR_90() != DnaModes.nothing)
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
		else if (missionID == 6)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_124(1))
				{
					verif = false;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5 && (ActionsF.telephone.appel == "logoTerritoireWait" || ActionsF.telephone.appel == "0" || VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing))
				{
					verif = true;
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					verif = false;
				}
				else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 7 && VarG.odd.getBloqueur() == null)
				{
					verif = true;
				}
				else if (cA == 8 && VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
				{
					// The Camps.xana call runs every time this branch matches, before the
					// condition reports true.
					Camps.xana.__BB_OBFUSCATOR_9(84, true, false, true);
					verif = true;
				}
			}
			else if (eA == 7)
			{
				if (cA == 0 && __BB_OBFUSCATOR_83(126))
				{
					verif = false;
				}
				else if (cA == 1 && __BB_OBFUSCATOR_117(-11) && ActionsF.satWeb.positionID == 0)
				{
					verif = true;
				}
				else if (cA == 8 && isOuvert(-113))
				{
					verif = true;
				}
				else if (cA == 3 && __BB_OBFUSCATOR_19(-35))
				{
					verif = false;
				}
				else if (cA == 6 && isOuvert(44) && ActionsCryptoSmasher.configurationID == 0)
				{
					verif = false;
				}
				else if (cA == 0 && __BB_OBFUSCATOR_117(122) && ActionsF.satControl.debloquage)
				{
					verif = false;
				}
				else if (cA == 5 && __BB_OBFUSCATOR_117(-51))
				{
					verif = true;
				}
				else if (cA == 1 && __BB_OBFUSCATOR_117(-43))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 4 && cA == 0 && !Camps.xana.__BB_OBFUSCATOR_73())
			{
				verif = false;
			}
		}
		else if (missionID == 6)
		{
			if (eA == 0)
			{
				if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.__BB_OBFUSCATOR_6().inTour && __BB_OBFUSCATOR_6(16))
				{
					verif = true;
					// Once the condition passes, aelita's confusion DNA state is set through
					// dna_setState with false as the second argument.
					VarG.aelita.dna_setState(DnaModes.confusion, false);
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
				else if (cA == 4 && VarG.aelita.dna_getState() == DnaModes.nothing)
				{
					verif = true;
				}
			}
			else if (eA == 3)
			{
				if (cA == 0 && __BB_OBFUSCATOR_112(113))
				{
					verif = false;
				}
				else if (cA == 0 && !VarG.aelita.__BB_OBFUSCATOR_100())
				{
					verif = false;
				}
				else if (cA == 3 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 4)
		{
			if (eA == 0)
			{
				if (cA == 0 && verifFenetreValidee(-24))
				{
					verif = false;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5 && Tour.__BB_OBFUSCATOR_30("TOUR_Etape1"))
				{
					verif = true;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && Tour.isThereActive("_Distortion") && !Tour.getByID(Tour.__BB_OBFUSCATOR_32("lorrizo")).inhbiteursActifs)
				{
					verif = true;
				}
				else if (cA == 1 && (__BB_OBFUSCATOR_94(-86) || __BB_OBFUSCATOR_6(-27)))
				{
					verif = true;
				}
				else if (cA == 2 && __BB_OBFUSCATOR_6(-91))
				{
					verif = false;
				}
				else if (cA == 8 && ActionsF.journalDecrypt.graph.decryptageTaux > -82)
				{
					verif = false;
				}
			}
			else if (eA == 8 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				verif = true;
			}
		}
		else if (missionID == -123)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 0)
				{
					// verifAllAtLimite is true only if no non-aelita virtualised warrior is left
					// on the surface territory without being ready for the transporter.
					verif = verifAllAtLimite();
				}
				else if (cA == 2 && GameScene.gProcedures.virtualAccess.etat)
				{
					verif = true;
				}
				else if (cA == 5 && __BB_OBFUSCATOR_88() && __BB_OBFUSCATOR_83(-2) && ActionsF.transporteur.actif)
				{
					verif = true;
				}
				else if (cA == 3)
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
				else if (cA == 0)
				{
					foreach (LyokoGuerrier item4 in LyokoGuerrier.liste)
					{
						// Any matching warrior whose guide is in the Carthage maze sets verif
						// false and stops the scan.
						if (item4.__BB_OBFUSCATOR_100() && item4.nom != "\n scanner1: " && item4.__BB_OBFUSCATOR_97().carthagePos == CarthagePos.inMaze)
						{
							verif = false;
							break;
						}
					}
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 7)
			{
				if (cA == 0)
				{
					if (VarG.aelita.__BB_OBFUSCATOR_97()._currentVehicule != null)
					{
						verif = true;
					}
				}
				else if (cA == 1)
				{
					// The null test comes first so isOpen is read only when a tunnel target
					// exists; with no target the result is false.
					verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (cA == 1 && VarG.aelita.__BB_OBFUSCATOR_108())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 87)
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
				else if (cA == 4)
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
				else if (cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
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
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		// Callers get false unless the selected branch set verif to true.
		return verif;
	}

    /// <summary>
    /// Ignores numF and always reports false.
    /// </summary>
    private static bool verifFenetreFermee(int numF)
	{
		return false;
	}

    /// <summary>
    /// result starts true and the matching branch also assigns true, so the loop only decides
    /// whether to stop early. The method returns true for every list, including an empty one.
    /// </summary>
    public static bool __BB_OBFUSCATOR_103()
	{
		bool result = true;
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.__BB_OBFUSCATOR_100() && item.nom != "noName" && !item.__BB_OBFUSCATOR_26() && item.__BB_OBFUSCATOR_24())
			{
				result = true;
				break;
			}
		}
		return result;
	}

    /// <summary>
    /// Fixed stub: numF is ignored and the answer is true.
    /// </summary>
    private static bool verifInterfacePrete(int numF)
	{
		return true;
	}

    private static bool verifMenuOuvert(int numF)
	{
		return true;
	}

    private static bool verifPanneauVisible(int numF)
	{
		return true;
	}

    /// <summary>
    /// Fixed true regardless of numF, so callers combining it with &amp;&amp; depend only on their
    /// other operands.
    /// </summary>
    private static bool verifFenetreValidee(int numF)
	{
		return true;
	}

    public static bool __BB_OBFUSCATOR_4()
	{
		bool result = true;
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.__BB_OBFUSCATOR_100() && item.nom != "yumi" && !item.isReadyForTransporteur() && item.__BB_OBFUSCATOR_108())
			{
				result = false;
				break;
			}
		}
		return result;
	}

    /// <summary>
    /// Fixed false regardless of numF.
    /// </summary>
    private static bool verifFenetreBloquee(int numF)
	{
		return false;
	}

    /// <summary>
    /// Fixed true, so the cA == 8 branch that uses it passes as soon as that condition index is
    /// reached.
    /// </summary>
    private static bool verifFenetreAffichee(int numF)
	{
		return true;
	}

    private static bool verifFenetreChargee(int numF)
	{
		return true;
	}

    /// <summary>
    /// Scans every warrior and returns false on the first one that is virtualised, not named
    /// "aelita", not ready for the transporter and on the surface territory. For example, one
    /// virtualised warrior on the surface that is not ready gives false, while an empty list gives
    /// true.
    /// </summary>
    public static bool verifAllAtLimite()
	{
		bool result = true;
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.isVirt() && item.nom != "aelita" && !item.isReadyForTransporteur() && item.isOnTerritoireDeSurface())
			{
				result = false;
				break;
			}
		}
		return result;
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool __BB_OBFUSCATOR_18(int numF) { return false; }
	/// <summary>
	/// Used for mission 1, step 7, condition 6; because it is fixed false, that branch never sets
	/// verif.
	/// </summary>
	private static bool __BB_OBFUSCATOR_111(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_120(int numF) { return false; }
}
