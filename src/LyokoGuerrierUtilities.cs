/*
 * Static helpers that act on the heroes in LyokoGuerrier.liste. Most scan the whole list: the
 * queries return at the first match, and the bulk actions apply one step to each hero.
 * dna_setStateMultiple instead links two virtualised heroes in a shared DNA state. It and
 * CheckNoMore share the static flag LyokoGuerrier.oneWith_DnaProblem: linking a pair sets the flag
 * to true, and CheckNoMore later rescans the heroes to clear it once none still reports a problem.
 * raz restores per-hero fields to fixed starting values, and the region at the end forwards many
 * further method names to these same helpers.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fonctions diverses de l'énuméré LyokoGuerrier
/// </summary>
public class LyokoGuerrierUtilities : LyokoGuerrier
{
    /// <summary>
    /// Passes every argument unchanged to the LyokoGuerrier constructor; _hasVirtClock is false
    /// unless the caller gives it.
    /// </summary>
    public LyokoGuerrierUtilities(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES, bool _hasVirtClock = false) : base(NOM, PHONENUM, PHONENUM_INT, INITIALES, _hasVirtClock) { }

    //------------------------------------------------------

    /// <summary>
    /// Vérifie s'il reste un problème d'ADN chez un héros virtualisé hors de la Frontière
    /// </summary>
    public static void CheckNoMore()
    {
        // While RAZ.restarting is true, nothing runs, so the shared flag keeps whatever value it
        // had.
        if (RAZ.restarting == false)
        {
            // The local starts false, so when the shared flag is already false the scan is skipped
            // and the flag stays false.
            bool oneWithDnaProblem = false;
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                // The scan only looks at mission-available heroes who are virtualised and not in
                // the Frontière; everyone else is ignored even if their DNA state is off.
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    if (lg.missionDisponible == true)
                        if (lg.isVirt() && lg.world != WorldType.frontiere)
                        {
                            // Each checked hero overwrites the local, but the loop breaks on the
                            // first true, so the result is true if any checked hero still has a
                            // problem and false otherwise.
                            oneWithDnaProblem = lg.stillDnaProblem();
                            if (oneWithDnaProblem)
                                break;
                        }
                }
            }
            // Writing the local back is what clears the flag after the last problem ends; it is
            // set to true again only by dna_setStateMultiple.
            LyokoGuerrier.oneWith_DnaProblem = oneWithDnaProblem;
        }
    }

    /// <summary>
    /// Puts two heroes into one paired DNA state and records each as the other's dnaCounterpart.
    /// The guards run before any field is touched, so a rejected call changes nothing on either
    /// hero.
    /// </summary>
    public static void dna_setStateMultiple(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null)
    {
        // Only exchange, melange and confusion are paired states; any other mode is logged as an
        // error and the call stops, pointing the caller to the single-hero dna_setState.
        if (type != DnaModes.exchange && type != DnaModes.melange && type != DnaModes.confusion) { Debug.LogError("préférer la fonction dna_setState que le dna_setStateMultiple"); return; }
        if (!lgEnvoyeur.isVirt()) { Debug.Log(lgEnvoyeur.nom + " isn't VIRT !"); return; }
        if (!lgReceveur.isVirt()) { Debug.Log(lgReceveur.nom + " isn't VIRT !"); return; }
        // Each hero's current adnState is saved in exchangeDNA_savedType before it is overwritten;
        // reversing these two steps would save the new mode and lose the state the hero had
        // before.
        lgEnvoyeur.exchangeDNA_savedType = lgEnvoyeur.adnState;
        lgReceveur.exchangeDNA_savedType = lgReceveur.adnState;
        lgEnvoyeur.adnState = type;
        lgReceveur.adnState = type;
        if (type == DnaModes.exchange)
        {
            // Only an exchange restarts both exchangeDNA_quantity counters at zero and shows the
            // start message on every display via MSG.affMultiple.
            lgEnvoyeur.exchangeDNA_quantity = 0f;
            lgReceveur.exchangeDNA_quantity = 0f;
            MSG.affMultiple(MSG.getWord("dna_exchange") + " " + MSG.getWord("commencer"), MSGcolor.blue);
        }

        #region affectSC
        // The link goes both ways, so either hero can reach its partner.
        lgEnvoyeur.dnaCounterpart = lgReceveur;
        lgReceveur.dnaCounterpart = lgEnvoyeur;

        // Raising the shared flag makes later CheckNoMore calls rescan the heroes until neither
        // partner still reports a problem.
        LyokoGuerrier.oneWith_DnaProblem = true;

        // For each hero whose guide has a com card, that card, looked up by numero_Ca, rechecks
        // whether devirtualising would now be deadly.
        if (lgEnvoyeur.GetGuide().hasComCarte() == true) ActionsComCarte.getByID(lgEnvoyeur.GetGuide().numero_Ca).checkDevirtMortelle();
        if (lgReceveur.GetGuide().hasComCarte() == true) ActionsComCarte.getByID(lgReceveur.GetGuide().numero_Ca).checkDevirtMortelle();
        #endregion
    }

    /// <summary>
    /// Maps a state number to its display word by indexing into a fixed list of eight entries.
    /// </summary>
    public static string dna_getStateName(int type)
    {
        List<string> list = new List<string>();
        // Indices 0 and 1 give empty strings, and 2 to 7 give words in list order: for example,
        // type 3 returns MSG.getWord("ADNstate_poison") and type 7 returns
        // MSG.getWord("state_inconscient").
        list.AddMany<string>(new string[] { string.Empty, string.Empty, MSG.getWord("ADNstate_supersmoke"), MSG.getWord("ADNstate_poison"), MSG.getWord("ADNstate_gel"), MSG.getWord("ADNstate_confus"), MSG.getWord("ADNstate_triplicata"), MSG.getWord("state_inconscient") });
        // List indexing throws ArgumentOutOfRangeException for a type below 0 or above 7.
        return list[type];
    }

    public static void GetAllOutOfUnconsciousness()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            // Only heroes currently unconscious are woken; the others are left as they are.
            if (lg.IsUnconscious())
            {
                lg.reveiller();
            }
        }
    }

    /// <summary>
    /// Verifie s'il existe un LyokoGuerrier (et au moins 1) dans la Frontière
    /// </summary>
    public static bool isThereInFront()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            if (lg.isFront())
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsXanafiedLW_Available()
    {
        // Is true only for a hero who is both under Xana's control and under definitive control;
        // either flag alone is not enough.
        foreach (LyokoGuerrier lg in liste)
        {
            if (lg.controleXana && lg.isDefinitiveControl == true)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Clears every hero's blocker first, then, if the earthTroubles preference is at least 1,
    /// randomly blocks or relocates some mission-available heroes.
    /// </summary>
    public static void AutoSetEverybodyPos()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            lg.Debloquer();
        }

        if (SavedPreferences.earthTroubles.currentValue >= 1)
        {
            int maxTurbo = 2;
            int numTurbo = 0;
            foreach (LyokoGuerrier lg in liste)
            {
                // Random.Range with int bounds returns 1 to 10, so the odds are (2 × level − 1) in
                // 10: at level 2 the threshold is 4, rolls 1–3 pass, giving 30%; from level 6
                // upward every roll passes.
                if (lg.missionDisponible == true && UnityEngine.Random.Range(1, 11) < SavedPreferences.earthTroubles.currentValue * 2)
                {
                    // Aelita is only eligible while codeTerreObligatoire is false.
                    if (lg != VarG.aelita || (lg == VarG.aelita && LyokoGuerrier.codeTerreObligatoire == false))
                    {
                        // The first two selected heroes in list order get an automatic blocker;
                        // every later selected hero is teleported to a random city instead.
                        if (numTurbo >= maxTurbo)
                        {
                            lg.randomCityTeleport(true);
                        }
                        else
                        {
                            lg.setBloqueurAuto(true);
                            numTurbo++;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Verifie s'il y a un héros virtualisé hors d'une tour
    /// </summary>
    public static bool isThereNotSafeInTower(bool excludeUnderGuardian = false, bool excludeUnderXanasControl = false)
    {
        foreach (LyokoGuerrier lg in liste)
        {
            // A hero counts as unsafe when virtualised, their guide is not in a tower, and they
            // are not under definitive control.
            if (lg.isVirt() && !lg.GetGuide().inTour && !lg.isDefinitiveControl)
            {
                // With excludeUnderGuardian set, the hero held by
                // VarG.gardienFonction.LGunderControl is skipped; with excludeUnderXanasControl
                // set, heroes with controleXana are skipped.
                if (!excludeUnderGuardian || (VarG.gardienFonction.LGunderControl != lg && excludeUnderGuardian))
                {
                    if (!excludeUnderXanasControl || (!lg.controleXana && excludeUnderXanasControl))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static LyokoGuerrier GetXanafiedLW_NotYetDestroyed()
    {
        List<LyokoGuerrier> candidats = new List<LyokoGuerrier>();

        foreach (LyokoGuerrier lg in liste)
        {
            // Candidates are heroes under both Xana and definitive control whose xanafiedFunction
            // is not waiting on respawnDans12h.
            if (lg.controleXana && lg.isDefinitiveControl == true && !lg.xanafiedFunction.respawnDans12h)
            {
                candidats.Add(lg);
            }
        }

        if (candidats.Count == 1)
        {
            return candidats[0];
        }
        else if (candidats.Count > 1)
        {
            // The int overload of Random.Range excludes its upper bound, so each candidate has an
            // equal chance; with no candidate the method returns null.
            return candidats[UnityEngine.Random.Range(0, candidats.Count)];
        }
        else
        {
            return null;
        }
    }

    public static void FinishMovements()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            if (lg.missionDisponible == true)
                if (lg.isVirt() == false && lg.objectifLastReached != lg.objectif)
                {
                    lg.realTeleport(lg.objectif);
                }
        }
    }

    /// <summary>
    /// Verifie s'il y a quelqu'un en cours de virtualisation
    /// </summary>
    public static bool isThereInDevirt()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            // Returns at the first hero whose isInDevirt() is true.
            if (lg.isInDevirt())
                return true;
        }

        return false;
    }

    public static void ResetAllRevirtTimes()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            // Only heroes who are neither virtualised nor in the Frontière get VarG.fictionalTime
            // as their revirtable time.
            if (!lg.isVirt() && lg.world != WorldType.frontiere)
            {
                lg.SetRevirtableTime(VarG.fictionalTime);
            }
        }
    }

    public static bool isThereRepairingDNA()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            // True as soon as any hero has dna_isRepairing set.
            if (lg.dna_isRepairing)
            {
                return true;
            }
        }
        return false;
    }

    public static void raz()
    {
        foreach (LyokoGuerrier lg in liste)
        {
            lg.randomCityRemember = null;
            lg.bloqueurRemember = null;
            lg.vdap_tour = null;
            lg.vdap_hadEarthCodeError = false;
            // Clears the hero's DNA state through dna_setState with DnaModes.nothing, then
            // releases any blocker.
            lg.dna_setState(DnaModes.nothing, false);
            lg.Debloquer();
            lg.missionDisponible = true;
            lg.isKnownFromSC = true;
            // Memory, saved PV and saved AP return to fixed starting values; the Frontière profile
            // is reset as well, and the unconsciousness timer is stopped.
            lg.memoire = 5000;
            lg.hasReloadedOneTime = false;
            lg.lastSavedPV = 100;
            lg.lastSavedAP = 8;
            lg.controleXana = false;
            lg.jaugeAttaqueSpeciale = 0;
            lg.attendsDevirt_mission = false;
            lg.frontiereProfil.raz();
            lg.T_Inconscient.Stop();
            lg.justTransported = false;
        }
    }

    // Called elsewhere under other names; each does what its call sites use it for.
    #region Forms the tree calls
    public static void setDnaModes(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    /// <summary>
    /// Each of these DNA forms passes its three arguments unchanged to dna_setStateMultiple, so all
    /// of them keep its mode guard and virtualisation checks.
    /// </summary>
    public static void setDnaModesForce(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void setDnaModesGroupe(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void setDnaStates(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void synchroniserDna(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void transfererDna(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void dnaLink(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void dnaSwap(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void dna_echanger(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void DNAAnimExitAll(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void DNAAnimResetAll(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_0(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_1(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_29(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_65(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_110(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_113(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    public static void __BB_OBFUSCATOR_116(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null) { dna_setStateMultiple(type, lgEnvoyeur, lgReceveur); }
    /// <summary>
    /// Only the first two array elements are used, as sender and receiver; an array with fewer than
    /// two throws IndexOutOfRangeException.
    /// </summary>
    public static void dna_setStateMultiple(DnaModes type, LyokoGuerrier[] lgs) { dna_setStateMultiple(type, lgs[0], lgs[1]); }
    /// <summary>
    /// Each returns isThereInFront()'s result unchanged.
    /// </summary>
    public static bool __BB_OBFUSCATOR_24() { return isThereInFront(); }
    public static bool __BB_OBFUSCATOR_51() { return isThereInFront(); }
    public static bool __BB_OBFUSCATOR_81() { return isThereInFront(); }
    public static bool __BB_OBFUSCATOR_92() { return isThereInFront(); }
    public static bool __BB_OBFUSCATOR_126() { return isThereInFront(); }

    /// <summary>
    /// Whatever their names, these seven also just return isThereInFront(), true only when some
    /// hero isFront().
    /// </summary>
    public static bool IsCityView() { return isThereInFront(); }
    public static bool allDevirtualised() { return isThereInFront(); }
    public static bool allDevirtualized() { return isThereInFront(); }
    public static bool checkMultipleParties() { return isThereInFront(); }
    public static bool isGroupeComplet() { return isThereInFront(); }
    public static bool missionAllDevirt() { return isThereInFront(); }
    public static bool verifToutesParties() { return isThereInFront(); }

    /// <summary>
    /// Each runs AutoSetEverybodyPos, including its random rolls, so two calls in a row can block
    /// or teleport different heroes.
    /// </summary>
    public static void ResetEverybodyPos() { AutoSetEverybodyPos(); }
    public static void GoToVirtualLocation() { AutoSetEverybodyPos(); }
    public static void GoToGuardian() { AutoSetEverybodyPos(); }
    public static void GoToLyokoLocationHeIsIn() { AutoSetEverybodyPos(); }
    public static void GoToMultiverseMap() { AutoSetEverybodyPos(); }
    public static void UpdateDeadTile() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_9() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_63() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_77() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_103() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_111() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_124() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_125() { AutoSetEverybodyPos(); }
    public static void __BB_OBFUSCATOR_130() { AutoSetEverybodyPos(); }
    /// <summary>
    /// Each runs FinishMovements, teleporting lagging non-virtualised heroes to their objectives.
    /// </summary>
    public static void __BB_OBFUSCATOR_31() { FinishMovements(); }
    public static void __BB_OBFUSCATOR_43() { FinishMovements(); }
    public static void __BB_OBFUSCATOR_102() { FinishMovements(); }
    public static void __BB_OBFUSCATOR_128() { FinishMovements(); }
    public static void getActiveEverybodyPos() { FinishMovements(); }
    public static void RemoveLorrizoFromWaittime() { FinishMovements(); }
    public static void GotoLocation() { FinishMovements(); }
    public static void MoveToNextLocation() { FinishMovements(); }
    /// <summary>
    /// Each runs GetAllOutOfUnconsciousness, waking every unconscious hero.
    /// </summary>
    public static void __BB_OBFUSCATOR_15() { GetAllOutOfUnconsciousness(); }
    public static void __BB_OBFUSCATOR_27() { GetAllOutOfUnconsciousness(); }
    public static void __BB_OBFUSCATOR_50() { GetAllOutOfUnconsciousness(); }
    public static void __BB_OBFUSCATOR_78() { GetAllOutOfUnconsciousness(); }
    public static void RemoveBackFromWaitTime() { GetAllOutOfUnconsciousness(); }
    public static void HideInWT() { GetAllOutOfUnconsciousness(); }
    public static void GotoMultiverseForTimer() { GetAllOutOfUnconsciousness(); }
    public static void StopMovements() { GetAllOutOfUnconsciousness(); }
    public static void GoToServer() { GetAllOutOfUnconsciousness(); }
    public static void GoToAwakened() { GetAllOutOfUnconsciousness(); }
    public static void GoToAntarctica() { GetAllOutOfUnconsciousness(); }

    public static void __BB_OBFUSCATOR_14() { FinishMovements(); }
    /// <summary>
    /// The new modifier marks this as hiding a member with the same name inherited from
    /// LyokoGuerrier; it still only runs FinishMovements.
    /// </summary>
    public static new void __BB_OBFUSCATOR_89() { FinishMovements(); }

    /// <summary>
    /// Both wake every unconscious hero through GetAllOutOfUnconsciousness.
    /// </summary>
    public static void __BB_OBFUSCATOR_3() { GetAllOutOfUnconsciousness(); }
    public static void __BB_OBFUSCATOR_41() { GetAllOutOfUnconsciousness(); }
    #endregion
}
