/*
 * Drives a CD-player window that loads one program at a time and shows its state through two
 * animators, a background sprite and a scrolling log. The lifecycle hooks reset the display on
 * open, start the cdprog procedure once the window is open, and end it once the window is closed.
 * Selection goes through switchprogramme, which needs cdprog.etat to be true, starts the chosen
 * program through its shared ActionsF instance and then runs activation; picking the selected type
 * again, or nothing, closes it instead. desactivation resets the visuals and goes back through
 * switchprogramme with nothing, and many public wrappers forward to these two methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsLecteurCD : ActionsF
{
    /// <summary>
    /// Component on the window object holding the animators, sprites and log text; it is null until
    /// initialisation runs, so every other method depends on that call coming first.
    /// </summary>
    public FLecteurCDPrefab graph;
    /// <summary>
    /// Type currently loaded, or nothing; switchprogramme compares against it to tell a new
    /// selection from a repeat, and reads it to pick which program to close.
    /// </summary>
    public ProgramsTypes programSelected;

    /// <summary>
    /// All arguments go to the base constructor unchanged.
    /// </summary>
    public ActionsLecteurCD(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // If the window object has no FLecteurCDPrefab this is null, and every display call below
        // would then fail.
        graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
        // Ties the window to cdprog, the same procedure whose etat gates switchprogramme.
        procedureLink = GameScene.gProcedures.cdprog;
    }
   
    //fonction de lancement/fermeture de la fenetre, a ne pas toucher
    public override void onCloseStarted()
    {
        // Closing the window first deactivates the drive, which also closes the selected program
        // when it is one of the four with a close call.
        desactivation();
        // Also closes the materialization window if it is still open, even when it was not the
        // selected program.
        if (ActionsF.matAelita.IsOpen(false)) ActionsF.matAelita.fermer();
    }
    public override void onCloseFinished()
    {
        GameScene.gProcedures.cdprog.terminer(true);
    }
    public override void onOpenStarted()
    {
        programSelected = ProgramsTypes.nothing;
        // Normalized time 1 with speed 0 freezes the spinning CD on its last frame, while the bar
        // is frozen on its first; activation later restarts both at speed 1.
        graph.cdTournant.Play("cdTourneAnm", -1, 1);
        graph.cdTournant.speed = 0;
        graph.cdBarre.Play("cdBarreAnm", -1, 0); ;
        graph.cdBarre.speed = 0;
        graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
        graph.cdBlocBleu.SetActive(false);
        graph.cdOnde.SetActive(false);
        // Messages are prepended, so the newest line is always at the top of the log.
        graph.cdText.text = ".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n" + graph.cdText.text;
    }
    public override void onOpenFinished()
    {
        // The procedure starts only after the open animation ends; until its etat is true,
        // switchprogramme just reports msg_pas_init.
        GameScene.gProcedures.cdprog.initialiser();
    }

    public void affichePasAssezEnergie()
    {
    }

    public void switchprogramme(ProgramsTypes pt = ProgramsTypes.nothing)
    {
        if (GameScene.gProcedures.cdprog.etat == true)
        {
            // Worked case: with programSelected set to mataelita, passing cloneaelita enters this
            // branch and loads cloning, while passing mataelita again, or nothing, takes the else
            // branch and closes materialization.
            if (programSelected != pt && pt != ProgramsTypes.nothing)
            {
                // Recorded before the switch, so a repeat call with the same type takes the close
                // path even if the load below did not go through.
                programSelected = pt;
                switch (pt)
                {
                    case ProgramsTypes.mataelita:
                        graph.cdText.text = ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM...............................................................\n" + graph.cdText.text;
                        ActionsF.matAelita.Execution(true);
                        activation();
                        break;
                    case ProgramsTypes.cloneaelita:
                        graph.cdText.text = ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM...............................................................\n" + graph.cdText.text;
                        ActionsF.clonageLG.Execution(true);
                        activation();
                        break;
                    case ProgramsTypes.reboot:
                        // Reboot runs only when it is available and the rvlp procedure is not
                        // active; otherwise a message says why, and the drive still animates
                        // through activation below.
                        if (ActionsF.reboot.dispo == true)
                        {
                            graph.cdText.text = ".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n" + graph.cdText.text;
                            if (GameScene.gProcedures.rvlp.isActivated() == false) ActionsF.reboot.lancer();
                            else
                            {
                                graph.cdText.text = "..............................................................FAILED\n" + graph.cdText.text;
                                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("procedure") + " " + MSG.getWName("rvlp") + " " + MSG.getWord("init"), MSGcolor.blue);
                            }
                        }
                        else
                        {
                            MSG.aff("indispo", MSGcolor.grey);
                        }
                        activation();
                        break;
                    case ProgramsTypes.firewall:
                        {
                            graph.cdText.text = ".............................................................. LOADING FIREWALL PROGRAM...............................................................\n" + graph.cdText.text;
                            ActionsF.firewall.Execution(true);
                        }
                        activation();
                        break;
                    case ProgramsTypes.data:
                        {
                            graph.cdText.text = "............................................................ ACCESSING LORRIZO'S PERSONAL FILES...............................................................\n" + graph.cdText.text;
                            ActionsF.fichiersLorrizo.Execution(true);
                        }
                        activation();
                        break;
                    case ProgramsTypes.nothing:
                        if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1)
                        {
                            graph.cdText.text = ".............................................................. DESACTIVATE ALL PROGRAMS...............................................................\n " + graph.cdText.text;
                            graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
                        }
                        desactivation();
                        break;
                    // Types without their own case only spin the drive and load nothing.
                    default:
                        activation();
                        break;
                }
            }
            else
            {
                // Only these four types have a close call here; for any other selected type the
                // switch is just logged.
                switch (programSelected)
                {
                    case ProgramsTypes.mataelita: ActionsF.matAelita.fermer(); break;
                    case ProgramsTypes.reboot: ActionsF.reboot.fermer(); break;
                    case ProgramsTypes.cloneaelita: ActionsF.clonageLG.fermer(); break;
                    case ProgramsTypes.data: ActionsF.fichiersLorrizo.fermer(); break;
                }
                graph.cdText.text = ".............................................................. PROGRAM SWITCH: NULL...............................................................\n" + graph.cdText.text;
                // When reached by repeating the selected type, pt equals programSelected, so the
                // value stays set and a further repeat closes the same program again; only a call
                // with nothing resets it.
                programSelected = pt;
            }
        }
        else
            GameScene.gProcedures.cdprog.msg_pas_init();
    }
    
    /// <summary>
    /// Restarts both animations from their first frame at normal speed to show the drive busy; it
    /// does not change programSelected.
    /// </summary>
    public void activation()
    {
        graph.cdTournant.Play("cdTourneAnm", -1, 0);
        graph.cdTournant.speed = 1;
        graph.cdBarre.Play("cdBarreAnm", -1, 0); ;
        graph.cdBarre.speed = 1;
    }
    public void desactivation()
    {
        // Goes through the else branch of switchprogramme, which closes the selected program and
        // sets programSelected to nothing; if cdprog is not running it only shows msg_pas_init,
        // and the visual reset below still happens.
        switchprogramme(ProgramsTypes.nothing);
        graph.cdTournant.Play("cdTourneAnm", -1, 1);
        graph.cdTournant.speed = 0;
        // The spinner freezes on its last frame while the bar restarts and keeps running.
        graph.cdBarre.speed = 1;
        graph.cdBarre.Play("cdBarreAnm", -1, 0); ;
       
        graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
        graph.cdBlocBleu.SetActive(false);
        graph.cdOnde.SetActive(false);
        // When cdprog is running, one call therefore adds two log lines: PROGRAM SWITCH: NULL from
        // switchprogramme, then this one.
        graph.cdText.text = ".............................................................. DESACTIVATING PROGRAM...............................................................\n" + graph.cdText.text;
    }

    // Called elsewhere under other names; each selects the program as switchprogramme does.
    public void toggleProgramme(ProgramsTypes pt) { switchprogramme(pt); }
    /// <summary>
    /// Each passes pt straight through, so calling any of them twice with the same type first loads
    /// that program and then closes it.
    /// </summary>
    public void selectProgramme(ProgramsTypes pt) { switchprogramme(pt); }
    public void injectionProgram(ProgramsTypes pt) { switchprogramme(pt); }
    public void stopProgramme(ProgramsTypes pt) { switchprogramme(pt); }
    public void retourProgramme(ProgramsTypes pt) { switchprogramme(pt); }
    public void buttonPushed(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendADECODER(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendB2Y(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendCD(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendCLEF(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendDEVIRT(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendMOVE(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendRAZ(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendSCAN(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendSECTOR(ProgramsTypes pt) { switchprogramme(pt); }
    public void sendUOFA(ProgramsTypes pt) { switchprogramme(pt); }
    public void __BB_OBFUSCATOR_21(ProgramsTypes pt) { switchprogramme(pt); }
    public void __BB_OBFUSCATOR_53(ProgramsTypes pt) { switchprogramme(pt); }
    public void __BB_OBFUSCATOR_81(ProgramsTypes pt) { switchprogramme(pt); }
    public void __BB_OBFUSCATOR_85(ProgramsTypes pt) { switchprogramme(pt); }
    public void __BB_OBFUSCATOR_88(ProgramsTypes pt) { switchprogramme(pt); }

    // Called by the firewall under other names, where its own close deactivates the drive.
    public void writeAll() { desactivation(); }
    /// <summary>
    /// Neither takes a type, so both only reset the drive; a program has to be selected again
    /// afterwards to run it.
    /// </summary>
    public void OpenAcessAgenda() { desactivation(); }
}
