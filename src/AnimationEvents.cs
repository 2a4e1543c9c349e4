/*
 * Receives Animator animation events and turns each one into a call on the game's shared state, so
 * a clip can trigger window logic, sounds, holo actions or object lifetime at a chosen frame. The
 * component keeps no fields of its own. Each method reaches a static window on ActionsF
 * (transition, superscan, telephone, hopperEncrypt and others) or a singleton such as
 * FiltresSystem.instance, RealWorldStage.instance or BanqueSonore.Instance. Many sound methods
 * first read shared flags (GameScene.initEnd, the transition's dnaMode and
 * isDnaCurrentlyDisplayed, a window's IsOpen result or etat) and stay silent when the check fails.
 * Numbered twins such as forceUpdateCaseVirt2 or superscanFin2 have the same body as the
 * unnumbered method, so any of the names gives the same effect.
 */
using UnityEngine;

//cette classe contient des fonctions propres à un objet
//elle est appelée par un animator
//les fonctions que l'on appelle ne sont pas dans la classe Virtuel
public class AnimationEvents : MonoBehaviour
{
    /// <summary>
    /// Same call as endDnaSolved and forceUpdateCaseVirt2, so any of the three event names gives
    /// the same result on ActionsF.transition.
    /// </summary>
    public void forceUpdateCaseVirt()
    {
        ActionsF.transition.forceUpdateCaseVirt();
    }
    public void callVirtIllumination()
    {
        ActionsF.transition.callVirtIllumination();
    }
    public void superscanRechercheSon()
    {
        // Plays without any check, unlike superscanFoundSon, which first tests IDUniv_tour_aff.
        ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRecherche);
    }
    public void citymap_gyroSoundEnd()
    {
        // Plays the super beep only while IsOpen(false) reports the city map open;
        // citymap_gyroSoundBase uses the same test for the ordinary gyro beep.
        if (ActionsF.carteVille.IsOpen(false))
            ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);

    }
    public void matAelitaRazCarreau(int index)
    {
        // The index comes straight from the animation event's int parameter and is passed on
        // without a range check, so the clip has to supply an index the carreauxSept grid accepts.
        ActionsF.matAelita.graph.carreauxSept.RazCarreau(index);
    }
    public void matAelitaCompleteCarreau(int index)
    {
        ActionsF.matAelita.graph.carreauxSept.CompleteCarreau(index);
    }
    public void locEnded()
    {
        // Locator events are ignored until GameScene.initEnd is true, so events fired while the
        // scene is still initializing never reach rawLocator.
        if (GameScene.initEnd == true)
            ActionsF.carteVirtuelle.graph.rawLocator.locEnded();
    }
    public void citymap_gyroSoundBase()
    {
        if (ActionsF.carteVille.IsOpen(false))
            ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);

    }
    public void journalFranz_ImpoInDestruct()
    {
        // Play switches the journal's Animator to the named state at once, with no crossfade from
        // the current state.
        ActionsF.journalFranz.graph.GetComponent<Animator>().Play("impoInDestruct");
    }
    public void mVoixEnableFirstWave()
    {
        // Shows the second wave, hides the third and clears readyTofree; mVoixEnableFirstWave2 is
        // identical. The four wave setters cover these combinations: FirstWave (on, off, false),
        // EnableWaves (on, on, true), WavesLocked (on, on, false), DisableWaves (off, off, true).
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(false);
        ActionsF.telephone.readyTofree = false;
    }
    public void transitionMenuToGame()
    {
        // Starts the menu-to-game transition through the FiltresSystem singleton;
        // transitionGameToMenu calls a different method on the same _fTransition with
        // TransitionType.gameToMenu.
        FiltresSystem.instance._fTransition.__BB_OBFUSCATOR_84(TransitionType.menuToGame);
    }
    public void callSoundEncrypt2(string a)
    {
        // Same four clips as callSoundEncrypt, keyed by a different set of exact strings. The
        // comparison is ordinal and case-sensitive, and any other string, null included, matches
        // no case and plays nothing.
        switch (a)
        {
            case "analysisLight_idle":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
                break;
            case "letter":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
                break;
            case "rassemblementAC":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
                break;
            // Matches this literal text as written, braces included; it is not used as a format
            // string here.
            case "{0:00}":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
                break;
        }
    }

    public void transitionCarreauAction(int index)
    {
        // transitionCarreauAction2 passes the index to the same carreauxSept method, while
        // transitionCarreauAction3 and transitionCompleteCarreau call other methods of that grid.
        ActionsF.transition.graph.virtFond.carreauxSept.__BB_OBFUSCATOR_59(index);
    }
    public void setAnimatorOFF()
    {
        // Disabling the Animator stops its evaluation, leaving the object in the pose of the
        // current frame, and no further events from it fire until it is enabled again.
        GetComponent<Animator>().enabled = false;
    }
    public void dnaPlaySound_materCode_passe2()
    {
        // Plays only when dnaMode holds DnaModes value 8 and the DNA view is displayed;
        // dnaPlaySound_materCode_passe plays the same clip under DnaModes.bugEarthCode.
        if (ActionsF.transition.dnaMode == (DnaModes)8 && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
    }
    public void callHoloLighter()
    {
        // These holo calls, and those in callHoloMapAction and callHoloMap_FromHoloLighter, are
        // dropped while ActionsF.connexionLyoko.etatConnexion is false.
        if (ActionsF.connexionLyoko.etatConnexion)
        {
            RealWorldStage.instance.holoManager.__BB_OBFUSCATOR_33(true);
        }
    }
    public void dnaPlaySound_fusionBlip()
    {
        // dnaPlaySound_fusionBlip, fusionBlip2 and fusionBlip3 have identical bodies; each needs
        // DnaModes.fusion and a displayed DNA view.
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
    }
    public void superscanFoundSon()
    {
        // The found sound plays only when IDUniv_tour_aff is not -1.
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
        {
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanFound);
        }
    }
    public void transitionCompleteCarreau(int index)
    {
        ActionsF.transition.graph.virtFond.carreauxSept.CompleteCarreau(index);
    }
    public void towerInteriorAction()
    {
        TowerInterior3D.__BB_OBFUSCATOR_100();
    }
    public void endDnaSolved()
    {
        ActionsF.transition.forceUpdateCaseVirt();
    }
    public void superscanFin()
    {
        ActionsF.superscan.scannFin();
    }
    public void transitionGameToMenu()
    {
        FiltresSystem.instance._fTransition.__BB_OBFUSCATOR_42(TransitionType.gameToMenu);
    }
    public void callSoundEncrypt3(string a)
    {
        // Third mapping of the same four clips. A name accepted by callSoundEncrypt, such as
        // "confirm", matches none of these cases and plays nothing here.
        switch (a)
        {
            case "\n":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
                break;
            case "Null":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
                break;
            case "tv":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
                break;
            case "ey":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
                break;
        }
    }
    public void transitionAction()
    {
        ActionsF.transition.__BB_OBFUSCATOR_30();
    }
    public void journalFranz_ZoomFichiers()
    {
        ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomFichiers);
    }
    public void superscanEndSwitch()
    {
        ActionsF.superscan.endSwitch();
    }
    public void inhib_callNextObj()
    {
        ActionsF.inhibiteurs.graph.callNextObj();
    }
    public void mVoixConfirmPortrait()
    {
        // The voice portrait is set first, then the selection sound plays, and then the
        // telephone's mvoix_animator jumps to "mvoix_set".
        ActionsF.telephone.setVoicePortrait_fromAnim();
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
        ActionsF.telephone.graph.mvoix_animator.Play("mvoix_set");
    }
    public void endAnimDevirt()
    {
        ActionsF.transition.endAnimDevirt();
    }
    public void onAnimEndedAnalysis()
    {
        ActionsF.transition.endAnalysis();
    }
    public void callHoloMap_FromHoloLighter()
    {
        if (ActionsF.connexionLyoko.etatConnexion)
        {
            //on remarque qu'on doit retourner dans holomm
            RealWorldStage.instance.holoManager.ActiverHolomap(false);
        }
    }
    public void transitionAction2()
    {
        ActionsF.transition.__BB_OBFUSCATOR_45();
    }
    public void transitionCarreauAction2(int index)
    {
        ActionsF.transition.graph.virtFond.carreauxSept.__BB_OBFUSCATOR_59(index);
    }
    public void transitionCarreauAction3(int index)
    {
        ActionsF.transition.graph.virtFond.carreauxSept.__BB_OBFUSCATOR_37(index);
    }
    public void dnaPlaySound_mixSuite()
    {
        // Both the mix intro, suite and end clips require DnaModes.melange and a displayed DNA
        // view.
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
    }
    public void inhib_callNextLink()
    {
        ActionsF.inhibiteurs.graph.callNextLink();
    }
    public void superscanEndSwitch2()
    {
        ActionsF.superscan.endSwitch();
    }
    public void locBlip2()
    {
        // locBlip, locBlip2 and locBlip3 play the same beep. Each also waits for
        // GameScene.initEnd, but each skips a different value of carteVirtuelle.etat: 3u, 7u and
        // 6u respectively.
        if (GameScene.initEnd == true && ActionsF.carteVirtuelle.etat != 7u)
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
    }
    public void dnaPlaySound_mixEnd()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
    }
    public void inhib_callAction()
    {
        ActionsF.inhibiteurs.graph.__BB_OBFUSCATOR_7();
    }
    public void mVoixEnableToile2()
    {
        // Calls a Toile method with true, where mVoixEnableToile calls Complete(true). Both then
        // unmute the first entry of the telephone's audioSources, and indexing [0] throws if that
        // array is empty.
        ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().__BB_OBFUSCATOR_10(true);
        ActionsF.telephone.graph.audioSources[0].mute = false;
    }
    public void destroySelf()
    {
        // Unity defers Destroy until the end of the current frame, so code that runs later in the
        // same frame still sees the object.
        Destroy(gameObject);
    }
    public void locBlip()
    {
        if (GameScene.initEnd == true && ActionsF.carteVirtuelle.etat != 3u)
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
    }
    public void onAnimEndedWebSat()
    {
        ActionsF.satWeb.ScrollAutoDown();
    }
    public void mVoixEnableToile()
    {
        ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().Complete(true);
        ActionsF.telephone.graph.audioSources[0].mute = false;
    }
    public void dnaPlaySound_fusionBlip2()
    {
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
    }
    public void callHoloMapAction()
    {
        if (ActionsF.connexionLyoko.etatConnexion)
        {
            RealWorldStage.instance.holoManager.__BB_OBFUSCATOR_60(true);
        }
    }
    public void onAnim_3DcamLyoko()
    {
        // Plays "lyoko" only when IsOpen(true) returns true; onAnim_3DcamAnalysis passes false
        // instead and plays "dnaAnalysisStart".
        if (ActionsF.transition.IsOpen(true) == true)
            ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("lyoko");
    }
    public void callVirtIllumination2()
    {
        ActionsF.transition.callVirtIllumination();
    }
    public void tvUpdateTXT()
    {
        ActionsF.television.updateTXT();
    }
    public void mVoixEnableFirstWave2()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(false);
        ActionsF.telephone.readyTofree = false;
    }
    public void finAnimModele()
    {
        ActionsF.matAelita.finAnimModele();
    }
    public void dnaPlaySound_introSupplement()
    {
        // The intro supplement clip is gated on fusion mode, not on melange.
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaIntroSupplement);
    }
    public void chuteProgsTower()
    {
        TowerInterior3D.chuteProgsTower();
    }
    public void changeSectorByAnim()
    {
        ActionsF.transition.changeSectorByAnim();
    }
    public void mVoixEnableWaves()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
        ActionsF.telephone.readyTofree = true;
    }
    public void dnaPlaySound_fusionMixEnd()
    {
        // Uses the same clip as dnaPlaySound_mixEnd, but gated on fusion mode instead of melange.
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
    }
    public void callSoundEncrypt4(string a)
    {
        switch (a)
        {
            case "terre":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
                break;
            case "franz":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
                break;
            case "_Exposure":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
                break;
            case " ":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
                break;
        }
    }
    public void superscanFin2()
    {
        ActionsF.superscan.scannFin();
    }
    public void onAnim_3DcamAnalysis()
    {
        if (ActionsF.transition.IsOpen(false) == true)
            ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisStart");
    }
    public void callSoundEncrypt(string a)
    {
        // Maps each of four exact names to one decrypt clip on hopperEncrypt's window source; a
        // name that is not listed plays nothing.
        switch (a)
        {
            case "confirm":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
                break;
            case "letter":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
                break;
            case "moveBox":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
                break;
            case "zoom":
            ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
                break;
        }
    }
    public void anmEndGameEnd()
    {
        // Ends the game through endXana with TransitionType.gameToResultGameOver.
        FiltresSystem.instance._fTransition.endXana(TransitionType.gameToResultGameOver);
    }
    public void matAelitaCarreauAction(int index)
    {
        ActionsF.matAelita.graph.carreauxSept.__BB_OBFUSCATOR_51(index);
    }
    public void dnaPlaySound_fusionBlip3()
    {
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
    }
    public void mVoixEnableWavesLocked()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
        ActionsF.telephone.readyTofree = false;
    }
    public void dnaPlaySound_materCode_miniPasse()
    {
        // bugEarthCode gates both this mini clip and dnaPlaySound_materCode_passe.
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodeMiniPasse);
    }
    public void forceUpdateCaseVirt2()
    {
        ActionsF.transition.forceUpdateCaseVirt();
    }
    public void inhib_callEndObj()
    {
        ActionsF.inhibiteurs.graph.callEndObj();
    }
    public void mVoixDisableWaves()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(false);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(false);
        ActionsF.telephone.readyTofree = true;
    }
    public void journalFranz_CallDisplayFiles()
    {
        ActionsF.journalFranz.graph.GetComponent<Animator>().Play("journalFranzActions_displayFiles");
    }
    public void dnaPlaySound_confusionBlip()
    {
        if (ActionsF.transition.dnaMode == DnaModes.confusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionBlip);
    }
    public void endStartSector()
    {
        ActionsF.transition.endStartSector();
    }
    public void dnaPlaySound_materCode_passe()
    {
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
    }
    public void endAnimVirt()
    {
        ActionsF.transition.endAnimVirt();
    }
    public void tvCorrespondanceTXT()
    {
        ActionsF.television.correspondanceTXT();
    }
    public void dnaPlaySound_mixIntro()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixIntro);
    }
    public void journalFranz_ZoomCodeSound()
    {
        ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomCode);
    }
    public void locChangeSectorSigle(string a)
    {
        // The string argument from the animation event is forwarded unchanged to rawLocator, and
        // only once GameScene.initEnd is true.
        if (GameScene.initEnd == true)
            ActionsF.carteVirtuelle.graph.rawLocator.locChangeSectorSigle(a);
    }
    public void transitionAction3()
    {
        ActionsF.transition.__BB_OBFUSCATOR_31();
    }
    public void locBlip3()
    {
        if (GameScene.initEnd == true && ActionsF.carteVirtuelle.etat != 6u)
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
    }
    public void activeFalse()
    {
        // An inactive object's Animator no longer updates, so no later event of this clip fires
        // until the object is activated again.
        gameObject.SetActive(false);
    }
    public void endAnimDevirt2()
    {
        // Same call as endAnimDevirt.
        ActionsF.transition.endAnimDevirt();
    }
    public void endChangeSector()
    {
        ActionsF.transition.endChangeSector();
    }
}
