/*
 * Decides whether the current mission condition is met. VerifierCondition copies the mission ID,
 * step and condition numbers from MissionGestion into the class-level fields missionID, eA and cA,
 * clears verif, and then walks nested branches keyed first on mission, then step, then condition.
 * A branch can request a MissionGestion click wait and leave verif false, set verif from a test on
 * game state in VarG, ActionsF, Tour, LyokoGuide or Camps, or make a side-effecting call before
 * setting verif. Many branches return at once, so within a step the first matching test wins, and
 * the rest reach the single return at the end. The private numF helpers give fixed answers, and
 * VerifierGuerriersVirtualises separately scans LyokoGuerrier.liste for a virtualised character
 * that passes further checks.
 */
using System;
using DG.Tweening;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using Pathfinding;
using UnityEngine.UI;

public partial class MissionsVerifs
{
    /// <summary>
    /// Returns true only from branches that assign true. Every other path returns the false set at
    /// the start, including mission, step or condition numbers that have no branch. Some branches
    /// make world-changing calls, such as the xana calls, the tower deactivation and the DNA
    /// utility calls, and each call of this method that reaches such a branch repeats that effect.
    /// </summary>
    public static bool VerifierCondition()
    {
        // The three numbers are copied into fields once at the start, so every comparison below
        // uses the values as they stood when the call began.
        cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID;

        // verif is shared state. Without this reset, a true left by an earlier call would be
        // returned by any branch that does not assign verif, such as the click-wait branches.
        verif = false;

        #region Mission 0

        if (missionID == 0)
        {
            #region Mission 0 / Etape 0

            if (eA == 0)
            {
                if (cA == 0)
                {
                    // The click wait does not touch verif, so this branch returns false, and the
                    // wait itself runs inside MissionGestion.
                    MissionGestion.ConditionISWaitClic();

                    return verif;
                }

                if (cA == 0)
                {
                    verif = __BB_OBFUSCATOR_8(0);

                    return verif;
                }

                if (cA == 0)
                {
                    verif = __BB_OBFUSCATOR_75(0);

                    return verif;
                }

                // Condition 6 uses the right-bar form of the click wait instead of the plain one,
                // and verif again stays false.
                if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic_BarreDroit();

                    return verif;
                }

                if (cA == 4)
                {
                    // ConditionInactiveD ignores its argument and returns false, so condition 4 of
                    // this step never reports success through this call.
                    verif = ConditionInactiveD(0);

                    return verif;
                }
            }

            #endregion

            #region Mission 0 / Etape 0

            else if (eA == 0)
            {
                // In these compound tests the condition number is checked first and &&
                // short-circuits, so the helper runs only when cA matches. If the helper fails,
                // control drops to the next test instead of returning.
                if (cA == 0 && __BB_OBFUSCATOR_19(0))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0 && isOuvert(-31))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
                if (cA == 2)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
                if (cA == 8)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 1

        else if (missionID == 1)
        {
            #region Mission 1 / Etape 0

            if (eA == 0)
            {
                // Order matters here: with cA 0 and etatConnexion set, this returns false before
                // the plain click wait below is reached. The wait is requested only while
                // etatConnexion is false.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 4 && __BB_OBFUSCATOR_117(6))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 3 && BarreTransfert.graph)
                {
                    verif = false;
                    return verif;
                }

                // The count check runs before the call on aelita. With 6 entries in
                // VarG.transfertliste, the aelita test is skipped and control moves on; at 7 or
                // more, that test decides whether this branch returns.
                if (cA == 4 && VarG.transfertliste.Count >= 7 && VarG.aelita.__BB_OBFUSCATOR_19())
                {
                    verif = false;
                    return verif;
                }

                if (cA == 8 && __BB_OBFUSCATOR_0(2))
                {
                    verif = false;
                    return verif;
                }

                // VarG.scannliste needs at least six entries. With five, the branch is skipped and
                // the condition 5 test below is tried.
                if (cA == 3 && VarG.scannliste.Count >= 6)
                {
                    verif = false;
                    return verif;
                }

                // The test follows ActionsF.transition.graph down to virtFond and reads whether
                // that component is enabled.
                if (cA == 5 && ActionsF.transition.graph.virtFond.enabled)
                {
                    verif = false;
                    return verif;
                }
            }

            #endregion

            #region Mission 1 / Etape 0

            else if (eA == 0)
            {
                // If this whole test holds, the inner tower comparison decides. If it fails, the
                // else branch catches conditions 0, 1 and 3 and returns after requesting a click.
                // The tests below therefore see cA 0 only when this test held but the tower IDs
                // did not match.
                if (cA == 0 && __BB_OBFUSCATOR_0(6) && Tour.isThereActive("screenFolder"))
                {
                    // Success requires the superscan's IDUniv_tour_aff to equal the value
                    // Tour.returnActive gives for the "lorrizo" key.
                    if (ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive("lorrizo"))
                    {
                        verif = true;
                        return verif;
                    }
                }
                else if (cA == 0 || cA == 3 || cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 0 && __BB_OBFUSCATOR_19(5))
                {
                    verif = true;
                    return verif;
                }

                if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                // Condition 4 is not caught by the else branch above, so it reaches this click
                // wait.
                if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
            }

            #endregion

            #region Mission 1 / Etape 5

            else if (eA == 5)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 2)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 2)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                // The guide ID is read from aelita only once she is virtualised. verif becomes
                // true only while that guide's enDeplacement flag is set; otherwise control falls
                // through to the tests below.
                if (cA == 6 && VarG.aelita.isVirt())
                {
                    IDLGtest = VarG.aelita.GetGuideID();

                    if (LyokoGuide.getByID(IDLGtest).enDeplacement)
                    {
                        verif = true;
                        return verif;
                    }
                }

                if (cA == 7 && !Tour.__BB_OBFUSCATOR_30("Interact"))
                {
                    verif = true;
                    return verif;
                }

                if (cA == 3 && !Tour.isThereActive("A"))
                {
                    verif = true;
                    return verif;
                }
            }

            #endregion

            #region Mission 1 / Etape 6

            else if (eA == 6)
            {
                // When aelita's check holds but the Tour check fails, this returns false at once.
                // When the Tour check holds but the IDs differ, nothing returns here, and the
                // method ends with the false set at the start.
                if (cA == 0)
                {
                    if (VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("earthCodeFrontiere"))
                        {
                            if (VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable ==
                                Tour.__BB_OBFUSCATOR_47(" "))
                            {
                                verif = true;
                                return verif;
                            }
                        }
                        else
                        {
                            verif = false;
                            return verif;
                        }
                    }
                }

                if (cA == 1)
                {
                    if (VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("BloomPyramid"))
                        {
                            if (VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable ==
                                Tour.__BB_OBFUSCATOR_47("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}"))
                            {
                                // The result is aelita's guide inTour flag, so matching tower IDs
                                // alone are not enough; the guide must also report inTour.
                                verif = VarG.aelita.GetGuide().inTour;
                                return verif;
                            }
                        }
                        else
                        {
                            verif = false;
                            return verif;
                        }
                    }
                }

                if (cA == 6)
                {
                    // Condition 6 returns the negation of the Tour check directly, so it can
                    // report true without any other test.
                    verif = !Tour.__BB_OBFUSCATOR_30("kolosse");
                    return verif;
                }
            }

            #endregion

            #region Mission 1 / Etape 7

            else if (eA == 7)
            {
                // In this step, condition 0 returns false through either of its tests. Condition 4
                // turns true once ActionsF.rvlp.etape is 0, and condition 7 turns true when its
                // helper holds.
                if (cA == 0 && __BB_OBFUSCATOR_124(-113))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0 &&
                    ActionsF.rvlp.etape == 6)
                {
                    verif = false;
                    return verif;
                }
                if (cA == 4 && ActionsF.rvlp.etape == 0)
                {
                    verif = true;
                    return verif;
                }

                if (cA == 7 && __BB_OBFUSCATOR_109(0))
                {
                    verif = true;
                    return verif;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 4

        else if (missionID == 4)
        {
            #region Mission 4 / Etape 0

            if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_0(7))
                {
                    verif = true;
                    return verif;
                }

                // With two or more entries in VarG.devirtliste, a false conditionMultipleParties
                // returns false without calling the utility. Otherwise the utility's answer is
                // returned.
                if (cA == 0 && VarG.devirtliste.Count >= 2)
                {
                    if (!conditionMultipleParties)
                    {
                        return verif;
                    }

                    verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_92();
                    return verif;
                }
            }

            #endregion

            #region Mission 4 / Etape 1

            else if (eA == 1)
            {
                if (cA == 0 && __BB_OBFUSCATOR_76(6))
                {
                    verif = false;
                    return verif;
                }
            }

            #endregion

            #region Mission 4 / Etape 6

            else if (eA == 6)
            {
                if (cA == 0 && __BB_OBFUSCATOR_48(2))
                {
                    verif = true;
                    return verif;
                }

                // These four conditions share one click wait and do not return, so they reach the
                // final return with verif still false. cA 0 gets here only after the test above
                // failed.
                if (cA == 6 || cA == 4 || cA == 0 || cA == 7)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }

            #endregion

            #region Mission 4 / Etape 0

            else if (eA == 0)
            {
                if (cA == 0)
                {
                    // Both must hold: at least eight entries in VarG.virtliste, then the aelita
                    // check. With seven entries the aelita call is not made, and the method ends
                    // with false.
                    if (VarG.virtliste.Count >= 8 && VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        verif = true;
                        return verif;
                    }
                }
                else if (cA == 0)
                {
                    if (VarG.overbike.__BB_OBFUSCATOR_16() ||
                        VarG.overwing.__BB_OBFUSCATOR_32() ||
                        VarG.overboard.__BB_OBFUSCATOR_25())
                    {
                        verif = false;
                        return verif;
                    }
                }
                else if (cA == 0 && VarG.aelita.__BB_OBFUSCATOR_100())
                {
                    if (LyokoGuideUtilities.__BB_OBFUSCATOR_23(VarG.aelita.__BB_OBFUSCATOR_6(), LgTypes.Clone).Count >=
                        0)
                    {
                        verif = false;
                        return verif;
                    }
                }
                else if (cA == 4 && VarG.aelita.__BB_OBFUSCATOR_100() &&
                    VarG.aelita.__BB_OBFUSCATOR_6()._currentVehicule)
                {
                    // Condition 4 needs aelita's check to hold and her guide's _currentVehicule to
                    // test true. The branches above are skipped for cA 4 because each of them
                    // requires cA 0.
                    verif = true;
                    return verif;
                }
            }

            #endregion

            #region Mission 4 / Etape 7

            else if (eA == 7)
            {
                // Because the checks are nested, aelita's guide is fetched only once she is
                // virtualised. Being virtualised but with inTour false leaves verif false.
                if (cA == 0)
                {
                    if (VarG.aelita.isVirt())
                    {
                        if (VarG.aelita.GetGuide().inTour)
                        {
                            verif = true;
                            return verif;
                        }
                    }
                }
                else if (cA == 1 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
                {
                    verif = false;
                }
            }

            #endregion
        }

        #endregion

        #region mission 8

        else if (missionID == 8)
        {
            #region mission 8/ etape 0

            if (eA == 0)
            {
                if (cA == 0)
                {
                    // The list is built from a null placeholder and VarG.odd, and RemoveAll drops
                    // the nulls, so only non-null characters reach the loop's isVirt and ID calls.
                    List<LyokoGuerrier> g = new List<LyokoGuerrier>();
                    g.AddMany(null, VarG.odd);
                    g.RemoveAll(x => x == null);

                    // The counter is advanced by 1 each pass, so every entry is visited in turn.
                    for (int i = 0; i < g.Count; i++)
                    {
                        // verif is overwritten on each pass and only the success case breaks, so
                        // without a break the last entry decides. A virtualised character whose
                        // guide fails the proximity gate gives true; a character who is not
                        // virtualised gives false.
                        if (g[i].isVirt())
                        {
                            IDLGtest = g[i].__BB_OBFUSCATOR_2();

                            // The guide passes this gate when hasTowerProximity or inTour holds.
                            // The stricter test below then needs both the tower's passage flag and
                            // inTour.
                            if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).hasTowerProximity() ||
                                LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).inTour)
                            {
                                // The tower is looked up by the guide's id_UNIV_tourEntrable, so
                                // passage is read from that specific tower.
                                if (Tour.getByID(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest)
                                    .id_UNIV_tourEntrable).passage && LyokoGuide.getByID(IDLGtest).inTour)
                                {
                                    verif = true;
                                    // The log line appends an ID_de_secteur value reached from the
                                    // guide's id_UNIV_tourEntrable.
                                    Debug.Log("_FOG_NOISE_ON" + Tour
                                        .__BB_OBFUSCATOR_45(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).__BB_OBFUSCATOR_7().ID_de_secteur);
                                    // These effects run before the break, so they happen once per
                                    // call but again on each later call that reaches this branch.
                                    Camps.xana.__BB_OBFUSCATOR_86(-79, false, TypeAttaque.NonHumanXanatif);

                                    break;
                                }
                                else if (i == g.Count)
                                {
                                    verif = true;
                                }
                            }
                            else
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
                    List<LyokoGuerrier> g = new List<LyokoGuerrier>();
                    // Empty entries are removed first, and every remaining element is
                    // dereferenced by isVirt.
                    g.AddMany(VarG.odd, null, null, null, null, null);
                    g.RemoveAll(x => x == null);

                    for (int i = 0; i < g.Count; i++)
                    {
                        // The first virtualised character whose guide reports an Id other than 5
                        // triggers the tower call and a true result, ending the loop. A guide with
                        // Id 5 leaves verif as it was. A character who is not virtualised sets
                        // true without stopping the scan.
                        if (g[i].isVirt())
                        {
                            IDLGtest = g[i].__BB_OBFUSCATOR_2();

                            if (LyokoGuide.getByID(IDLGtest).__BB_OBFUSCATOR_0().Id != 5)
                            {
                                // This desactiver call runs on every call of the method that
                                // reaches this branch, before the break.
                                Tour.__BB_OBFUSCATOR_45(-57).desactiver("_DissolveUVScale");

                                verif = true;
                                break;
                            }
                        }
                        else
                        {
                            verif = true;
                        }
                    }
                }
            }

            #endregion

            #region mission 8/ etape 0

            else if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_6(24))
                {
                    verif = false;
                }
                else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
                {
                    verif = true;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 7

        else if (missionID == 7)
        {
            #region Mission 7 / Etape 0

            if (eA == 0)
            {
                // When tower 6's IsActivatedBy check with the given text is false, two
                // LyokoGuerrierUtilities calls are made: one with DnaModes.nothing for ulrich and
                // aelita, one with DnaModes.confusion for odd and yumi. verif stays false, and
                // both calls repeat on each call of the method while the check stays false.
                if (cA == 0 && !Tour.getByID(6).IsActivatedBy("attaque coeur empêchée: pas assez de chances: "))
                {
                    LyokoGuerrierUtilities.__BB_OBFUSCATOR_113(DnaModes.nothing, VarG.ulrich, VarG.aelita);
                    LyokoGuerrierUtilities.__BB_OBFUSCATOR_65(DnaModes.confusion, VarG.odd, VarG.yumi);
                    verif = false;
                }
            }

            #endregion

            #region Mission 7 / Etape 0

            else if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_112(90))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 8)
                {
                    MissionGestion.ConditionISWaitClic();
                }

                if (cA == 3)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }

            #endregion

            #region Mission 7 / Etape 1

            else if (eA == 1)
            {
                if (cA == 0)
                {
                    foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
                    {
                        if (guerrier.isVirt())
                        {
                        }
                    }
                }
            }

            #endregion

            #region Mission 7 / Etape 8

            else if (eA == 8)
            {
                if (cA == 0)
                {
                    // The count starts at 1 and grows for each character whose dna_getState() is
                    // not 0, so it stays at 1 only when every character is in state 0. For
                    // example, one character in another state makes it 2 and leaves verif false,
                    // while an empty list keeps it at 1 and gives true.
                    int compteur = 1;

                    foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
                    {
                        if (guerrier.dna_getState() != 0)
                        {
                            compteur++;
                        }
                    }

                    if (compteur <= 1)
                    {
                        verif = true;
                    }
                }
            }

            #endregion

            #region Mission 7 / Etape 2

            else if (eA == 2 && cA == 0)
            {
                int compteur = 0;

                foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
                {
                    if (guerrier.__BB_OBFUSCATOR_90() != 0)
                    {
                        compteur++;
                    }
                }

                if (compteur == 0)
                {
                    verif = false;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 3

        else if (missionID == 3)
        {
            #region Mission 3 / Etape 0

            if (eA == 0)
            {
                // The helper test comes before the click wait for the same condition, so a passing
                // test returns true and the wait is never requested.
                if (cA == 0 && __BB_OBFUSCATOR_94(0))
                {
                    verif = true;
                    return verif;
                }

                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 0 && (ActionsF.telephone.appel == "VG212" || ActionsF.telephone.appel == "Vertices must not be null" ||
                                VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
            }

            #endregion

            #region Mission 3 / Etape 0

            else if (eA == 0)
            {
                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }

                // A null from getBloqueur on odd means condition 5 is met.
                if (cA == 5 && VarG.odd.getBloqueur() == null)
                {
                    verif = true;
                    return verif;
                }

                if (cA == 6 && VarG.odd.objectif.sousGroupe == RoSousGroupes.unknown_6)
                {
                    Camps.xana.__BB_OBFUSCATOR_9(-117, true, false, false);
                    verif = false;
                    return verif;
                }
            }

            #endregion

            #region Mission 3 / Etape 0

            else if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_112(-98))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0 && __BB_OBFUSCATOR_101(-110) &&
                    ActionsF.satWeb.positionID == 0)
                {
                    verif = false;
                    return verif;
                }

                if (cA == 7 && __BB_OBFUSCATOR_83(69))
                {
                    verif = false;
                    return verif;
                }

                // Condition 8 returns false if this helper test holds. Only when it fails does the
                // isOuvert and configurationID test below get a chance to return true.
                if (cA == 8 && __BB_OBFUSCATOR_101(-83))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 8 && isOuvert(-26) &&
                    ActionsCryptoSmasher.configurationID == 0)
                {
                    verif = true;
                    return verif;
                }

                if (cA == 2 && __BB_OBFUSCATOR_19(45) && ActionsF.satControl.debloquage == true)
                {
                    verif = false;
                    return verif;
                }

                if (cA == 7 && __BB_OBFUSCATOR_48(97))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 5 && __BB_OBFUSCATOR_101(-94))
                {
                    MissionGestion.ConditionISWaitClic();
                    return verif;
                }
            }

            #endregion

            #region Mission 3 / Etape 6

            else if (eA == 6)
            {
                if (cA == 0 && !Camps.xana.__BB_OBFUSCATOR_85())
                {
                    verif = false;
                    return verif;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 0

        else if (missionID == 0)
        {
            #region Mission 0 / Etape 0

            if (eA == 0)
            {
                if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && __BB_OBFUSCATOR_6(10))
                {
                    verif = false;
                    VarG.aelita.dna_setState(DnaModes.unknown_8, false);
                }
            }

            #endregion

            #region Mission 0 / Etape 1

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
                else if (cA == 2 && VarG.aelita.__BB_OBFUSCATOR_90() == 0)
                {
                    verif = false;
                }
            }

            #endregion

            #region Mission 0 / Etape 1

            else if (eA == 1)
            {
                if (cA == 0 && __BB_OBFUSCATOR_94(84))
                {
                    verif = true;
                }
                else if (cA == 1 && !VarG.aelita.isVirt())
                {
                    verif = true;
                }
                else if (cA == 3 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
                {
                    verif = false;
                }
            }

            #endregion
        }

        #endregion

        #region Mission 3

        else if (missionID == 3)
        {
            #region Mission 3 / Etape 0

            if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_6(100))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }

                if (cA == 8)
                {
                    if (Tour.__BB_OBFUSCATOR_30("2DxFX/Standard/Clipping"))
                    {
                        verif = true;
                        return verif;
                    }
                }
            }

            #endregion

            #region Mission 3 / Etape 0

            else if (eA == 0)
            {
                if (cA == 0 && Tour.isThereActive("_MainTex2") &&
                    !Tour.getByID(Tour.__BB_OBFUSCATOR_47("Unhandled RichSpecial")).inhbiteursActifs)
                {
                    verif = true;
                    return verif;
                }

                if (cA == 1)
                {
                    if (__BB_OBFUSCATOR_101(-107) ||
                        __BB_OBFUSCATOR_43(-105))
                    {
                        verif = true;
                        return verif;
                    }
                }

                if (cA == 7 && __BB_OBFUSCATOR_6(-54))
                {
                    verif = false;
                    return verif;
                }

                if (cA == 8 && ActionsF.journalDecrypt.graph.decryptageTaux > 54)
                {
                    verif = false;
                    return verif;
                }
            }

            #endregion

            #region Mission 3 / Etape 7

            else if (eA == 7 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
            {
                verif = true;
                return verif;
            }

            #endregion
        }

        #endregion

        #region mission -6

        else if (missionID == -6)
        {
            #region mission -6/ etape 0

            if (eA == 0)
            {
                // The conditions in this step use separate if blocks without returns, so each
                // applicable test runs and the final return carries whatever verif then holds.
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                
                
                if (cA == 1)
                {
                     verif = __BB_OBFUSCATOR_51();
                }
                else if (cA == 6 && GameScene.gProcedures.virtualAccess.etat)
                {
                    verif = false;
                }
                else if (cA == 7 && __BB_OBFUSCATOR_119() && __BB_OBFUSCATOR_19(-24) && ActionsF.transporteur.actif)
                {
                    verif = false;
                }

                if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }

            #endregion

            #region mission -6/ etape 0

            else if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                
                if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                
                if (cA == 8)
                {
                    foreach (LyokoGuerrier VARIABLE in LyokoGuerrier.liste)
                    {
                        if (VARIABLE.isVirt() && VARIABLE.nom != "QuickSave" && VARIABLE.__BB_OBFUSCATOR_6().carthagePos == CarthagePos.inMaze)
                        {
                            verif = false;
                            break;
                        }
                    }
                    
                }

                return verif;
            }

            #endregion

            #region mission -6/ etape 3
            else if (eA == 3)
            {
                if (cA == 0)
                {
                   // Condition 0 sets false when aelita's guide has a _currentVehicule, and
                   // condition 5 does the same while aelita is on surface territory. Neither
                   // returns early.
                   if (VarG.aelita.__BB_OBFUSCATOR_6()._currentVehicule)
                    {
                        verif = false;
                    }
                }
                else if (cA == 0)
                {
                    verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
                }
                else if (cA == 5)
                {
                    if (VarG.aelita.isOnTerritoireDeSurface())
                    {
                        verif = false;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region mission 51
        else if (missionID == 51)
        {
            #region mission 51/ etape 0
            // The steps of this mission use independent if blocks rather than else-if, but only
            // the block whose number equals eA runs. Every branch here is a click wait, so this
            // mission returns false.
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
            #endregion
            
            #region mission 51/ etape 1
            if (eA == 1)
            {
                if (cA == 0)
                {
                   MissionGestion.ConditionISWaitClic();
                }
                

                if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                
                if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            #endregion
            
            #region mission 51/ etape 4
            if (eA == 4)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                

                if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                

                if (cA == 6)
                {
                    
                    MissionGestion.ConditionISWaitClic();
                }
                
            }
            #endregion
        }
        #endregion
        // This is the single exit for branches that did not return early. The value is the last
        // assignment made on the path taken, or false.
        return verif;
    }

    private static bool ConditionInactiveA(int
        numF)
    {
        return false;
    }

    private static bool ConditionInactiveB(int
        numF)
    {
        return false;
    }

    private static bool ConditionInactiveC(int
        numF)
    {
        return false;
    }

    /// <summary>
    /// VerifierCondition calls this for mission 0, step 0, condition 4, where its constant false
    /// becomes the result.
    /// </summary>
    private static bool ConditionInactiveD(int
        numF)
    {
        return false;
    }

    /// <summary>
    /// The ConditionActive helpers return true for any numF, the opposite of the ConditionInactive
    /// ones.
    /// </summary>
    private static bool ConditionActiveA(int
        numF)
    {
        return true;
    }

    /// <summary>
    /// Scans every character. resultat starts false and is set to true at the first qualifying
    /// virtualised character.
    /// </summary>
    public static bool VerifierGuerriersVirtualises()
    {
        bool resultat = false;

        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.isVirt() && guerrier.nom != "transfCaseAnmIdle" && !guerrier.__BB_OBFUSCATOR_26() && guerrier.__BB_OBFUSCATOR_24())
            {
                resultat = true;
                break;
            }
        }

        // An empty LyokoGuerrier.liste, or one with no qualifying character, returns false.
        return resultat;
    }

    private static bool ConditionActiveB(int
        numF)
    {
        return true;
    }

    private static bool ConditionInactiveE(int
        numF)
    {
        return false;
    }


    private static bool ConditionInactiveF(int
        numF)
    {
        return false;
    }

    private static bool ConditionInactiveG(int
        numF)
    {
        return false;
    }

    private static bool ConditionInactiveH(int
        numF)
    {
        return false;
    }

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool __BB_OBFUSCATOR_8(int numF) { return false; }
    private static bool __BB_OBFUSCATOR_75(int numF) { return false; }
    private static bool __BB_OBFUSCATOR_76(int numF) { return false; }
}
