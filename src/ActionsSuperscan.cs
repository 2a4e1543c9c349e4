/*
 * Runs a tower-scanning window. It takes a tower ID, either given or chosen automatically, and
 * plays a search phase that scrambles coordinate digits. It then confirms the tower, shows its
 * position, controlling camp and energy shares, and eases an HP bar toward the tower's hp. Shared
 * state gates nearly every method: IDUniv_tour_aff (-1 means no tower), recherche_en_cours (search
 * running), animVoid and animEnded. The usual order is onOpenCall, then onOpenFinished, which
 * starts a search or an automatic choice, then the fast timer scrambling digits, then scannFin
 * leading to confirmer, then periodic MAJ_info refreshes. Closing stops both timers and clears the
 * ID.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class ActionsSuperscan : ActionsF
{
    /// <summary>
    /// View component of the window, fetched in initialisation; every display method assumes it is
    /// set.
    /// </summary>
    public FSuperscanPrefab graph;

    /// <summary>
    /// Energy holder that receives the Lorrizo upkeep while automatic scanning is on, and gives it
    /// back when that mode is turned off.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Set true only in scannFin and never reset in this class; until then updateTauxHP and the
    /// take-control animations do nothing.
    /// </summary>
    private bool animEnded;

    /// <summary>
    /// True from desaff or rechercheChiffresStart until confirmer or scannFin; while true,
    /// MAJ_info, the take-control animations and alertedesactivation are skipped and
    /// changerchiffres runs.
    /// </summary>
    public bool recherche_en_cours;
    /// <summary>
    /// Universal ID of the displayed tower, or -1 for none; most methods check this before calling
    /// GetAffTower.
    /// </summary>
    public int IDUniv_tour_aff = -1;
    /// <summary>
    /// 0.02 s timer polled in UpdateTimersFast to re-roll the search digits; it only runs between
    /// rechercheChiffresStart and terminer_animchiffres.
    /// </summary>
    private MainTimer chiffretour = new MainTimer(0.02f);

    /// <summary>
    /// True while remplissageImmediatHP's tween owns the bar, so updateTauxHP does not fight it;
    /// end clears it.
    /// </summary>
    public bool fastUpdateHPtext;
    /// <summary>
    /// 0.05 s timer polled in updateTimers to call MAJ_info; started once a tower is located.
    /// </summary>
    public MainTimer majInfosTimer = new MainTimer(0.05f);
    /// <summary>
    /// Rest position of the info text, captured once in initialisation; hiding uses offsets from it
    /// (+40 after reset, -30 when fading out).
    /// </summary>
    private Vector3 posInfoTour;
    public bool autoSuperscann = true;
    /// <summary>
    /// True means the next desaff skips the fade-out and starts the search at once through
    /// endSwitch; it is cleared when a search animation starts.
    /// </summary>
    public bool animVoid = true;
    public ActionsSuperscan(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public Camps getCampMineur()
    {
        return Camps.getByName(GetAffTower().energieProfile.getCampMineur_name());
    }

    public void suiteX()
    {
        graph.xanasigle.Effacer();
        // Recolours the 3D tower with the activating camp's colour before playing the deactivation
        // animation.
        graph.Tour3D.setUpcomingColor(Camps.getByName(GetAffTower().activation).towerColorSuperscan);
        graph.Tour3D.animDesactivation();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTourDesactivation);
    }

    public bool isRepairingDNA()
    {
        // Counts a warrior only if it is on mission, virtualised and its guide can enter the
        // displayed tower; the Earth-code repair case is excluded here and reported by
        // isRepairingEarthCode instead.
        foreach (var item in LyokoGuerrier.liste)
            if (item.missionDisponible && item.isVirt() && item.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && item.dna_isRepairing && item.dna_getState() != DnaModes.bugEarthCode)
                return true;

        return false;
    }

    public void rechercheChiffresStart()
    {
        recherche_en_cours = true;
        chiffretour.Start();
    }

    public override void onCloseFinished()
    {
        // Clears the ID last, so the next onOpenFinished falls through to choixAutoTour.
        graph.Tour3D.Raz();
        fastUpdateHPtext = false;

        majInfosTimer.Stop();
        chiffretour.Stop();

        GameScene.gProcedures.superscan.terminer(true);

        IDUniv_tour_aff = -1;

        SuperscanTowerField3D.Display(false);
    }

    public override void UpdateTimersFast()
    {
        // Runs each fast tick: HP stepping first, then digit scrambling when chiffretour fires.
        if (!IsOpen()) return;

        updateTauxHP();
        if (chiffretour.incrementReach())
            changerchiffres();
    }

    public override void onOpenStarted()
    {
        // Puts every readout back to a zeroed, empty state before the procedure is initialised.
        graph.anim.Play("superscanIdleVide");
        graph.xanasigle.gameObject.SetActive(false);
        graph.territoire_monde.text = "0:00:<size=40>00<size>";
        graph.etatTour.fillAmount = 0;
        graph.etatTourCadre.fillAmount = 0;
        graph.tauxHP.text = string.Empty;
        graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", 0, 0);

        graph.xanasigle.Effacer();
        RAZinfoTour();
        GameScene.gProcedures.superscan.initialiser();
    }


    public void callSonPriseControle()
    {
        // Plays only when a tower is shown and that tower flags a take-control blip.
        if (IDUniv_tour_aff != -1 && GetAffTower().blipPriseDeControle)
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);
    }

    public void ExecuteWithPreAlarm()
    {
        // Only acts while closed; an XANA-held tower gets a pre-alarm sound and opening is
        // deferred one second through GameScene's invoke, any other case opens immediately.
        if (IsOpen()) return;


        if (IDUniv_tour_aff != -1 && Tour.getByID(IDUniv_tour_aff).IsActivatedBy("xana"))
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.superscanPreAlarm);
            GameScene.Instance.Invoke("InvokeSuperscanExecution", 1f);
        }
        else
        {
            Execution(true);
        }
    }

    public override void onCloseStarted()
    {
        // Stops the repeating blip and both timers so nothing updates the view while it closes.
        ActionsF.inhibiteurs.closeIfPossible();

        graph.CancelInvoke("blipRegulier");

        majInfosTimer.Stop();
        graph.xanasigle.Effacer();
        chiffretour.Stop();
        recherche_en_cours = false;

        desaff();
    }

    public void autoSuperscanOnConnect()
    {
        choixAutoTour();
    }


    /// <summary>
    /// Must run before any display method, since it binds graph, creates the energy holder and
    /// records the info text's rest position.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSuperscanPrefab>();

        energieProfile = new EnergieNeeder(DepensesEnergy.autoSuperscann);

        // The 3D tower is found by scene object name, so it must exist when the window is
        // initialised.
        graph.Tour3D = GameObject.Find("TourSuperscan").GetComponent<TourSuperscan>();

        posInfoTour = graph.infoTourTXT.transform.localPosition;
    }

    public void afficherTourCamp(string camp = "")
    {
        // Three spellings are folded into "lorrizo" before the camp lookup.
        if (camp == "jérémie" || camp == "jérèmie" || camp == "jeremy")
            camp = "lorrizo";

        graph.Tour3D.Raz();
        // Picks the camp's active tower only if it is detectable; an undetectable one with
        // type_secteur 4 also raises the Carthage anomaly, and both failures leave -1.
        if (Tour.isThereActive(camp))
        {
            if (IsTowerDetectable(Tour.getByID(Tour.returnActive(camp)).GetTerritoire()))
                IDUniv_tour_aff = Tour.returnActive(camp);
            else
            {
                if (Tour.getByID(Tour.returnActive(camp)).type_secteur == 4)
                {
                    ActionsAnomalie.executionMultiple("tourSuperscan_noConnect_Carthage");
                }

                IDUniv_tour_aff = -1;
            }
        }
        else
        {
            IDUniv_tour_aff = -1;
        }

        // afficherTour re-validates the ID and then switches or opens the window.
        afficherTour(IDUniv_tour_aff);
    }

    public void remplissageImmediatHP(float speed)
    {
        fastUpdateHPtext = true;
        // Both bars fill to hp/100 (hp 75 gives 0.75), the frame finishing 0.2 s sooner; with
        // speed 1 the frame takes 0.8 s and the main bar 1 s, whose end calls end.
        graph.etatTourCadre.DOFillAmount(GetAffTower().hp / 100f, speed - 0.2f);
        graph.etatTour.DOFillAmount(GetAffTower().hp / 100f, speed).OnComplete(end);
    }


    public void callAnimPriseControleON()
    {
        UnityEngine.Debug.Log("callAnimPriseControleON");
        if (IsOpen())
        {
            // Needs the window visible, a tower shown, no search running, the first scan finished
            // and a pending take-control blip.
            if (!isVisible() || IDUniv_tour_aff == -1 || recherche_en_cours || !animEnded || !GetAffTower().blipPriseDeControle)
                return;
            // When the dominant camp is not the activating one, the tower is animated toward the
            // dominant camp's colour; otherwise toward the minor camp's colour.
            if (GetAffTower().energieProfile.getCampDominant_name() != GetAffTower().activation)
                graph.Tour3D.setUpcomingColor(getCampDominant().towerColorSuperscan);
            else
                graph.Tour3D.setUpcomingColor(getCampMineur().towerColorSuperscan);

            graph.Tour3D.animActivation();
        }
        else
        {
            // A take-control event on a closed window opens it, with the pre-alarm if the tower is
            // XANA's.
            ExecuteWithPreAlarm();
        }
    }

    public void callAnimPriseControleOFF()
    {
        // Same guard as the ON case, reverting the tower to its activating camp's colour.
        if (isVisible() && IDUniv_tour_aff != -1 && !recherche_en_cours && GetAffTower().blipPriseDeControle && animEnded)
        {
            graph.Tour3D.setUpcomingColor(Camps.getByName(GetAffTower().activation).towerColorSuperscan);
            graph.Tour3D.animDesactivation();
        }
    }

    public void alertedesactivation(int IDtour_se_desactivant)
    {
        // Reacts only to the displayed tower, and only after the first scan has ended with no
        // search running.
        if (etat != eFenetre.ferme && IDUniv_tour_aff == IDtour_se_desactivant && !recherche_en_cours && animEnded)
            suiteX();
    }


    public void RAZinfoTour()
    {
        // Hides instantly and parks the text 40 units above rest, so the next appearance slides
        // down into place.
        graph.infoTourTXT.DOFade(0, 0);
        graph.infoTourTXT.text = string.Empty;
        graph.tauxHP.text = string.Empty;
        graph.infoTourTXT.transform.localPosition = new Vector2(posInfoTour.x, posInfoTour.y + 40);
    }

    public string translateOnOff(bool a)
    {
        return a ? MSG.getWord("oui") : MSG.getWord("non");
    }

    public void MAJ_info()
    {
        // Refreshes only when no search runs, the game is not paused, the window is fully open and
        // the text is active.
        if (!recherche_en_cours && !VarG.modePause && etat == eFenetre.ouvert && graph.infoTourTXT.IsActive())
        {
            if (IDUniv_tour_aff != -1)
            {
                Tour t = GetAffTower();

                // The universal ID is shown 1-based, so ID 0 is displayed as 1.
                string txt = MSG.getWord("idUniversel") + " : "
                             + (t.ID_universel + 1)
                             + "\n" + MSG.getWName("inhibitors") + ": "
                             + translateOnOff(t.inhbiteursActifs) + "\n";

                //controle
                if (!t.IsActivatedBy("lyoko"))
                {
                    // The controlling camp is listed only when it is not Lyoko.
                    txt += "\n" + MSG.getWord("controle") + ": " + t.activation;
                }

                //energy
                if (t.energieProfile.getTauxByName("xana") > 0)
                {
                    // Each camp's energy share is listed only when it is above zero.
                    txt += "\nxana : " + t.energieProfile.getTauxByName("xana");
                }

                if (t.energieProfile.getTauxByName("lorrizo") > 0)
                {
                    txt += " \n" + MSG.getName("lorrizo") + ": " + t.energieProfile.getTauxByName("lorrizo");
                }

                if (t.energieProfile.getTauxByName("franz") > 0)
                {
                    txt += " \n" + MSG.getName("franz") + ": " + t.energieProfile.getTauxByName("franz");
                }

                if (t.energieProfile.getTauxByName("neutre") > 0)
                {
                    txt += " \nDEBUG NEUTRE: " + t.energieProfile.getTauxByName("neutre");
                }

                // Each activity line is added when any eligible warrior at this tower is doing
                // that task.
                if (isExchangingDNA())
                {
                    txt += "\n" + MSG.getWord("dnaBeingExchanged");
                }

                if (isRepairingEarthCode())
                {
                    txt += "\n" + MSG.getWord("bugEarthCodeBeingFixed");
                }

                if (isRepairingDNA())
                {
                    txt += "\n" + MSG.getWord("dnaBeingRepaired");
                }

                if (isRetrievingData())
                {
                    txt += "\n" + MSG.getWord("dataBeingRetrieved");
                }

                if (isDecryptJournal())
                {
                    txt += "\n" + MSG.getWord("decryptage") + ": " + ActionsF.journalDecrypt.graph.decryptageTaux;
                }

                if (t.IsActivatedBy("xana"))
                {
                    txt += "\n" + MSG.getWord("limitedAccess") + " : " + translateOnOff(true);
                }

                if (t.passage)
                {
                    txt += "\n" + MSG.getWord("passage") + " : " + t.getPassage().GetTerritoire().getNomTraduit() + " " + (t.getPassage().ID_de_secteur + 1);
                }

                //fin
                if (graph.infoTourTXT.text == string.Empty)
                {
                    // Empty text means this is the first fill after a reset, so the text fades in
                    // over 1 s while sliding from its +40 offset to rest.
                    RAZinfoTour();

                    //apparition
                    graph.infoTourTXT.DOFade(1, 1);
                    graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y, 1);
                }

                // Later refreshes only replace the text, so the appearance animation is not
                // replayed.
                graph.infoTourTXT.text = txt;

                updateTauxHP();
            }
            else //pas de tour détectée
            {
                // With no tower, the bars and HP text are cleared on every refresh.
                graph.etatTourCadre.fillAmount = 0;
                graph.etatTour.fillAmount = 0;
                graph.tauxHP.text = string.Empty;

                // The fade-out starts only once the text is already empty; RAZinfoTour then
                // re-parks it.
                if (graph.infoTourTXT.text == string.Empty)
                {
                    //disparition
                    graph.infoTourTXT.DOFade(0, 1);
                    graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 1).OnComplete(RAZinfoTour);
                }
            }
        }
    }

    public override void updateTimers()
    {
        if (IsOpen() && majInfosTimer.incrementReach())
            MAJ_info();
    }

    public void switcherTour(int a, bool start = false)
    {
        // Resets readouts and fades the info, then stores the new ID; without start it also closes
        // the inhibitors window and runs desaff to start a new search.
        UnityEngine.Debug.Log("tentative de switch vers tour " + a);

        if (ActionsF.inhibiteurs.IsOpen() && !start)
            ActionsF.inhibiteurs.closeIfPossible();

        majInfosTimer.Stop();

        graph.territoire_monde.text = "0:00:<size=40>00<size>";
        graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);

        graph.xanasigle.Effacer();

        graph.etatTour.DOFade(0, 0.5f);
        graph.etatTourCadre.DOFade(0, 0.5f);
        graph.tauxHP.DOFade(0, 0.5f);

        graph.infoTourTXT.DOFade(0, 1);
        graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 1).OnComplete(RAZinfoTour);

        // A zoomed tower field is sent back to its loop animation as well as being reset.
        if (SuperscanTowerField3D.isZoomed())
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true, true);
            SuperscanTowerField3D.instance.animator.Play("towerField_BackToLoop");
        }
        else
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true);
        }

        IDUniv_tour_aff = a;

        if (!start)
            desaff();
    }

    public void afficherTour(int a = -1)
    {
        UnityEngine.Debug.Log("afficherTour " + a);
        // Validation: an unavailable tower gives -1, and a sector type of 4 or more needs virtual
        // access, else the Carthage anomaly fires and the ID becomes -1.
        if (a != -1)
        {
            if (!Tour.getByID(a).getIndispo())
            {
                if (Tour.getByID(a).type_secteur >= 4)
                {
                    if (GameScene.gProcedures.virtualAccess.etat)
                    {
                        IDUniv_tour_aff = a;
                    }
                    else
                    {
                        ActionsAnomalie.executionMultiple("tourSuperscan_noConnect_Carthage");
                        IDUniv_tour_aff = -1;
                    }
                }
                else
                {
                    IDUniv_tour_aff = a;
                }
            }
            else
            {
                IDUniv_tour_aff = -1;
            }
        }

        // An open window switches towers; a closed one opens, and onOpenFinished then starts the
        // search.
        if (IsOpen())
        {
            switcherTour(IDUniv_tour_aff);
        }
        else
        {
            ExecuteWithPreAlarm();
        }
    }

    public bool IsTowerDetectable(Territoire t)
    {
        // Any territory except Carthage is detectable; Carthage only while virtual access is on.
        return t != VarG.carthage ||
               (t == VarG.carthage && GameScene.gProcedures.virtualAccess.etat);
    }

    private void end()
    {
        fastUpdateHPtext = false;
    }

    private void desaff()
    {
        // Marks a search as running before either path, so endSwitch takes its search branch.
        recherche_en_cours = true;

        if (animVoid)
        {
            endSwitch();
        }
        else
        {
            graph.etatTour.DOFade(0, 0.5f);
            graph.etatTourCadre.DOFade(0, 0.5f);
            graph.tauxHP.DOFade(0, 0.5f);

            graph.infoTourTXT.DOFade(0, 0.5f);
            graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 0.5f).OnComplete(RAZinfoTour);

            // In this branch the search is started from the superscanFinish animation rather than
            // here.
            graph.anim.CrossFade("superscanFinish", 0.1f);
        }
    }

    public void endSwitch()
    {
        // With a search pending, plays the search animation from its start and starts the digit
        // timer; otherwise it only rearms animVoid.
        graph.Tour3D.Raz();
        if (recherche_en_cours)
        {
            animVoid = false;
            graph.anim.Play("superscanChercheTour", -1, 0);

            rechercheChiffresStart(); // allumer compteur
        }
        else
        {
            animVoid = true;
        }
    }

    public void terminer_animchiffres()
    {
        chiffretour.Stop();
        if (IDUniv_tour_aff != -1)
        {
            RaycastHit hit;
            // Casts down from one unit above the tower for up to 30 units; the hit's z is used as
            // the second coordinate, and the tower's local x as the first.
            Physics.Raycast(GetAffTower().transform.position + Vector3.up, -Vector3.up, out hit, 30);
            Debug.Log("hitpoint " + hit.point);

            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}",
                Mathf.FloorToInt(GetAffTower().transform.localPosition.x), Mathf.FloorToInt(hit.point.z));

            // For example, type_secteur 2, ID_de_secteur 0 and Numero_de_Monde 3 give
            // "2:01:<size=40>03</size>".
            graph.territoire_monde.text = GetAffTower().type_secteur +
                                          ":" + string.Format("{0:00}", GetAffTower().ID_de_secteur + 1) +
                                          ":<size=40>" + string.Format("{0:00}", GetAffTower().Numero_de_Monde) + "</size>";

            // Non-Lyoko towers are announced with their activating camp; Lyoko towers with the
            // generic tower word.
            if (GetAffTower().activation != "lyoko")
            {
                MSG.affMultiple(MSG.getWord("tourActivePar") + " " + GetAffTower().activation + " " +
                                MSG.getWord("localisee"), MSGcolor.blue);
            }
            else
            {
                MSG.affMultiple(MSG.getWord("tour") + " " + GetAffTower().activation + " " + MSG.getWord("localisee"),
                    MSGcolor.blue);
            }

            // Starts periodic refreshes only once, even if several confirmations happen.
            if (!majInfosTimer.IsRunning())
                majInfosTimer.Start();
        }
        else
        {
            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
            MSG.aff("pasTourReperee", MSGcolor.blue);
        }
    }

    // confirmer
    public void confirmer(int col)
    {
        // Ends the search: fixed digits, real coordinates and the located message come first, then
        // flags are cleared so refreshes resume.
        animVoid = false;
        terminer_animchiffres();
        recherche_en_cours = false;

        graph.Tour3D.contourCligne();
        IDUniv_tour_aff = col;
        // The tower is animated in the dominant camp's colour.
        graph.Tour3D.setUpcomingColor(getCampDominant().towerColorSuperscan);
        graph.Tour3D.animActivation();
        graph.etatTourCadre.fillAmount = 0;
        graph.etatTour.fillAmount = 0;
        graph.tauxHP.text = string.Empty;

        // The bars are reset to empty and made 0.45 opaque at once; updateTauxHP then steps them
        // up to the tower's hp.
        graph.etatTour.DOFade(0.45f, 0f);
        graph.etatTourCadre.DOFade(0.45f, 0f);
        graph.tauxHP.DOFade(1f, 1);

        // The XANA sign is shown only for towers XANA activated.
        if (GetAffTower().activation == "xana")
            graph.xanasigle.Afficher();
        else
            graph.xanasigle.Effacer();

        UnityEngine.Debug.Log("superscan: ID_de_secteur " + (IDUniv_tour_aff + 1) + "| ID Univ " +
                              GetAffTower().ID_de_secteur + "| Camp Dominant " + getCampDominant().nom);
    }

    public void scannFin()
    {
        // With a valid ID, the loop reaches j equal to it and confirms; with ID -1 the first pass
        // closes the window with no tower.
        for (int j = 0; j < Tour.liste.Count; j++)
        {
            if (j == IDUniv_tour_aff && IDUniv_tour_aff != -1)
            {
                confirmer(j);
                break;
            }

            if (IDUniv_tour_aff == -1 || j == Tour.liste.Count)
            {
                UnityEngine.Debug.Log("superscan: aucune tour repérée");
                IDUniv_tour_aff = -1;
                recherche_en_cours = false;
                fermer();
                break;
            }
        }

        // Marks the first scan as ended, enabling HP stepping and take-control animations.
        animEnded = true;
    }

    public bool isDecryptJournal()
    {
        // True only while a journal decryption runs on the displayed tower.
        if (ActionsF.journalDecrypt.tourDecryptage != null)
            if (ActionsF.journalDecrypt.tourDecryptage.ID_universel == IDUniv_tour_aff && ActionsF.journalDecrypt.TDecryptage.IsRunning())
                return true;

        return false;
    }

    public bool isExchangingDNA()
    {
        // Like isRepairingDNA, but looks for warriors whose DNA state is exchange.
        foreach (var item in LyokoGuerrier.liste)
            if (item.missionDisponible && item.isVirt() && item.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && item.dna_getState() == DnaModes.exchange)
                return true;

        return false;
    }

    public bool isRepairingEarthCode()
    {
        // Counterpart of isRepairingDNA, matching only repairs in the Earth-code state.
        foreach (var item in LyokoGuerrier.liste)
            if (item.missionDisponible && item.isVirt() && item.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && item.dna_isRepairing && item.dna_getState() == DnaModes.bugEarthCode)
                return true;

        return false;
    }

    public bool isRetrievingData()
    {
        // Uses the guide's retrieving flag instead of a DNA state.
        foreach (var item in LyokoGuerrier.liste)
            if (item.missionDisponible && item.isVirt() && item.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && item.GetGuide().isRetrievingData)
                return true;
        return false;
    }

    public Camps getCampDominant()
    {
        return Camps.getByName(GetAffTower().energieProfile.getCampDominant_name());
    }

    public Tour GetAffTower()
    {
        // The error is only logged; the lookup still runs with -1.
        if (IDUniv_tour_aff == -1)
            UnityEngine.Debug.LogError("no towerID found");
        return Tour.getByID(IDUniv_tour_aff);
    }

    public override void onOpenFinished()
    {
        // With a tower already set and animVoid true, the search starts here; with none, the
        // automatic choice may pick one.
        SuperscanTowerField3D.SetTowerZoomedMode();
        if (IDUniv_tour_aff != -1)
        {
            if (animVoid)
            {
                animVoid = false;
                graph.anim.Play("superscanChercheTour", -1, 0);
                SuperscanTowerField3D.SetTowerZoomedMode(true);
                rechercheChiffresStart();
            }

            graph.tauxHP.DOFade(1, 1);
            graph.etatTour.DOFade(0.45f, 0f);
            graph.etatTourCadre.DOFade(0.45f, 0f);
        }
        else
        {
            choixAutoTour();
        }

        // Cancelling first keeps reopening from stacking a second 3 s repeating blip.
        graph.CancelInvoke("blipRegulier");
        graph.InvokeRepeating("blipRegulier", 0, 3);
    }

    public override void onOpenCall()
    {
        SuperscanTowerField3D.Display(true);

        SuperscanTowerField3D.SetTowerZoomedMode();

        // Every open starts with the immediate-search path armed and no search running.
        animVoid = true;
        recherche_en_cours = false;
    }

    public void autoSuperscanner(bool activer = false, bool sansMessage = false)
    {
        // Turning on requires enough Lorrizo energy and sends the upkeep to energieProfile;
        // turning off gives it back; asking for the state it already has only shows a message.
        if (activer && !autoSuperscann)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.autoSuperscann.maintien);
                if (!sansMessage)
                    MSG.affMultiple("auto" + MSG.getWord("autosps") + " on", MSGcolor.blue);
                autoSuperscann = true;
            }
            else if (!sansMessage)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
        else if (!activer && autoSuperscann)
        {
            energieProfile.rendreEnergie(true, true);
            if (!sansMessage)
                MSG.affMultiple("auto" + MSG.getWord("autosps") + " off", MSGcolor.blue);
            autoSuperscann = false;
        }
        else if (!sansMessage)
        {
            MSG.affMultiple("testDejaCommencer", MSGcolor.blue);
        }
    }

    public override bool AskForEnergy()
    {
        // Checks only the Lorrizo camp's reserve against the upkeep cost.
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.autoSuperscann.maintien);
    }


    public void localiserTour()
    {
        if (IDUniv_tour_aff != -1)
        {
            Tour t = GetAffTower();
            // Opens the virtual map and centres it on the tower's territory and 1-based sector.
            carteVirtuelle.Execution(false);
            carteVirtuelle.locstart(CRDManager.c(t.GetTerritoire(), t.ID_de_secteur + 1));
            carteVirtuelle.pushFront();
        }
    }

    private void choixAutoTour()
    {
        if (autoSuperscann)
        {
            // Order sets priority: a detectable XANA tower wins over Franz, then Lorrizo.
            string[] reference = { "xana", "franz", "lorrizo" };
            foreach (string c in reference)
            {
                // The first camp with an active, detectable tower is shown, and the search start
                // sound is played.
                if (Tour.isThereActive(c) && IsTowerDetectable(Tour.getByID(Tour.returnActive(c)).GetTerritoire()))
                {
                    ActionsF.superscan.afficherTourCamp(c);
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRechercheStart);
                    return;
                }
            }
        }
    }

    public void changerchiffres()
    {
        if (IsOpen() && recherche_en_cours)
        {
            // Integer Random.Range excludes its maximum, so values run 0–1000 for coordinates, 0–9
            // for the first field and 0–10 for the others.
            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", Random.Range(0, 1001),
                Mathf.FloorToInt(Random.Range(0, 1001)));
            graph.territoire_monde.text = Random.Range(0, 10) + ":" +
                                          string.Format("{0:00}", Random.Range(0, 11)) + ":<size=40>"
                                          + string.Format("{0:00}", Random.Range(0, 11)) + "</size>";
        }
    }

    public void updateTauxHP()
    {
        // Moves the bar 0.01 per call toward hp/100; for example hp 40 with fill 0.45 needs five
        // calls.
        if (!fastUpdateHPtext && animEnded && IDUniv_tour_aff != -1)
        {
            if (graph.etatTour.fillAmount > GetAffTower().hp / 100f)
                graph.etatTour.fillAmount -= 0.01f;
            if (graph.etatTour.fillAmount < GetAffTower().hp / 100f)
                graph.etatTour.fillAmount += 0.01f;

            // The frame mirrors the main bar, and the text floors it to a whole percent, so 0.457
            // shows "45%".
            graph.etatTourCadre.GetComponent<Image>().fillAmount = graph.etatTour.fillAmount;
            graph.tauxHP.text = Mathf.FloorToInt(graph.etatTour.fillAmount * 100) + "%";
        }
    }
}
