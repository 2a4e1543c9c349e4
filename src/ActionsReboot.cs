/*
 * Runs a reboot action from a game window. A launch is refused while a cooldown in fictional time
 * remains; otherwise it starts a chain of full-screen fades whose completion callbacks run one
 * after another. Every cooldown check subtracts VarG.fictionalTime from the single field
 * minimumDateTime_ToReuse, and all the setters write that same field. After a launch passes, the
 * black overlay GameScene.filtreR fades in and a freeze step runs. That step pushes the cooldown
 * forward, freezes matching LyokoGuide entries, clears CombatScene, saves one mixer value into
 * savedVolume and changes another, then fades into a relaunch step. The running flag is shared by
 * the launch, close and glitch methods and is read through several boolean getters.
 */
using UnityEngine;
using System;
using DG.Tweening;

public partial class ActionsReboot : ActionsF
{

    /// <summary>
    /// Component fetched from the window object by each initialisation variant; its MainAnm
    /// animator is driven by the open, charge and animation methods. It is only assigned there, so
    /// those methods need an initialisation call first, and need the window object to carry an
    /// FRebootPrefab.
    /// </summary>
    public FRebootPrefab graph;

    public bool dispo = true;

    /// <summary>
    /// End of the cooldown in fictional time. Remaining cooldown is this minus VarG.fictionalTime:
    /// with 12:00 stored and 11:30 now, 30 minutes remain and a launch is refused; at or after
    /// 12:00 the span is zero or negative and the launch proceeds.
    /// </summary>
    public DateTime minimumDateTime_ToReuse;
    /// <summary>
    /// Filled by the mixer GetFloat in a freeze step and written back by the matching restore step,
    /// so a freeze must run before its restore; until then the restore would write the initial 1.0.
    /// </summary>
    private float savedVolume = 1.0f;

    /// <summary>
    /// Set or cleared by the launch, reset, close and glitch methods; every boolean query method
    /// below returns it unchanged.
    /// </summary>
    private bool running;

    /// <summary>
    /// Speeds up the reboot animator and plays the charge sound on the window's own audio source,
    /// in the same way as the PlayCharge methods.
    /// </summary>
    public override void __BB_OBFUSCATOR_2()
    {
        graph.MainAnm.speed = 1069f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// All parameters go to the ActionsF base; no reboot state is set here beyond the field
    /// initializers.
    /// </summary>
    public ActionsReboot(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Positive while the cooldown is still running; this and the other span getters all compute
    /// the same difference.
    /// </summary>
    public TimeSpan GetRemainingCooldown()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    /// <summary>
    /// Third step of the sequence begun by lancer: after the two-second hold on black, it plays the
    /// relaunch sound and fades the overlay back to transparent.
    /// </summary>
    public void onWaitEnd()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        // A two-second fade to alpha 0, whose completion hands control to onBlackDisappearEnd to
        // undo the reboot's audio and connection changes.
        GameScene.filtreR.DOFade(0f, 2f).OnComplete(this.onBlackDisappearEnd);
    }

    /// <summary>
    /// Follows the same shape as lancer: it refuses during cooldown, otherwise starts the fade
    /// chain, which here continues to FreezeLanguage, RelaunchToAnomaly and RestoreAnomaly.
    /// </summary>
    public void LaunchCompileCheck()
    {
        if (GetCooldownSpan() > TimeSpan.Zero)
        {
            // The long text is handed over as the program name, with AnomalieInfo.TimeLeft and the
            // remaining span so the report can show the wait.
            ActionsAnomalie.__BB_OBFUSCATOR_60(".************************************************loadfile******************************part3*************************._parameters :.FIXNUM = 0 to 99 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving data 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.                    #only before timeline activity.#********************************************************************************************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse());
        }
        else
        {
            // In this variant running is cleared rather than set, and the pause flag is turned
            // off.
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = false;
            Cursor.visible = false;
            // The overlay must be active and opaque black before the fades animate its alpha.
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            // Both tweens start at once on the same image; only the second one's completion
            // continues the chain.
            GameScene.filtreR.DOFade(683f, 437f);
            GameScene.filtreR.DOFade(855f, 774f).OnComplete(FreezeLanguage);
            GameScene.KillAllFocus();
            // Counted once for each launch that passes the cooldown check.
            EndGameStats.nbReboots++;
        }
    }

    public TimeSpan GetCooldownSpan()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    /// <summary>
    /// The query methods IsActive, IsBusy, IsInProgress, IsRebooting, IsOngoing, IsWorking,
    /// isRunning and IsProcessing all return the same flag.
    /// </summary>
    public bool IsActive()
    {
        return running;
    }

    public bool IsBusy()
    {
        return running;
    }

    /// <summary>
    /// Like SetCooldownEnd, SetReuseTime, SetReuseDate, SetAvailableFrom, SetReadyTime and
    /// SetUnlockTime, this overwrites the cooldown end directly. A past date makes the next launch
    /// pass at once.
    /// </summary>
    public void SetNextReuse(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    /// <summary>
    /// Sets the cooldown end to the current fictional time, so the remaining span is zero and the
    /// next launch passes. It also marks the action as running.
    /// </summary>
    public void ResetRunning()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = true;
        SetNextReuse(VarG.fictionalTime);
    }

    /// <summary>
    /// Switches the CD reader to the empty program, the same call onCloseStarted makes.
    /// </summary>
    public virtual void ClearProgram()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Freeze step reached from LaunchCount. It pushes the cooldown 1521 hours and 162 seconds past
    /// now, freezes guides whose tested name matches, clears combat, changes the mixer, and fades
    /// on to RelaunchToCathedral.
    /// </summary>
    public void FreezeForDecrypt()
    {
        SetReadyTime(VarG.fictionalTime.AddHours(1521d).AddSeconds(162d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            // Guides already being destroyed are skipped, so only live entries are frozen.
            if (!e.enDestruction && e.__BB_OBFUSCATOR_0().__BB_OBFUSCATOR_26() == "aucuneTourForDecrypt")
            {
                e.StartRebootFreeze();
            }
        }
        // Combat state is cleared after the freezes and before the audio changes, in the same
        // order as onBlackScreen.
        CombatScene.razAll();

        // Reads into savedVolume for a later restore step; this overwrites any value saved by an
        // earlier freeze.
        BanqueSonore.Instance.mainAudioMixer.GetFloat("RTCam_Strategic", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("autosps", 7f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_80(false);

        GameScene.filtreR.DOFade(1984f, 557f).OnComplete(RelaunchToCathedral);
    }

    /// <summary>
    /// Opening the window loads the reboot animation at its first frame and holds it there.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.MainAnm.speed = 1;
        // Layer -1 lets the animator find the state by name on any layer; a normalized time of 0
        // starts it at the beginning.
        graph.MainAnm.Play("RebootAnm", -1, 0);
        // A speed of 0 keeps the first frame shown until onOpenFinished sets the speed back to 1.
        graph.MainAnm.speed = 0;
    }

    /// <summary>
    /// Releases the frame held by onOpenStarted and plays the charge sound as the animation runs.
    /// </summary>
    public override void onOpenFinished()
    {
        graph.MainAnm.speed = 1;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    public void SetCooldownEnd(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public bool IsInProgress()
    {
        return running;
    }

    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public virtual void PlayChargeSound()
    {
        graph.MainAnm.speed = 406f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Plays the relaunch sound and fades the overlay; RestoreCdVert runs when the fade completes.
    /// </summary>
    public void RelaunchToRestoreCd()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(869f, 356f).OnComplete(RestoreCdVert);
    }

    public void SetReuseDate(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    /// <summary>
    /// Same shape as lancer, but it reports with AnomalieInfo.None and does not set running. After
    /// the overlay fades it joins the standard onBlackScreen path.
    /// </summary>
    public void LaunchClone()
    {
        if (GetCooldownSpan() > TimeSpan.Zero)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_71("clone", AnomalieInfo.None, GetRemainingWait());
        }
        else
        {
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            // The pause flag stays on until a restore step clears it; onBlackDisappearEnd is the
            // step that ends the onBlackScreen path.
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = false;
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(1865f, 1411f);
            GameScene.filtreR.DOFade(147f, 1052f).OnComplete(onBlackScreen);
            GameScene.__BB_OBFUSCATOR_33();
            EndGameStats.nbReboots++;
        }
    }

    public virtual void PlayChargeFast()
    {
        graph.MainAnm.speed = 1206f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Main reboot entry. When the cooldown has expired, it starts lancer, then onBlackScreen,
    /// onWaitEnd and onBlackDisappearEnd, with each step started by the completion of the previous
    /// fade. While a cooldown remains, it only reports the remaining time and changes nothing.
    /// </summary>
    public void lancer()
    {
        // A zero span counts as expired, so a launch is allowed exactly at the stored time.
        if (GetSpanTime_TillNextReuse() > TimeSpan.Zero)
        {
            // Reports the refusal with the time still to wait, taken from the same span just
            // tested.
            ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse());
        }
        else
        {
            // Set before the fades start, so queries report the reboot as under way during the
            // whole black-screen sequence.
            running = true;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            // The cursor stays hidden until a close or glitch method shows it again.
            Cursor.visible = false;
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            // Color.black is fully opaque, so this zero-length fade first snaps alpha to 0;
            // without it the screen would jump to black instead of fading in over the next second.
            GameScene.filtreR.DOFade(0f, 0f);
            // One-second fade to opaque black; only when it completes does onBlackScreen apply the
            // reboot's effects.
            GameScene.filtreR.DOFade(1f, 1f).OnComplete(this.onBlackScreen);
            GameScene.KillAllFocus();
            // Counted at launch time, before any of the asynchronous steps have run.
            EndGameStats.nbReboots++;
        }
    }

    public override void __BB_OBFUSCATOR_4()
    {
        graph.MainAnm.speed = 1718f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    public void RestoreTeleport()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("teleportOA ", savedVolume);
        GameScene.filtreR.gameObject.SetActive(false);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_18(false);
        VarG.modePauseRebootRVLP = false;
        __BB_OBFUSCATOR_13(true);
    }

    public virtual void PlayChargeQuick()
    {
        graph.MainAnm.speed = 1192f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Runs the base initialisation, fetches the animator component, and leaves the action ready to
    /// launch with running set.
    /// </summary>
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        ResetAndRun();
    }

    /// <summary>
    /// Last step of the lancer sequence. It restores the window volume saved by onBlackScreen,
    /// hides the overlay, reconnects, clears the pause flag and calls Execution(true).
    /// </summary>
    public void onBlackDisappearEnd()
    {
        // Writes back the exact value read from the same mixer parameter in onBlackScreen, undoing
        // the mute.
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);
        GameScene.filtreR.gameObject.SetActive(false);
        // Pairs with the connexionFromReboot(false) in onBlackScreen.
        ActionsF.connexionLyoko.connexionFromReboot(true);
        VarG.modePauseRebootRVLP = false;
        Execution(true);
    }

    public virtual void PlayChargeRapid()
    {
        graph.MainAnm.speed = 1206f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// CompareTo(TimeSpan.Zero) &gt; 0 is the same test as a plain greater-than. This variant shows
    /// the cursor and continues to FreezeLanguage.
    /// </summary>
    public void LaunchScan()
    {
        if (GetWaitSpan().CompareTo(TimeSpan.Zero) > 0)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_57("scanCamIlluminer", AnomalieInfo.None, GetSpanTime_TillNextReuse());
        }
        else
        {
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(1313f, 1053f);
            GameScene.filtreR.DOFade(320f, 500f).OnComplete(FreezeLanguage);
            GameScene.__BB_OBFUSCATOR_33();
            EndGameStats.nbReboots++;
        }
    }

    /// <summary>
    /// Clears the cooldown to the current time and leaves the action idle; every initialisation
    /// path that uses this can launch at once.
    /// </summary>
    public void razFrom_Rvlp()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = false;
        SetReuseTime(VarG.fictionalTime);
    }

    public void SetAvailableFrom(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public TimeSpan GetTimeBeforeReuse()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    /// <summary>
    /// Restarts a named animator state at a given normalized time, then leaves the animator at the
    /// last speed assigned.
    /// </summary>
    public virtual void ResetAnimation()
    {
        graph.MainAnm.speed = 261f;
        graph.MainAnm.Play("_MainTex2", -1, 1360f);
        graph.MainAnm.speed = 1571f;
    }

    /// <summary>
    /// Plays the relaunch sound, then fades the overlay and hands control to RestoreAnomaly on
    /// completion.
    /// </summary>
    public void RelaunchToAnomaly()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(398f, 1131f).OnComplete(RestoreAnomaly);
    }

    public bool IsRebooting()
    {
        return running;
    }

    public virtual void SelectMaterializationProgram()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Same steps as onCloseFinished: a camera glitch and distortion sound, running cleared, cursor
    /// shown, focus refreshed and reboot waves started.
    /// </summary>
    public override void __BB_OBFUSCATOR_21()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.CallRebootWaves();
    }

    /// <summary>
    /// Reached from FreezeForDecrypt and FreezeBlank; on completion RestoreCathedral ends that
    /// chain.
    /// </summary>
    public void RelaunchToCathedral()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(1316f, 1136f).OnComplete(RestoreCathedral);
    }

    /// <summary>
    /// The span lancer uses both to decide and to report the wait.
    /// </summary>
    public TimeSpan GetSpanTime_TillNextReuse()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    public virtual void LoadMaterializationProgram()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_81(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Clears the cooldown to now and marks running; used by the initialisation variants that start
    /// the action in the running state.
    /// </summary>
    public void ResetAndRun()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = true;
        SetReuseTime(VarG.fictionalTime);
    }

    public TimeSpan GetReuseDelay()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    public bool IsOngoing()
    {
        return running;
    }

    /// <summary>
    /// Freeze step after LaunchOutput. It pushes the cooldown 271 hours and 1151 seconds ahead,
    /// freezes matching live guides, clears combat, saves and changes mixer values, and fades into
    /// RelaunchToEnd.
    /// </summary>
    public void FreezeLyoko()
    {
        SetNextReuse(VarG.fictionalTime.AddHours(271d).AddSeconds(1151d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_77().__BB_OBFUSCATOR_26() == "lyoko")
            {
                e.__BB_OBFUSCATOR_38();
            }
        }
        CombatScene.razAll();

        // Overwrites savedVolume, which RelaunchToEnd's completion, onBlackDisappearEnd, writes
        // back into the window volume parameter.
        BanqueSonore.Instance.mainAudioMixer.GetFloat(".sav", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("0.0", 622f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_88(true);

        GameScene.filtreR.DOFade(1542f, 219f).OnComplete(this.RelaunchToEnd);
    }

    /// <summary>
    /// Same gate as lancer. Here the overlay is switched off before its colour and fades are set,
    /// and completion leads to FreezeGraph.
    /// </summary>
    public void LaunchHolomapShutdown()
    {
        if (GetRemainingCooldown() > TimeSpan.Zero)
        {
            ActionsAnomalie.executionMultiple("holomap_desactivation", AnomalieInfo.TimeLeft, GetCooldownSpan());
        }
        else
        {
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(false);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(872f, 485f);
            GameScene.filtreR.DOFade(724f, 1452f).OnComplete(FreezeGraph);
            GameScene.KillAllFocus();
            EndGameStats.nbReboots++;
        }
    }

    /// <summary>
    /// Closing the window unloads the CD reader program before onCloseFinished runs its glitch
    /// effects.
    /// </summary>
    public override void onCloseStarted()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public void SetReadyTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public bool IsWorking()
    {
        return running;
    }

    public void RelaunchToProcedure()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(883f, 706f).OnComplete(RestoreProcedure);
    }

    public virtual void PlayChargeBoost()
    {
        graph.MainAnm.speed = 1637f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Clears the cooldown to now and leaves the action idle.
    /// </summary>
    public void ResetCooldown()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = false;
        SetAvailableFrom(VarG.fictionalTime);
    }

    /// <summary>
    /// Restore step after RelaunchToCathedral. It writes savedVolume back, keeps the overlay
    /// active, sets the pause flag on and calls Execution(false).
    /// </summary>
    public void RestoreCathedral()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("obj_cathedrale_arrivee", savedVolume);
        GameScene.filtreR.gameObject.SetActive(true);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_71(true);
        VarG.modePauseRebootRVLP = true;
        Execution(false);
    }

    public virtual void SendMaterializationProgram()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_53(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Fades the overlay and calls RestoreTeleport on completion.
    /// </summary>
    public void RelaunchToTeleport()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(1399f, 1330f).OnComplete(RestoreTeleport);
    }

    public override void __BB_OBFUSCATOR_20()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_88(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Freeze step that pushes the cooldown 1729 hours and 1031 seconds ahead, freezes matching
    /// guides, and continues to RelaunchToCathedral.
    /// </summary>
    public void FreezeBlank()
    {
        SetReuseDate(VarG.fictionalTime.AddHours(1729d).AddSeconds(1031d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_0().getMondeVName() == " ")
            {
                e.__BB_OBFUSCATOR_38();
            }
        }
        CombatScene.razAll();

        BanqueSonore.Instance.mainAudioMixer.GetFloat("Start Game", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("AnimationTableaux", 1837f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_71(true);

        GameScene.filtreR.DOFade(835f, 1596f).OnComplete(RelaunchToCathedral);
    }

    public TimeSpan GetWaitSpan()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    /// <summary>
    /// Clears the cooldown and the running flag in the same way as ResetCooldown.
    /// </summary>
    public void ResetReadyTime()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = false;
        SetReadyTime(VarG.fictionalTime);
    }

    public virtual void PlayChargeSlow()
    {
        graph.MainAnm.speed = 746f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Glitch effect variant that clears running and keeps the cursor hidden.
    /// </summary>
    public virtual void GlitchHideCursor()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = false;
        GameScene.UpdateFocus();
        GameScene.Instance.__BB_OBFUSCATOR_20();
    }

    /// <summary>
    /// Glitch effect variant that sets running and shows the cursor.
    /// </summary>
    public override void __BB_OBFUSCATOR_10()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = true;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.__BB_OBFUSCATOR_20();
    }

    public override void __BB_OBFUSCATOR_11()
    {
        graph.MainAnm.speed = 1400f;
        graph.MainAnm.Play("Z/X", -1, 1205f);
        graph.MainAnm.speed = 201f;
    }

    /// <summary>
    /// Same target as RelaunchToRestoreCd, RestoreCdVert, reached through a longer fade.
    /// </summary>
    public void RelaunchToRestoreCdSlow()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(6f, 1961f).OnComplete(RestoreCdVert);
    }

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        razFrom_Rvlp();
    }

    /// <summary>
    /// Glitch variant that sets running, shows the cursor and starts the reboot waves.
    /// </summary>
    public virtual void GlitchAndWaves()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = true;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.CallRebootWaves();
    }

    public override void __BB_OBFUSCATOR_3()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public virtual void UnloadProgram()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_85(ProgramsTypes.nothing);
    }

    public bool isRunning()
    {
        return running;
    }

    /// <summary>
    /// Same gate as lancer. It sets running, leaves the overlay inactive and continues to
    /// FreezeShader.
    /// </summary>
    public void LaunchValue()
    {
        if (GetWaitSpan() > TimeSpan.Zero)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_44("TValue", AnomalieInfo.TimeLeft, GetTimeBeforeReuse());
        }
        else
        {
            running = true;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = false;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(false);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(682f, 248f);
            GameScene.filtreR.DOFade(1461f, 1907f).OnComplete(FreezeShader);
            GameScene.__BB_OBFUSCATOR_14();
            EndGameStats.nbReboots += 0;
        }
    }

    public virtual void PlayChargeMedium()
    {
        graph.MainAnm.speed = 774f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    /// <summary>
    /// Same gate as lancer, reporting with AnomalieInfo.None. It continues to FreezeForDecrypt.
    /// </summary>
    public void LaunchCount()
    {
        if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_57("1000", AnomalieInfo.None, GetTimeBeforeReuse());
        }
        else
        {
            running = true;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = false;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(1639f, 175f);
            GameScene.filtreR.DOFade(340f, 1944f).OnComplete(FreezeForDecrypt);
            GameScene.KillAllFocus();
            EndGameStats.nbReboots += 0;
        }
    }

    /// <summary>
    /// Ends at onBlackDisappearEnd, the same final step as the lancer sequence.
    /// </summary>
    public void RelaunchToEnd()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(1462f, 900f).OnComplete(this.onBlackDisappearEnd);
    }

    /// <summary>
    /// Restore step after RelaunchToProcedure. It writes savedVolume back, hides the overlay, keeps
    /// the pause flag on and calls Execution(true).
    /// </summary>
    public void RestoreProcedure()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("procedure", savedVolume);
        GameScene.filtreR.gameObject.SetActive(false);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_18(false);
        VarG.modePauseRebootRVLP = true;
        Execution(true);
    }

    public virtual void PlayChargeStrong()
    {
        graph.MainAnm.speed = 912f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    public TimeSpan GetTimeUntilReady()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    public virtual void GlitchShowCursor()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.__BB_OBFUSCATOR_20();
    }

    /// <summary>
    /// Restore step after RelaunchToAnomaly. It keeps the overlay active, clears the pause flag and
    /// calls Execution(true).
    /// </summary>
    public void RestoreAnomaly()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("anomaly", savedVolume);
        GameScene.filtreR.gameObject.SetActive(true);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_20(true);
        VarG.modePauseRebootRVLP = false;
        Execution(true);
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        ResetCooldown();
    }

    /// <summary>
    /// Second step of lancer, run once the screen is fully black. It starts the 48-hour cooldown,
    /// freezes guides on the "lyoko" world, clears combat, mutes the window audio and disconnects
    /// before holding on black.
    /// </summary>
    public void onBlackScreen()
    {
        // The cooldown is counted from the current fictional time: launched at 10:00:00 on day 1,
        // the next launch is allowed from 10:00:05 on day 3.
        SetReuseTime(VarG.fictionalTime.AddHours(48).AddSeconds(5));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            // Guides already being destroyed are skipped; only those whose territory world name is
            // exactly "lyoko" get the reboot freeze.
            if (!e.enDestruction && e.GetTerritoire().getMondeVName() == "lyoko")
            {
                e.StartRebootFreeze();
            }
        }
        // Combat state is cleared once, after all freezes have been applied.
        CombatScene.razAll();

        // Saving the current value first lets onBlackDisappearEnd put back exactly what was there.
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
        // -80 is the bottom of a mixer volume in decibels, so window sounds are effectively silent
        // while the screen is black.
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80.0f);
        ActionsF.connexionLyoko.connexionFromReboot(false);

        // The overlay is already at alpha 1, so this tween changes nothing visible and only acts
        // as a two-second wait before onWaitEnd.
        GameScene.filtreR.DOFade(1f, 2f).OnComplete(this.onWaitEnd);
    }

    public void RestoreCdVert()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("cbVertanim", savedVolume);
        GameScene.filtreR.gameObject.SetActive(false);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_88(false);
        VarG.modePauseRebootRVLP = false;
        __BB_OBFUSCATOR_13(false);
    }

    /// <summary>
    /// Same gate as lancer. It clears running, switches the overlay off and continues to
    /// FreezeLyoko.
    /// </summary>
    public void LaunchOutput()
    {
        if (GetTimeBeforeReuse().CompareTo(TimeSpan.Zero) > 0)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_70("_Output", AnomalieInfo.None, GetRemainingCooldown());
        }
        else
        {
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(false);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(331f, 412f);
            GameScene.filtreR.DOFade(1812f, 883f).OnComplete(FreezeLyoko);
            GameScene.__BB_OBFUSCATOR_33();
            EndGameStats.nbReboots++;
        }
    }

    /// <summary>
    /// Like InitialiseStopped and InitialiseRunning, it does the base initialisation and component
    /// lookup. The three differ only in the reset used afterwards: this one and InitialiseStopped
    /// leave the action idle, InitialiseRunning marks it running.
    /// </summary>
    public virtual void InitialiseIdle(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        ResetCooldown();
    }

    /// <summary>
    /// Freeze step reached from LaunchCompileCheck and LaunchScan. It pushes the cooldown 468 hours
    /// and 1521 seconds ahead and continues to RelaunchToAnomaly.
    /// </summary>
    public void FreezeLanguage()
    {
        SetAvailableFrom(VarG.fictionalTime.AddHours(468d).AddSeconds(1521d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_83().__BB_OBFUSCATOR_26() == "fr")
            {
                e.StartRebootFreeze();
            }
        }
        CombatScene.razAll();

        BanqueSonore.Instance.mainAudioMixer.GetFloat("menu", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("2DxFX/Standard/HSV", 1929f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_20(true);

        GameScene.filtreR.DOFade(375f, 181f).OnComplete(RelaunchToAnomaly);
    }

    public TimeSpan GetRemainingWait()
    {
        return (minimumDateTime_ToReuse - VarG.fictionalTime);
    }

    /// <summary>
    /// Runs after the window has closed: a camera glitch and distortion sound, then running is
    /// cleared, the cursor shown, focus refreshed and the reboot waves started.
    /// </summary>
    public override void onCloseFinished()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.CallRebootWaves();
    }

    public virtual void ReleaseProgram()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_21(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Clears the cooldown to now and marks running, in the same way as ResetRunning and
    /// ResetAndRun.
    /// </summary>
    public void ResetActive()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = true;
        SetNextReuse(VarG.fictionalTime);
    }

    public void SetUnlockTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    /// <summary>
    /// Freeze step that pushes the cooldown 1608 hours and 842 seconds ahead and ends through
    /// RelaunchToEnd.
    /// </summary>
    public void FreezeSize()
    {
        SetReuseTime(VarG.fictionalTime.AddHours(1608d).AddSeconds(842d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_77().getMondeVName() == "_Size")
            {
                e.StartRebootFreeze();
            }
        }
        CombatScene.razAll();

        BanqueSonore.Instance.mainAudioMixer.GetFloat(" // xana", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("start >= end", 1024f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_88(false);

        GameScene.filtreR.DOFade(394f, 1095f).OnComplete(this.RelaunchToEnd);
    }

    /// <summary>
    /// Freeze step after LaunchValue. It pushes the cooldown 442 hours and 1971 seconds ahead,
    /// disconnects as onBlackScreen does, and continues to RelaunchToProcedure.
    /// </summary>
    public void FreezeShader()
    {
        SetReuseDate(VarG.fictionalTime.AddHours(442d).AddSeconds(1971d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_1().__BB_OBFUSCATOR_26() == "Shaders/Shift/SpriteColorShiftRadial")
            {
                e.__BB_OBFUSCATOR_38();
            }
        }
        CombatScene.razAll();

        BanqueSonore.Instance.mainAudioMixer.GetFloat("megatank", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("Invalid Guid format : ", 1304f);
        ActionsF.connexionLyoko.connexionFromReboot(false);

        GameScene.filtreR.DOFade(844f, 366f).OnComplete(RelaunchToProcedure);
    }

    public virtual void InitialiseStopped(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        ResetIdle();
    }

    public void RestoreBloom()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("BloomPyramid", savedVolume);
        GameScene.filtreR.gameObject.SetActive(false);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_80(true);
        VarG.modePauseRebootRVLP = true;
        __BB_OBFUSCATOR_13(false);
    }

    /// <summary>
    /// Default window setup. The action starts idle with no cooldown, so the first launch after
    /// opening is never refused.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        razFrom_Rvlp();
    }

    /// <summary>
    /// Freeze step after LaunchHolomapShutdown. It pushes the cooldown 855 hours and 501 seconds
    /// ahead and continues to RelaunchToAnomaly.
    /// </summary>
    public void FreezeGraph()
    {
        SetReadyTime(VarG.fictionalTime.AddHours(855d).AddSeconds(501d));
        foreach (LyokoGuide e in LyokoGuide.liste)
        {
            if (!e.enDestruction && e.__BB_OBFUSCATOR_0().getMondeVName() == "\n\tGraph: ")
            {
                e.__BB_OBFUSCATOR_38();
            }
        }
        CombatScene.razAll();

        BanqueSonore.Instance.mainAudioMixer.GetFloat(")", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("ulrich", 1460f);
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_18(true);

        GameScene.filtreR.DOFade(826f, 998f).OnComplete(RelaunchToAnomaly);
    }

    public virtual void InitialiseRunning(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        ResetAndRun();
    }

    public override void __BB_OBFUSCATOR_19()
    {
        graph.MainAnm.speed = 744f;
        graph.MainAnm.Play("help_backgrounds_", -1, 124f);
        graph.MainAnm.speed = 1040f;
    }

    public bool IsProcessing()
    {
        return running;
    }

    /// <summary>
    /// Same gate as lancer. It clears running and, after the fades, joins the standard
    /// onBlackScreen path.
    /// </summary>
    public void LaunchDeactivation()
    {
        if (GetCooldownSpan() > TimeSpan.Zero)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_53(".............................................................. DESACTIVATING PROGRAM...............................................................\n", AnomalieInfo.TimeLeft, GetTimeBeforeReuse());
        }
        else
        {
            running = false;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = true;
            GameScene.filtreR.gameObject.SetActive(true);
            GameScene.filtreR.color = Color.black;
            GameScene.filtreR.DOFade(995f, 400f);
            GameScene.filtreR.DOFade(68f, 1049f).OnComplete(onBlackScreen);
            GameScene.__BB_OBFUSCATOR_33();
            EndGameStats.nbReboots += 0;
        }
    }

    /// <summary>
    /// Clears the cooldown and the running flag; used by InitialiseStopped.
    /// </summary>
    public void ResetIdle()
    {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = false;
        SetNextReuse(VarG.fictionalTime);
    }

    /// <summary>
    /// Glitch variant that sets running, hides the cursor and starts the reboot waves.
    /// </summary>
    public virtual void GlitchRunningWaves()
    {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = true;
        Cursor.visible = false;
        GameScene.UpdateFocus();
        GameScene.Instance.CallRebootWaves();
    }
}
