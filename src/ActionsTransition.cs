/*
 * Runs a window that scans LyokoGuerrier characters, virtualises them to a chosen sector, tower,
 * warrior or vehicle, and devirtualises them. casevirt is the hub that most selection paths go
 * through. It rewrites the shared fields caseAffichee, nomLG_choisi and dnaMode before switching
 * panels and animations. The setVirtCRD_ methods first call startCRD, which resets the shared
 * GameScene.gVirtData target and moves to the virt case, and then write the new target.
 * virtualiser plays the launch animation, and endAnimVirt turns the target into guides for each
 * name in VarG.scannliste. initialisation must have assigned graph before any other member runs,
 * and an open starts on the case stored in forceCaseVirtOpen.
 */
using DG.Tweening;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ActionsTransition extends ActionsF, whose static fields ActionsF.transition and
/// ActionsF.carteScannTrans are used throughout to reach the transition window and the scan card.
/// </summary>
public class ActionsTransition : ActionsF
{
    //VARIABLES GLOBALES
    public FTransitionPrefab graph;

    public AudioSource channel = new AudioSource();

    private int idInterval;
    /// <summary>
    /// Index of the case currently shown: 0 to 4 are warrior cases, 5 sectors, 6 devirt, 7 diffvirt
    /// and 8 virt. casevirt writes it, and updateCasesNoms, UpdateTextesCases and
    /// shouldCardBeReduced read it.
    /// </summary>
    public int caseAffichee;
    /// <summary>
    /// Case that onOpenStarted opens with. It is set beforehand by setForceCaseVirt_OnOpening and
    /// put back to 0 once used, so a plain open starts on case 0. shouldCardBeReduced also reads
    /// it.
    /// </summary>
    private int forceCaseVirtOpen;

    /// <summary>
    /// Name of the warrior in the shown case, or empty when that case holds no warrior. Most
    /// refresh methods do nothing while it is empty.
    /// </summary>
    public string nomLG_choisi = string.Empty;
    /// <summary>
    /// Warrior whose DNA panels were last built. killDna resets it and casevirt records it at the
    /// end of each switch.
    /// </summary>
    private string lastDisplayedLG = string.Empty;

    /// <summary>
    /// Sector picked on the sectors case, or null. displaySector sets it, and it is cleared on open
    /// and when the close finishes. changeSectorByAnim needs it to be non-null.
    /// </summary>
    public Territoire sectorDisplayed;

    /// <summary>
    /// Set when virtualiser starts the launch animation and cleared only by terminer_virt. A second
    /// launch is ignored until endAnimVirt or the end of the window close runs terminer_virt.
    /// </summary>
    bool virtInProgress;

    /// <summary>
    /// When true, the end of the virt and devirt animations and distantClosure close the window.
    /// </summary>
    public bool autoCloseVirtDevirt;

    /// <summary>
    /// Scene object found by name in initialisation. Its TransLG model material supplies
    /// baseDecalage, and majEffacement writes to that material.
    /// </summary>
    [HideInInspector]
    public GameObject transLG;

    /// <summary>
    /// Y value of the shader vector _centralspot2, read at initialisation, from which majEffacement
    /// offsets the erasure spot. It is static, so the last window initialised sets it.
    /// </summary>
    private static float baseDecalage;

    //CONSTRUCTEUR
    public ActionsTransition(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }


    /// <summary>
    /// The window closes at the end of the devirt animation only when autoCloseVirtDevirt is set.
    /// </summary>
    public void endAnimDevirt()
    {
        if (autoCloseVirtDevirt == true)
        {
            fermer();
        }
    }

    public string getTXTlisteTerritoires()
    {
        // Builds one line per territory: the index, a space and the translated name, then a
        // newline. Each territory is looked up by its loop index, so two territories give a line
        // for 0 and a line for 1.
        string r = string.Empty;

        for (int i = 0; i < Territoire.liste.Count; i++)
        {
            r += i + " " + Territoire.getByID(i).getNomTraduit() + "\n";
        }
        return r;
    }

    public void setForceCaseVirt_OnOpening(LyokoGuerrier LG)
    {
        // Stores the case that holds this warrior. getCaseVirt_toGo gives -1 when a scan is
        // running or no case shows the name, and that -1 is stored as it is.
        forceCaseVirtOpen = getCaseVirt_toGo(LG);
    }

    public void endStartSector()
    {
        // The sector set animation plays only when a sector has been picked in the meantime. With
        // none, the start animation is left where it ended.
        if (sectorDisplayed != null)
        {
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
        }
    }

    public void virtualiser()
    {
        // The checks run in order, and each failure posts its own message and stops: transition
        // procedure, virt procedure, a launch already running, then two checks that apply only to
        // Carthage.
        if (GameScene.gProcedures.transition.etat == false) //Si le procédure transition est pas init
        {
            GameScene.gProcedures.transition.msg_pas_init();
            return;
        }

        if (GameScene.gProcedures.virt.etat == false)//Si le procédure virt est pas init
        {
            GameScene.gProcedures.virt.msg_pas_init();
            return;
        }

        if (virtInProgress == true)//Si deja en cours
        {
            return;
        }

        // A Carthage target also needs the virtualAccess procedure and the territory's mater
        // codes. Other territories skip both checks.
        if (GameScene.gVirtData.territoire == VarG.carthage && GameScene.gProcedures.virtualAccess.etat == false)
        {
            GameScene.gProcedures.virtualAccess.msg_pas_init();
            return;
        }

        if (GameScene.gVirtData.territoire == VarG.carthage && VarG.carthage.materCodesObtenus == false)
        {
            ActionsAnomalie.executionMultiple(MSG.getWord("materCode"), MSG.getWord("missing"));
            MSG.affMultiple(string.Empty, MSGcolor.blue);
            return;
        }

        Debug.Log("VIRTUALISER - scanlistCount: " + VarG.scannliste.Count);

        //lancement si la list de scan n'est pas vide
        if (VarG.scannliste.Count > 0)
        {
            // Only this branch sets virtInProgress. endAnimVirt later reads VarG.scannliste to
            // create one guide per name.
            graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyoko_anm"); //lancement anim generale
            virtInProgress = true;

            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonVirt);
        }
        else
        {
            // With nothing scanned, no animation runs and virtInProgress stays false, so the call
            // can be repeated.
            MSG.affMultiple(MSG.getWord("virt") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("noScann"), MSGcolor.grey);
            ActionsAnomalie.executionMultiple("erreurCoord");

            return;
        }
    }

    //METHODES ACTION

    #region scann et virt

    public void scannexecut(string nomperso2 = "", bool canAutoOpen = false)
    {
        // With canAutoOpen, a closed window is opened first. Otherwise a closed window only gets
        // the not-initialised message.
        if (ActionsF.transition.IsOpen(false) || canAutoOpen == true)
        {
            if (!ActionsF.transition.IsOpen(false))
            {
                ActionsF.transition.Execution(false);
            }
            
            LyokoGuerrier lg = LyokoGuerrier.getByName(nomperso2);
            // r is -1 when a scan is already running, in which case getCaseVirt_toGo posts its own
            // message, or when no case shows this warrior. Either way nothing more happens.
            int r = getCaseVirt_toGo(lg);

            if (r != -1)
            {
                // A scan is refused for a warrior who is already scanned or at the frontier. A
                // virtualised warrior gets a different message.
                if (lg.isScann() == false && lg.isFront() == false)
                {
                    if (lg.isVirt() == false)
                    {
                        // casevirt runs before scannencours is set, because casevirt refuses to
                        // switch while a scan is in progress. scannencours stays true until
                        // endAnimScan or onCloseFinished clears it.
                        casevirt(r, true);
                        VarG.scannencours = true; //on bloque le click pour eviter collapse et transf pendant un scan ou le contraire

                        graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");

                        ActionsF.carteScannTrans.scanner();

                        // Model slot 1 gets the warrior's costume for the scan. The preview object
                        // is then shown, plays the scan animation and starts rotating.
                        graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1, false, null, false);

                        graph.choiceLG.gameObject.SetActive(true);
                        graph.choiceLG.transLG_anim.Play("TransLG_scan");
                        graph.choiceLG.transLG.StartRotationNoRewind();

                        // updateCasesNoms runs after lg.scanner(), so the case names and lights
                        // are rebuilt from the warrior's updated state.
                        lg.scanner();
                        updateCasesNoms();

                    }
                    else
                    {
                        MSG.affMultiple(lg.nom + " " + MSG.getWord("dejaScanVirt"), MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.affMultiple(lg.nom + " " + MSG.getWord("dejaScan"), MSGcolor.grey);
                }

            }

        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    public void affadnExchange()
    {
        // Redraws the shown case without a selection message. With no warrior selected it does
        // nothing.
        if (ActionsF.transition.IsOpen(false))
        {
            if (nomLG_choisi != string.Empty)
            {
                casevirt(caseAffichee, false);
            }
            else
            {
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }
    #endregion
    #region devirt
    public void terminer_devirt()
    {
        // Walks VarG.devirtliste from its last entry and lights one camera per entry, using
        // cameras 0 to 2 only. With 5 entries dv reaches 5, but only cameras 0, 1 and 2 play.
        if (VarG.devirtliste.Count > 0)//si ya des devirt
        {
            //lancement anim scan
            int dv = 0;
            for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
            {
                if (dv < 3)//si on est pas dépassé
                {
                    graph.camListe[dv].GetComponent<Animator>().Play("scanCamIlluminer");
                }
                dv++;
            }
            Scanner.Vider_DuMaximum_DeDevirt_EnCours();

            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarth_anm");

        }
        else//si y a pas de devirt
        {
            // With an empty devirt list nothing is lit, and the window closes only if
            // autoCloseVirtDevirt is set.
            if (autoCloseVirtDevirt == true)
            {
                fermer();
            }
        }

    }
    #endregion


    // GESTION VIRT CALL
    private void choixTourVirt(string a)
    {
        // r holds the parsed number only when b is true; after a failed parse it is 0. The outer
        // test accepts null, empty, or a number below Tour.liste.Count. Anything else, such as
        // letters or a number at or above that count, reports a coordinate error.
        int r;
        bool b = int.TryParse(a, out r);

        if (a == null || a == string.Empty || (b == true && r < Tour.liste.Count)) //si a est un nombre, il dit 'territoire du virt a spécifié
        {
            // On Carthage any accepted number selects tower 40, whatever a is, while the message
            // still echoes the number typed.
            if (GameScene.gVirtData.territoire == VarG.carthage) //si territoire est carthage
            {
                if (a == string.Empty || a == null)
                {
                    GameScene.gVirtData.tour = null;
                }
                else
                {
                    MSG.aff("carthageVirtLimit", MSGcolor.grey);
                    GameScene.gVirtData.tour = Tour.getByID(40); //center tower
                    MSG.affMultiple(MSG.getWord("tour") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
                }


                return;
            }
            else
            {

                // Unlike the carthage branch, null is not treated as empty here; it reports a
                // coordinate error.
                if (a == string.Empty)
                {
                    GameScene.gVirtData.tour = null;
                }
                else if (r < 1 || r > GameScene.gVirtData.territoire.listeTours.Count())
                {
                    MSG.aff("erreurCoord", MSGcolor.blue);
                }
                else
                {
                    // Tower numbers are 1-based here. "1" selects listeTours[0]. Numbers outside
                    // the territory's towers report a coordinate error.
                    GameScene.gVirtData.tour = GameScene.gVirtData.territoire.listeTours[int.Parse(a) - 1];

                    // Only a successful pick on a non-Carthage territory plays the confirm sound.
                    // The Carthage and error paths stay silent.
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                    MSG.affMultiple(MSG.getWord("tour") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
                }
            }
        }
        else
        {
            MSG.aff("erreurCoord", MSGcolor.blue);
        }
    } // verifie la validité de la tour, et set la value.

    #region moveToFenetres
    public void forceUpdateCaseVirt()
    {
        // Refreshes the shown case only while the window is open and a warrior is selected,
        // without posting a selection message.
        if (ActionsF.transition.IsOpen(false) == true && nomLG_choisi != string.Empty)
        {
            casevirt(caseAffichee, false);
        }
    }
    #endregion

    #region Transition open/close

    public override void onOpenStarted()
    {
        // The render cameras and preview are switched off first, so nothing from the last session
        // shows while the scan card is attached and opened.
        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
        ActionsF.carteScannTrans.setTheParent();
        graph.choiceLG.gameObject.SetActive(false);

        // Case texts are rewritten before the forced case is read, because the warrior check below
        // uses the text of graph.transfcases[forceCaseVirtOpen].
        updateCasesNoms();

        // If the forced case names a warrior who is not in transfer, the scan card is flagged
        // scannedWhenOpen before it opens.
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[forceCaseVirtOpen].txtC.text) == true
            && LyokoGuerrier.getByName(graph.transfcases[forceCaseVirtOpen].txtC.text).isTransf() == false)
        {
            ActionsF.carteScannTrans.scannedWhenOpen = true;
        }

        ActionsF.carteScannTrans.ouvrir();
        graph.choiceLG.gameObject.SetActive(false);

        graph.cbvert.Play("cbVertanimOff");
        graph.pouls.gameObject.SetActive(false);
        graph.tableauxBleus.gameObject.SetActive(true);
        // StopCoroutine with a string stops a coroutine started under the same name, which is how
        // casevirt starts AnimationTableaux.
        graph.tableauxJauges.StopCoroutine("AnimationTableaux");
        graph.tableauxJauges.gameObject.SetActive(false);
        graph.virtFond.gameObject.SetActive(false);

        //info carre
        graph.anomalie.SetActive(false);

        // Opening clears the virt target, the displayed sector and the sector mesh, so a new
        // session never reuses the last coordinates.
        GameScene.gVirtData.raz();
        sectorDisplayed = null;
        graph.sectorMeshFilter.sharedMesh = null;


        graph.surlum.SetActive(true);
        UpdateTextesCases();

        // The forced case is shown with boutonouauto false, so no selection message appears. It is
        // then reset to 0 for the next open.
        casevirt(forceCaseVirtOpen);

        setForceCaseVirt_OnOpening(0); //default set 
    }

    #endregion
    #region start

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        // graph must be taken from the window object first, since every later line and every other
        // member goes through it.
        graph = fenetreGameObject.GetComponent<FTransitionPrefab>();

        graph.frontiereCarreauxSept.relatedAudioSource = audioSourceFenetre;

        //info adn
        graph.adnMix.Play("adnOff");

        //info header
        graph.camera_LyokoMap = GameObject.Find("RTCam_LyokoMap");
        // The map camera is found by name and its Camera and H_camera components are enabled, then
        // the object is deactivated. casevirt turns it on only for cases 5 to 8.
        graph.camera_LyokoMap.GetComponent<Camera>().enabled = true;
        graph.camera_LyokoMap.GetComponent<H_camera>().enabled = true;
        graph.camera_LyokoMap.gameObject.SetActive(false);

        // GameObject.Find returns only active objects, so these analysis models must be active in
        // the scene when initialisation runs. They are hidden at the end of this method.
        graph.analysisEnsemble.basic3D = GameObject.Find("analysisBasic3D");
        graph.analysisEnsemble.bugEarthCode3D = GameObject.Find("analysisbugEarthCode3D");
        graph.analysisEnsemble.exchange3D = GameObject.Find("analysisExchange3D");
        graph.analysisEnsemble.confusion3D = GameObject.Find("analysisConfusion3D");
        graph.analysisEnsemble.fusion3D = GameObject.Find("analysisFusion3D");

        graph.separatedSectorElements = GameObject.Find("SeparatedSectorElements");

        // References set in the inspector are kept. The named scene objects are looked up only
        // when a field is empty.
        if (graph.sectorMeshFilter == null)
        {
            graph.sectorMeshFilter = GameObject.Find("3D_sectorMeshSeparated").GetComponent<MeshFilter>();
        }

        if (graph.sectorCarthage == null)
        {
            graph.sectorCarthage = GameObject.Find("3D_sectorCarthage");
        }
        if (graph.sectorSkid == null)
        {
            graph.sectorSkid = GameObject.Find("3D_sectorSkid");
        }
        transLG = GameObject.Find("transLG");

        sectorDisplayed = null;
        graph.separatedSectorElements.SetActive(false);

        graph.sectorCarthage.SetActive(false);
        graph.sectorSkid.SetActive(false);

        graph.choiceLG.CallInit(); //init du prefab qui lui meme appel les autres

        if (graph.virtFond.GetComponent<Animator>().enabled == false)
        {
            graph.virtFond.GetComponent<Animator>().enabled = true;
        }

        foreach (GameObject g in graph.camSectorInsideListe)
        {
            g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
        }

        // DOFade(0, 0) sets the bar's alpha to 0 at once, so the later fade in endChangeSector
        // starts from transparent.
        graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);

        // Reading material gives this renderer's own material instance. Its _centralspot2 y is
        // saved as the rest position that majEffacement returns to.
        baseDecalage = transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.GetVector("_centralspot2").y;


        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);

        // All analysis models start hidden. casevirt shows only the one that matches the warrior's
        // DNA mode.
        graph.analysisEnsemble.basic3D.SetActive(false);
        graph.analysisEnsemble.exchange3D.SetActive(false);
        graph.analysisEnsemble.confusion3D.SetActive(false);
        graph.analysisEnsemble.fusion3D.SetActive(false);
        graph.analysisEnsemble.bugEarthCode3D.SetActive(false);
        graph.analysisEnsembleObj.SetActive(false);
    }


    #endregion
    #region updates

    public override void UpdateTimersFast()
    {

        // Only the exchange and fusion modes have live values. The other DNA modes draw nothing
        // here.
        if (IsOpen(false) == true)
        {
            if (nomLG_choisi != string.Empty)
            {
                switch (dnaMode)
                {
                    case (DnaModes.nothing):
                    case (DnaModes.manquant):

                        break;

                    case (DnaModes.melange):

                        break;

                    case (DnaModes.exchange):

                        LyokoGuerrier lgExchange = LyokoGuerrier.getByName(nomLG_choisi);

                        // Quantities run on a 0 to 100 scale: 37.8 gives the text "37" and a fill
                        // of 0.378.
                        graph.analysisEnsemble.echange_txtLG1.text = string.Format("{0:00}", Mathf.FloorToInt(lgExchange.exchangeDNA_quantity));
                        graph.analysisEnsemble.echange_adnFill.fillAmount = lgExchange.exchangeDNA_quantity / 100;
                        // The second bar shows the counterpart's quantity, or stays empty when
                        // there is no counterpart.
                        if (lgExchange.dnaCounterpart != null)
                        {
                            graph.analysisEnsemble.echange_adnFill2.fillAmount = lgExchange.dnaCounterpart.exchangeDNA_quantity / 100;
                        }
                        else
                        {
                            graph.analysisEnsemble.echange_adnFill2.fillAmount = 0;
                        }
                        break;

                    case (DnaModes.fusion):
                        LyokoGuerrier lgFusion = LyokoGuerrier.getByName(nomLG_choisi);
                        graph.analysisEnsemble.fusion_adnFill.fillAmount = lgFusion.fusionDNA_quantity / 100;
                        break;

                    case (DnaModes.confusion):

                        break;

                    case (DnaModes.bugEarthCode):

                        break;
                }
            }
        }
    }

    #endregion

    #region buttons

    /// <summary>
    /// casevirt concerne l'ouverture des variantes du scan et du virt, en plus de la liste des perso LG
    /// </summary>
    /// <param name="r">le numero de la case appelée</param>
    public void casevirt(int r = 0, bool boutonouauto = false)
    {
        // lastLG keeps the previous selection, so later steps can tell a change of warrior from a
        // redraw of the same one. nomLG_choisi is cleared and set again only if the case text
        // names a warrior.
        string lastLG = nomLG_choisi;
        LyokoGuerrier lgAtT = null;
        nomLG_choisi = string.Empty;

        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text))
        {
            nomLG_choisi = graph.transfcases[r].txtC.text;
            lgAtT = LyokoGuerrier.getByName(nomLG_choisi);
        }

        // Choosing any case other than virt (8) stops a running virt procedure, which cancels a
        // virt that was set up but not launched.
        if (r != 8 && GameScene.gProcedures.virt.isActivated() == true)
        {
            GameScene.gProcedures.virt.stopper(true);
        }



        //réactivaré après l'aniation de choix scan, et est déjà actif s'il n'y a pas de scan.
        if (VarG.scannencours == false && DiffVirtManager.T_diffVirt.IsRunning() == false)
        {

            // Case changes wait while a scan or the diffvirt timer runs, and in that case the
            // method ends with the 'unavailable' message. Otherwise the category sound plays only
            // when the case actually changes: the warrior sound below 5, the other sound from 5
            // up.
            if (caseAffichee != r)
            {
                if (r < 5)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                }
                else
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
                }
            }

            // caseAffichee is written before UpdateTextesCases and updateCasesNoms, which both
            // read it to choose labels and the selected case.
            caseAffichee = r;
            UpdateTextesCases();
            updateCasesNoms();


            // Choice of base animation: diffvirt shrinks to the chrono, a warrior at the frontier
            // gets the frontier layout, and everything else goes idle.
            if (r == 7) // si c'est la casevirt diffvirt
            {
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.baseAnim.CrossFade("transReduceChrono", 0.7f);
                graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
            }
            else if (lgAtT != null)
            {
                if (lgAtT.isFront() == true)
                {

                    // For a frontier warrior, the DNA display state is cleared before the frontier
                    // layout is shown.
                    killDna();
                    Debug.Log("<color=cyan>----------transReduceFrontiere------------</color>");

                    graph.baseAnim.CrossFade("transReduceFrontiere", 0.7f);

                    // While erasure is active, the charges loop and the seven squares are reset.
                    // Once erasure ends, the complete animation plays only when switching to a
                    // different frontier warrior, so redraws of the same one do not replay it.
                    if (lgAtT.frontiereProfil.effacementActif == true)//si on est encore effaceur
                    {
                        graph.frontiereChargesV.Play("frontiereCharges");

                        ActionsF.transition.graph.frontiereCarreauxSept.Raz(false);

                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconRedAnomaly;

                    }
                    else
                    {
                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconGreenPlus;
                        if (lastLG != nomLG_choisi)//si on change de frontière
                        {
                            graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 0.5f);
                            ActionsF.transition.graph.frontiereCarreauxSept.Complete(false);
                        }
                    }

                }
                else
                {
                    graph.baseAnim.CrossFade("transIdle", 0.8f);
                }
            }
            else
            {
                graph.baseAnim.CrossFade("transIdle", 0.8f);
            }



            // These resets run for every case, and the branch below turns the parts each case
            // needs back on.
            graph.chargePurple.Play("purpleBarAnimReverse", -1, 1f);

            graph.pouls.gameObject.SetActive(false);
            graph.icvert.gameObject.SetActive(false);
            graph.tableauxJauges.gameObject.SetActive(false);
            graph.tableauxBleus.gameObject.SetActive(false);
            graph.blob.gameObject.SetActive(false);
            graph.casetextevirt.gameObject.SetActive(false);

            graph.aiguilles.Play("aiguillesOff", -1, 0f);

            majScanJauges();//Gestion des jauges transfert-scanner

            //ONGLETS TRANS
            graph.anomalie.SetActive(false);

            graph.casetextebas.speed = 1.5f;
            graph.casetextevirt.speed = 1.5f;

            // Case 5 shows the sector portraits, with their inside images set to white. Any other
            // case fades the inside images out over 1 second and hides the portraits.
            if (r == 5)
            {
                foreach (GameObject g in graph.camSectorListe) // On ouvre les portraits de secteurs (virt)
                {
                    if (g.activeSelf == false)
                    {
                        g.SetActive(true);
                    }

                }

                foreach (GameObject g in graph.camSectorInsideListe) // On montre la tour en blanc
                {
                    g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
                }

            }
            else
            {
                foreach (GameObject g in graph.camSectorInsideListe)
                {
                    if (g.activeInHierarchy)
                    {
                        g.GetComponent<RawImage>().DOFade(0, 1f);
                    }

                }

                foreach (GameObject g in graph.camSectorListe) // On ferme les portraits de secteurs (virt)
                {
                    if (g.activeSelf == true)
                    {
                        g.SetActive(false);
                    }

                }

            }

            // When the shown or forced case is 5, 7 or 8, the scan card is minimised. Otherwise it
            // is restored and shows the charge.
            if (shouldCardBeReduced() == true)
            {
                if (ActionsF.carteScannTrans.IsOpen(false) == true)
                {
                    if (ActionsF.carteScannTrans.isMinimized() == false)
                    {
                        ActionsF.carteScannTrans.minimiser(false);
                        ActionsF.carteScannTrans.graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
                    }
                }
            }
            else
            {
                if (ActionsF.carteScannTrans.isMinimized() == true)
                {
                    ActionsF.carteScannTrans.maximiser(false);
                }
                ActionsF.carteScannTrans.affToScann(); // affiche la charge shego
            }

            if (r == 5 || r == 6 || r == 7 || r == 8) // SECTORS + DEVIRTCALL + DIFFVIRT + VIRT
            {
                // For the four non-warrior cases, the DNA view is dismissed and its button hidden.
                // The gauge tables are then reset, and AnimationTableaux is stopped and started
                // again so only one copy runs.
                desaffAdn();

                graph.buttonDna.SetActive(false);

                graph.choiceLG.gameObject.SetActive(false);
                graph.casetextebas.enabled = true;



                graph.adnMix.Play("adnOff");

                graph.tableauxJauges.gameObject.SetActive(true);

                graph.tableauxJauges.Raz();
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.tableauxJauges.StartCoroutine("AnimationTableaux");

                graph.icperso.Play("icPersoAnimOff");

                graph.carrevert.Play("carreVertAnmOff", -1, 1f);

                graph.choiceLG.transLG.StartRotationNoRewind();

                graph.chargePurple.Play("purpleBarAnim", -1, 1f);

                // The map camera is on only for these cases; the warrior cases turn it off.
                graph.camera_LyokoMap.SetActive(true);


                ActionsF.carteScannTrans.raz();

                graph.choiceLG.gameObject.SetActive(false);
                graph.cbvert.CrossFade("cbVertanim", 0.1f);

                graph.casetextevirt.gameObject.SetActive(true);

                graph.aiguilles.Play("aiguillesOn", -1, 0f);
                graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);

                // Only diffvirt (7) keeps the background hidden. Sectors, devirt and virt all use
                // it.
                if (r != 7)//si c'est pas l'onglet diffvirt
                {
                    graph.virtFond.gameObject.SetActive(true);

                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;


                    if (r == 5) // SECTORS
                    {
                        graph.virtFond.terreTourneBleu.gameObject.SetActive(false);
                        graph.virtFond.carthageMiniBleu.SetActive(true);
                        graph.virtFond.lyokomapSector.SetActive(true);
                        graph.virtFond.lyokomapSectorBG.SetActive(true);
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf == true)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }

                        // With a sector already chosen, the set animation plays from its start.
                        // Otherwise the reverse start animation is put on its last frame.
                        if (sectorDisplayed != null)
                        {
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm", -1, 0);
                            graph.separatedSectorElements.SetActive(true);
                        }
                        else
                        {
                            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!virtFondLyokoSectorStartReverse_anm");
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStartReverse_anm", -1, 1);
                            graph.separatedSectorElements.SetActive(true);
                        }

                        //MAJ des textes des cases
                        UpdateTextesCases();
                    }
                    else
                    {
                        graph.separatedSectorElements.SetActive(false);

                        graph.sectorCarthage.SetActive(false);
                        graph.sectorSkid.SetActive(false);

                        graph.virtFond.terreTourneBleu.gameObject.SetActive(true);
                        graph.virtFond.carthageMiniBleu.SetActive(false);
                        graph.virtFond.lyokomapSector.SetActive(false);
                        graph.virtFond.lyokomapSectorBG.SetActive(false);
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf == true)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }
                    }



                    // On the devirt case the card is reset. If a scanner holds a warrior in
                    // devirt, the card charges for that warrior; with several, the last one found
                    // in Scanner.liste wins because s is overwritten.
                    if (r == 6)//DEVIRT
                    {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarthReverse_anm", -1, 1);
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnimReverse");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleuReverse");

                        ActionsF.carteScannTrans.raz();

                        string s = string.Empty;
                        foreach (Scanner scann in Scanner.liste)
                        {
                            if (scann.id_int != string.Empty)
                            {
                                LyokoGuerrier lg = LyokoGuerrier.getByName(scann.id_int);

                                if (lg.isInDevirt() == true)
                                {
                                    s = lg.nom;
                                }
                            }
                        }

                        if (s != string.Empty)
                        {
                            ActionsF.carteScannTrans.ChargeVirt(LyokoGuerrier.getByName(s));
                            ActionsF.carteScannTrans.affToScann();
                        }

                    }

                    if (r == 8)//VIRT
                    {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyokoReverse_anm", -1, 1);
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnim");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleu");


                    }

                    // majCam refreshes the three scanner portraits, and returns at once if the
                    // window is closed.
                    majCam();
                }
                else//diffvirt
                {
                    graph.virtFond.gameObject.SetActive(false);
                }



            }
            else//onglets LG perso
            {
                // Warrior cases turn off the map camera, the sector elements and the background,
                // and put the blue tables on the last frame of their off animation.
                ActionsF.carteScannTrans.raz();

                graph.camera_LyokoMap.SetActive(false);

                graph.separatedSectorElements.SetActive(false);
                graph.virtFond.gameObject.SetActive(false);
                graph.tableauxBleus.gameObject.SetActive(true);
                graph.tableauxBleus.GetComponent<Animator>().Play("desactivTableauBleu", -1, 1);

                if (lgAtT != null)
                {
                    graph.casetextebas.enabled = true;

                    graph.aiguilles.Play("aiguillesOn", -1, 0f);
                    graph.icvert.gameObject.SetActive(true);

                    // The analysis light shows only once the DNA has been analysed. It animates
                    // during an exchange or a repair and is idle otherwise.
                    if (lgAtT.dna_analyzed == true)
                    {
                        graph.analysisDoneLight.SetActive(true);

                        if (lgAtT.dna_getState() == DnaModes.exchange || lgAtT.dna_isRepairing == true)
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_progress");
                        }
                        else
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_idle");
                        }
                    }
                    else
                    {
                        graph.analysisDoneLight.SetActive(false);
                    }

                    //maj transLG
                    graph.blob.gameObject.SetActive(true);

                    graph.casetextevirt.gameObject.SetActive(true);

                    graph.casetextebas.speed = 2f;
                    graph.casetextevirt.speed = 2f;

                    graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 0, false, null, true);

                    graph.choiceLG.gameObject.SetActive(true);

                    // DNA colour: a purple mix with the blue square for bugEarthCode, red for
                    // other DNA problems or active erasure, yellow for exchange, and green
                    // otherwise.
                    if (lgAtT.stillDnaProblem() == true || (lgAtT.isFront() == true && lgAtT.frontiereProfil.effacementActif == true))
                    {
                        if (lgAtT.dna_getState() == DnaModes.bugEarthCode)
                        {
                            graph.adnMix.Play("adnPurpleAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
                        }
                        else
                        {
                            graph.adnMix.Play("adnRedAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreRed;
                        }

                    }
                    else if (lgAtT.dna_getState() == DnaModes.exchange)
                    {
                        graph.adnMix.Play("adnYellowAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
                    }
                    else
                    {
                        graph.adnMix.Play("adnGreenAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    }

                    graph.pouls.gameObject.SetActive(true);
                    // The pulse sprite is looked up by the warrior's name followed by the suffix
                    // Pouls.
                    graph.poulsApparence.sprite = SpriteSheet.getByName(GameScene.pouls_sp, nomLG_choisi + "Pouls");

                    graph.choiceLG.gameObject.SetActive(true);

                    // Updates the erasure shader for this warrior. It runs again below for
                    // frontier warriors, after updateFrontCharge.
                    majEffacement(nomLG_choisi);

                    ActionsF.carteScannTrans.ChargeVirt(lgAtT);
                    graph.choiceLG.setMode(lgAtT);

                    // A warrior in transfer gets the transfer layout, and its DNA view is closed,
                    // which clears affichageADN. Any other warrior goes to the branch that may
                    // show DNA.
                    if (lgAtT.isTransf() == true)
                    {
                        desaffAdn(lgAtT);

                        graph.buttonDna.SetActive(false);


                        Debug.Log(lgAtT.nom + " isTransf");


                        graph.choiceLG.transLG_anim.Play("TransLG_transf", -1, 0f);
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        graph.icperso.Play("icPersoAnimOff");
                        graph.cbvert.Play("cbVertanimOff");

                        graph.carrevert.Play("carreVertAnmOff", -1, 1f);
                        graph.blob.Play("animBlobApparition");

                        graph.chargePurple.Play("purpleBarAnim", -1, 0f);

                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);


                        ActionsF.carteScannTrans.affToScann();

                        if (boutonouauto == true)
                        {
                            MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("transferV") + ")", MSGcolor.blue);
                        }


                    }
                    else
                    {
                        graph.casetextebas.speed = 3f;
                        graph.casetextevirt.speed = 3f;

                        graph.blob.Play("animBlobBoucle");

                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);

                        // The 'already scanned' card is shown only when the selection changed.
                        if (lastLG != nomLG_choisi)
                        {
                            ActionsF.carteScannTrans.affAlreadyScanned();
                        }


                        graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu", -1, 1);
                        graph.chargePurple.Play("purpleBarAnim", -1, 1);

                        desaffAdn(); // à gauche au dernière moment pour switch les onglets a bas 


                        graph.buttonDna.SetActive(true);

                        // desaffAdn just above reset dnaMode to nothing. When affichageADN is set,
                        // the mode is read again from the warrior. executDNA is what toggles that
                        // flag.
                        if (lgAtT.affichageADN == true)
                        {
                            isDnaCurrentlyDisplayed = true;

                            dnaMode = lgAtT.dna_getState();

                            // Only when the panel was hidden, the grey veil is made transparent at
                            // once and then faded to 0.5 over 0.5 seconds.
                            if (graph.analysisEnsembleObj.activeInHierarchy == false)
                            {
                                graph.analysisEnsembleObj.SetActive(true);

                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0, 0);
                                graph.analysisEnsemble.grey.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0.5f, 0.5f);
                            }


                            //pour ne pas recharger la page à chaque fois
                            if (lastDisplayedDnaMode != dnaMode || lastDisplayedLG != lgAtT.nom)
                            {
                                // Every panel and model is hidden and the correction bar is reset
                                // before the one for dnaMode is shown.
                                graph.analysisEnsemble.abase.SetActive(false);
                                graph.analysisEnsemble.basic3D.SetActive(false);

                                graph.analysisEnsemble.melange.SetActive(false);

                                graph.analysisEnsemble.exchange.SetActive(false);
                                graph.analysisEnsemble.exchange3D.SetActive(false);

                                graph.analysisEnsemble.fusion.SetActive(false);
                                graph.analysisEnsemble.fusion3D.SetActive(false);

                                graph.analysisEnsemble.confusion.SetActive(false);
                                graph.analysisEnsemble.confusion3D.SetActive(false);

                                graph.analysisEnsemble.bugEarthCode.SetActive(false);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive(false);

                                graph.analysisEnsemble.dnaCorrectionBar.init();

                                switch (dnaMode)
                                {
                                    // The nothing and manquant modes share the basic panel, with
                                    // the warrior's model in slot 1. endAnalysis later plays the
                                    // problem or the ok ending depending on whether the mode is
                                    // manquant.
                                    case (DnaModes.nothing):
                                    case (DnaModes.manquant):
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);

                                        Debug.Log("//////////////////////////abase");
                                        graph.analysisEnsemble.abase.SetActive(true);
                                        graph.analysisEnsemble.basic3D.SetActive(true);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisIdle", 0);
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();

                                        break;
                                    // Mixed DNA crosses the portraits: the 2D pair shows the
                                    // warrior on top and the counterpart below, and the 3D pair
                                    // shows the reverse.
                                    case (DnaModes.melange):
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lgAtT.nom + "_2D");
                                        graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lgAtT.dna_getCounterpart().nom + "_2D");

                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lgAtT.nom + "_3D");
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lgAtT.dna_getCounterpart().nom + "_3D");

                                        graph.analysisEnsemble.melange.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;

                                    // Exchange loads the warrior into slot 1 and the counterpart
                                    // into slot 2, and fills the correction bar at once instead of
                                    // calling it.
                                    case (DnaModes.exchange):
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.dna_getCounterpart().nom, VarG.lyokoCostumesID, 2);

                                        graph.analysisEnsemble.exchange.SetActive(true);
                                        graph.analysisEnsemble.exchange3D.SetActive(true);

                                        graph.analysisEnsemble.echange_flechesInvert.Play("dna_echangeFlecheInvert");

                                        graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorYellow();
                                        break;

                                    // Fusion loads the same warrior into both slots and pairs the
                                    // warrior's follower portrait with the fixed kiwi portrait.
                                    case (DnaModes.fusion):
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 2);

                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lgAtT.nom);
                                        graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_kiwi");

                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lgAtT.nom + "_3D");

                                        graph.analysisEnsemble.fusion.SetActive(true);


                                        graph.analysisEnsemble.fusion3D.SetActive(true);


                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;

                                    case (DnaModes.confusion):
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);

                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lgAtT.dna_getCounterpart().nom, VarG.lyokoCostumesID, 2);

                                        graph.analysisEnsemble.confusion.SetActive(true);
                                        graph.analysisEnsemble.confusion3D.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;

                                    // bugEarthCode shows the mater code model instead of a warrior
                                    // and colours the bar blue.
                                    case (DnaModes.bugEarthCode):
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.bugEarthCode.SetActive(true);
                                        graph.analysisEnsemble.bugEarthCode3D.SetActive(true);

                                        graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetMaterCodeModel(VarG.lyokoCostumesID);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorBlue();
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // With affichageADN off, the DNA view is closed and the flag is
                            // cleared again.
                            desaffAdn(lgAtT);
                        }

                        // The scan state sets its own icon and message. The virt and frontier
                        // checks below may then replace the model animation, and each posts its
                        // own message when boutonouauto is true.
                        if (lgAtT.isScann() == true)
                        {
                            graph.icperso.Play("icPersoAnimOnScan");
                            graph.cbvert.Play("cbVertanimOff");
                            graph.carrevert.Play("carreVertAnmOff", -1, 1f);

                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();


                            if (boutonouauto == true)
                            {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("scanV") + ")", MSGcolor.blue);
                            }

                        }
                        else
                        {
                            graph.icperso.Play("icPersoAnimOn", -1, 0);

                            graph.carrevert.CrossFade("carreVertAnm", 0.1f);
                            graph.cbvert.CrossFade("cbVertanim", 0.1f);
                        }

                        if (lgAtT.isVirt() == true)
                        {
                            ActionsF.carteScannTrans.affAlreadyScanned();
                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if (boutonouauto == true)
                            {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("virtV") + ")", MSGcolor.blue);
                            }

                        }

                        // A frontier warrior shows the anomaly and a red blob, and restarts the
                        // four locator texts at staggered offsets and speeds. It then refreshes
                        // the charge and, after that, the erasure shader.
                        if (lgAtT.isFront() == true)
                        {

                            graph.icperso.Play("icPersoAnimOn_front", -1, 0);

                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if (boutonouauto == true)
                            {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("infront") + ")", MSGcolor.blue);
                            }

                            graph.anomalie.SetActive(true);

                            graph.blob.GetComponent<Image>().color = Color.red;

                            graph.frontiereBlocTXT0.Play("locatorTextAnm", -1, 0.2f);
                            graph.frontiereBlocTXT1.Play("locatorTextAnm", -1, 0.6f);
                            graph.frontiereBlocTXT2.Play("locatorTextAnm", -1, 0.4f);
                            graph.frontiereBlocTXT3.Play("locatorTextAnm", -1, 1.5f);

                            graph.frontiereBlocTXT1.speed = 1.1f;
                            graph.frontiereBlocTXT2.speed = 1.5f;
                            graph.frontiereBlocTXT3.speed = 1.2f;



                            updateFrontCharge();

                            majEffacement(nomLG_choisi);




                        }
                        else
                        {
                            graph.blob.GetComponent<Image>().color = Color.white;
                            graph.anomalie.SetActive(false);
                        }

                    }
                }
                else// sinon
                {
                    // A case with no warrior name clears the DNA view, resets the colours to green
                    // and white, turns the icons off, and hides the warrior preview.
                    desaffAdn();

                    graph.blob.GetComponent<Image>().color = Color.white;
                    graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    Debug.Log("isNotLG");
                    graph.casetextebas.enabled = false;

                    graph.adnMix.Play("adnOff");

                    graph.icperso.Play("icPersoAnimOff");
                    graph.carrevert.Play("carreVertAnmOff", -1, 1f);
                    graph.cbvert.Play("cbVertanimOff");

                    graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);

                    graph.choiceLG.gameObject.SetActive(false);

                    ActionsF.carteScannTrans.raz();


                }
            }

            // The displayed mode and warrior are recorded for the next call's comparison. An empty
            // name is stored when no warrior was shown.
            lastDisplayedDnaMode = dnaMode;
            if (lgAtT != null)
            {
                lastDisplayedLG = lgAtT.nom;
            }
            else
            {
                lastDisplayedLG = string.Empty;
            }
        }
        else
        {
            MSG.affMultiple(MSG.getWord("selection") + " " + MSG.getWord("indispo"), MSGcolor.grey);
        }
    }

    #endregion
    #region methode UI
    public void scann_start()
    {
        if (ActionsF.connexionLyoko.etatConnexion == false)//si le procédure transfert / virt est pas init. on execute dynamiquement rien que pour le control, et on stoppe tout le reste
        {
            MSG.affMultiple(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), MSGcolor.grey);
            return;
        }

        if (GameScene.gProcedures.transition.etat == false)
        {
            GameScene.gProcedures.transition.msg_pas_init();
            return;
        }
        // If the transfer bar has been moved, it is moved back. Otherwise the method ends without
        // any effect.
        if (BarreTransfert.moved == true)//si le transf est pas en service
        {
            BarreTransfert.deplacementbarretransf();
            return;
        }
    }
    public void devirtWaitEndConfirm(string nom)
    {
        // Needs the transition procedure. The scan card then runs the devirt for this name, and
        // the portraits and case names are refreshed to match.
        if (GameScene.gProcedures.transition.etat == true)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            ActionsF.carteScannTrans.devirt(nom);
            MSG.affMultiple("devirt : " + nom, MSGcolor.blue);

            majCam();
            updateCasesNoms();
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
            return;
        }
    }
    #endregion

    public void distantClosure()
    {
        if (autoCloseVirtDevirt == true)
        {
            fermer();
        }
    }


    //----------------------------GESTION DU RENDU DES FENETRES D'ANALYSE---------------------


    private DnaModes lastDisplayedDnaMode = DnaModes.nothing;

    /// <summary>
    /// DNA mode of the shown warrior, read by UpdateTimersFast and endAnalysis. killDna sets it
    /// back to nothing.
    /// </summary>
    public DnaModes dnaMode = DnaModes.nothing;
    /// <summary>
    /// Set when casevirt opens the analysis panel, and cleared by killDna.
    /// </summary>
    public bool isDnaCurrentlyDisplayed = false;

    //-----------------------JAUGES--------------------------------

    public int getCaseVirt_toGo(LyokoGuerrier LG, bool withMessage = true)// renvoi la position du LG dans les cases
    {
        // Returns the index of the first case whose text equals LG.nom, or -1 if none does. While
        // a scan is in progress it returns -1 without searching, and posts a message unless
        // withMessage is false.
        if (VarG.scannencours == false)
        {
            int i = 0;
            foreach (TransfCase tc in graph.transfcases)
            {
                if (tc.txtC.text == LG.nom)
                {
                    return i;
                }
                i++;
            }
        }
        else if (withMessage == true)
        {
            MSG.affMultiple(MSG.getWord("scanIndispo") + "- " + MSG.getWord("autreScan"), MSGcolor.grey);
        }
        return -1;
    }

    public override void onCloseStarted()
    {
        // Closing resets a running diffvirt and ends the virt and transition procedures before the
        // DNA state is cleared.
        ActionsF.carteScannTrans.fermer();
        if (GameScene.gProcedures.diffvirt.isActivated() == true)
        {
            DiffVirtManager.raz();
        }
        GameScene.gProcedures.virt.terminer(true);
        GameScene.gProcedures.transition.terminer(true);

        killDna();
    }



    public void terminer_virt(bool withMSG = true)
    {

        // virtInProgress is cleared on every call, even when the virt procedure was never
        // initialised, so virtualiser can launch again.
        virtInProgress = false;
        //si le procedure est virt on le met off, sinon on le met simplement off

        if (GameScene.gProcedures.virt.etat == true)
        {
            GameScene.gProcedures.virt.terminer(withMSG);
        }
        else
        {
            if (withMSG == true)
            {
                GameScene.gProcedures.virt.msg_pas_init();
            }
        }
    }


    public void endChangeSector()
    {
        // The green bar fades in from 0 to 1 over one second, only if it is not already showing.
        // casevirt hides it again when it shows a case from 5 to 8 other than diffvirt.
        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf == false)
        {
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);
            graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1, 1);
        }
    }



    public void endAnalysis()
    {
        //FIN
        if (nomLG_choisi != string.Empty)
        {
            // With a warrior selected, the correction bar is called and the ending depends on
            // dnaMode. manquant plays the problem sound and the red mix; any other mode plays the
            // ok ending and the green mix. With no warrior selected, the analysis panel is hidden.
            graph.analysisEnsemble.dnaCorrectionBar.call();

            if (dnaMode == DnaModes.manquant)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);

                //MODELE DE BASE
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisProblem");

                //ADN MIX
                graph.analysisEnsemble.baseAdnMix2.Play("adnRedAnim");
            }
            else
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);

                //MODELE DE BASE
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisOk", 0, -1);

                //ADN MIX
                graph.analysisEnsemble.baseAdnMix2.Play("adnGreenAnim");
            }
        }
        else
        {
            graph.analysisEnsembleObj.SetActive(false);

            graph.analysisEnsemble.abase.SetActive(false);

            graph.analysisEnsemble.basic3D.SetActive(false);
        }


    }


    #region start_fenetres


    public void setVirtCRD_overv(string overvS, string tour)
    {
        // startCRD resets the target and moves to the virt case first. The vehicle then becomes
        // the only target, since lg and tour are cleared.
        startCRD();
        Overvehicule ov = Overvehicule.getByName(overvS);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);

        GameScene.gVirtData.overv = ov;
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.tour = null;

        UpdateTextesCases();
    }


    #region adn

    private void killDna()
    {
        // Resets only the DNA display bookkeeping. The panels are hidden by desaffAdn, which calls
        // this method.
        dnaMode = DnaModes.nothing;

        lastDisplayedDnaMode = DnaModes.nothing;
        lastDisplayedLG = string.Empty;
        isDnaCurrentlyDisplayed = false;
    }

    #endregion

    #endregion

    #region majfenetre

    public void majCam()
    {
        // Does nothing while the window is closed.
        if (IsOpen(false) == false)
        {
            return;
        }

        // There are three camera slots. While devirts are pending, slot i shows the i-th devirt
        // name; otherwise it shows the warrior in scanner i. Empty slots get the void portrait, so
        // with a devirt list of one name, slot 0 shows it and slots 1 and 2 are void.
        for (int i = 0; i < 3; i += 1)
        {
            if (VarG.devirtliste.Count > 0)
            {
                if (i < VarG.devirtliste.Count && VarG.devirtliste[i] != string.Empty)
                {
                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_" + VarG.devirtliste[i]);
                }
                else
                {
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");
                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");
                }
            }
            else
            {
                if (Scanner.getScanner(i).id_int != string.Empty)
                {
                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_" + Scanner.getScanner(i).id_int);
                }
                else
                {
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");

                    if (graph.camListe[i].activeInHierarchy)
                    {
                        graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                    }
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");
                }
            }
            // Last, each active camera replays scanCamAlphaAnim, after the branches above have set
            // its sprite.
            if (graph.camListe[i].activeInHierarchy)
            {
                graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim");
            }
        }

    }

    public void majScanJauges()//scanners
    {
        // Gauge i follows scanner i by its position in Scanner.liste, so scanJaugesListe needs at
        // least as many entries. A busy scanner's gauge starts at 0.2 + i/10, which is 0.4 for the
        // third scanner.
        int sjanim = 0;
        foreach (Scanner scann in Scanner.liste)
        {
            if (scann.etat != Scanner.EtatScanner.libre)//si l'etat du scan n'est pas a libre => on actualise la jauge de scan
            {
                graph.scanJaugesListe[sjanim].gameObject.SetActive(true);

                graph.scanJaugesListe[sjanim].Play("scanJaugeAnim" + sjanim, -1, 0.2f + sjanim / 10f);
            }
            else
            {
                graph.scanJaugesListe[sjanim].gameObject.SetActive(false);
            }
            sjanim++;
        }
    }
    #endregion

    #region VIRTUALISER

    public void randomVirt(Territoire s, string nomScan, bool isDiffvirt = false)
    {
        // Counts one virtualisation and makes the territory the only target before any point is
        // drawn.
        EndGameStats.nbVirt++;

        Debug.Log("RANDOMvirt");
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.territoire = s;

        bool isInNoVirt = true;

        int timeoutCounter;
        // Draws up to 1000 points, with X in -400..400 and Z in -250..250, because integer
        // Random.Range excludes its maximum. The loop stops at the first point outside every
        // no-virt zone of s; if every draw falls inside, the last point drawn is kept.
        for (timeoutCounter = 0; timeoutCounter < 1000; timeoutCounter++)
        {
            isInNoVirt = true;

            GameScene.gVirtData.SetAll(new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(-400, 401)), 0, Mathf.FloorToInt(UnityEngine.Random.Range(-250, 251))), s.Id, null);

            if (NoVirtZone.IsInNoVirt(GameScene.gVirtData.getCrdWorld(), s) == true)
            {
                isInNoVirt = false;
                continue;
            }

            if (isInNoVirt == true)
            {
                Debug.Log("randomVirt found after " + timeoutCounter + " attempts");
                break;
            }
        }

        // The chosen point is raised to Y 100 and set again before the guide is created at its
        // local coordinates.
        GameScene.gVirtData.coordonneesY = 100;

        GameScene.gVirtData.SetAll(new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ), s.Id, null);

        LyokoGuide.create(nomScan, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 0, true);

    }



    public void commencer_devirt()
    {

        // A devirt starts only when the transition procedure is ready, no virt procedure is
        // active, no localisation is running, and at least one warrior is virtualised. Each
        // refusal has its own message.
        if (GameScene.gProcedures.transition.etat == true) //Si le procédure transition est init
        {
            if (GameScene.gProcedures.virt.etat == false) //Si le procédure virt est pas init
            {
                if (ActionsF.carteVirtuelle.localisation_en_cours == false)
                {
                    if (VarG.virtliste.Count > 0)
                    {
                        Execution(true);
                        UpdateTextesCases();
                    }
                    else
                    {
                        MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("AucunVirt"), MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("locEnCours"), MSGcolor.grey);
                    return;
                }
            }
            else
            {
                MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("procVirtEnCours"), MSGcolor.grey);
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }

    }


    /// <summary>
    /// Charge seen on the last updateFrontCharge call, used so the charge sound plays only when the
    /// value changes.
    /// </summary>
    private float lastSavedCharge;

    public void updateFrontCharge()
    {
        if (nomLG_choisi != string.Empty)
        {
            LyokoGuerrier lgFront = LyokoGuerrier.getByName(nomLG_choisi);

            if (lgFront.isFront() == true)
            {
                // Unity clamps fillAmount to 0..1, so chargeTotale is shown as a fraction, and
                // anything above 1 shows as full.
                graph.frontiereCharge.fillAmount = lgFront.frontiereProfil.chargeTotale;

                // The sound plays only when the charge changed, is not zero, and the window's
                // audio source is silent, so repeated updates do not stack sounds.
                if (lastSavedCharge != lgFront.frontiereProfil.chargeTotale
                    && lgFront.frontiereProfil.chargeTotale != 0
                    && audioSourceFenetre.isPlaying == false)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
                }
                lastSavedCharge = lgFront.frontiereProfil.chargeTotale;
                // The text is floor(charge × 1000) × 9.999 shown with four digits: a charge of 1
                // gives about 9999, and a charge of 0.0005 gives 0000.
                graph.frontiereChargeTXT.text = string.Format("{0:0000}", Mathf.FloorToInt(lgFront.frontiereProfil.chargeTotale * 1000) * 9.999f);
            }
        }
    }

    private void choixSecteurVirt(string a)
    {
        // Only a territory whose status is created becomes the target. An unknown name, or any
        // other status, raises an anomaly and leaves gVirtData.territoire as it was.
        if (Territoire.isATerritoire(a))
        {
            Territoire t = Territoire.getByName(a);

            if (t.status == VirtualBuildStatus.created)
            {
                GameScene.gVirtData.territoire = t;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                MSG.affMultiple(MSG.getWord("territoire") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
            }
            else
            {
                ActionsAnomalie.executionMultiple(t.getNomTraduit(), MSG.getWord("virt") + " : " + MSG.getWord("indispo"));
            }
        }
        else
        {
            ActionsAnomalie.executionMultiple(MSG.getWord("indispo"));
        }
    } // verifie la validité du secteur, et set la value.

    public void executDNA(string nomperso2 = "", bool canAutoOpen = false, bool orClose = true)
    {
        // Works only on DNA that has been analysed. Opening the window follows the same
        // canAutoOpen rule as scannexecut.
        LyokoGuerrier lgAtT = LyokoGuerrier.getByName(nomperso2);

        if (lgAtT.dna_analyzed == true)
        {
            if (ActionsF.transition.IsOpen(false) || canAutoOpen == true)
            {
                if (!ActionsF.transition.IsOpen(false))
                {
                    ActionsF.transition.Execution(false);
                }

                int r = getCaseVirt_toGo(lgAtT);

                if (r != -1)
                {
                    // The first call opens the DNA view, which is allowed only for warriors at the
                    // frontier or virtualised, and redraws without a message. A later call closes
                    // the view with a message, unless orClose is false, in which case it stays
                    // open.
                    if (lgAtT.affichageADN == false)
                    {
                        if (lgAtT.isFront() == true || lgAtT.isVirt() == true)
                        {
                            lgAtT.affichageADN = true;
                            casevirt(r, false);
                            graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");
                        }
                        else
                        {
                            MSG.affMultiple(lgAtT.nom + " " + MSG.getWord("noVirt"), MSGcolor.grey);
                        }
                    }
                    else if (orClose == true)
                    {
                        lgAtT.affichageADN = false;
                        casevirt(r, true);
                    }
                }
            }
            else
            {
                GameScene.gProcedures.transition.msg_pas_init();
            }
        }
        else
        {
            ActionsAnomalie.executionMultiple(lgAtT.nomTraduit, MSG.getWord("needsAnalyze"));
        }
    }

    #endregion


    //onglets visuels

    public bool shouldCardBeReduced()
    {
        // True when either the shown or the forced case is sectors, diffvirt or virt. Devirt (6)
        // and the warrior cases keep the card full.
        if (caseAffichee == 5 || caseAffichee == 7 || caseAffichee == 8
            || forceCaseVirtOpen == 5 || forceCaseVirtOpen == 7 || forceCaseVirtOpen == 8)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    #region maj CASES


    public void UpdateTextesCases()
    {
        // Writes the background's two label lines only for cases 5 to 8, and only while the window
        // is open. Other cases leave the last text in place.
        if (IsOpen(false) == false)
        {
            return;
        }
        if (caseAffichee == 5)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("materCode") + " : ";
            if (sectorDisplayed != null)
            {
                if (sectorDisplayed.materCodesObtenus == true)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("dispo");
                }
                else
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("indispo");
                }
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }

        if (caseAffichee == 6)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";
            graph.virtFond.nomCRD2.text = MSG.getName("scFrance2");
        }


        if (caseAffichee == 7 || caseAffichee == 8)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";

            // Label priority: the Carthage arena, then a tower shown 1-based (an ID_de_secteur of
            // 0 reads as tower 1), then free X and Z coordinates. With no territory, the warrior
            // name or vehicle name is used, and otherwise the label is empty.
            if (GameScene.gVirtData.territoire != null)
            {
                if (GameScene.gVirtData.territoire == VarG.carthage) // sur carthage
                {
                    graph.virtFond.nomCRD2.text = MSG.getName("carthage") + " " + MSG.getWord("arena");
                }
                else if (GameScene.gVirtData.tour != null) //sur tour
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + " " + MSG.getWord("tour") + " " + (GameScene.gVirtData.tour.ID_de_secteur + 1);
                }
                else // sur crd libre
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ;
                }
            }
            else if (GameScene.gVirtData.lg != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else if (GameScene.gVirtData.overv != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else//erreur
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
    }

    #endregion

    #region gererDONNEEPERSO
    public static void checkDnaManip(string nomScan, string lastScan)
    {
        // Fusion can trigger once per game while dnaFusion is above 0. Random.Range(0, 9) gives
        // 0..8, so a value of 2 passes on rolls 0 to 3 (4 chances in 9), and a value of 5 or more
        // always passes. Xana manipulation uses the same roll, but only when fusion is not
        // eligible; a failed fusion roll does not fall through to it.
        if (SavedPreferences.dnaFusion.currentValue > 0
            && VarG.fusionDnaTriggered == false)
        {
            if (UnityEngine.Random.Range(0, 9) < SavedPreferences.dnaFusion.currentValue * 2f)
            {
                LyokoGuerrier.getByName(nomScan).dna_setState(DnaModes.fusion, false);

                ActionsAnomalie.executionMultiple("dnaFusedError");

                VarG.fusionDnaTriggered = true;
            }
        }
        else if (SavedPreferences.xanaDnaManipulation.currentValue > 0)
        {
            if (UnityEngine.Random.Range(0, 9) < SavedPreferences.xanaDnaManipulation.currentValue * 2f)
            {
                Xana.manipulateDNA_whenVirt(nomScan, lastScan);
            }
        }
    }
    #endregion


    #region gestioncaseperso

    public void displaySector(Territoire t)
    {
        // With a sector, the set animation runs in reverse and the inside images fade out over 1.2
        // seconds. With null, the images return to white at once and the start animation plays
        // from the beginning.
        sectorDisplayed = t;
        if (sectorDisplayed != null)
        {
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSetReverse_anm");

            foreach (GameObject g in graph.camSectorInsideListe)
            {
                g.GetComponent<RawImage>().DOFade(0, 1.2f);
            }
        }
        else
        {
            foreach (GameObject g in graph.camSectorInsideListe)
            {
                g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
            }

            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStart_anm", -1, 0);
        }
    }


    #endregion 

    public void setForceCaseVirt_OnOpening(int a)
    {
        // Overload that takes the case index directly. The warrior overload resolves the index
        // through getCaseVirt_toGo.
        forceCaseVirtOpen = a;
    }

    private void choixXYZVirt(Vector3 crdXYZ)
    {
        // A missing territory only logs a warning. The coordinates are still stored with that
        // territory and no tower.
        if (GameScene.gVirtData.territoire == null)
        {
            Debug.LogWarning("le territoire aurait du être défini à ce point");
        }

        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.SetAll(crdXYZ, GameScene.gVirtData.territoire, null);

        MSG.affMultiple(MSG.getWord("crd") + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ + " " + MSG.getWord("selected"), MSGcolor.blue);
    }

    public void callVirtIllumination()
    {
        Debug.Log("callVirtIllumination");
        // Lights the camera of the scanner that holds each scanned name, mapped through
        // ActionsF.scanners.return_scannerid, then reverses the scan card animation.
        foreach (string s in VarG.scannliste)
        {
            graph.camListe[ActionsF.scanners.return_scannerid(s)].GetComponent<Animator>().Play("scanCamIlluminer");
        }

        ActionsF.carteScannTrans.graph.DoReverseAnim();
    }

    public void SelectFromCommand(LyokoGuerrier LG)
    {
        // Selects the first case whose text resolves to this warrior, with a selection message.
        // Nothing happens if no case matches.
        int i = 0;
        foreach (TransfCase tc in graph.transfcases)
        {
            if (LyokoGuerrier.getByName(tc.txtC.text) == LG)
            {
                casevirt(i, true);
                break;
            }
            i++;
        }
    }

    public override void onCloseFinished()
    {
        // After closing, scans are unblocked, the virt launch is ended without messages, the
        // sector is cleared, and Scanner.viderEnScan is called.
        VarG.scannencours = false;
        graph.surlum.SetActive(false);

        graph.casetextebas.speed = 1.5f;
        graph.casetextevirt.speed = 1.5f;

        icvertanim(true);
        terminer_virt(false);

        sectorDisplayed = null;
        Scanner.viderEnScan();

        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
    }

    public void changeSectorByAnim()
    {
        // Needs sectorDisplayed, because its basic name picks the model. Carthage has its own
        // object; any other sector uses the mesh named 3D_ plus that name, and if none matches,
        // the previous mesh stays.
        graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);

        foreach (GameObject g in graph.camSectorInsideListe)
        {
            // DOKill stops the fade-out started by displaySector, so the fade-in to 1 over 1.2
            // seconds starts cleanly.
            g.GetComponent<RawImage>().DOKill(false);
            g.GetComponent<RawImage>().DOFade(1, 1.2f);
        }

        if (sectorDisplayed.getBasicName() == "carthage")
        {
            graph.sectorCarthage.SetActive(true);
            graph.sectorMeshFilter.gameObject.SetActive(false);
        }
        else
        {
            graph.sectorCarthage.SetActive(false);
            graph.sectorMeshFilter.gameObject.SetActive(true);
            foreach (MeshFilter mf in graph.sectorMeshFilterListe)
            {
                if (mf.name == "3D_" + sectorDisplayed.getBasicName())
                {
                    graph.sectorMeshFilter.sharedMesh = mf.sharedMesh;
                    break;
                }
            }
        }

        UpdateTextesCases();
    }

    public void setVirtCRD_secteurTour(string sector, string tour)
    {
        // Order matters: startCRD resets gVirtData, and the sector is chosen before the tower
        // because choixTourVirt checks the tower number against that territory.
        startCRD();
        choixSecteurVirt(sector);
        choixTourVirt(tour);

        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;

        UpdateTextesCases();
    }

    public void setVirtCRD_secteurXYZ(string sector, float crdX, float crdY, float crdZ)
    {
        // Same order as the tower variant, but a free point replaces any tower.
        startCRD();
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        choixSecteurVirt(sector);
        choixXYZVirt(new Vector3(crdX, crdY, crdZ));
        UpdateTextesCases();
    }



    public void endAnimVirt()
    {
        Debug.Log("endAnimVirt");
        // Acts only if the window is still open. The auto close at the end happens either way.
        if (etat == eFenetre.ouvert)
        {
            //info si on a un monstre séléctioné pour tracker directement le monstre
            bool savcrdOBJ = false;
            bool isInNoVirt = false;


            // The target becomes a position. A tower gives its virt point and sector; a
            // virtualised warrior or a mater vehicle gives its guide's point and territory. A
            // warrior or vehicle that no longer qualifies is dropped.
            if (GameScene.gVirtData.tour != null)
            {
                Debug.Log("tourTypeSecteur " + GameScene.gVirtData.tour.type_secteur);
                GameScene.gVirtData.SetAll(GameScene.gVirtData.tour.GetPosToVirt(), GameScene.gVirtData.tour.type_secteur, GameScene.gVirtData.tour);
            }
            else if (GameScene.gVirtData.lg != null)
            {
                if (GameScene.gVirtData.lg.isVirt() == true)
                {
                    GameScene.gVirtData.SetAll(GameScene.gVirtData.lg.GetGuide().GetPosToVirt(), GameScene.gVirtData.lg.GetGuide().GetTerritoire(), null);
                }
                else
                {
                    GameScene.gVirtData.lg = null;
                }
            }
            else if (GameScene.gVirtData.overv != null)
            {
                if (GameScene.gVirtData.overv.isMater() == true)
                {
                    GameScene.gVirtData.SetAll(GameScene.gVirtData.overv.GetGuide().GetPosToVirt(), GameScene.gVirtData.overv.GetGuide().GetTerritoire(), null);
                }
                else
                {
                    GameScene.gVirtData.overv = null;
                }
            }


            //cas particuliers
            if (GameScene.gVirtData.territoire != null && GameScene.gVirtData.territoire.status != VirtualBuildStatus.inDestruction && GameScene.gVirtData.territoire.getIndispo() == false)
            {

                // Following a warrior who is virtualised, conscious, not under Xana control and
                // not paralysed skips the no-virt zone test. On Carthage the test never applies.
                if (GameScene.gVirtData.lg != null && GameScene.gVirtData.lg.isVirt() == true && GameScene.gVirtData.lg.IsUnconscious() == false && GameScene.gVirtData.lg.controleXana == false && GameScene.gVirtData.lg.GetGuide().paralysie == false)
                {
                    savcrdOBJ = true;
                }

                if (GameScene.gVirtData.territoire != VarG.carthage && savcrdOBJ == false && NoVirtZone.IsInNoVirt(GameScene.gVirtData.getCrdWorld(), GameScene.gVirtData.territoire) == true)
                {
                    isInNoVirt = true;
                    Debug.Log("INSIDE NO VIRT ZONE, GO TO RANDOM");
                }
                else
                {
                    isInNoVirt = false;
                }

                string s = string.Empty;
                string t = string.Empty;
                // Scanned names are placed from last to first, and s passes the previously placed
                // name to checkDnaManip. With [A, B], B goes first with an empty lastScan, then A
                // with B.
                for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
                {
                    t = VarG.scannliste[i];

                    if (GameScene.gVirtData.territoire == VarG.carthage)
                    {
                        // Carthage always sends warriors to the arena, whatever target was chosen.
                        LyokoGuide.create(t, CRDManager.c("carthage", "arena"), 0, true);
                    }
                    else if (isInNoVirt == true)
                    {
                        // Inside a no-virt zone, each warrior gets its own random point from
                        // randomVirt, which also counts the virtualisation.
                        randomVirt(GameScene.gVirtData.territoire, t);
                        ActionsAnomalie.executionMultiple(t, MSG.getWord("errorNoVirtZone"));
                    }
                    else if (GameScene.gVirtData.tour != null)
                    {
                        // An available tower places the warrior at coordinates for ID_de_secteur +
                        // 1. An unavailable tower sends the warrior to a random point with a
                        // coordinate error.
                        if (GameScene.gVirtData.tour.getIndispo() == false)
                        {
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(t, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.tour.ID_de_secteur + 1), 0, true);
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, t);
                            ActionsAnomalie.executionMultiple("erreurCoord");
                        }
                    }
                    else if (GameScene.gVirtData.lg != null)
                    {
                        if (GameScene.gVirtData.lg.isVirt() == true)
                        {
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(t, CRDManager.c(GameScene.gVirtData.lg), 0, true);
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, t);
                            ActionsAnomalie.executionMultiple("erreurCoord");
                        }
                    }
                    else if (GameScene.gVirtData.overv != null)
                    {
                        if (GameScene.gVirtData.overv.isMater() == true)
                        {
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(t, CRDManager.c(GameScene.gVirtData.overv), 0, true);
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, t);
                            ActionsAnomalie.executionMultiple("erreurCoord");
                        }
                    }
                    else//erreur
                    {
                        // With no tower, warrior or vehicle, the free coordinates stored in
                        // gVirtData are used.
                        Debug.Log("problème coordonnees?" + GameScene.gVirtData.getCrdLocal());
                        EndGameStats.nbVirt++;
                        LyokoGuide.create(t, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 0, true);
                    }

                    checkDnaManip(t, s);

                    s = t;
                }


            }
            else
            {
                // A missing territory, one in destruction, or an unavailable one puts every
                // scanned warrior at the frontier with the erreurSectorVirt reason instead of
                // creating guides.
                for (int i = 0; i < VarG.scannliste.Count; i++)
                {
                    LyokoGuerrier.getByName(VarG.scannliste[i]).SetInFront(true, "erreurSectorVirt");
                }
            }

            // terminer_virt clears virtInProgress so the next launch is possible.
            terminer_virt();
        }
        if (autoCloseVirtDevirt == true)
        {
            fermer();
        }


    }
    #region editionmanuelleperso

    public void setVirtCRD_lyokoguerrier(string LG)
    {
        // The target becomes this warrior. endAnimVirt later checks that the warrior is still
        // virtualised and drops the target otherwise.
        startCRD();
        LyokoGuerrier lg = LyokoGuerrier.getByName(LG);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);

        GameScene.gVirtData.lg = lg;
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.overv = null;

        UpdateTextesCases();
    }

    #endregion

    public void updateCasesNoms()
    {
        // lgCase packs active warriors into the lowest cases. With LyokoGuerrier.liste [A, B, C]
        // and only C active, case 0 shows C and cases 1 and 2 stay empty. Cases 5 to 8 get fixed
        // labels.
        int i = 0;
        int lgCase = 0;
        foreach (TransfCase tc in graph.transfcases)
        {
            if (i == caseAffichee)
            {
                graph.transfcases[i].caseSelect();
            }
            else
            {
                graph.transfcases[i].caseUnSelect();
            }
            if (i == 8)
            {
                tc.txtC.text = "virt";
            }
            else if (i == 7)
            {
                tc.txtC.text = "diffvirt";
            }
            else if (i == 6)
            {
                tc.txtC.text = "devirt";
            }
            else if (i == 5)
            {
                tc.txtC.text = "sectors";
            }
            else
            {
                tc.txtC.text = string.Empty;
                if (i < LyokoGuerrier.liste.Count)
                {
                    LyokoGuerrier lg = LyokoGuerrier.liste[i];
                    tc.illumineOff();
                    // A warrior counts as active if in transfer, scanned, virtualised or at the
                    // frontier. The light shows scan first, then virt or frontier, then transfer.
                    if (lg.isTransf() == true || lg.isScann() == true || lg.isVirt() == true || lg.isFront() == true)
                    {
                        graph.transfcases[lgCase].txtC.text = lg.nom;

                        if (lg.isScann() == true)
                        {
                            graph.transfcases[lgCase].illumineScann();
                        }
                        else if (lg.isVirt() == true || lg.isFront() == true)
                        {
                            graph.transfcases[lgCase].illumineVirt();
                        }
                        else
                        {
                            graph.transfcases[lgCase].illumineTransf();
                        }
                        lgCase++;
                    }
                    else
                    {
                        tc.illumineOff();
                    }
                }
                else
                {
                    tc.illumineOff();
                }
            }
            i++;
        }
    }

    public void endAnimScan()
    {
        // Clearing scannencours lets casevirt and new scans run again.
        VarG.scannencours = false;
        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
        graph.icperso.Play("icPersoAnimOnScan");
    }

    #region lancementproc

    public void devirt_ajout(string n, bool devirtCodeTerre = false)
    {
        // Forwards the name to devirtWaitEndConfirm on ActionsF.transition.
        ActionsF.transition.devirtWaitEndConfirm(n);
    }

    #endregion


    #region adn

    public void desaffAdn(LyokoGuerrier andDisableOnCurrentLG = null)
    {
        // The panel is hidden only if the grey veil is on. killDna runs on every call, so dnaMode
        // and the last-displayed record are reset even when nothing was shown.
        if (andDisableOnCurrentLG != null)
        {
            andDisableOnCurrentLG.affichageADN = false;
        }

        if (graph.analysisEnsemble.grey.activeSelf == true)
        {
            graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0, 0.5f);
            graph.analysisEnsemble.grey.SetActive(false);
            graph.analysisEnsemble.dnaCorrectionBar.raz();
            graph.analysisEnsembleObj.SetActive(false);
        }

        killDna();
    }

    #endregion


    // ---> BASICS HERE <----

    #region OpenClosing

    public override void onOpenFinished()
    {
        // The transition procedure is initialised only once the open animation has finished.
        GameScene.gProcedures.transition.initialiser();
    }

    public void startCRD()
    {
        // Clears the tower, resets gVirtData, initialises the virt procedure, and shows case 8
        // with a message. The setVirtCRD_ methods then write the new target.
        choixTourVirt(string.Empty);

        GameScene.gVirtData.raz();
        GameScene.gProcedures.virt.initialiser();
        casevirt(8, true);
    }

    public override void onOpenCall()
    {
        // The DNA state is cleared, and a moved transfer bar is sent back before the window opens.
        killDna();

        if (BarreTransfert.moved == true)
        {
            BarreTransfert.deplacementbarretransf();
        }
    }

    public void icvertanim(bool b)
    {
    }

    public void majEffacement(string nom)
    {
        // Acts only when nom is the selected warrior. Off the frontier, the spot returns to
        // baseDecalage with radius 10. At the frontier, it moves up by progressionEffacement + 10
        // with radius 0, so a base of 0.5 and a progress of 2 give 12.5.
        if (nomLG_choisi == nom)
        {
            LyokoGuerrier lg = LyokoGuerrier.getByName(nomLG_choisi);
            Material mat = transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material;

            if (lg.isFront() == false)
            {
                mat.SetVector("_centralspot2", new Vector4(1, baseDecalage, 1, 1));
                mat.SetInt("_radius", 10);
            }
            else
            {
                mat.SetVector("_centralspot2", new Vector4(1, lg.frontiereProfil.progressionEffacement + 10 + baseDecalage, 1, 1));
                mat.SetInt("_radius", 0);
            }
        }
    }
    #endregion

    #region forms called elsewhere
    // hooks of the window's animation events (transitionAction2, transitionAction3)
    public virtual void __BB_OBFUSCATOR_31() { ;}

    public virtual void __BB_OBFUSCATOR_45() { ;}

    // the case names are written again once a devirt leaves its line (FCarteScannPrefab)
    public void __BB_OBFUSCATOR_43()
    {
        updateCasesNoms();
    }

    // the choice moves to case r, as a click on it does
    public void switch_choice(int r = 0, bool boutonouauto = false)
    {
        casevirt(r, boutonouauto);
    }

    // a locked case takes no click until it is made active again
    public void caseActive(int r, bool actif)
    {
        // Without a Button component, the case is left as it is.
        Button bouton = graph.transfcases[r].GetComponent<Button>();
        if (bouton != null)
        {
            bouton.interactable = actif;
        }
    }

    // the case is chosen and the virtualisation is started
    public void caseVirtualize(int r, bool boutonouauto = false)
    {
        casevirt(r, boutonouauto);
        virtualiser();
    }
    #endregion
}
