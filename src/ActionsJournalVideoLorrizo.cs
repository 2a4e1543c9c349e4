/*
 * Drives a journal window that plays tutorial steps. executerTuto sets a starting step in
 * currentTuto when the matching saved flag is still 0, then either refreshes the open window or
 * runs Execution(false), after which onOpenFinished calls callSuite. callSuite sets messageToShow
 * and the corner title for the step, then starts T_afftext. UpdateTimersFast types the message one
 * character per tick, and textAppearEnd reveals panelClick so that callSuite(true) can advance.
 * Steps form ranges (1–3, 10–13, 20–25, 30–33, plus -3 for the intro), and each range's saved flag
 * is set to 1 when its last step is reached, by forgetCurrentTuto, or, for onboarding, when the
 * window closes at a low step.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ActionsJournalVideoLorrizo : ActionsF
{
    public FJournalVideoLorrizoPrefab graph;
    public GameObject cg;

    /// <summary>
    /// Current step: -1 means no tutorial and -3 the intro, while 1–3, 10–13, 20–25 and 30–33 are
    /// the steps of the four tutorials; callSuite(true) moves it forward by one.
    /// </summary>
    public int currentTuto = -1;

    /// <summary>
    /// Timer built with 0.01f; each time incrementReach reports true, UpdateTimersFast moves one
    /// character of messageToShow onto the screen.
    /// </summary>
    public MainTimer T_afftext = new MainTimer(0.01f);
    /// <summary>
    /// Text still waiting to be typed; it loses one character per tick and is empty once the whole
    /// message is shown.
    /// </summary>
    public string messageToShow = string.Empty;
    public string characterToAdd = string.Empty;

    /// <summary>
    /// When true, onCloseFinished calls GameScene.afterJournalCloses once the close has finished.
    /// </summary>
    public bool shouldCallAfterClose;

    public ActionsJournalVideoLorrizo(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Stops typing. panelClick, which callSuite hides again, is shown for every step but -1, the
    /// intro included.
    /// </summary>
    public void textAppearEnd()
    {
        T_afftext.Stop();
        if(currentTuto != -1)
        {
            graph.panelClick.SetActive(true);
        }
    }


    public override void UpdateTimersFast()
    {
        // Example: with messageToShow "Hi", one tick appends "H", the next appends "i", and the
        // third finds it empty and calls textAppearEnd. Substring(0, 1) takes one UTF-16 char, so
        // a surrogate pair is typed over two ticks.
        if (T_afftext.incrementReach())
        {
            if (messageToShow.Length > 0)
            {
                characterToAdd = messageToShow.Substring(0, 1);
                messageToShow = messageToShow.Remove(0, 1);
                graph.texte.text += characterToAdd;
            }
            else
            {
                textAppearEnd();
            }
        }
    }


    /// <summary>
    /// Both arguments are ignored; the only effect is pushFront(false).
    /// </summary>
    public void affNomEtapeTransition(string a)
    {
        pushFront(false);
    }

    /// <summary>
    /// The three arguments are ignored; like affNomEtapeTransition it only calls pushFront(false).
    /// </summary>
    public void affCondition(string a, string b, string c)
    {
        pushFront(false);
    }


    /// <summary>
    /// Executes the tuto('intro','onboarding','commandes').
    /// </summary>
    /// <param name="pfintutoStr">Identifier.</param>
    public void executerTuto(string pfintutoStr)
    {
        // dit records whether a tutorial was started; an unknown name, or one whose saved flag is
        // already non-zero, leaves currentTuto and the window untouched.
        bool dit = false;
        if (pfintutoStr == "intro" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
        {
            currentTuto = -3;
            dit = true;
        }
        else if (pfintutoStr == "onboarding" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
        {
            currentTuto = 1;
            // Starting onboarding clears the commands flag, so the commands tutorial can be played
            // again afterwards.
            SavedPreferences.tutoCommandsFinished.currentValue = 0;
            dit = true;
        }
        else if (pfintutoStr == "commandes" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
        {
            currentTuto = 10;
            dit = true;
        }
        else if (pfintutoStr == "vmap" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
        {
            currentTuto = 20;
            dit = true;
        }
        else if (pfintutoStr == "oldCommands" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
        {
            currentTuto = 30;
            dit = true;
        }

        // Example: executerTuto("vmap") with tutoCamMapFinished at 0 sets step 20; an open window
        // shows tutoVmap0 at once, otherwise Execution(false) runs and onOpenFinished shows the
        // step.
        if (dit)
        {
            if (etat == eFenetre.ouvert)
            {
                callSuite();
            }
            else
            {
                Execution(false);
            }
        }
    }

    /// <summary>
    /// Marks the tutorial of the current step as finished, with the same side effects its last step
    /// has in callSuite; for -1, -3, 0 or any value outside the four ranges it does nothing.
    /// </summary>
    public void forgetCurrentTuto()
    {
        switch (currentTuto)
        {
            case 1:
            case 2:
            case 3:
                SavedPreferences.tutoOnboardingFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.DisplayTransfBar_UpperButtons();
                break;


            case 10:
            case 11:
            case 12:
            case 13:
                SavedPreferences.tutoCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterTutoCommandsMin();
                break;


            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
                SavedPreferences.tutoCamMapFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                break;

            case 30:
            case 31:
            case 32:
            case 33:
                SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                break;

                
        }
    }



    /// <summary>
    /// Quittes la phase intro, affiche une image de tete active
    /// </summary>
    public void callSuite(bool fromButton = false)
    {
        Debug.Log("callSUITE, currentTuto: " + currentTuto + " ,fromButton: " + fromButton);
        graph.panelClick.SetActive(false);

        if (fromButton)
        {
            // Advances one step. Reaching the last step of a range (3, 13, 25, 33) saves that
            // range's flag while that step is still on screen.
            currentTuto++;
            if (currentTuto == 3)
            {
                SavedPreferences.tutoOnboardingFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.DisplayTransfBar_UpperButtons();
            }
            if (currentTuto == 13)
            {
                SavedPreferences.tutoCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterTutoCommandsMin();
            }
            if (currentTuto == 25)
            {
                SavedPreferences.tutoCamMapFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
            }
            if (currentTuto == 33)
            {
                SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
            }


            // One past the last step ends the tutorial: clicking on step 3 gives 4, which becomes
            // -1, and the screen then shows the noInstruction message.
            if (currentTuto == 4
                || currentTuto == 14
                 || currentTuto == 26
                 || currentTuto == 34)
            {
                currentTuto = -1;
            }
            // The intro is -3, so a click gives -2, which jumps straight to the first onboarding
            // step, 1.
            if (currentTuto == -2)
            {
                currentTuto = 1;
            }

        }

        graph.texte.text = string.Empty;
        // The intro shows the 3D model and its animation instead of the face and types no message,
        // since T_afftext.Start is only reached in the other branch.
        if (currentTuto == -3)
        {
            graph.rawImage.SetActive(true);
            graph.lorrizo3D.gameObject.SetActive(true);
            graph.face.gameObject.SetActive(false);
            graph.lorrizo3D.GetComponent<Animator>().Play("journalJeremy_IntroAnm");
            graph.upperCornerText.text = "log: " + VarG.lorrizo.nomTraduit + "\n<size=25>" + MSG.getJournalJ("dateIntro") + "</size>";
        }
        else
        {
            graph.rawImage.SetActive(false);
            graph.lorrizo3D.gameObject.SetActive(false);
            graph.face.gameObject.SetActive(true);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
            
            if (currentTuto == -1)
            {
                graph.upperCornerText.text = MSG.getWord("autoDiary");
                messageToShow = MSG.getJournalJ("noInstruction");
            }
            else
            {
                // A value with no case here, such as 0, leaves messageToShow as it was and the
                // subtitle below empty.
                switch (currentTuto)
                {
                    case 1: messageToShow = MSG.getJournalJ("tutoOnboarding0"); break;
                    case 2: messageToShow = MSG.getJournalJ("tutoOnboarding1"); break;
                    // Step 3 also highlights UpperButton, and step 13 calls
                    // BarreTransfert.affichage(false).
                    case 3: messageToShow = MSG.getJournalJ("tutoOnboarding2"); UpperButton.SetHighlight(true); break;

                    case 10: messageToShow = MSG.getJournalJ("tutoCommandes0"); break;
                    case 11: messageToShow = MSG.getJournalJ("tutoCommandes1"); break;
                    case 12: messageToShow = MSG.getJournalJ("tutoCommandes2"); break;
                    case 13: messageToShow = MSG.getJournalJ("tutoCommandes3"); BarreTransfert.affichage(false); break;

                    case 20: messageToShow = MSG.getJournalJ("tutoVmap0"); break;
                    case 21: messageToShow = MSG.getJournalJ("tutoVmap1"); break;
                    case 22: messageToShow = MSG.getJournalJ("tutoVmap2"); break;
                    case 23: messageToShow = MSG.getJournalJ("tutoVmap3"); break;
                    case 24: messageToShow = MSG.getJournalJ("tutoVmap4"); break;
                    case 25: messageToShow = MSG.getJournalJ("tutoVmap5"); break;

                    case 30: messageToShow = MSG.getJournalJ("tutoOldCommandes0"); break;
                    case 31: messageToShow = MSG.getJournalJ("tutoOldCommandes1"); break;
                    case 32: messageToShow = MSG.getJournalJ("tutoOldCommandes2"); break;
                    case 33: messageToShow = MSG.getJournalJ("tutoOldCommandes3"); break;
                }

                string textsub = string.Empty;
                switch (currentTuto)
                {
                    case 1:
                    case 2:
                    case 3:
                        textsub = MSG.getJournalJ("tutoOnboardingName");
                        break;

                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        textsub = MSG.getJournalJ("tutoCommandesName");
                        break;

                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                        textsub = MSG.getJournalJ("tutoVmapName");
                        break;

                    case 30:
                    case 31:
                    case 32:
                    case 33:
                        textsub = MSG.getJournalJ("tutoOldCommandesName");
                        break;

                    default:
                        break;
                }
                // The title is the autoDiary word with the tutorial's name under it at size 25.
                graph.upperCornerText.text = MSG.getWord("autoDiary") + "\n<size=25>" + textsub + "</size>";
            }
            // Starts typing into texte, which was cleared above.
            T_afftext.Start();
        }
        
    }


    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // graph is looked up on the window object here, so the other methods need initialisation
        // to have run first.
        graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
        graph.panelClick.SetActive(false);
        // The 3D model is found by scene object name and stays hidden until the intro step shows
        // it.
        graph.lorrizo3D = GameObject.Find("journalVideoLorrizo3D").GetComponent<Lorrizo3D>();
        graph.lorrizo3D.gameObject.SetActive(false);
        cg = graph.addCG();
        graph.carteanim.gameObject.SetActive(false);
        graph.panelQuit.gameObject.SetActive(false);
        graph.face.gameObject.SetActive(false);
        graph.panelQuitAskTXT.text = MSG.getWord("askQuit");
        graph.panelQuitYesTXT.text = MSG.getWord("oui");
        graph.panelQuitNoTXT.text = MSG.getWord("non");

        currentTuto = -1;
    }

    public void callClose()
    {
        // In mission mode the window will not close and shows a grey fermetureIndispo message;
        // during a tutorial it asks for confirmation through panelQuit, and only with no tutorial
        // does it close at once.
        if (VarG.ModeMission)
        {
            MSG.aff("fermetureIndispo", MSGcolor.grey);
        }
        else
        {
            if (currentTuto != -1)
            {
                graph.panelQuit.gameObject.SetActive(true);
            }
            else
            {
                fermer();
            }
        }
    }

    public override void onCloseStarted()
    {
    }

    public override void onOpenStarted()
    {
        graph.texte.text = string.Empty;
        // Only the intro keeps the 3D model and its raw image visible while opening; a quit prompt
        // left from an earlier opening is hidden.
        if (currentTuto == -3)
        {
            graph.lorrizo3D.gameObject.SetActive(true);
            graph.rawImage.SetActive(true);
        }
        else
        {
            graph.lorrizo3D.gameObject.SetActive(false);
            graph.rawImage.SetActive(false);
        }
        graph.panelQuit.gameObject.SetActive(false);
    }

    public override void onOpenFinished()
    {
        callSuite();
    }

    public override void onCloseFinished()
    {
        graph.lorrizo3D.gameObject.SetActive(false);
        // Any step below 5 except 0 counts as finishing onboarding, which covers -3, -1 and 1 to
        // 4. For example, closing the window with no tutorial (-1) also saves the onboarding flag
        // and runs Execution(false) on terminal, kadikeon and horloge.
        if ((currentTuto < 5) && (currentTuto != 0))
        {
            SavedPreferences.tutoOnboardingFinished.currentValue = 1;
            XMLHandler.sauvegarderPreferences();
            GameScene.DisplayTransfBar_UpperButtons();
            terminal.Execution(false);
            kadikeon.Execution(false);
            horloge.Execution(false);
        }

        if (shouldCallAfterClose)
        {
            GameScene.afterJournalCloses();
        }
    }
    // The view's buttons: ask before quitting, hide the 3D video, show the current step again, save
    // the sound settings.
    public void afficheFenetreQuit()
    {
        graph.panelQuit.gameObject.SetActive(true);
    }

    public void hideVideo()
    {
        graph.rawImage.SetActive(false);
        graph.lorrizo3D.gameObject.SetActive(false);
    }

    /// <summary>
    /// Replays the current step without advancing, since callSuite runs with fromButton false.
    /// </summary>
    public void redemarreVideo()
    {
        callSuite();
    }

    /// <summary>
    /// onOff is not used; the handler only writes the preferences.
    /// </summary>
    public void sauvePercentModifSon(bool onOff)
    {
        XMLHandler.sauvegarderPreferences();
    }

    // Cues of the view and of the 3D model's animations; nothing in the tree tells what they change,
    // so, as the window hooks these animations also call, they do nothing.
    public void lorrizoStartTalk(bool onOff) { ;}
    public void lorrizoStopTalk(bool onOff) { ;}
    public void lorrizoAffirmatifHoch(bool onOff) { ;}
    public void lorrizoResizeAnimNormal(bool onOff) { ;}
    public void lorrizoResizeAnimReduce(bool onOff) { ;}
    public void djeelingSaxoPlay(bool onOff) { ;}
    public void djeelingSaxoPop(bool onOff) { ;}
    public void __BB_OBFUSCATOR_43(bool onOff) { ;}
    public void __BB_OBFUSCATOR_68(bool onOff) { ;}
    public void __BB_OBFUSCATOR_69(bool onOff) { ;}
    public void __BB_OBFUSCATOR_71(bool onOff) { ;}

    // Called elsewhere under other names: the terminal starts a tutorial as executerTuto does, the
    // missions add a condition as affCondition does.
    public void __BB_OBFUSCATOR_47(string pfintutoStr) { executerTuto(pfintutoStr); }
    public void __BB_OBFUSCATOR_50(string a, string b, string c) { affCondition(a, b, c); }
}
