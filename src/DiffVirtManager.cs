/*
 * Runs a deferred virtualization in several stages. The player queues warriors onto free scan
 * cards and sets a countdown. Each tick, UpdateTimersFast advances whichever stage is active:
 * first the countdown, then scanning the open cards one at a time, then waiting for those scans to
 * finish before virtualizing everyone in the scan list. All stages share the static timers, the
 * flag and the card index below. initialisation must run before any call that touches graph, and
 * raz returns everything to idle.
 */
using UnityEngine;
using System;
using DG.Tweening;
using System.Linq;


public class DiffVirtManager
{
    /// <summary>
    /// Paces the countdown: each time it reaches its step, the graph is decremented by one until it
    /// shows zero.
    /// </summary>
    public static MainTimer T_diffVirt = new MainTimer(0);
    /// <summary>
    /// Started when the countdown hits zero. Each time it reaches its step, one scan card, chosen
    /// by lastScanIndex, is processed.
    /// </summary>
    public static MainTimer T_diffVirtConfirm = new MainTimer(1);
    /// <summary>
    /// Set once a card has started scanning. While it is true, every tick checks whether all open
    /// cards have finished.
    /// </summary>
    public static bool waitEndScanToVirt = false;
    public static Countdown graph;
    /// <summary>
    /// Position in ActionsCarteScann.listeScan for the next confirm step. It is set back to zero
    /// when the countdown ends.
    /// </summary>
    private static int lastScanIndex = 0;


    /// <summary>
    /// Accepted only while the procedure is active, or while the transition window shows case 7,
    /// which call opens. In the second case the procedure is initialised here first.
    /// </summary>
    public static void addLG(string LGnom)
    {
        if (GameScene.gProcedures.diffvirt.isActivated() || (ActionsF.transition.IsOpen(false) && ActionsF.transition.caseAffichee == 7))
        {
            if (!GameScene.gProcedures.diffvirt.isActivated())
                GameScene.gProcedures.diffvirt.initialiser();

            // Unless VarG.isFl is set, the last entry of diffVirtInfo_lastVirt is needed later as
            // the virtualization reference, so queuing is refused when that list is empty.
            if (!VarG.isFl && (LyokoGuide.diffVirtInfo_lastVirt.Count < 1))
            {
                Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey);
                return;
            }

            LyokoGuerrier LG = LyokoGuerrier.getByName(LGnom);

            if (LG.isTransf() || LG.isScann() || LG.isVirt() || LG.isFront() || LG.isInScanner() || !LG.isDisponible(true))
            {
                ActionsAnomalie.executionMultiple(LGnom, MSG.getWord("indispo"));
                return;
            }

            // Refused when the hour component of the remaining wait is 6 or more, and the
            // remaining time is passed along to the anomaly.
            if (LG.GetSpanTime_TillNextVirt().Hours >= 6)
            {
                ActionsAnomalie.executionMultiple(LG.nom + " : " + MSG.getWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, LG.GetSpanTime_TillNextVirt());
                return;
            }

            if (LG.setInScanAndCheck())
            {
                foreach (ActionsCarteScann cs in ActionsCarteScann.listeScan)
                {
                    // The first card that is neither a transition card nor already open takes the
                    // warrior. The break keeps it to one card per warrior.
                    if (!cs.isTransitionCard && !cs.IsOpen(false))
                    {
                        cs.Execution(true);
                        cs.ChargeVirt(LG);
                        VarG.transfertliste.Add(LGnom);
                        break;
                    }
                }
                ActionsF.transition.majScanJauges();
            }
        }
        else
            GameScene.gProcedures.diffvirt.msg_pas_init();
    }

    public static void call()
    {
        // Calling again while the procedure is active does nothing. Otherwise any earlier state is
        // reset before a new start.
        if (GameScene.gProcedures.diffvirt.isActivated())
            return;

        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
            return;
        }

        raz();

        if (GameScene.gProcedures.virt.isActivated())
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("virt") + " " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue);
            return;
        }

        GameScene.gProcedures.diffvirt.initialiser();

        // If the window is already open it switches straight to case 7. Otherwise case 7 is queued
        // so the window shows it when it opens.
        if (ActionsF.transition.IsOpen(false))
            ActionsF.transition.casevirt(7, false);
        else
        {
            ActionsF.transition.setForceCaseVirt_OnOpening(7);
            ActionsF.transition.Execution(false);
        }
    }

    #region startersGraph

    #region starters
    public static void executer()
    {
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            if (!T_diffVirt.IsRunning())
            {
                // Treats timer.x as minutes and timer.y as seconds. For example, x=2 and y=30 give
                // 150, which is accepted, while x=3 and y=1 give 181, which is rejected.
                if (graph.timer.y + graph.timer.x * 60 >= 10 && graph.timer.y + graph.timer.x * 60 <= 180)
                {
                    T_diffVirt.Start();
                    graph.startTimerAnm();
                }
                else
                    MSG.affMultiple(MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue);
            }
        }
        else
            GameScene.gProcedures.diffvirt.msg_pas_init();
    }
    #endregion

    #region retour SAFEEXIT
    /// <summary>
    /// Stops both timers and clears the wait flag before tearing down cards, scanners and
    /// transfers, which happens only if the procedure is active. graph must already be set by
    /// initialisation.
    /// </summary>
    public static void raz()
    {
        T_diffVirt.Stop();
        T_diffVirtConfirm.Stop();
        graph.endAll(false, true);
        waitEndScanToVirt = false;
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            ActionsF.carteScannDiffer0.fermer();
            ActionsF.carteScannDiffer1.fermer();
            ActionsF.carteScannDiffer2.fermer();
            GameScene.gProcedures.diffvirt.terminer(true);
            Scanner.viderEnScan();
            RAZ.transferts();
            if (ActionsF.transition.autoCloseVirtDevirt)
                ActionsF.transition.fermer();
        }
    }
    #endregion

    #endregion

    public static void setTimer(int sec)
    {
        if (GameScene.gProcedures.diffvirt.isActivated() || (ActionsF.transition.IsOpen(false) && ActionsF.transition.caseAffichee == 7))
        {
            if (!GameScene.gProcedures.diffvirt.isActivated())
                GameScene.gProcedures.diffvirt.initialiser();

            // The countdown can only be changed while it is not running.
            if (!T_diffVirt.IsRunning())
                if (sec >= 10 && sec <= 180)
                {
                    graph.SetTimer(sec, false, ActionsF.transition);
                    if (sec != 0)
                        ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                }
                else
                    MSG.affMultiple(MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue);
        }
        else
            GameScene.gProcedures.diffvirt.msg_pas_init();
    }
    public static void initialisation(FTransitionPrefab loadedGraph)
    {
        // Stores the countdown component of the loaded prefab. Every method here that reads graph
        // depends on this having run.
        graph = loadedGraph.CRB;
    }
    public static void UpdateTimersFast()
    {
        if (T_diffVirtConfirm.incrementReach())
        {
            // An unexpected devirtualization at any stage cancels the whole procedure through
            // annulationError.
            if (!LyokoGuerrierUtilities.isThereInDevirt())
            {
                if (VarG.isFl || LyokoGuide.diffVirtInfo_lastVirt.Count >= 1)
                {
                    ActionsCarteScann cs = ActionsCarteScann.listeScan[lastScanIndex];
                    if (!cs.isTransitionCard && cs.IsOpen(false))
                    {
                        cs.LGselect.scanner();
                        cs.scanner();
                        waitEndScanToVirt = true;
                    }
                    // Index 3 is the last card handled. The confirm timer stops there, and the
                    // index still moves past it.
                    if (lastScanIndex == 3)
                        T_diffVirtConfirm.Stop();
                    lastScanIndex++;
                }
                else
                {
                    Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
                    MSG.aff(MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey);
                    raz();
                }
            }
            else
            {
                Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
                annulationError();
            }
        }

        if (T_diffVirt.incrementReach())
        {
            if (!LyokoGuerrierUtilities.isThereInDevirt())
            {
                // The countdown is finished only when x, y and z are all zero. Until then each
                // step decrements it once. Reaching zero hands over to the confirm timer.
                if (graph.timer.z + graph.timer.y + graph.timer.x == 0)
                {
                    T_diffVirt.Stop();
                    lastScanIndex = 0;
                    graph.endAll(true, true);
                    MSG.aff("upVcalibrage", MSGcolor.blue);
                    BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDiffVirtEnd);
                    T_diffVirtConfirm.Start();
                }
                else
                    graph.decrement();
            }
            else
            {
                Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
                annulationError();
            }
        }
        // Counts only open, non-transition cards. The final stage runs once every one of them
        // reports scanEnded.
        if (waitEndScanToVirt)
        {
            int count = 0;
            int nbExecuted = 0;

            foreach (ActionsCarteScann cs in ActionsCarteScann.listeScan)
            {
                if (!cs.isTransitionCard && cs.IsOpen(false))
                {
                    count++;
                    if (cs.scanEnded)
                        nbExecuted++;
                }
            }
            if (nbExecuted == count)
            {
                T_diffVirtConfirm.Stop();
                waitEndScanToVirt = false;
                // With VarG.isFl set, the scanners are emptied and each counts as a
                // virtualization, with no reference warrior involved.
                if (VarG.isFl)
                {
                    for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
                    {
                        string lgTransfNom = VarG.scannliste[i];
                        Scanner.getScannerByName(lgTransfNom).vider();
                        EndGameStats.nbVirt++;
                    }
                    ActionsF.transition.majScanJauges();
                    ActionsAnomalie.executionMultiple("virt");
                }
                else
                {
                    // The most recent entry of diffVirtInfo_lastVirt is the reference. Its
                    // territory and virtualization data are applied to every scanned warrior.
                    LyokoGuide lg = LyokoGuide.diffVirtInfo_lastVirt[LyokoGuide.diffVirtInfo_lastVirt.Count - 1];
                    if (lg)
                    {
                        for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
                        {
                            string lgTransfNom = VarG.scannliste[i];
                            Scanner.getScannerByName(lgTransfNom).vider();
                            GameScene.gVirtData.SetAll_FromLG(lg);
                            LyokoGuerrier lgvirted = LyokoGuerrier.getByName(lg.nom);
                            // If the reference warrior is a valid target, each scanned warrior is
                            // created at the reference's position, or at the fixed carthage arena
                            // coordinates when the reference is in carthage. Otherwise the warrior
                            // is placed at random in the same territory.
                            if (lgvirted.CanBeDiffVirtTarget())
                            {
                                if (lg.GetTerritoire() == VarG.carthage)
                                    LyokoGuide.create(lgTransfNom, CRDManager.create("carthage", "arena"), 0, true);
                                else
                                    LyokoGuide.create(lgTransfNom, CRDManager.create(lg), 0, true);
                                EndGameStats.nbVirt++;
                            }
                            else
                                ActionsF.transition.randomVirt(lg.GetTerritoire(), lgTransfNom, true);
                        }
                        ActionsF.transition.majScanJauges();
                    }
                    else
                    {
                        // Without a usable reference, a virtualization anomaly is raised and every
                        // scanned warrior is put in front with the erreurCrdVirt reason.
                        ActionsAnomalie.executionMultiple("virt");
                        for (int i = 0; i < VarG.scannliste.Count; i++)
                            LyokoGuerrier.getByName(VarG.scannliste[i]).SetInFront(true, "erreurCrdVirt");
                    }
                }
                ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVirtDiffered);
                // Whichever branch ran, the procedure ends with a full reset.
                raz();
            }
        }
    }

    /// <summary>
    /// Raises an anomaly with no extra info, then resets the procedure.
    /// </summary>
    public static void annulationError()
    {
        ActionsAnomalie.executionMultiple(string.Empty, AnomalieInfo.None);
        raz();
    }
}
