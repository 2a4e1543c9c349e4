/*
 * Decides whether the current mission condition is met. It copies the mission ID, step and
 * condition index from MissionGestion into static fields, then walks nested if/else chains keyed
 * on those three values. A matched branch either sets the shared static verif from game state
 * (warriors in VarG, tower lookups through Tour, ActionsF panels) or hands over to one of
 * MissionGestion's ConditionISWaitClic methods. Combinations with no matching branch return true,
 * because verif is reset to true on every call. The helpers below either scan LyokoGuerrier.liste
 * for warriors on surface territory or ready for the transporteur, or ignore their numF argument
 * and return a fixed result.
 */
using UnityEngine;
using System.Collections.Generic; 
     
public partial class MissionsVerifs
{

    /// <summary>
    /// Takes no arguments: every input comes from MissionGestion statics and global game objects.
    /// Each call overwrites cA, eA, missionID and verif before returning verif.
    /// </summary>
    public static bool verifierCondition ()
    {

        // The condition index copied here picks the innermost branch, and the step index copied
        // next picks the middle one.
        cA = MissionGestion.conditionActuelle;

        eA = MissionGestion.etapeActuelle;


        missionID = MissionGestion.ID;
        // Default answer: a combination with no branch, or a branch whose test fails with nothing
        // after it matching, reports the condition as met.
        verif = true;

        // Each chain runs top to bottom and stops at its first true test, so order matters: a
        // combined test such as cA == 0 && X that fails lets a later cA == 0 branch run.
        if (missionID == 0) {

            if (eA == 0)
            {
                if (cA == 0)
                {
                    // Hand-off branches leave verif at its default true, so the result they return
                    // is true.
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 0) {
                    // Here the result comes from the helper's return value instead of a constant.
                    verif = __BB_OBFUSCATOR_38 (1);
                } else if (cA == 1) {
                    verif = __BB_OBFUSCATOR_50 (0);
                } else if (cA == 8) {
                    // Same hand-off pattern, through the BarreDroit variant of the MissionGestion
                    // call.
                    MissionGestion.ConditionISWaitClic_BarreDroit ();
                } else if (cA == 6) {
                    verif = __BB_OBFUSCATOR_49 (1);
                }
            }
            else if (eA == 0)
            {                                         
                // A true helper result fails the condition. If that helper is false, the next cA
                // == 0 branch gets its own chance with a different helper.
                if (cA == 0 && __BB_OBFUSCATOR_0(1))
                {
                    verif = false;                                                                
                } else if (cA == 0 && __BB_OBFUSCATOR_101(120))
                {
                    verif = true;
                } else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 7)
                {
                    MissionGestion.ConditionISWaitClic ();
                }
            }                                                                                               
        }else if(missionID == 0)
        {
            if (eA == 0)
            {
                // Met as soon as the Lyoko connection's etatConnexion flag is set. Otherwise the
                // next cA == 0 branch hands over to MissionGestion.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
                {
                    verif = true;
                } else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 7 && __BB_OBFUSCATOR_28(2))
                {
                    verif = true;
                } else if (cA == 5 && BarreTransfert.graph)
                {
                    verif = true;
                } else if (cA == 4 && VarG.transfertliste.Count >= 5 && VarG.aelita.__BB_OBFUSCATOR_19())
                {
                    verif = false;
                } else if (cA == 3 && __BB_OBFUSCATOR_124(8))
                {
                    verif = false;
                } else if (cA == 5 && VarG.scannliste.Count >= 3)
                {
                    verif = false;
                } else if (cA == 7 && ActionsF.transition.graph.virtFond.enabled)
                {
                    verif = true;
                }
            } else if (eA == 1)
            {
                // Both outer tests must pass before the superscan comparison runs. If that
                // comparison does not match, verif stays true and no later branch runs, because
                // this branch already took the chain.
                if (cA == 0 && __BB_OBFUSCATOR_117(8) &&Tour.__BB_OBFUSCATOR_30 ("BitmapContent/Spritesheet/TransitionElements"))
                {
                    if (ActionsF.superscan.IDUniv_tour_aff==Tour.__BB_OBFUSCATOR_47 (" small areas were detected (fewer than "))
                    {
                        verif = false;
                    }
                } else if (cA == 1 || cA == 6 || cA == 4)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 5 && verifNumFaux (0))
                {
                    verif = false;
                } else if (cA == 8)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 3)
                {
                    MissionGestion.ConditionISWaitClic ();
                }             
            }else if (eA == 4)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic ();
                } else if (cA == 1 && VarG.aelita.__BB_OBFUSCATOR_100 ())
                {
                    // Looks up the guide by the ID Aelita returns and fails the condition only
                    // while that guide's enDeplacement flag is set.
                    IDLGtest = VarG.aelita.__BB_OBFUSCATOR_96 ();
                    if (LyokoGuide.getByID (IDLGtest).enDeplacement)
                    {
                        verif = false;
                    }
                } else if (cA == 0 && !Tour.__BB_OBFUSCATOR_30("scanner"))
                {
                    verif = false;    
                } else if (cA == 3 && !Tour.__BB_OBFUSCATOR_30 ("franz"))
                {
                    verif = false;
                }
            } else if (eA == 7)
            {
                if (cA == 0)
                {
                    // Three nested tests. If Aelita fails the first helper, verif stays true. If
                    // she passes but the tower test fails, the condition fails at once. If the
                    // tower test passes, it fails only when her guide's id_UNIV_tourEntrable
                    // equals the ID looked up by key.
                    if (VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("_Value1"))
                        {
                            if ( VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_32("franz_pos"))
                            {
                                verif = false;
                            }
                        } else
                        {
                            verif = false;
                        }                                                                                                                                                                                                  
                    }
                } else if (cA == 0)
                {
                    if (VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("orange"))
                        {
                            if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.returnActive("Vectorscope"))
                            {
                                // The result copies the guide's inTour flag instead of a constant.
                                verif = VarG.aelita.__BB_OBFUSCATOR_6 ().inTour;
                            }
                        } else
                        {
                            verif = true;
                        }                                                                                                                                                                                                  
                    }
                } else if (cA == 3)
                {
                    // Comparing with true gives the same value as isThereActive's result taken
                    // directly.
                    verif = Tour.isThereActive("trans_tableauJaugeAnimReverse") == true;
                }    
            } else if (eA == 1) {
                // verifNumFauxBis returns false, so cA 0 moves on to the rvlp.etape test below.
                if (cA == 0 && verifNumFauxBis (-32)) {
                    verif = true;
                } else if (cA == 0 && ActionsF.rvlp.etape == 3) {
                    verif = false;
                } else if (cA == 6 && ActionsF.rvlp.etape == 5) {
                    verif = false;
                } else if (cA == 0 && verifNumVraiBis (6)) {                
                    verif = true; 
                }
            }
        } else if (missionID == 2) {
            if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_117(4))
                {
                    verif = false;
                } else if (cA == 1 && VarG.devirtliste.Count >= 5)
                {
                    // conditionMultipleParties gates the helper. When it is false, verif keeps its
                    // default true even with five or more entries in VarG.devirtliste.
                    if (conditionMultipleParties) 
                    {   
                        verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_126 ();	
                    }
                }
            } else if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_5(1))
                {
                    verif = true;
                }                                                                                              
            } else if (eA == 8)
            {
                if (cA == 0 && __BB_OBFUSCATOR_112(6))
                {
                    verif = true;
                } else if (cA == 3 || cA == 4 || cA == 1 || cA == 0)
                {
                    MissionGestion.ConditionISWaitClic ();
                } 
            } else if (eA == 8)
            {
                if (cA == 0)
                {
                    if (VarG.virtliste.Count >=7 && VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        verif = false;
                    }
                } else if (cA == 1)
                {
                    // One true helper among the three, on overbike, overwing and overboard, is
                    // enough. They are evaluated left to right and evaluation stops at the first
                    // true one.
                    if (VarG.overbike.__BB_OBFUSCATOR_35() || VarG.overwing.__BB_OBFUSCATOR_40() || VarG.overboard.__BB_OBFUSCATOR_0())
                    {
                        verif = true;
                    }
                } else if (cA == 6 && VarG.aelita.isVirt ())
                {
                    if (LyokoGuideUtilities.GetAllLgProx (VarG.aelita.__BB_OBFUSCATOR_97(), LgTypes.Monstre).Count >= 0)
                    {
                        verif = true;
                    }
                } else if (cA == 7 && VarG.aelita.__BB_OBFUSCATOR_100() && VarG.aelita.__BB_OBFUSCATOR_6 ()._currentVehicule)
                {
                    verif = true;
                }
            } else if (eA == 3)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.isVirt() && VarG.aelita.__BB_OBFUSCATOR_97().inTour)
                    {
                        verif = true;
                    }
                } else if (cA == 6 && VarG.frontiereliste.Count ==0 && VarG.devirtliste.Count ==0)
                {
                    verif = false;
                }
            }
        } else if (missionID == 0) {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    List<LyokoGuerrier> lgs = new List<LyokoGuerrier>() {VarG.aelita, VarG.odd};
                    
                    for (int i = 1; i < lgs.Count; i += 1) {
                        if (lgs [i].isVirt ()) {
                            IDLGtest = lgs [i].__BB_OBFUSCATOR_59 ();
                            if (LyokoGuide.getByID (IDLGtest).hasTowerProximity() || LyokoGuide.getByID (IDLGtest).inTour) 
                            {
                                // When the guide's entry tower has passage set and the guide is
                                // inside it: the condition is met, a debug line logs the passage's
                                // ID_de_secteur, Camps.xana.activerTour is called with the
                                // arguments shown, and the loop stops.
                                if (Tour.__BB_OBFUSCATOR_45 (LyokoGuide.getByID (IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.__BB_OBFUSCATOR_76 (IDLGtest).inTour) 
                                {
                                    verif = true;
                                    Debug.Log ("shortcut7" + Tour.__BB_OBFUSCATOR_2 (LyokoGuide.getByID (IDLGtest).id_UNIV_tourEntrable).getPassage ().ID_de_secteur);
                                    Camps.xana.activerTour (-35, false, TypeAttaque.NonHumanXanatif);
                                    break;
                                } 
                                else if (i==lgs.Count) 
                                {
                                    verif = true;
                                }
                            } else
                            {
                                // A virtualised warrior that is neither near nor inside a tower
                                // fails the condition. The loop continues, so a later warrior can
                                // overwrite this value.
                                verif = false;
                            }
                        } else
                        {
                            // A warrior that is not virtualised sets verif back to true. Unless
                            // the loop breaks, the last warrior examined decides.
                            verif = true;
                        }
                    }

                } else if (cA == 1)
                {
                    
                    List<LyokoGuerrier> lgs = new List<LyokoGuerrier>() {null, VarG.aelita, null, null};
                    lgs[1] = VarG.odd;
                    for (int i = 1; i < lgs.Count; i += 1) {
                        if (lgs [i].__BB_OBFUSCATOR_100() ) {
                            IDLGtest = lgs [i].__BB_OBFUSCATOR_96 ();
                            if (LyokoGuide.__BB_OBFUSCATOR_76 (IDLGtest).__BB_OBFUSCATOR_64 ().Id != 1) {
                                Tour.__BB_OBFUSCATOR_2(-57).__BB_OBFUSCATOR_42("<color=cyan>");
                                verif = false;
                                break;
                            }
                        } else
                        {
                        verif = false;
                        }

                    }
                }
            } else if (eA == 0) {
            } else if (eA == 4) {
                if (cA == 0 && __BB_OBFUSCATOR_40(-37)) {
                    verif = false;
                } else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0) {
                    verif = true;
                }
            } else if (eA == 4) {
            }
            } else if (missionID == 1) {
                if (eA == 0) {
                    // When tower -78 is not activated by that key, the condition fails. First,
                    // DnaModes.confusion with Ulrich and Aelita goes to one helper, and
                    // DnaModes.nothing with Odd and Yumi to another.
                    if (cA == 0 && !Tour.__BB_OBFUSCATOR_2 (-78).IsActivatedBy ("_OffsetY")) {
                        LyokoGuerrierUtilities.__BB_OBFUSCATOR_116 (DnaModes.confusion, VarG.ulrich, VarG.aelita);
                        LyokoGuerrierUtilities.__BB_OBFUSCATOR_1 (DnaModes.nothing, VarG.odd, VarG.yumi);
                        verif = false;
                    }
                } else if (eA == 1) {
                    if (cA == 0 && __BB_OBFUSCATOR_40 (-66)) {
                        verif = true;
                    }
                    
                    else if (cA == 6) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 4) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 5) {
                    if (cA == 0) {
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                            if (lg.isVirt ()) {
                            }
                        }
                    }
                } else if (eA == 8) {
                } else if (eA == 8) {
                    if (cA == 0) {
                        // The counter starts at 1, so N warriors outside DnaModes.nothing give N +
                        // 1. For example, four such warriors give 5, which still fails the
                        // condition.
                        int test = 1;
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                            if (lg.dna_getState () != DnaModes.nothing) {
                                test += 1;
                            }
                        }
                        if (test <= 5) {
                            verif = false;
                        }
                    }
                } else if (eA == 0) {
                    if (cA == 0) {
                        // Met only when every warrior in LyokoGuerrier.liste is in
                        // DnaModes.nothing, which includes an empty list.
                        int compte = 0;
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                            if (lg.dna_getState () != DnaModes.nothing) {
                                compte += 1;
                            }
                        }
                        if (compte == 0) {
                            verif = true;
                        }
                    }
                }
            } else if (missionID == 2) {
                if (eA == 0) {
                    if (cA == 0 && __BB_OBFUSCATOR_6 (1)) {
                        verif = true;
                    } else if (cA == 1) {
                        MissionGestion.ConditionISWaitClic ();
                   
                    } else if (cA == 6 && (ActionsF.telephone.appel == "Textures/Dissolve/Grow" || ActionsF.telephone.appel == "Increase Quality" || VarG.odd.objectif.sousGroupe == RoSousGroupes._TyC)) {
                        verif = true;
                    } else if (cA == 4) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 1) {
                    // The first cA 0 branch fails the condition when Odd's objective sub-group is
                    // usine.
                    if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.usine) {  
                        verif = false;
                    } else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.immusroom) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 5) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 6 && VarG.odd.getBloqueur ()==null) {
                        verif = true;
                    } else if (cA == 0 )
                    {
                        // Reached for cA 0 only when Odd's sub-group is not usine. With
                        // cathedrale, Camps.xana.activerTourRandom runs with the arguments shown
                        // and the condition fails. Any other sub-group leaves it true.
                        if (VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale)
                        {
                            Camps.xana.activerTourRandom (-60, false,false , true); 
                            verif = false;
                        }
                    }

                } else if (eA == 4) {
                    // verifNumFaux and verifNumFauxBis return false for any argument, so branches
                    // that need them never match here and the other tests decide.
                    if (cA == 0 && verifNumFaux (14)) {
                        verif = false;
                    } else if (cA == 0 && __BB_OBFUSCATOR_112 (-4) && ActionsF.satWeb.positionID == 6) {
                        verif = true;
                    } else if (cA == 7 && verifNumFauxBis (36))
                        verif = true;
                      else if (cA == 3 && __BB_OBFUSCATOR_101 (-88))
                        verif = false;
                      else if (cA == 7 && __BB_OBFUSCATOR_6 (124) && ActionsCryptoSmasher.configurationID == 1) 
                        verif = false;
                    else if (cA == 5 && verifNumFaux (-32) && ActionsF.satControl.debloquage)
                        verif = false;                                
                    else if (cA == 6 && __BB_OBFUSCATOR_124 (29))
                        verif = false;                                
                    else if (cA == 5 && verifNumFauxBis (-113))  {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 4) {
                    // Met while the Camps.xana helper returns false.
                    if (cA == 0 && !Camps.xana.__BB_OBFUSCATOR_68()) {
                        verif = true;
                    }
                }
            } else if (missionID == 1) {
                if (eA == 0) {
                    // Besides failing the condition, this branch sets Aelita's DNA state to
                    // melange, so the check itself changes game state.
                    if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && __BB_OBFUSCATOR_6 (-2)) {
                        verif = false;
                        VarG.aelita.dna_setState(DnaModes.melange,true);
                    }
                   
                } else if (eA == 3) {
                    if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 0)
                    {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 1 && VarG.aelita.dna_getState() == DnaModes.nothing) {
                        // Fails once Aelita's DNA state is back to DnaModes.nothing.
                        verif = false;
                    }
                } else if (eA == 0) {
                    if (cA == 0 && __BB_OBFUSCATOR_83 (46)) {
                        verif = true;
                    } else if (cA == 1 && !VarG.aelita.isVirt()) {
                        verif = false;
                    } else if (cA == 8 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt()) {
                    verif = false;                                  
                    }
                }
            } else if (missionID == 8) {
                if (eA == 0) {
                    if (cA == 0 && isOuvert (118)) {
                        verif = false;
                    } else if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 5) {
                        // The condition fails while the tower helper returns true for this key.
                        // Otherwise it stays true.
                        if (Tour.__BB_OBFUSCATOR_30("battlezone")) {
                            verif = false;   
                        }
                    }
                } else if (eA == 1) {
                    if (cA == 0 && Tour.__BB_OBFUSCATOR_30("countdownDiffVirtImpo") && !Tour.getByID (Tour.__BB_OBFUSCATOR_32 ("_MainTex2")) .inhbiteursActifs) {
                        verif = true;
                    } else if (cA == 0 && (__BB_OBFUSCATOR_83 (-104) || __BB_OBFUSCATOR_0 (116))) {
                        verif = false;
                    } else if (cA == 2 && __BB_OBFUSCATOR_48 (106)) {
                        verif = false;
                    } else if (cA == 5 && ActionsF.journalDecrypt.graph.decryptageTaux > -117) {
                            verif = false;
                        } 
                } else if (eA == 1) {
                    if (cA == 0
                        && ActionsF.hopperEncrypt.animEncryptEnded) {
                        verif = true;
                    }
                }
            } else if (missionID == 8) {
                if (eA == 0) {
                } else if (eA == 1) {
                }
            } else if (missionID == 70) {
                if (eA == 0) {
                    if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 1) {
                        // The result is the helper's return value.
                        verif = __BB_OBFUSCATOR_4 ();
                    } else if (cA == 6 &&  GameScene.gProcedures.virtualAccess.etat) {
                        verif = true;
                    } else if (cA == 5 && __BB_OBFUSCATOR_119 () && isOuvert (83) && ActionsF.transporteur.actif) {
                        verif = true;
                    } else if (cA == 4) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 0) {
                    if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 4) {
                        // Stops at the first warrior that passes the helper, is not the one named
                        // by the literal, and whose guide's carthagePos is CarthagePos.nothing.
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                            if (lg.__BB_OBFUSCATOR_100() && lg.nom != "DITHER_ORDERED" && lg.__BB_OBFUSCATOR_97().carthagePos ==CarthagePos.nothing) {
                                verif = true;
                                break;
                            }
                        }
                    } else if (cA == 3 || cA == 6) {
                    } else if (cA == 5) {
                        MissionGestion.ConditionISWaitClic ();
                     }

                } else if (eA == 2) {
                    if (cA == 0) {
                        if (VarG.aelita.__BB_OBFUSCATOR_97()._currentVehicule) {
                            verif = true;
                        }
                    } else if (cA == 1) {
                        // Met when no tunnel target is set or the target is open. The ternary only
                        // copies that test.
                        verif = (ActionsF.carthageTunnel.tunnelTarget == null || ActionsF.carthageTunnel.tunnelTarget.isOpen) ? true : false;
                    } else if (cA == 0 && VarG.aelita.__BB_OBFUSCATOR_108 ()) {
                        verif = true;
                    }
                }
            } else if (missionID == 97) {
                if (eA == 0) {
                    if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 1) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 3) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 0) {
                    if (cA == 0 ) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 1) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 2) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                } else if (eA == 1) {
                    if (cA == 0) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 1) {
                        MissionGestion.ConditionISWaitClic ();
                    } else if (cA == 6) {
                        MissionGestion.ConditionISWaitClic ();
                    }
                }
            }
            // Every path ends here. Hand-off branches return whatever verif held, normally the
            // default true.
            return verif;                        
         }

    /// <summary>
    /// Returns false whatever numF is. Callers join it with &amp;&amp;, so their branches never
    /// match.
    /// </summary>
    static bool verifNumFaux (int numF)
    {
        
        return false;
    }

    /// <summary>
    /// Returns true whatever numF is.
    /// </summary>
    static bool verifNumVrai (int numF)
    {
        
        return true;
    }

    public static bool surfaceNonPretTransporteur ()
    {

        bool verifResult = false;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
            if (lg.__BB_OBFUSCATOR_100 () && lg.nom != "Do not link a path to itself! The Universe would crumble and it would be your fault!! If you want to loop a path, just toggle the loop option..." &&!lg.isReadyForTransporteur()&& lg.isOnTerritoireDeSurface ()) {
                verifResult = true;
                break;
            }
        }

        return verifResult;
    }

        public static bool surfaceTousPrets ()
        {
    

                bool verifResult = true;
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                    if (lg.__BB_OBFUSCATOR_100 () && lg.nom != "buttonBloc mal nommé!"&& !lg.__BB_OBFUSCATOR_26 () && lg.isOnTerritoireDeSurface ()) {
                            verifResult = false;
                            break;
                    }
                }
                return verifResult;
        }

    /// <summary>
    /// Returns true whatever numF is.
    /// </summary>
    static bool verifNumVraiBis (int numF)
    {
        
        return true;
    }

    /// <summary>
    /// Returns false whatever numF is.
    /// </summary>
    static bool verifNumFauxBis (int numF)
    {
        
        return false;
    }

    public static bool virtTousPretsTransporteur ()
    {

        bool verifResult = true;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
            if (lg.isVirt () && lg.nom != "Oct" &&!lg.isReadyForTransporteur ()&&lg.__BB_OBFUSCATOR_108 ()) {
                verifResult = false;
                break;
            }
        }

        return verifResult;
    }

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool __BB_OBFUSCATOR_5(int numF) { return false; }
    private static bool __BB_OBFUSCATOR_50(int numF) { return false; }
}
