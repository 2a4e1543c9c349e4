/*
 * Drives a countdown window that, on reaching zero, runs a white-screen sequence which rewinds the
 * fictional clock and resets game state. The console code configures it, then calls gestionRetour
 * (directly or through the forwarding methods at the end) to pay upkeep energy, load the seconds
 * and start T_Rvlp. UpdateTimersFast ticks the countdown, recolours the window from game
 * conditions and holds the count while those conditions fail. At zero, DOTween completion
 * callbacks run onWhiteScreen, onWaitEnd and onWhiteDisappearEnd in that order, each one started
 * by the previous fade. currentColor is shared state: orange or blue locks the colour and changes
 * the date, cinematic and ending, and only a forced reset returns it to green.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsRvlp : ActionsF
{
    /// <summary>
    /// Stopped on open call, on close and at countdown end; started when opening finishes, or by
    /// gestionRetour while the window is open or opening.
    /// </summary>
    public MainTimer T_Rvlp = new MainTimer(0);
    /// <summary>
    /// Bound in initialisation; almost every other member dereferences it, so they must not run
    /// before that.
    /// </summary>
    public FRvlpPrefab graph;
    //---    SEQUENCE    ---

    private float savedVolume = 1;

    /// <summary>
    /// Receives the upkeep energy sent in gestionRetour and gives it back in onWhiteDisappearEnd.
    /// </summary>
    public EnergieNeeder energieProfile = new EnergieNeeder(DepensesEnergy.rvlp, 0, string.Empty);

    public ActionsRvlp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    // le retour vers le passé se configure dans la console de code, dont la dernière étape (part3) ouvre cette fenêtre
    public override void suiteExecution(bool withErrorMessage = true)
    {
        ActionsF.consoleCode.configurer(ConfigConsoleType.rvlp);
    }

    public override void onCloseFinished()
    {
        // Stopping here keeps a closed window from reaching zero and starting the rewind.
        T_Rvlp.Stop();
        etape = 0;
    }

    public override void UpdateTimersFast()
    {
        // Colour follows conditions only while open and when VarG.isFl is false; enemies in the
        // core take priority over the other checks.
        if (IsOpen(false) && !VarG.isFl)
        {
            if (LyokoGuideUtilities.IsThereEnemies_InCore())
            {
                // SetToColor returns true only on an actual change, so the unavailable message
                // shows once when switching to grey, not on every update.
                if (SetToColor("grey"))
                {
                    ActionsAnomalie.executionMultiple(MSG.getWord("indispo"), MSG.getWord("coreContainsMonsters"));
                }
            }
            else if (ActionsF.climSc.etatclim && !Tour.isThereActive("xana"))
            {
                SetToColor("green");
            }
            else
            {
                SetToColor("grey");
            }
        }

        // stopByDebug halts the countdown without stopping the timer.
        if (T_Rvlp.incrementReach() && !graph.stopByDebug)
        {
            // Worked example: with secondes 3 and milisecondes 0, the else branch below sets them
            // to 2 and 99; with both at 0 the rewind starts.
            if (graph.milisecondes == 0)
            {
                //--FIN

                if (graph.secondes == 0)
                {
                    //--DECOMPTE Fin

                    T_Rvlp.Stop();
                    graph.rvlpBoucle.DOFade(0f, 0.5f);
                    VarG.modePause = true;
                    Cursor.visible = false;
                    GameScene.KillAllFocus();
                    // Alpha is reset to 0 before the filter object is re-enabled and faded to
                    // white over 2 seconds.
                    GameScene.filtreR.color = new Color(1, 1, 1, 0);
                    GameScene.filtreR.gameObject.SetActive(false);
                    GameScene.filtreR.gameObject.SetActive(true);
                    if (currentColor == "orange")
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_orange);
                    }
                    else if (currentColor == "blue")
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_blue);
                    }
                    else
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp);
                    }
                    // The window volume is kept in savedVolume, then the group drops to -80 dB,
                    // the mixer's floor; onWhiteDisappearEnd restores the kept value.
                    BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
                    BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80);
                    // First link of the callback chain: onWhiteScreen runs once the filter is
                    // fully white.
                    GameScene.filtreR.DOFade(1f, 2).OnComplete(onWhiteScreen);
                }
                else
                {
                    //decompte sec
                    graph.milisecondes = 99f;
                    graph.secondes = Mathf.Clamp(graph.secondes - 1, 0, 999);
                }
            }
            else
            {
                if (!LyokoGuideUtilities.IsThereEnemies_InCore() && ActionsF.climSc.etatclim && !Tour.isThereActive("xana"))
                {
                    //--DECOMPTE ms
                    isFreezed = false;
                    // Subtracts 100 units per second of frame time, so draining 99 to 0 takes
                    // about one second; the clamp stops it going below zero.
                    graph.milisecondes = Mathf.Clamp(graph.milisecondes - Time.deltaTime * 100, 0, 999);
                    if (isVisible())
                    {
                        graph.rvlpBoucle.mute = false;
                    }
                }
                else
                {
                    // When the conditions that gate green fail, the count holds and the loop sound
                    // is muted; isFreezed also lets canAttack skip its last-ten-seconds rule.
                    isFreezed = true;
                    graph.rvlpBoucle.mute = true;
                }
            }

            //--WHITE
            if (graph.secondes < 10 && !whitest)
            {
                // whitest makes the fade-to-white animation start once per opening; onOpenStarted
                // clears it.
                whitest = true;
                graph.rvlpBoucle.DOFade(0.35f, 3);
                graph.MainAnm.CrossFade("RvlpGoesWhite_02", 0.5f, 1);
            }

            //--AFFICHAGE TEMPS
            graph.decomptesec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.secondes));
            // Both fields print as two floored digits, so 7.9 shows as 07.
            graph.decomptemsec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.milisecondes));
        }
    }

    /// <summary>
    /// Orange and blue show fixed dates that match the dates onWaitEnd writes into
    /// VarG.fictionalTime; any other colour shows the current fictional date as day / month / year.
    /// </summary>
    public void initDate()
    {
        if (currentColor == "orange")
        {
            graph.date.text = "06 / 06 / 1994";
        }
        else if (currentColor == "blue")
        {
            graph.date.text = "09 / 10 / 2002";
        }
        else
        {
            graph.date.text = string.Format("{0:00} / {1:00} / {2:00}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
        }
    }

    public void onWaitEnd()
    {
        // Runs when the second white fade completes. Orange and blue play a cinematic, jump the
        // clock to a fixed date and fade out over 2 seconds; otherwise the fade takes 1 second and
        // the clock is left as is.
        ActionsF.terminal.raz();
        if (currentColor == "orange")
        {
            FlashbackManager.CallCinematic();
            GameScene.filtreR.DOFade(0, 2).OnComplete(onWhiteDisappearEnd);
            VarG.fictionalTime = new DateTime(1994, 6, 6, 16, 16, 16, 10);
        }
        else if (currentColor == "blue")
        {
            FlashbackManager.CallCinematic();
            GameScene.filtreR.DOFade(0, 2).OnComplete(onWhiteDisappearEnd);
            VarG.fictionalTime = new DateTime(2002, 10, 9, 16, 16, 16, 10);
        }
        else
        {
            GameScene.filtreR.DOFade(0, 1).OnComplete(onWhiteDisappearEnd);
        }
    }

    public void onWhiteScreen()
    {
        // If a game over is already under way, nothing here runs and no further fade or callback
        // is started.
        if (!GameScene.gameOverCalled)
        {
            EndGameStats.timelineCreated++;
            closeAll_FromRvlp();
            RAZ.by_rvlp();
            // Moves the fictional clock 12 hours back, for example 20:00 becomes 08:00 the same
            // day.
            GameScene.SetupFictionalTime(VarG.fictionalTime.Add(new TimeSpan(-12, 0, 0)),false);

            // Computed from VarG.fictionalTime as it stands after the rewind, plus 6 hours 5
            // seconds.
            SetReuseTime(VarG.fictionalTime.AddHours(6).AddSeconds(5));
            ActionsF.reboot.SetReuseTime(VarG.fictionalTime);//coupure de courant doit être apres l'attaque et ya que moi qu'il faut empecher le reboot
            ActionsF.overbike.SetReuseTime(VarG.fictionalTime);
            ActionsF.overwing.SetReuseTime(VarG.fictionalTime);
            ActionsF.overboard.SetReuseTime(VarG.fictionalTime);
            LyokoGuerrierUtilities.ResetAllRevirtTimes();
            Camps.xana.ResetAttackTime();

            // The filter is already white, so this 2-second fade acts as a hold before onWaitEnd.
            GameScene.filtreR.DOFade(1f, 2).OnComplete(onWaitEnd);
        }
    }

    public void onWhiteDisappearEnd()
    {
        // Last link: ends the procedure, restores the volume saved in UpdateTimersFast, unpauses,
        // hides the filter, returns the upkeep energy and closes the window.
        GameScene.gProcedures.rvlp.terminer(true);

        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);

        VarG.modePause = false;
        GameScene.filtreR.gameObject.SetActive(false);


        energieProfile.rendreEnergie(true, true);
        fermer();
        ActionsF.terminal.raz();

        // Orange and blue stop here, leaving cursor, focus, maze and auto-connection untouched.
        if (currentColor == "orange" || currentColor == "blue") return;

        Cursor.visible = true;
        GameScene.UpdateFocus();
        VarG.carthage.EnableMaze(SavedPreferences.mazeOnStartup.toBool());

        // Connects at once to the Lyoko virtual heart when its auto-connection flag is set.
        if (ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).autoConnexion)
        {
            ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).fastconnexion();
        }
    }

    /// <summary>
    /// Loads a new countdown only if camp idCamp can pay the upkeep cost, which is sent to
    /// energieProfile, and the display is reset to newSec.00. With desactiver true the values are
    /// set but the date and timer are left alone. The timer starts here only while the window is
    /// open or opening; otherwise onOpenFinished starts it. Without enough energy nothing changes
    /// and a grey message is shown.
    /// </summary>
    public void gestionRetour(bool desactiver, float newSec)
    {
        if (Camps.liste[idCamp].energyManager.hasEnoughEnergie(DepensesEnergy.rvlp.maintien))
        {
            Camps.liste[idCamp].energyManager.SendTo(energieProfile, DepensesEnergy.rvlp.maintien, false);
            graph.milisecondes = 0f;
            graph.secondes = newSec;
            if (!desactiver)
            {
                initDate();
                if (etat == eFenetre.ouvert || etat == eFenetre.ouvertureEnCours)
                {
                    T_Rvlp.Start();
                }
            }
        }
        else
        {
            MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
    }

    public bool isInFadings()
    {
        return false;
    }

    /// <summary>
    /// Unless forceReset, does nothing and returns false when the colour is already current or when
    /// orange or blue is set, so those two stay until a forced reset. A name outside the four cases
    /// changes no visuals but is still stored in currentColor.
    /// </summary>
    public bool SetToColor(string colorName = "", bool forceReset = false)
    {
        if (!forceReset)
        {
            if (currentColor == colorName ||
                currentColor == "orange" || currentColor == "blue") return false;
        }

        Debug.Log("!!!! SET RTTP COLOR TO " + colorName);

        switch (colorName)
        {
            case "grey":
                graph.date.color = graph.grisText;
                graph.date.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.fond.color = graph.grisFond;
                graph.terre.color = graph.grisAnim;
                // Grey stops the main animation and turns on rd with noise; the other colours end
                // with rd disabled.
                graph.MainAnm.speed = 0;
                graph.MainAnm.speed = 0;
                graph.rd.enabled = true;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0.15f;
                graph.rd.noiseSpeed = 0.5f;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                break;
            case "orange":
                graph.date.color = graph.orangeText;
                graph.date.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.fond.color = graph.orangeFond;
                graph.terre.color = graph.orangeAnim;
                graph.MainAnm.speed = 1;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled=true;
                graph.rd.enabled=false;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                break;
            case "blue":
                graph.date.color = graph.blueText;
                graph.date.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.fond.color = graph.blueFond;
                graph.terre.color = graph.blueAnim;
                graph.MainAnm.speed = 1;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled=true;
                graph.rd.enabled = false;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                break;
            case "green":
                graph.date.color = graph.vertText;
                graph.date.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.fond.color = graph.vertFond;
                graph.terre.color = graph.vertAnim;
                graph.MainAnm.speed = 1;
                graph.rd.enabled = false;
                graph.rd.enabled = true;//??? pour test
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled = true;//??? pour test
                graph.rd.enabled = false;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                break;
        }

        currentColor = colorName;

        return true;
    }

    public override void onOpenCall()
    {
        T_Rvlp.Stop();
        // Muted at low volume until opening finishes, with the timer held.
        graph.rvlpBoucle.volume = 0.04f;
        graph.rvlpBoucle.mute = true;
    }

    public override void onOpenFinished()
    {
        T_Rvlp.Start();
        // Unmuting uses the same clim and xana checks as the green state, without the core enemy
        // check.
        if (ActionsF.climSc.etatclim && !Tour.isThereActive("xana"))
        {
            if (isVisible())
            {
                graph.rvlpBoucle.mute = false;
            }
        }
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FRvlpPrefab>();
        graph.rvlpBoucle.mute = true;
        graph.rvlpBoucle.volume = 0.04f;

        // Forced so any orange or blue lock is cleared; the reuse time set to now makes the window
        // usable immediately.
        SetToColor("green", true);
        SetReuseTime(VarG.fictionalTime);
    }

    public override void onOpenStarted()
    {
        // If both flags are set, blue is refused because orange is already applied.
        if (VarG.isFl)
        {
            SetToColor("orange");
        }

        if (VarG.isSr)
        {
            SetToColor("blue");
        }


        initDate();
        whitest = false;
        // Restarts the first animation from time 0 on every opening.
        graph.MainAnm.Play("RvlpGoesWhite_01", -1, 0);
    }

    public override void raz()
    {
        // Clears the reuse delay and the orange or blue lock.
        SetReuseTime(VarG.fictionalTime);
        SetToColor("green", true);
    }

    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public TimeSpan GetSpanTime_TillNextReuse()
    {
        // Negative once the reuse time has passed; for example, reuse at 18:00:05 with the clock
        // at 17:00:00 gives 1 hour 5 seconds.
        TimeSpan spanTimeLeft = minimumDateTime_ToReuse - VarG.fictionalTime;
        return spanTimeLeft;
    }

    public DateTime minimumDateTime_ToReuse;

    private bool whitest = false;

    public bool hasMinimumSec()
    {
        // Inclusive range: 5 and 99 pass, 4.9 fails.
        return graph.secondes >= rvlpMinSec && graph.secondes <= rvlpMaxSec;
    }
    private string currentColor = string.Empty;
    /// <summary>
    /// Index into Camps.liste for the energy check in gestionRetour.
    /// </summary>
    public int idCamp = 1;
    public bool isFreezed;
    public const int rvlpMinSec = 5;
    public const int rvlpMaxSec = 99;

    public bool canAttack(bool withMSG = false, bool noAttack = true)
    {
        // Uses the same under-10-seconds threshold as the white transition, and applies it only
        // while open and counting.
        if (graph.secondes < 10 && IsOpen(false) && !isFreezed)
        {
            if (withMSG)
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("rttpTooClose"), MSGcolor.grey);
            return false;
        }
        else if (ActionsF.xanaTerrestre.IsOpen(false) && noAttack)
        {
            if (withMSG)
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("lastAttackNotResolved"), MSGcolor.grey);
            return false;
        }
        return true;
    }

    // appelés sous d'autres formes par la console de code
    public void __BB_OBFUSCATOR_12(bool desactiver, float newSec)
    {
        // The three methods below pass their arguments to gestionRetour unchanged; the three after
        // them return GetSpanTime_TillNextReuse.
        gestionRetour(desactiver, newSec);
    }

    public void __BB_OBFUSCATOR_30(bool desactiver, float newSec)
    {
        gestionRetour(desactiver, newSec);
    }

    public void __BB_OBFUSCATOR_39(bool desactiver, float newSec)
    {
        gestionRetour(desactiver, newSec);
    }

    public new TimeSpan __BB_OBFUSCATOR_4()
    {
        return GetSpanTime_TillNextReuse();
    }

    public new TimeSpan __BB_OBFUSCATOR_20()
    {
        return GetSpanTime_TillNextReuse();
    }

    public new TimeSpan __BB_OBFUSCATOR_27()
    {
        return GetSpanTime_TillNextReuse();
    }
}
