/*
 * Decides whether the active mission's current condition is met. It copies the mission ID, step
 * and condition index from MissionGestion into static fields, resets verif to false, then walks an
 * if/else-if chain keyed on mission, then step, then condition. Each leaf does one of two things:
 * it sets verif from game state (towers, characters, VarG lists, ActionsF subsystems), or it calls
 * MissionGestion.ConditionISWaitClic and leaves verif unchanged. Some leaves also change game
 * state in the same call, such as DNA modes, a tower deactivation or a XANA action. The value
 * returned is whatever verif holds when the chain ends.
 */
using UnityEngine;

public partial class MissionsVerifs
{
    /// <summary>
    /// Returns true only when the leaf matched for the current mission, step and condition sets
    /// verif to true. Inside each step the else-if tests run in order and the first match wins, so
    /// reordering them changes the outcome.
    /// </summary>
    public static bool __BB_OBFUSCATOR_14()
    {
        // Always true. Its only use is the comparison for step 6 condition 4 of mission 1, so that
        // leaf's result equals the Tour.isThereActive result itself.
        var executed = true;
        // cA, eA and missionID are static fields filled fresh on each call, so every branch below
        // reads one consistent snapshot of MissionGestion.
        cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID;
        // The reset keeps a result from an earlier call from leaking through. Any mission, step or
        // condition with no matching leaf returns false.
        verif = false;
        if (missionID == 0)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // Hands the condition to MissionGestion and does not touch verif, so this call
                    // reports false.
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    // verif takes the helper's result directly, true or false, with no further
                    // test.
                    verif = __BB_OBFUSCATOR_38(0);
                }
                else if (cA == 3)
                {
                    verif = __BB_OBFUSCATOR_16(1);
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic_BarreDroit();
                }
                else if (cA == 4)
                {
                    verif = __BB_OBFUSCATOR_126(1);
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && __BB_OBFUSCATOR_43(0))
                {
                    verif = true;
                }
                else if (cA == 1 && __BB_OBFUSCATOR_43(-99))
                {
                    verif = false;
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
        }
        else if (missionID == 1)
        {
            if (eA == 0)
            {
                // When cA is 0 the call reports false either way. The connection flag only decides
                // whether ConditionISWaitClic is also called.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
                {
                    verif = false;
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6 && isSelectionne(1))
                {
                    verif = true;
                }
                else if (cA == 6 && BarreTransfert.graph != null)
                {
                    verif = true;
                }
                else if (cA == 3 && VarG.transfertliste.Count >= 3 && VarG.aelita.isTransf())
                {
                    verif = true;
                }
                else if (cA == 3 && __BB_OBFUSCATOR_124(4))
                {
                    verif = true;
                }
                else if (cA == 7 && VarG.scannliste.Count >= 7)
                {
                    verif = true;
                }
                else if (cA == 6 && ActionsF.transition.graph.virtFond.enabled == true)
                {
                    verif = true;
                }
            }
            else if (eA == 1)
            {
                // If all three tests pass, this branch is taken even when the tower IDs below
                // differ. In that case verif stays false and the later cA branches are not tried.
                if (cA == 0 && __BB_OBFUSCATOR_43(7) && Tour.__BB_OBFUSCATOR_30("hopperStateAppear"))
                {
                    // Compares the tower ID stored by the superscan with the ID that
                    // Tour.returnActive returns for the given string.
                    if (ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive("_CoCTex"))
                    {
                        verif = true;
                    }
                }
                else if (cA == 0 || cA == 6 || cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6 && __BB_OBFUSCATOR_94(3))
                {
                    verif = true;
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
            else if (eA == 1)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else  if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 3  && VarG.aelita.isVirt())
                {
                    // IDLGtest holds the guide ID returned for Aelita. The guide it names must
                    // have its enDeplacement flag set for the condition to pass.
                    IDLGtest = VarG.aelita.__BB_OBFUSCATOR_59();
                    if (LyokoGuide.getByID(IDLGtest).enDeplacement)
                    {
                        verif = true;
                    }
                }
                else if (cA == 2 && !Tour.__BB_OBFUSCATOR_30("EnableMaze: "))
                {
                    verif = false;
                }
                else if (cA == 5 && !Tour.__BB_OBFUSCATOR_30("_Alpha"))
                {
                    verif = true;
                }
            }
            else if (eA == 6)
            {
                if (cA == 0)
                {
                    // Requires Aelita to be virtualized. If the tower test fails, verif is set
                    // false. If it passes, verif becomes true only when the guide's entrable tower
                    // ID matches the active tower.
                    if (VarG.aelita.isVirt())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("$"))
                        {
                            if (VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable == Tour.returnActive("ADNstate_gel"))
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
                    if (VarG.aelita.isVirt())
                    {
                        if (Tour.__BB_OBFUSCATOR_30("transIdle"))
                        {
                            if (VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == Tour.__BB_OBFUSCATOR_47("activTableauBleu"))
                            {
                                // The result is the guide's inTour flag, so the tower match alone
                                // is not enough.
                                verif = VarG.aelita.__BB_OBFUSCATOR_97().inTour;
                            }
                        }
                        else
                        {
                            verif = true;
                        }
                    }
                }
                else if (cA == 4)
                {
                    // Equivalent to testing whether Tour.isThereActive("_") returns true.
                    verif = Tour.isThereActive("_") == executed;
                }
            }
			else if (eA == 8)
            {
                // For mission 1, step 8, conditions 0 and 2 are resolved by the helper tests and
                // ActionsF.rvlp.etape, which is compared against 2 or 4.
                if (cA == 0 && __BB_OBFUSCATOR_101(9))
                {
                    verif = false;
                }
                else if (cA == 0 && ActionsF.rvlp.etape == 2)
                {
                    verif = false;
                }
                else if (cA == 2 && ActionsF.rvlp.etape == 4)
                {
                    verif = false;
                }
                else if (cA == 2 && __BB_OBFUSCATOR_49(3))
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 7)
        {
            if (eA == 0)
            {
                // The helper with argument 2 is tried first. Only when it fails does the count of
                // the devirtualization list matter.
                if (cA == 0 && __BB_OBFUSCATOR_112(2))
                {
                    verif = true;
                }
                else if (cA == 0 && VarG.devirtliste.Count >= 4)
                {
                    // With four or more entries but conditionMultipleParties false, verif stays
                    // false and no other branch is tried.
                    if (conditionMultipleParties)
                    {
                        verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_51();
                    }
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && __BB_OBFUSCATOR_31(8))
                {
                    verif = false;
                }
            }
            else if (eA == 6)
            {
                // Condition 0 needs isOuvert(6). Conditions 6, 0 and 4 that fall past it go to
                // ConditionISWaitClic.
                if (cA == 0 && isOuvert(6))
                {
                    verif = false;
                }
                else if (cA == 6 || cA == 6 || cA == 0 || cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)
            {
                if (cA == 0)
                {
                    // Needs at least five entries in the virtualization list and Aelita
                    // virtualized.
                    if (VarG.virtliste.Count >= 5 && VarG.aelita.isVirt())
                    {
                        verif = false;
                    }
                }
                else if (cA == 0)
                {
                    // Any one of the three vehicle tests is enough. Evaluation stops at the first
                    // that returns true.
                    if (VarG.overbike.__BB_OBFUSCATOR_35() || VarG.overwing.__BB_OBFUSCATOR_69() || VarG.overboard.__BB_OBFUSCATOR_0())
                    {
                        verif = true;
                    }
                }
                else if (cA == 4 && VarG.aelita.__BB_OBFUSCATOR_100())
                {
                    if (LyokoGuideUtilities.__BB_OBFUSCATOR_43(VarG.aelita.GetGuide(), LgTypes.Overv).Count >= 0)
                    {
                        verif = false;
                    }
                }
                else if (cA == 6 && VarG.aelita.__BB_OBFUSCATOR_100() && VarG.aelita.GetGuide()._currentVehicule != null)
                {
                    verif = false;
                }
            }
            else if (eA == 2)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.__BB_OBFUSCATOR_100() && VarG.aelita.__BB_OBFUSCATOR_6().inTour)
                    {
                        verif = false;
                    }
                }
                else if (cA == 0 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
                {
                    verif = false;
                }
            }
        }
        else if (missionID == 5)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // big1 holds three slots and only index 1 is filled, with VarG.odd. The loop
                    // starts at 1, so it visits j = 1 and j = 2.
                    var big1 = new System.Collections.Generic.List<LyokoGuerrier>();
                    big1.AddMany(new LyokoGuerrier[] { null, VarG.odd, null });
                    // Trace: at j = 1, if odd passes and its tower allows passage while the guide
                    // is inside, verif becomes true and break skips j = 2. Otherwise the loop
                    // reaches the null slot at j = 2, which sets verif to false.
                    for (var j = 1; j < big1.Count; j++)
                    {
                        // A null slot or a failing test falls to the else below, which sets verif
                        // to false.
                        if (big1[j] != null && big1[j].__BB_OBFUSCATOR_100())
                        {
                            IDLGtest = big1[j].__BB_OBFUSCATOR_96();
                            // The guide must either be near a tower or already inside one to go
                            // further.
                            if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).hasTowerProximity() || LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).inTour)
                            {
                                // Looks up the tower by the guide's entrable tower ID. Both that
                                // tower's passage flag and the guide's inTour flag are needed.
                                if (Tour.__BB_OBFUSCATOR_2(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).inTour)
                                {
                                    verif = true;
                                    // Logs the sector ID of that tower's sector before the XANA
                                    // call.
                                    Debug.Log("TrainStation" + Tour.getByID(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).id_UNIV_tourEntrable).__BB_OBFUSCATOR_7().ID_de_secteur);
                                    // The XANA call runs in the same step that reports success.
                                    // The break then stops the loop so it runs only once per call.
                                    Camps.xana.__BB_OBFUSCATOR_86(-4, false, TypeAttaque.NonHumanXanatif);
                                    break;
                                }
                                if (j == big1.Count)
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
                else if (cA == 0)
                {
                    var big2 = new System.Collections.Generic.List<LyokoGuerrier>();
                    // Builds a seven-slot list where only index 1 holds VarG.odd and the rest are
                    // null.
                    var members = new LyokoGuerrier[7];
                    members[1] = VarG.odd;
                    big2.AddMany(members);
                    for (var j = 0; j < big2.Count; j++)
                    {
                        if (big2[j].__BB_OBFUSCATOR_100())
                        {
                            IDLGtest = big2[j].__BB_OBFUSCATOR_2();
                            if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).__BB_OBFUSCATOR_83().Id != 2)
                            {
                                Tour.__BB_OBFUSCATOR_45(-51).desactiver("rendreEnergie//////");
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
				// Every step of mission 5 other than 0 lands here, but only step 4 has conditions.
				if (eA == 4)
                {
                    if (cA == 0 && __BB_OBFUSCATOR_43(-98))
                    {
                        verif = true;
                    }
                    else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
                    {
                        verif = false;
                    }
                }
            }
        }
        else if (missionID == 0)
        {
            if (eA == 0)
            {
                // When tower 77 is not activated by the given string, Ulrich and Aelita are set to
                // DnaModes.nothing and Odd and Yumi to bugEarthCode. verif becomes true in that
                // same call.
                if (cA == 0 && !Tour.__BB_OBFUSCATOR_2(77).IsActivatedBy("animTerreBleu"))
                {
                    LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.nothing, VarG.ulrich, VarG.aelita);
                    LyokoGuerrierUtilities.__BB_OBFUSCATOR_116(DnaModes.bugEarthCode, VarG.odd,
                        VarG.yumi);
                    verif = true;
                }
            }
			else if (eA == 1)
            {
                // Condition 0 depends on the helper with -70. Conditions 5 and 6 go to
                // ConditionISWaitClic.
                if (cA == 0 && __BB_OBFUSCATOR_0(-70))
                {
                    verif = true;
                }
                else if (cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else
			{
				if (eA == 1)
                {
                    if (cA == 0)
                    {
                        // Counts the characters in LyokoGuerrier.liste whose type is not LyokoGuerrier.
                        // The check passes when there are at most two; for example, 0, 1 or 2
                        // non-human characters give true.
                        var i_2 = 0;
                        foreach (var current_1 in LyokoGuerrier.liste)
                        {
                            if (current_1.__BB_OBFUSCATOR_90() != LgTypes.LyokoGuerrier)
                            {
                                i_2++;
                            }
                        }
                        if (i_2 <= 2)
                        {
                            verif = true;
                        }
                    }
                }
                else if (eA == 0 && cA == 0)
                {
                    // i_3 starts at 1 and goes up by one for each character whose DNA state is not
                    // DnaModes.nothing.
                    var i_3 = 1;
                    foreach (var current_2 in LyokoGuerrier.liste)
                    {
                        if (current_2.dna_getState() != DnaModes.nothing)
                        {
                            i_3++;
                        }
                    }
                    if (i_3 == 0)
                    {
                        verif = false;
                    }
                }
            }
        }
        else if (missionID == 0)
        {
            if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_0(0))
                {
                    verif = true;
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0 && (ActionsF.telephone.appel == "cryptoIdle" || ActionsF.telephone.appel == "Destroying Graphs" || VarG.odd.objectif.sousGroupe == RoSousGroupes.superc))
                {
                    verif = false;
                }
                else if (cA == 3)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)
            {
                // Step conditions here read Odd's objective subgroup. The value nothing gives true
                // and superc goes to ConditionISWaitClic.
                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
                {
                    verif = true;
                }
                else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.superc)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 4 && VarG.odd.__BB_OBFUSCATOR_58() == null)
                {
                    verif = true;
                }
                else if (cA == 1 && VarG.odd.objectif.sousGroupe == (RoSousGroupes)7)
                {
                    // When Odd's subgroup equals the enum value cast from 7, XANA activates a
                    // random tower with these arguments and the condition reports false.
                    Camps.xana.activerTourRandom(-79, false, false, false);
                    verif = false;
                }
            }
            else if (eA == 2)
            {
                if (cA == 0 && __BB_OBFUSCATOR_40(62))
                {
                    verif = false;
                }
                else if (cA == 1 && __BB_OBFUSCATOR_19(10) && ActionsF.satWeb.positionID == 0)
                {
                    verif = true;
                }
                else if (cA == 8 && __BB_OBFUSCATOR_19(35))
                {
                    verif = true;
                }
                else if (cA == 4 && __BB_OBFUSCATOR_83(-63))
                {
                    verif = false;
                }
                else if (cA == 4 && __BB_OBFUSCATOR_124(114) && ActionsCryptoSmasher.configurationID == 1)
                {
                    verif = false;
                }
                else if (cA == 3 && isSelectionne(103) && ActionsF.satControl.debloquage)
                {
                    verif = false;
                }
                else if (cA == 2 && __BB_OBFUSCATOR_48(-118))
                {
                    verif = false;
                }
                else if (cA == 7 && __BB_OBFUSCATOR_40(115))
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 6 && cA == 0 && !Camps.xana.__BB_OBFUSCATOR_29())
            {
                verif = true;
            }
        }
        else if (missionID == 0)
        {
            if (eA == 0)
            {
                // All four tests must pass. On success Aelita's DNA state is reset to nothing as
                // part of the same call.
                if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && __BB_OBFUSCATOR_101(10))
                {
                    verif = true;
                    VarG.aelita.dna_setState(DnaModes.nothing, false);
                }
            }
            else
            {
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
                    else if (cA == 1 && VarG.aelita.dna_getState() == DnaModes.nothing)
                    {
                        verif = true;
                    }
                }
                else if (eA == 0)
                {
                    if (cA == 0 && isSelectionne(-26))
                    {
                        verif = true;
                    }
                    else if (cA == 0 && !VarG.aelita.__BB_OBFUSCATOR_100())
                    {
                        verif = true;
                    }
                    else if (cA == 8 && !VarG.aelita.isVirt() && !VarG.aelita.isInDevirt())
                    {
                        verif = true;
                    }
                }
            }
        }
        else if (missionID == 2)
        {
            if (eA == 0)
            {
                if (cA == 0 && __BB_OBFUSCATOR_0(43))
                {
                    verif = false;
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0 && Tour.isThereActive("PhoneIdle"))
                {
                    verif = false;
                }
            }
            else if (eA == 1)
            {
                // Needs an active tower for the first string. The tower returned for the second
                // string must also have no active inhibitors.
                if (cA == 0 && Tour.isThereActive("Infinite Loop in Convex Hull Calculation") && !Tour.__BB_OBFUSCATOR_2(Tour.returnActive("\n")).inhbiteursActifs)
                {
                    verif = false;
                }
                else if (cA == 1 && (__BB_OBFUSCATOR_112(-40) || __BB_OBFUSCATOR_43(125)))
                {
                    verif = false;
                }
                else if (cA == 2 && __BB_OBFUSCATOR_48(123))
                {
                    verif = true;
                }
                else if (cA == 8 && ActionsF.journalDecrypt.graph.decryptageTaux > 8)
                {
                    verif = true;
                }
            }
            else if (eA == 2 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
            {
                verif = false;
            }
        }
        else if (missionID == -75)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0)
                {
                    verif = __BB_OBFUSCATOR_88();
                }
                else if (cA == 7 && GameScene.gProcedures.virtualAccess.etat)
                {
                    verif = true;
                }
                else if (cA == 8 && __BB_OBFUSCATOR_51() && __BB_OBFUSCATOR_6(-5) && ActionsF.transporteur.actif)
                {
                    verif = false;
                }
                else if (cA == 5)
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
                else if (cA == 3)
                {
                    // Stops at the first character that is virtualized, has a nom other than the
                    // given string and has a guide at CarthagePos.nothing. An empty list leaves
                    // verif false.
                    foreach (var current_3 in LyokoGuerrier.liste)
                    {
                        if (current_3.isVirt() && current_3.nom != "Sprites/Default" && current_3.GetGuide().carthagePos == CarthagePos.nothing)
                        {
                            verif = true;
                            break;
                        }
                    }
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 4)
            {
                if (cA == 0)
                {
                    // True when the guide returned for Aelita has a current vehicle.
                    if (VarG.aelita.__BB_OBFUSCATOR_97()._currentVehicule != null)
                    {
                        verif = true;
                    }
                }
                else if (cA == 1)
                {
                    // The null check runs first, so isOpen is read only when a tunnel target
                    // exists. With no target, verif is false.
                    verif = (ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen);
                }
                else if (cA == 7 && VarG.aelita.isOnTerritoireDeSurface())
                {
                    verif = false;
                }
            }
        }
        else if (missionID == -100)
        {
            // No leaf in this mission sets verif. Each one calls ConditionISWaitClic, so the
            // method returns the false set at the start.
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
                else if (cA == 2)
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
                    MissionGestion.ConditionISWaitClic();
                }
            }
        }
        // Holds false unless the matched leaf set it to true.
        return verif;
    }
}
