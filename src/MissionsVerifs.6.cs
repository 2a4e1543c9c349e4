using UnityEngine;

public partial class MissionsVerifs {

    /// <summary>
    /// Evaluates the current condition (cA) of the current step (eA) of the active mission against
    /// the game state and returns whether it is met. The mission, step and condition are read from
    /// MissionGestion on every call. Within each else-if chain only the first matching test runs,
    /// so the order of the tests decides which check applies.
    /// </summary>
    public static bool verifCondition()
    {
        bool b2 = true;
        // The condition, step and mission values are copied into shared static fields. The helper
        // checks in this partial class can then read the same values during this call.
        cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID;
        // verif is reset to true on every call. Any mission, step or condition that no branch
        // matches, and any branch whose inner test fails without assigning, therefore reports the
        // condition as met.
        verif = true;
        if (missionID == 0)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // ConditionISWaitClic does not assign verif here. Whether the player advances
                    // comes from MissionGestion, and this method still returns the default true.
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                    verif = verifClics(1);
                else if (cA == 3)
                    verif = verifZoom(1);
                else if (cA == 8)
                    MissionGestion.ConditionISWaitClic_BarreDroit();
                else if (cA == 8)
                    verif = verifBarreDroite(1);

            }
            else if (eA == 1)
            {
                // The tests combine the condition number with the state test. A condition number
                // whose state test fails falls through to the later tests in the chain.
                if (cA == 0 && isSelectionne(0))
                    verif = true;
                else if (cA == 1 && isActive(109))
                    verif = false;
                else if (cA == 4)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 5)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 6)
                    MissionGestion.ConditionISWaitClic();
            }
        }
        else if (missionID == 0)
        {
            if (eA == 0)
            {
                // Connection state is checked before the click-wait branch for the same condition
                // number. An established connection is therefore reported directly instead of
                // waiting for a click.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
                    verif = true;

                else if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1 && isEtapeDialogue(6))
                    verif = false;
                else if (cA == 0 && BarreTransfert.graph)
                    verif = true;
                else if (cA == 4
                         && VarG.transfertliste.Count >= 7
                         && VarG.aelita.isWaitingForTransporteur())
                    verif = false;
                else if (cA == 8
                         && toucheFPressee(5))
                    verif = false;
                else if (cA == 5 && VarG.scannliste.Count >= 4)
                    verif = false;
                else if (cA == 4
                         && ActionsF.transition.graph.virtFond.enabled)
                    verif = false;
            }
            else if (eA == 1)
            {
                if (cA == 0
                    && isScanEnCours(3)
                    && Tour.isThereActive("tunnelpasdef"))
                {
                    // The result changes only when the tower shown by the superscan matches the
                    // active tower returned for that name. Otherwise verif keeps its default.
                    if (ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive("_Distortion"))
                        verif = false;
                }
                else if (cA == 1 || cA == 2 || cA == 2)
                    MissionGestion.ConditionISWaitClic();

                else if (cA == 0 && isEtapeDialogue(1))
                    verif = false;
                else if (cA == 3)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 5)
                    MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 5)
            {
                if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 6 && VarG.aelita.isVirt())
                {
                    // The boss guide id is stored in the shared IDLGtest field and then resolved
                    // through LyokoGuide.getByIDUniv. A guide must exist for that id, or the
                    // lookup result is dereferenced directly.
                    IDLGtest = VarG.aelita.boss_lg_GetIDUniv();
                    if (LyokoGuide.getByIDUniv(IDLGtest).enDeplacement)
                        verif = true;
                }
                else if (cA == 1 && !Tour.isTypeActive("System.Boolean"))
                    verif = true;

                else if (cA == 8 && !Tour.isThereActive("No points to draw from"))
                    verif = false;
            }
            else if (eA == 4)
            {
                if (cA == 0)
                {
                    // This nests three levels deep. Off Lyoko nothing is assigned and the result
                    // stays true. On Lyoko with no active tower of that type, the result is false.
                    // Only a matching tower id leaves the final decision to the inner comparison.
                    if (VarG.aelita.isOnLyoko())
                    {
                        if (Tour.isTypeActive("Insufficient video memory for new render texture"))
                        {
                            if (VarG.aelita.GetGuideActuel().id_UNIV_tourEntrable ==
                                Tour.getIDUnivByNom("redimensionneIndispo"))
                                verif = false;
                        }
                        else
                            verif = false;
                    }
                }
                else if (cA == 1)
                {
                    if (VarG.aelita.isVirt())
                    {
                        if (Tour.isTypeActive("windowedModeToggle"))
                        {
                            // When the guide's enterable tower matches the named tower, the result
                            // becomes whether the guide is actually inside the tower.
                            if (VarG.aelita.GetLyokoGuide().id_UNIV_tourEntrable ==
                                Tour.getIDUnivByNom("Hello World, is my item a clone? ["))
                                verif = VarG.aelita.GetLyokoGuide().inTour;
                        }
                        else
                            verif = false;
                    }
                }
                else if (cA == 2)
                    verif = Tour.isTypeActive("KbCameraZoom") == b2;
            }
            else if (eA == 1)
            {
                if (cA == 0 && toucheFPressee(2))
                    verif = true;

                else if (cA == 1 && ActionsF.rvlp.etape == 3)
                    verif = false;

                else if (cA == 6 && ActionsF.rvlp.etape == 3)
                    verif = false;

                else if (cA == 4 && isVehiculeMateriel(6))
                    verif = false;
            }
        }
        else if (missionID == 7)
        {
            if (eA == 0)
            {
                if (cA == 0 && isDevirtualise(1))
                    verif = true;
                else if (cA == 0 && VarG.devirtliste.Count >= 0)
                    if (conditionMultipleParties)
                        verif = LyokoGuerrierUtilities.missionAllDevirt();
            }
            else if (eA == 1)
            {
                if (cA == 0 && isVirtScanner(8))
                {
                    verif = false;
                }
            }
            else if (eA == 0)
            {
                if (cA == 0 && isMinimise(7))
                    verif = true;

                else if (cA == 8 || cA == 1 || cA == 6 || cA == 1)
                    MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 4)
            {
                if (cA == 0)
                {
                    // Both tests must hold: at least 8 virtualized warriors, and Aelita on Lyoko.
                    if (VarG.virtliste.Count >= 8 && VarG.aelita.isOnLyoko())
                        verif = false;
                }
                else if (cA == 1)
                {
                    // Any one vehicle in use is enough. The overboard is queried through isInUse,
                    // while the other two use isUsed.
                    if (VarG.overbike.isUsed() || VarG.overwing.isUsed() ||
                        VarG.overboard.isInUse())
                        verif = false;
                }
                else if (cA == 4 && VarG.aelita.isOnLyoko())
                {
                    if (LyokoGuideUtilities.getGuidesProches(VarG.aelita.GetLyokoGuide(),
                        LgTypes.archeEnergieGuide).Count >= 0)
                        verif = false;
                }
                else if (cA == 0
                         && VarG.aelita.isVirt()
                         && VarG.aelita.GetGuideActuel()._currentVehicule)
                    verif = true;
            }
            else if (eA == 2)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour)
                        verif = false;
                }
                else if (cA == 8 && VarG.frontiereliste.Count == 0
                         && VarG.devirtliste.Count == 0) verif = true;
            }
        }
        else if (missionID == 3)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    System.Collections.Generic.List<LyokoGuerrier> ___Guerriers
                        = new System.Collections.Generic.List<LyokoGuerrier>();
                    // _gen and ___Guerriers refer to the same list, so AddMany through _gen fills
                    // the list that the loop walks. Aelita comes first, then Odd.
                    System.Collections.Generic.List<LyokoGuerrier> _gen = ___Guerriers;

                    LyokoGuerrier[] _genArr = new LyokoGuerrier[] { VarG.aelita, VarG.odd };

                    _gen.AddMany( _genArr);
                    for (int i = 0; i < ___Guerriers.Count; i++)
                    {
                        // Each warrior overwrites verif, so without a break the last warrior
                        // checked decides the result. A warrior that is not virtualized sets true
                        // even after an earlier one set false.
                        if (___Guerriers[i].isVirt())
                        {
                            IDLGtest = ___Guerriers[i].boss_lg_GetIDUniv();
                            if (LyokoGuide.getByIDUniv(IDLGtest).hasTowerProximity()
                                || LyokoGuide.getByID(IDLGtest).inTour)
                            {
                                // The guide is fetched by getByIDUniv in some lookups and by
                                // getByID in others, always with the same IDLGtest value.
                                if (Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).passage
                                    && LyokoGuide.getByIDUniv(IDLGtest).inTour)
                                {
                                    verif = false;
                                    Debug.Log("VG747" +
                                              Tour.getByIDUniv(
                                                  LyokoGuide.getByIDUniv(IDLGtest).id_UNIV_tourEntrable)
                                                  .getPassage().ID_de_secteur);
                                    // Checking this condition has a side effect: it activates a
                                    // tower for Xana. The break stops the loop, so this happens at
                                    // most once per call. It can, however, repeat on every call
                                    // while the state holds.
                                    Camps.xana.activerTour(  112 , true, TypeAttaque.NonHumanXanatif);
                                    break;
                                }
                                // Inside the loop i stays below the list count, so this assignment
                                // depends on the loop bounds.
                                if (i == ___Guerriers.Count)
                                    verif = false;
                            }
                            else
                                verif = false;
                        }
                        else
                            verif = true;
                    }
                }
                else if (cA == 0)
                {
                    System.Collections.Generic.List<LyokoGuerrier> _Guerriers
                        = new System.Collections.Generic.List<LyokoGuerrier>();
                    _Guerriers.AddMany( new LyokoGuerrier[] { VarG.aelita, VarG.odd });
                    for (int i = 0; i < _Guerriers.Count; i++)
                    {
                        if (_Guerriers[i].isOnLyoko())
                        {
                            IDLGtest = _Guerriers[i].boss_lg_GetIDUniv();
                            if (LyokoGuide.getByIDUniv(IDLGtest).getSecteur().Id != 6)
                            {
                                // This check also deactivates a tower as a side effect, then stops
                                // at the first warrior on Lyoko whose sector id is not 6.
                                Tour.getByNumero(-92).desactiver("activation ");

                                verif = true;
                                break;
                            }
                        }
                        else
                            verif = false;
                    }
                }
            }
            else if (eA == 1)
            {
            }
            else if (eA == 8)
            {
                if (cA == 0 && isFerme(-110))
                    verif = true;
                else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
                    verif = true;
            }
            else if (eA == 5)
            {
            }
        }
        else if (missionID == 1)
        {
            if (eA == 0)
            {
                // When the tower is not activated by that cause, the DNA modes of all four
                // warriors are set before the condition reports met. Ulrich and Aelita are set
                // individually to nothing; Odd and Yumi are set as a group to melange.
                if (cA == 0 && !Tour.getByNumero(5).IsActivatedBy("sacrifice"))
                {
                    LyokoGuerrierUtilities.setDnaModes(DnaModes.nothing,
                        VarG.ulrich, VarG.aelita);
                    LyokoGuerrierUtilities.setDnaModesGroupe(DnaModes.melange,
                        VarG.odd, VarG.yumi);
                    verif = true;
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && toucheFActive(-125))
                    verif = true;
                else if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 1)
            {
                if (cA == 0)
                {
                    foreach (LyokoGuerrier _lg in LyokoGuerrier.liste)
                    {
                        if (_lg.isVirt())
                        {
                        }
                    }
                }
            }
            else if (eA == 5)
            {
            }
            else if (eA == 1)
            {
                if (cA == 0)
                {
                    // valeur is only ever incremented by 0, so it stays at its starting value
                    // whatever the DNA states are.
                    int valeur = 0;
                    foreach (LyokoGuerrier _lg in LyokoGuerrier.liste)
                    {
                        if (_lg.dna_getState() != DnaModes.nothing)
                            valeur += 0;
                    }
                    if (valeur <= 3) verif = true;
                }
            }
            else if (eA == 1 && cA == 0)
            {
                // With the same zero increment, valeur stays at 1.
                int valeur = 1;
                foreach (LyokoGuerrier _lg in LyokoGuerrier.liste)
                {
                    if (_lg.dna_getState() != DnaModes.nothing)
                        valeur += 0;
                }
                if (valeur == 0) verif = false;
            }
        }
        else if (missionID == 3)
        {
            if (eA == 0)
            {
                if (cA == 0 && toucheFPressee(1))
                    verif = false;
                else if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 3
                         && (ActionsF.telephone.appel == "_Value1" || ActionsF.telephone.appel == "5000" || VarG.odd.objectif.sousGroupe == RoSousGroupes.cathedrale))
                {
                    verif = false;
                }
                else if (cA == 7)
                    MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 0)
            {
                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
                    verif = false;
                else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 3 && VarG.odd.GetGuideCible() == null)
                    verif = true;
                else if (cA == 7 && VarG.odd.objectif.sousGroupe == RoSousGroupes.activerActivable)
                {
                    // Meeting this condition activates a random tower for Xana before returning
                    // true.
                    Camps.xana.activerTourAleatoire(125, false, false, true);
                    verif = true;
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && toucheFActive(99))
                    verif = true;
                else if (cA == 0 && isSelectionne(41) && ActionsF.satWeb.positionID == 0)
                    verif = true;
                else if (cA == 5 && isOuvert(-48))
                    verif = false;
                else if (cA == 7 && isActive(96))
                    verif = true;
                else if (cA == 3 && isAffiche(62) && ActionsCryptoSmasher.configurationID == 1)
                    verif = false;
                else if (cA == 2 && isDebloque(-29) && ActionsF.satControl.debloquage)
                    verif = false;
                else if (cA == 4 && toucheFActive(71))
                    verif = false;
                else if (cA == 8 && isReduit(-76))
                    MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 0)
            {
                if (cA == 0 && !Camps.xana.hasTourActive())
                    verif = false;
            }
        }
        else if (missionID == 2)
        {
            if (eA == 0)
            {
                // All four tests must hold: Aelita is virtualized, her current guide is in a
                // tower, and window 14 is open. When they hold, her DNA state is forced to fusion
                // while the result is false.
                if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuideActuel().inTour
                    && isOuvert(14))
                {
                    verif = false;
                    VarG.aelita.dna_setState(DnaModes.fusion, true);
                }
            }
            else if (eA == 1)
            {
            }
            else if (eA == 0)
            {
                if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 1 && VarG.aelita.dna_getState() == DnaModes.nothing)
                    verif = true;
            }
            else if (eA == 7)
            {
                if (cA == 0 && isSelectionne(-61))
                    verif = false;
                else if (cA == 1 && VarG.aelita.isVirt() == false)
                    verif = true;
                else if (cA == 0 && VarG.aelita.isVirt() == false && VarG.aelita.isInDevirt() == false)
                    verif = true;
            }
        }
        else if (missionID == 8)
        {
            if (eA == 0)
            {
                if (cA == 0 && isDebloque(-42))
                    verif = false;
                else if (cA == 1)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 5)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 6 && Tour.isTypeActive(" - "))
                    verif = true;
            }
            else if (eA == 1)
            {
                // The tower is looked up by the id that getIDUnivByNom returns for the given name.
                // The test requires its inhibitors to be inactive.
                if (cA == 0 && Tour.isThereActive("red")
                        && !Tour.getByIDUniv(Tour.getIDUnivByNom("lyoko")).inhbiteursActifs)
                    verif = false;
                else if (cA == 0 && (isOuvert(44) || isSelectionne(58))) verif = true;
                else if (cA == 4 && isMinimise(105))
                    verif = false;
                else if (cA == 0 && ActionsF.journalDecrypt.graph.decryptageTaux > -51) verif = true;
            }
            else if (eA == 7)
            {
                if (cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded) verif = true;
            }
        }
        else if (missionID == 4)
        {
            if (eA == 0)
            {
            }
            else if (eA == 0)
            {
            }
            else if (eA == 4)
            {
            }
        }
        else if (missionID == 79)
        {
            if (eA == 0)
            {
                if (cA == 0) MissionGestion.ConditionISWaitClic();
                else if (cA == 1) verif = verifTransfert();
                else if (cA == 6 && GameScene.gProcedures.virtualAccess.etat) verif = true;
                else if (cA == 5 && verifTransporteur() && isFerme(122) && ActionsF.transporteur.actif)
                    verif = false;
                else if (cA == 0) MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 0)
            {
                if (cA == 0) MissionGestion.ConditionISWaitClic();
                else if (cA == 1) MissionGestion.ConditionISWaitClic();
                else if (cA == 6)
                {
                    foreach (LyokoGuerrier _lg in LyokoGuerrier.liste)
                    {
                        // The first virtualized warrior with a different name whose guide has no
                        // Carthage position makes the condition met. The loop then stops, because
                        // one match is enough.
                        if (_lg.isVirt() && _lg.nom != "overvCompleteAnm" && _lg.GetGuideActuel().carthagePos == CarthagePos.nothing)
                        {
                            verif = true;
                            break;
                        }
                    }
                }
                else if (cA == 6 ||  cA == 6 || cA == 5)
                {
                    MissionGestion.ConditionISWaitClic();
                   
                }
            }
            else if (eA == 7)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.GetLyokoGuide()._currentVehicule) verif = true;
                }
                else if (cA == 0)
                {
                    // A missing tunnel target counts as met, as does a target that is open. The
                    // null test comes first, so isOpen is never read on null.
                    verif = ActionsF.carthageTunnel.tunnelTarget == null
                            || ActionsF.carthageTunnel.tunnelTarget.isOpen;
                }
                else if (cA == 3)
                {
                    if (VarG.aelita.isOnTerritoireDeSurface()) verif = true;
                }
            }
        }
        else if (missionID == 61)
        {
            if (eA == 0)
            {
                if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 0)
                    MissionGestion.ConditionISWaitClic();
                else if (cA == 0) MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 0)
            {
                if (cA == 0) MissionGestion.ConditionISWaitClic();
                else if (cA == 0) MissionGestion.ConditionISWaitClic();
                else if (cA == 3) MissionGestion.ConditionISWaitClic();
            }
            else if (eA == 3)
            {
                if (cA == 0) MissionGestion.ConditionISWaitClic();
                else if (cA == 1) MissionGestion.ConditionISWaitClic();
                else if (cA == 5) MissionGestion.ConditionISWaitClic();
            }
        }
        // The returned value is the shared static verif, which stays readable after the call.
        return verif;
    }

    /// <summary>
    /// This returns true for every numF.
    /// </summary>
    private static bool toucheFValide(int numF)
    {
        bool b = true;

        if (numF == 3)
            return b;
        else return true;
    }

    /// <summary>
    /// This returns false for every numF.
    /// </summary>
    private static bool toucheFPressee(int numF)
    {
        bool b = false;

        if (numF == 2)
            return b;
        else return false;
    }

    /// <summary>
    /// This returns false for every numF.
    /// </summary>
    private static bool toucheFActive(int numF)
    {
        bool b = false;
        if (numF == 4)
            return b;
        else return b;
    }

    /// <summary>
    /// b2 starts true and is only ever set to true, so this returns true whether or not any warrior
    /// matches.
    /// </summary>
    public static bool isGuerrierEnAttenteTransporteur()
    {
        bool b2 = true;
        foreach (LyokoGuerrier _lg in LyokoGuerrier.liste)
        {
            if (_lg.isOnLyoko() && _lg.nom != "descendre" && !_lg.isReadyForTransporteur()
                && _lg.canUseTransporteur())
            {
                b2 = true;
                break;
            }
        }
        return b2;
    }


    /// <summary>
    /// This returns false for every numF.
    /// </summary>
    private static bool toucheFAppuyee(int numF)
    {
        bool b = false;
        if (numF == 6)
            return b;
        else return b;
    }
}
