/*
 * Decides whether the current condition of the current mission step is met, by copying the mission
 * ID, step and condition from MissionGestion into static fields and walking nested if/else chains
 * keyed on those three values. Each branch either asks MissionGestion to wait for a click or sets
 * verif from game state: warriors in VarG, towers in Tour, ActionsF panels and the small numF
 * helpers near the end. Some branches also change the game while testing, such as launching a XANA
 * attack, activating or deactivating towers, or setting DNA states. verifTransporteurSurface,
 * transporteurX and transporteurY scan LyokoGuerrier.liste, while the numF helpers return fixed
 * values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
    /// <summary>
    /// Returns verif, which is reset to false at the start of every call, so a path that neither
    /// assigns it nor returns early reports the condition as not met. This includes every path that
    /// only calls ConditionISWaitClic.
    /// </summary>
    public static bool Mission_marqueurrevision()
    {
        // The three counters are read once per call and every test below compares these copies. A
        // change MissionGestion makes to its own counters during the call does not alter the
        // branch already being followed.
        cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID;
        verif = false;
        // In each if/else-if chain only the first test that holds runs, so the order of the tests
        // decides which check applies when several share the same mission, step or condition
        // values.
        if (missionID == 0)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // A wait-for-click branch leaves verif false and hands the pause to
                    // MissionGestion.
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0)
                {
                    verif = testFermeture(1);
                }
                else if (cA == 0)
                {
                    verif = t0_2(1);
                }
                else if (cA == 4)
                {
                    // Same as the plain click wait, but through the right-bar variant of the
                    // MissionGestion call.
                    MissionGestion.ConditionISWaitClic_BarreDroit();
                }
                else if (cA == 7)
                {
                    verif = supertest(0);
                }
            }
            else if (eA == 0)
            {
                // When a test pairs cA with a helper and the helper fails, evaluation falls
                // through to the next else-if. For example, with cA 0 and isExplor(1) false,
                // condTest2(89) is tried next.
                if (cA == 0 && isExplor(1))
                {
                    verif = false;
                }
                else if (cA == 0 && condTest2(89))
                {
                    verif = true;
                }
                else if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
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
                // Reads the connection flag of the ActionsF.connexionLyoko panel; the branch is
                // taken only while that flag is true.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
                {
                    verif = false;
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0 && faireAnim(7))
                {
                    verif = true;
                }
                else if (cA == 4 && BarreTransfert.graph != null)
                {
                    verif = true;
                }
                else if (cA == 0 && VarG.transfertliste.Count >= 6 && VarG.aelita.isTransf())
                {
                    verif = true;
                }
                else if (cA == 2 && ableCacherCD(6))
                {
                    verif = true;
                }
                else if (cA == 6 && VarG.scannliste.Count >= 6)
                {
                    verif = true;
                }
                else if (cA == 8 && ActionsF.transition.graph.virtFond.enabled)
                {
                    verif = false;
                }
            }
            else if (eA == 0)
            {
                // If the outer test passes but the universal-ID comparison inside fails, the chain
                // does not go on to later else-ifs, and verif stays false for this call.
                if (cA == 0 && t0_1(8) && Tour.isActiveByName("bytes"))
                {
                    if (ActionsF.superscan.IDUniv_tour_aff == Tour.getUnivID("/QualitySettings.ini"))
                    {
                        verif = false;
                    }
                }
                else if (cA == 1 || cA == 0 || cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7 && isGarage(4))
                {
                    verif = false;
                }
                else if (cA == 7)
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
                else if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 2 && VarG.aelita.hasLyokoGuide())
                {
                    IDLGtest = VarG.aelita.getIdLG();
                    if (LyokoGuide.findByID(IDLGtest).enDeplacement)
                    {
                        verif = true;
                    }
                }
                else if (cA == 4 && !Tour.isThereActive("yumi"))
                {
                    verif = true;
                }
                else if (cA == 1 && !Tour.isActiveByName("Mouse ScrollWheel"))
                {
                    verif = false;
                }
            }
            else if (eA == 8)
            {
                if (cA == 0)
                {
                    // Three outcomes: with no guide, verif stays false; with the named tower
                    // active, verif becomes true only when the guide's enterable-tower universal
                    // ID matches; with that tower inactive, verif is set false outright.
                    if (VarG.aelita.hasLyokoGuide())
                    {
                        if (Tour.isThereActive("An obstacle must have at least two vertices"))
                        {
                            if (VarG.aelita.getLyokoGuide().id_UNIV_tourEntrable == Tour.getUnivID(" - "))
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
                else if (cA == 0)
                {
                    if (VarG.aelita.hasLyokoGuide())
                    {
                        if (Tour.isThereActive("_BorderUWidth"))
                        {
                            // The comparison uses Tour.getID rather than getUnivID. On a match,
                            // verif copies whether Aelita's current guide is inside a tower.
                            if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.getID("\n"))
                            {
                                verif = VarG.aelita.getCurrentGuide().inTour;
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
                    // verif is the negation of Tour.isThereActive for the given argument.
                    verif = !Tour.isThereActive("0.000");
                }
            }
            else if (eA == 8)
            {
                if (cA == 0 && condTest2(-49))
                {
                    verif = false;
                }
                else if (cA == 1 && ActionsF.rvlp.etape == 6)
                {
                    verif = true;
                }
                else if (cA == 2 && ActionsF.rvlp.etape == 3)
                {
                    verif = true;
                }
                else if (cA == 3 && abandonOAnalyserTour(8))
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 5)
        {
            if (eA == 0)
            {
                if (cA == 0 && faireAnim(4))
                {
                    verif = true;
                }
                else if (cA == 0 && VarG.devirtliste.Count >= 5)
                {
                    // With at least 5 entries in devirtliste, the result depends on
                    // conditionMultipleParties. Only when it is true is checkMultipleParties
                    // consulted; otherwise verif stays false.
                    if (conditionMultipleParties == true)
                    {
                        verif = LyokoGuerrierUtilities.checkMultipleParties();
                    }
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && testTour3(8))
                {
                    verif = false;
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && testTour2(5))
                {
                    verif = false;
                }
                else if (cA == 4 || cA == 0 || cA == 1 || cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 7)
            {
                if (cA == 0)
                {
                    if (VarG.virtliste.Count >= 3 && VarG.aelita.isVirt())
                    {
                        verif = false;
                    }
                }
                else if (cA == 0)
                {
                    // Any one of the three vehicles being materialised is enough, and || stops at
                    // the first one that is.
                    if (VarG.overbike.isOverbikeMater() || VarG.overwing.isOverwingMater() || VarG.overboard.isMater())
                    {
                        verif = true;
                    }
                }
                else if (cA == 3 && VarG.aelita.isVirt())
                {
                    // Counts monster-type guides near Aelita's guide. This is reached only after
                    // isVirt() has passed, and any count above zero satisfies the condition.
                    if (LyokoGuideUtilities.getNearbyOfType(VarG.aelita.GetGuide(), LgTypes.Monstre).Count > 0)
                    {
                        verif = true;
                    }
                }
                else if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.getLyokoGuide()._currentVehicule != null)
                {
                    verif = true;
                }
            }
            else if (eA == 7)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.isVirt() && VarG.aelita.getCurrentGuide().inTour)
                    {
                        verif = true;
                    }
                }
                else if (cA == 4 && !(VarG.frontiereliste.Count > 0) && !(VarG.devirtliste.Count > 0))
                {
                    verif = false;
                }
            }
        }
        else if (missionID == 1)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // The list holds Aelita then Odd, and each loop pass may overwrite verif.
                    // Unless a pass breaks, the last warrior examined decides the result. If
                    // Aelita is inside a passage tower, verif becomes true, an attack is launched
                    // and Odd is never examined.
                    List<LyokoGuerrier> listeBloqueur = new List<LyokoGuerrier>();
                    listeBloqueur.AddMany(new LyokoGuerrier[2]
                    {
                        VarG.aelita,
                        VarG.odd
                    });
                    for (int i = 0; i < listeBloqueur.Count; i++)
                    {
                        if (listeBloqueur[i].hasLyokoGuide())
                        {
                            IDLGtest = listeBloqueur[i].getGuideID();
                            // A guide counts here when it is near a tower or already inside one.
                            // getByID and findByID are both used to fetch the same guide by
                            // IDLGtest.
                            if (LyokoGuide.getByID(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
                            {
                                // Met only when the guide's enterable tower has passage set and
                                // the guide is inside it. The sector ID of that tower's route is
                                // then logged, XANA launches an attack, and the break stops the
                                // loop.
                                if (Tour.getByID(LyokoGuide.findByID(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.findByID(IDLGtest).inTour)
                                {
                                    verif = true;
                                    UnityEngine.Debug.Log("_UVScroll" + Tour.getTourByUniv(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getRoute().ID_de_secteur);
                                    Camps.xana.lancerAttaque(-97, false, TypeAttaque.nothing);
                                    break;
                                }
                                if (i == listeBloqueur.Count)
                                {
                                    verif = true;
                                }
                            }
                            else
                            {
                                // A guide neither near nor inside a tower sets verif false for
                                // this pass, as does a warrior without a guide below.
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
                    List<LyokoGuerrier> listeBloqueur2 = new List<LyokoGuerrier>();
                    listeBloqueur2.AddMany(new LyokoGuerrier[2]
                    {
                        VarG.aelita,
                        VarG.odd
                    });
                    // The index starts at 1, so only Odd, the second entry, is examined here.
                    for (int j = 1; j < listeBloqueur2.Count; j++)
                    {
                        if (listeBloqueur2[j].isVirt())
                        {
                            IDLGtest = listeBloqueur2[j].getLGID();
                            // If Odd's guide is in any sector other than ID 3, the tower with
                            // universal ID 26 is deactivated with the given reason string, verif
                            // becomes true and the loop stops. If Odd is not virtualised, verif is
                            // simply true.
                            if (LyokoGuide.getByID(IDLGtest).getSecteur().Id != 3)
                            {
                                Tour.getTourByUniv(26).desactiver("yumiOnStartup");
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
            else if (eA == 3)
            {
                if (cA == 0 && ableCacherCD(54))
                {
                    verif = true;
                }
                else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 1)
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 0)
        {
            if (eA == 0)
            {
                // When tower -128 is not activated by the given source, this branch applies two
                // DNA operations: a link between Ulrich and Aelita in mode nothing, and an
                // exchange swap between Odd and Yumi. verif stays false afterwards.
                if (cA == 0 && !Tour.getTour(-128).IsActivatedBy("xanaNonHumanXanatif"))
                {
                    LyokoGuerrierUtilities.dnaLink(DnaModes.nothing, VarG.ulrich, VarG.aelita);
                    LyokoGuerrierUtilities.dnaSwap(DnaModes.exchange, VarG.odd, VarG.yumi);
                    verif = false;
                }
            }
            else if (eA == 0)
            {
                if (cA == 0 && condTest2(-51))
                {
                    verif = false;
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)
            {
                if (cA == 0)
                {
                    foreach (LyokoGuerrier iLG in LyokoGuerrier.liste)
                    {
                        iLG.hasLyokoGuide();
                    }
                }
            }
            else if (eA == 3)
            {
                if (cA == 0)
                {
                    // The counter starts at 1 and grows for each warrior whose DNA state is not
                    // nothing, so verif is true only when no warrior has a DNA state. For example,
                    // one warrior with a state gives 2, and the test fails.
                    int nbDna = 1;
                    foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                    {
                        if (lg.dna_getState() != DnaModes.nothing)
                        {
                            nbDna++;
                        }
                    }
                    if (nbDna <= 1)
                    {
                        verif = true;
                    }
                }
            }
            else if (eA == 0 && cA == 0)
            {
                int nbDnaCible = 1;
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    if (lg.dna_getTargetState() != DnaModes.nothing)
                    {
                        nbDnaCible++;
                    }
                }
                if (nbDnaCible == 0)
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 2)
        {
            if (eA == 0)
            {
                if (cA == 0 && ambigue1(1))
                {
                    verif = false;
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 4 && (ActionsF.telephone.appel == "..." || ActionsF.telephone.appel == " " || VarG.odd.objectif.sousGroupe == RoSousGroupes.IlotProtectionCredits))
                {
                    verif = true;
                }
                else if (cA == 7)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)
            {
                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
                {
                    verif = false;
                }
                else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 8 && VarG.odd.getBloqueur() == null)
                {
                    verif = true;
                }
                else if (cA == 6 && VarG.odd.objectif.sousGroupe == RoSousGroupes.IlotProtectionCredits)
                {
                    // When Odd's objective is IlotProtectionCredits, XANA activates a random tower
                    // with the given arguments, and verif is then set false.
                    Camps.xana.activerTourRandom(3, true, false, true);
                    verif = false;
                }
            }
            else if (eA == 8)
            {
                if (cA == 0 && condTest2(-24))
                {
                    verif = true;
                }
                else if (cA == 0 && t0_1(-98) && ActionsF.satWeb.positionID == 8)
                {
                    verif = true;
                }
                else if (cA == 8 && isGarage(-75))
                {
                    verif = true;
                }
                else if (cA == 8 && isFichiersOuvertsSel(69))
                {
                    verif = true;
                }
                else if (cA == 2 && testTour2(-2) && ActionsCryptoSmasher.configurationID == 0)
                {
                    verif = true;
                }
                else if (cA == 4 && isFichiersOuvertsSel(108) && ActionsF.satControl.debloquage)
                {
                    verif = true;
                }
                else if (cA == 2 && faireAnim(-59))
                {
                    verif = false;
                }
                else if (cA == 3 && supertest2(-70))
                {
                    // Passing supertest2 here triggers a click wait rather than setting verif.
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0 && cA == 0 && !Camps.xana.isAttacking())
            {
                verif = true;
            }
        }
        else if (missionID == 3)
        {
            if (eA == 0)
            {
                // The && order means getLyokoGuide() is only called when Aelita has a guide. On
                // success, her DNA state is set to bugEarthCode during the same call that reports
                // the condition met.
                if (cA == 0 && VarG.aelita.hasLyokoGuide() && VarG.aelita.getLyokoGuide().inTour && isExplor(44))
                {
                    verif = true;
                    VarG.aelita.dna_setState(DnaModes.bugEarthCode, true);
                }
            }
            else if (eA == 3)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7 && VarG.aelita.dna_getState() == DnaModes.nothing)
                {
                    verif = false;
                }
            }
            else if (eA == 5)
            {
                if (cA == 0 && isExplor(-18))
                {
                    verif = false;
                }
                else if (cA == 0 && !VarG.aelita.isVirt())
                {
                    verif = false;
                }
                else if (cA == 4 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 6)
        {
            if (eA == 0)
            {
                if (cA == 0 && isFichiersOuvertsSel(15))
                {
                    verif = true;
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 3)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6 && Tour.isThereActive("realPointerAnimate"))
                {
                    verif = false;
                }
            }
            else if (eA == 0)
            {
                // Needs the named tower active and the tower found by getID to have no active
                // inhibitors.
                if (cA == 0 && Tour.isThereActive("indispo") && !Tour.getTour(Tour.getID("obj_Park")).inhbiteursActifs)
                {
                    verif = true;
                }
                else
                {
                    // With cA 1, either helper passing ends the whole method early with false.
                    // Otherwise control carries on to the separate if below, which also belongs to
                    // this else block.
                    if (cA == 1)
                    {
                        if (t0_1(-83) || supertest2(80))
                        {
                            verif = false;
                            return verif;
                        }
                    }
                    if (cA == 8 && ambigue1(-42))
                    {
                        verif = true;
                    }
                    else if (cA == 7 && ActionsF.journalDecrypt.graph.decryptageTaux > -16)
                    {
                        verif = false;
                    }
                }
            }
            else if (eA == 2 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
            {
                verif = true;
            }
        }
        else if (missionID == 10)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0)
                {
                    verif = transporteurY();
                }
                else if (cA == 1 && GameScene.gProcedures.virtualAccess.etat)
                {
                    verif = true;
                }
                else if (cA == 0 && transporteurX() && supertest2(96) && ActionsF.transporteur.actif)
                {
                    verif = false;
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
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 3)
                {
                    // The scan stops at the first virtualised warrior that does not have the
                    // excluded name and whose guide's carthagePos is nothing.
                    foreach (LyokoGuerrier item in LyokoGuerrier.liste)
                    {
                        if (item.isVirt() && !(item.nom == "procTransfImpo") && item.getLyokoGuide().carthagePos == CarthagePos.nothing)
                        {
                            verif = false;
                            break;
                        }
                    }
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 8)
            {
                if (cA == 0)
                {
                    // Looks at whether Aelita's current guide is holding a vehicle.
                    if (VarG.aelita.getCurrentGuide()._currentVehicule != null)
                    {
                        verif = false;
                    }
                }
                else if (cA == 1)
                {
                    // The null check comes first, so isOpen is never read on a missing tunnel
                    // target.
                    verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
                }
                else if (cA == 0 && VarG.aelita.isEnVirtualisation())
                {
                    verif = false;
                }
            }
        }
        else if (missionID == 76)
        {
            // Every branch of this mission only waits for a click, so verif stays false for all
            // its steps.
            if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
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
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 5)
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
                else if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
        }
        // This is the single normal exit. Only the cA 1 branch of mission 6 returns earlier.
        return verif;
    }

    /// <summary>
    /// Ignores numF and always returns true, so any test it is part of depends only on its other
    /// operands.
    /// </summary>
    private static bool t0_1(int numF)
    {
        return true;
    }

    /// <summary>
    /// Returns false at the first warrior that has a guide, does not have the excluded name, is not
    /// ready for the transporter and stands on surface territory. An empty list, or no such
    /// warrior, gives true.
    /// </summary>
    public static bool verifTransporteurSurface()
    {
        bool result = true;
        foreach (LyokoGuerrier iLG in LyokoGuerrier.liste)
        {
            if (iLG.hasLyokoGuide() && iLG.nom != "hopper3D_sphere" && !iLG.isReadyForTransporteur() && iLG.isOnTerritoireDeSurface())
            {
                result = false;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Ignores numF and always returns false.
    /// </summary>
    private static bool isFermer(int numF)
    {
        return false;
    }

    /// <summary>
    /// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
    /// </summary>
    public static bool transporteurX()
    {
        // Exists stops at the first virtualised warrior that is not ready, and negating it turns
        // the search into an all-ready test.
        return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
    }

    /// <summary>
    /// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
    /// </summary>
    public static bool transporteurY()
    {
        // Uses the same predicate as transporteurX, so the two always agree.
        return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
    }

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool abandonOAnalyserTour(int numF) { return false; }
    /// <summary>
    /// Because these return false, any &amp;&amp; test that includes one fails and the chain moves
    /// on to its next else-if.
    /// </summary>
    private static bool ableCacherCD(int numF) { return false; }
    private static bool ambigue1(int numF) { return false; }
    private static bool condTest2(int numF) { return false; }
    private static bool faireAnim(int numF) { return false; }
    private static bool isExplor(int numF) { return false; }
    private static bool isFichiersOuvertsSel(int numF) { return false; }
    private static bool isGarage(int numF) { return false; }
    private static bool supertest(int numF) { return false; }
    private static bool supertest2(int numF) { return false; }
    private static bool t0_2(int numF) { return false; }
    private static bool testFermeture(int numF) { return false; }
    private static bool testTour2(int numF) { return false; }
    private static bool testTour3(int numF) { return false; }
}
