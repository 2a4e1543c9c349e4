/*
 * Drives the communication cards that show one warrior each. The constructor registers every card
 * in the static list liste. openFor gives a name to an existing or free card and opens it, and
 * changerID resolves that name to the LyokoGuide whose stats the card shows. While the card is
 * open, updateTimerFromLG is the refresh path: it re-resolves the driver or vehicle target, runs
 * verifAffichage_blocs to choose between a blocking text panel and the menus, and updates gauges
 * and menu text. Presses reach BTN (confirm) and BTNcross (dismiss), which pass combat choices to
 * the current combat scene or give movement, tower and DNA orders to the guide or its vehicle. The
 * lock fields are static and shared by every card, and graph must be set by initialisation before
 * any display method runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Component = UnityEngine.Component;

/// <summary>
/// Card window built on ActionsF; it overrides the open and close hooks to play the annex
/// animations, pick the starting menu and release its guide.
/// </summary>
public class ActionsComCarte : ActionsF
{
    /// <summary>
    /// Name of the guide this card is assigned to; an empty value marks the card as free, which
    /// openFor relies on when choosing a card, and razID puts it back to empty.
    /// </summary>
    public string nom = string.Empty;

    /// <summary>
    /// Shared by all cards: organiserFenetres sets it to true, and razLock and every card's
    /// initialisation set it back to false.
    /// </summary>
    public static bool lockGlobal = false;
    /// <summary>
    /// Index of the main window, shared by all cards; organiserFenetres sets it, and razLock and
    /// initialisation put it back to 0.
    /// </summary>
    public static int mainFenetre = 0;

    /// <summary>
    /// Registry of every card in construction order; a card's numero is its index here, which
    /// getByID and identifier rely on.
    /// </summary>
    public static List<ActionsComCarte> liste = new List<ActionsComCarte>();
    /// <summary>
    /// Shared list that organiserFenetres, razLock and initialisation replace with a new empty
    /// list.
    /// </summary>
    public static List<ActionsComCarte> ordreCartesLOCK = new List<ActionsComCarte>();
    public static float menuAnimSpeed = 0.2f;

    /// <summary>
    /// Prefab component holding the card's UI; it is assigned in initialisation, so every display
    /// method needs initialisation to have run first.
    /// </summary>
    public FComCartePrefab graph;
    /// <summary>
    /// Written only through btnaction3set; deleteAll clears it on every card.
    /// </summary>
    public bool btnaction3ONOFF;
    /// <summary>
    /// Position of this card in liste, taken from the list size just before registration.
    /// </summary>
    public int numero;
    /// <summary>
    /// Stat display created by graph.addCG in initialisation and refreshed by MAJ_caracsCarte.
    /// </summary>
    private CarteGraph cg;
    public LyokoGuide guideCible;           //guide corresondant à la ComCard, les caractéristique seront pris sur ce guide
    /// <summary>
    /// Recomputed in changerID and updateTimerFromLG, because the guide can start or stop driving
    /// while the card is open.
    /// </summary>
    public LyokoGuide guideCibleOrVehicle;  //caractéristiques d'origine du guide via ceux du vehicule s'il y a le guide est conducteur
    /// <summary>
    /// Which list the secondary menu is showing; BTN reads it to interpret secondary button
    /// indexes, so it is set before the secondary menu is displayed.
    /// </summary>
    public SecondaryMenu chosenSMenu;

    public ActionsComCarte(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
        // Read before registration: with three cards already in liste this card gets numero 3,
        // which is its index once it is added.
        numero = liste.Count;
        liste.AddMany(this);
    }
    /// <summary>
    /// Binds the card to its prefab window; the base initialisation runs first, then graph is
    /// fetched from the same object.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FComCartePrefab>();
        // Every card's initialisation also resets the shared lock fields, so initialising any card
        // clears an arrangement made by organiserFenetres.
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;
        // Back-reference to this card, set before the four menus are initialised with it.
        graph.af = this;
        cg = graph.addCG();
        graph.menuPrincipal.initialisation(this);
        graph.menuSecondaire.initialisation(this);
        graph.menuSecondaireD.initialisation(this);
        graph.menuCarthage.initialisation(this);
        // Starts with empty advantage text and the attack info panel hidden until affInfoAttaque
        // or affInfoVisual shows it.
        graph.avantages.text = string.Empty;
        graph.infoAttaques.gameObject.SetActive(false);
    }

    /// <summary>
    /// Assigns the card to guide name a: for a value x the GameObject is renamed to FComCard_x, the
    /// portrait is refreshed, then the first non-recyclable LyokoGuide with that name becomes the
    /// target.
    /// </summary>
    public void changerID(string a)
    {
        nom = a;
        this.fGameObject.name = "FComCard_" + nom;

        majImage();

        for (int j = 0; j < LyokoGuide.liste.Count; j++)
        {
            // Recyclable entries are skipped; if no guide matches, guideCible and
            // guideCibleOrVehicle keep their previous values.
            if (!LyokoGuide.liste[j].recyclable && LyokoGuide.liste[j].nom == nom)
            {
                guideCible = LyokoGuide.liste[j];
                if (guideCible.isConducteur()) guideCibleOrVehicle = guideCible._currentVehicule; //si le LG est conducteur on prends les caractérisqtiques du véhicule
                else guideCibleOrVehicle = guideCible;
                break;
            }
        }
        // Called last, once nom and both targets have been set.
        UpdateName();
    }
    public void majImage()
    {
        // The portrait comes from the warrior looked up by nom, not from guideCible, so it does
        // not depend on the guide lookup in changerID.
        graph.carteanim.setLGref(LyokoGuerrier.getByName(nom));
    }
    /// <summary>
    /// Does nothing while the blocking panel is active; otherwise it closes the secondary menu and
    /// returns to the maze menu when the guide is in the maze, or to the main menu when it is not.
    /// </summary>
    public void DisplayMainMenuIfNoBloc()
    {
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.menuSecondaire.desaffichage(true);
            if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
                graph.menuCarthage.affichage(true);
            else
                graph.menuPrincipal.affichage(true);
        }
    }
    public void jaugeAttaqueSpeciale_MAJ()
    {
    }
    public void MazeAction(MazeMoveAction mazeAction)
    {
        // Forwards the chosen move to guideCible, so a guide must already be assigned.
        guideCible.SetMazeMove(mazeAction);
    }
    /// <summary>
    /// Same as MazeAction under a second name.
    /// </summary>
    public void ApplyMazeAction(MazeMoveAction mazeAction) { MazeAction(mazeAction); }
    //-------------------BLOCS-----------------------

    public void verifAffichage_blocs()
    {
        // Picks what covers the card: the first condition that matches in a fixed priority chain
        // shows its message through afficherblocTXT, and the menus come back and the panel hides
        // only when none matches. Only guides of type LyokoGuerrier are handled; other types leave
        // the display as it is.
        if (guideCible != null && guideCible.lgType == LgTypes.LyokoGuerrier)
        {
            graph.carteanim.MAJ_modificateur(guideCible.blocageATT);
            // Warrior record matched by name; several conditions below read DNA, transport and
            // control state from it rather than from guideCible.
            LyokoGuerrier lg = LyokoGuerrier.getByName(guideCible.nom);

            
            // The Carthage menu is hidden when the guide is outside the maze, the maze is resolved
            // or closing, or a battle is running; because the inMaze test comes first, GetMaze is
            // read only for guides in the maze.
            if (guideCible.carthagePos != CarthagePos.inMaze || guideCible.territoire.GetMaze().status == MazeStatus.resolved || guideCible.en_combatEnCours || guideCible.territoire.GetMaze().status == MazeStatus.closing)
            {
                desafficherBlocCarthage();
            }


            //fonction blocante de la carte

            if (guideCible.enChute)
            {
                // Falling has top priority over unconsciousness and attacking, and it switches the
                // symbol to the alert sprite with its animator at speed 8.
                afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocChute"));
                graph.symbole.GetComponent<Image>().sprite = graph.symbAlerte;
                graph.symbole.GetComponent<Animator>().speed = 8;
            }
            else if (lg.IsUnconscious())
            {
                afficherblocTXT(lg.getInconscientMSG());
            }
            else if (guideCible.en_combatEnCours && guideCible.isAttacking)
            {
                // Names the attack in use, indexed by the scene's typeCombatSelection, which BTN
                // sets from the main-menu button index (0 to 5).
                afficherblocTXT(MSG.getWord("verbeutilise") +" "+ RefLyokoLife.Get(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection]);
            }
            else
            {
                //fonction noBlocante de la carte

                graph.symbole.GetComponent<Image>().sprite = graph.symbAudio;
                // Any non-critical state resets the symbol to the audio sprite at speed 1, undoing
                // the falling alert.
                graph.symbole.GetComponent<Animator>().speed = 1f;


                // From here the checks run in order and the first true one wins; for example, a
                // guide that is both paralysed and in the transporter shows the transporter
                // message.
                if (guideCible.lgTransition == LgTransitions.waitInElevator)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocInElevator"));
                }
                else if (guideCible.lgTransition == LgTransitions.vehicule || guideCibleOrVehicle.isInTransition())
                {
                    // A vehicle transition, or a transition of the vehicle being driven, shows
                    // only an ellipsis.
                    afficherblocTXT("...");
                }
                else if (guideCible.isRunningAway)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocRunningAway"));
                }
                else if (lg.attendsDevirt_mission)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocAttendsDevirt"));
                }
                else if (lg.isInTransporteur())
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocTransporteur"));
                }
                else if (lg.controleXana)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocXanaControl"));
                }
                else if (guideCible.paralysie)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocParalysie"));
                }
                else if (lg.dna_exchangeReady && lg.dna_getState() != DnaModes.exchange)
                {
                    // From here several messages use reduced=true and keepMenuSecondaire=true, so
                    // the smaller panel keeps the secondary menu, where BTN offers
                    // DNA_CancelOperation and the tower-action cancels.
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocWaitExchangeDNA"), true, true);
                }
                else if (lg.dna_repairReady)
                {
                    // Repair readiness shows one of two messages: repair in progress, or ready and
                    // waiting for the other guide.
                    if (lg.dna_isRepairing)
                        afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocRepairsDNA"), true, true);
                    else
                        afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocWaitForOtherLG_DNA"), true, true);
                }
                else if (guideCible.isRetrievingData)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocRetrieveData"), true, true);
                }
                else if (guideCible.isEnteringCodeLyoko)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocEnterCodeLyoko"), true, true);
                }
                else if (guideCible.isDecypheringDiary)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocDecypherDiary"), true, true);
                }
                else if (lg.dna_getState() == DnaModes.exchange)
                {
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocExchangeDNA"), true, true);
                }
                else if (LyokoElement.carthageInterfaceUser != null && lg.GetGuide() == LyokoElement.carthageInterfaceUser)
                {
                    // Shown when this warrior's guide is the recorded Carthage interface user; the
                    // null test stops a missing user from matching.
                    afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocUtiliseInterface"), true, true);
                }
                else if (guideCible.en_combatEnCours || guideCibleOrVehicle.en_combatEnCours)
                {
                    // Records that the confusion message was shown, so the battle-turn messages
                    // below are skipped.
                    bool hasCancelled = false;
                    if (lg.dna_getState() == DnaModes.confusion)
                    {
                        // Confusion blocks only when this warrior's own battle entry, matched by
                        // name among non-recyclable entries, still has startConfusionReste above
                        // 0.
                        foreach (BattleGuide BGit in guideCible.getCurrentBattle().AllBattleGuides)
                        {
                            if (!BGit.recyclable && BGit.nom == lg.nom && BGit.startConfusionReste > 0)
                            {
                                afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocConfusion"));
                                hasCancelled = true;
                                break;
                            }
                        }
                    }
                    if (!hasCancelled)
                    {
                        // Waiting for the turn takes precedence over blocageATT values 2 and 4,
                        // which each select their own message key.
                        if (guideCible.attendsBattleTurn)
                        {
                            afficherblocTXT(guideCible.nom + " " + MSG.getWord("attenteTour"));
                        }
                        else if(guideCible.blocageATT == 2)
                        {
                            afficherblocTXT(guideCible.nom+ " " + MSG.getWord("blocSupersmoke"));
                        }
                        else if (guideCible.blocageATT == 4)
                        {
                            afficherblocTXT(guideCible.nom+ " " + MSG.getWord("blocGel"));
                        }
                        else
                        {
                            // No blocking reason during battle: only the panel is hidden, and the
                            // menus stay as they are.
                            graph.bloc.gameObject.SetActive(false);
                        }
                    }
                }
                else if ((guideCible.isPassager() || guideCibleOrVehicle.isPassager()) && !guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
                {
                    // The driver name is the first entry of the vehicle action's user list;
                    // because the guide is a passenger, afficherblocTXT leaves the main menu up,
                    // where BTN accepts only descendreOverV.
                    afficherblocTXT(MSG.getWord("blocPassagerSur") + " " + guideCible._currentVehicule.nom + "\n -" + MSG.getWord("blocConduitPar") + " " + guideCible._currentVehiculeAction.utilisateurListe[0], true);
                }
                else if (guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.inTour)
                {
                    // Following another guide inside a tower: actions is selected first, so the
                    // secondary menu kept by the reduced panel lists tower actions.
                    chosenSMenu = SecondaryMenu.actions;
                    afficherblocTXT(MSG.getWord("noTowerActionOnFollow"), true, true);
                }
                else if (graph.bloc.gameObject.activeSelf)
                {
                    // Reached when nothing blocks but the panel is still visible from an earlier
                    // call: the secondary menu comes back inside a tower, the main menu outside,
                    // and then the panel is hidden.
                    if (guideCibleOrVehicle.inTour)
                    {
                        graph.menuPrincipal.desaffichage(false);
                        graph.menuSecondaire.affichage(false);
                    }
                    else
                    {
                        graph.menuSecondaire.desaffichage(false);                        
                        graph.menuPrincipal.affichage(false);  
                    }
                    graph.bloc.gameObject.SetActive(false);
                }
                else
                {
                    // Panel already hidden: in an unresolved maze and out of battle, the card
                    // switches to the Carthage menu view.
                    if (guideCible.carthagePos == CarthagePos.inMaze && guideCible.territoire.GetMaze().status != MazeStatus.resolved && !guideCible.en_combatEnCours)
                    {

                        afficherBlocCarthage();
                    }
                }
            }
        }
    }

    public void afficherBlocCarthage()
    {
        // Switches only when the Carthage menu and both secondary menus are hidden, so repeated
        // refreshes neither replay the transition nor close a secondary menu that is in use.
        if (graph.menuCarthage.gameObject.activeSelf == false && graph.menuSecondaireD.gameObject.activeSelf == false && graph.menuSecondaire.gameObject.activeSelf == false)
        {
            desaffInfo();
            graph.menuSecondaire.desaffichage(false);
            graph.menuSecondaireD.desaffichage(false);
            graph.menuPrincipal.desaffichage(false);
            graph.menuCarthage.affichage(false);
        }
    }
    public void desafficherBlocCarthage()
    {
        // Hides the Carthage menu only when it is active, so an already hidden menu does not run
        // its hide transition again.
        if (graph.menuCarthage.gameObject.activeSelf) graph.menuCarthage.desaffichage(false);
    }
    //-------------------INIT-----------------------

    public void razID()
    {
        // Frees the card: an empty nom is what openFor looks for when choosing a card for a new
        // guide.
        nom = string.Empty;
        UpdateName();
        graph.carteanim.raz();
    }

    /// <summary>
    /// Fills the info panel for button idAttaque. In the combo secondary menu it uses the combo
    /// named after the idAttaque-th fighter of the same battle; otherwise it uses the attack
    /// description at that index.
    /// </summary>
    public void affInfoAttaque(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.combo)
        {
            List<LyokoGuide> comboList = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(guideCibleOrVehicle, false);
            // An empty list, an index out of range or a null name gives empty text; for example,
            // idAttaque 3 with two fighters shows nothing.
            if (comboList.Count > 0 && idAttaque < comboList.Count && comboList[idAttaque].nom != null)
                graph.infoAttaques.text = RefLyokoLife.Get(nom).GetComboByName(comboList[idAttaque].nom).descr;
            else
                graph.infoAttaques.text = "";
            
        }
        else if (RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque] != null)
            graph.infoAttaques.text = RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque];
        else
            graph.infoAttaques.text = "";
        // The panel opens only for non-empty text, hiding the audio symbol and gauges it covers;
        // empty text leaves the panel in its current state.
        if(graph.infoAttaques.text != "")
        {
            graph.infoAttaques.gameObject.SetActive(true);
            graph.symbAudioObj.SetActive(false);
            graph.comGaugesObj.SetActive(false);
        }
    }
    /// <summary>
    /// Shows a localised message by key in the same panel, without the empty-text check of
    /// affInfoAttaque.
    /// </summary>
    public void affInfoVisual(string txt)
    {
        graph.infoAttaques.gameObject.SetActive(true);
        graph.infoAttaques.text = MSG.getWord(txt);
        graph.symbAudioObj.SetActive(false);
        graph.comGaugesObj.SetActive(false);
    }
    /// <summary>
    /// Reverses both info methods: hides the panel and brings back the audio symbol and gauges;
    /// afficherblocTXT and afficherBlocCarthage call it first.
    /// </summary>
    public void desaffInfo()
    {
        graph.infoAttaques.gameObject.SetActive(false);
        graph.symbAudioObj.SetActive(true);
        graph.comGaugesObj.SetActive(true);
    }
    public void btnaction3set(bool a)
    {
        btnaction3ONOFF = a;
    }
    public void majTimerJauge()
    {
        // Gauge value: the battle timer of the battle's current guide during this guide's turn, a
        // full 100 while it waits for its turn, or the super-speed gauge outside battle.
        if (guideCible.en_combatEnCours)
        {

            if (!guideCible.attendsBattleTurn)
            {
                graph.carteanim.majJauge(guideCible.getCurrentBattle().currentBattleGuide.battleTimer);
            }
            else
            {
                graph.carteanim.majJauge(100f); //on mets la jauge à fond
            }
        }
        else
        {

            graph.carteanim.majJauge(guideCible.getSuperVitesseJauge());
        }
    }
    public void quitMenuSecondaire()
    {
        // Closes both secondary menus and returns to the maze or main menu, like
        // DisplayMainMenuIfNoBloc but without its panel check; BTN calls it after secondary
        // presses made outside a tower.
        Debug.Log("quitMenuSecondaire");
        graph.menuSecondaire.desaffichage(true);
        graph.menuSecondaireD.desaffichage(true);
        if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
            graph.menuCarthage.affichage(true);
        else
            graph.menuPrincipal.affichage(true);
    }
    public void AFFbattleMenu()
    {
        // Shows only the main menu; the secondary menus are left as they are.
        graph.menuPrincipal.affichage(false);
    }
    public void buttonClickedConfirm()
    {
        graph.comGauges.Play("comGaugeAnm");
    }
    public override void onOpenFinished()
    {
        // After opening, the annex gets unit scale back before its open animation, and the
        // portrait is refreshed now that the card is visible.
        graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
        graph.carteanim.gameObject.SetActive(true);
        graph.annexe.anim.Play("annexeCarteOpen");
        majImage();
    }
    public override void onOpenStarted()
    {
        // Refreshes the blocking panel and the devirtualisation warning, then picks the starting
        // menu; guideCibleOrVehicle must already be set, normally by changerID through openFor.
        verifAffichage_blocs();
        checkDevirtMortelle();
        
        if (!guideCibleOrVehicle.inTour)
        {
            if (guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.affichage(false);
            }
            else
            {
                graph.menuPrincipal.affichage(false);
            }
            graph.menuSecondaire.desaffichage(false);
            graph.menuSecondaireD.desaffichage(false);
        }
        else
        {
            // chosenSMenu is set before the secondary menu is shown, so BTN maps its buttons to
            // tower actions.
            chosenSMenu = SecondaryMenu.actions;
            graph.menuPrincipal.desaffichage(false);
            graph.menuSecondaire.affichage(false);
            graph.menuSecondaireD.desaffichage(false);
        }
    }
    public override void onCloseStarted()
    {
        // Only the close animation starts here; the name is released in onCloseFinished.
        graph.annexe.anim.Play("annexeCarteClose");
    }

    public override void onCloseFinished()
    {
        // Releasing the name only after closing keeps nom set for the whole close animation.
        razID();
    }

    public void updateTimerFromLG()
    {
        // Periodic refresh, skipped when no guide is assigned or the window is neither open nor
        // opening.
        if (guideCible)
        {
            if (etat == eFenetre.ouvert || etat == eFenetre.ouvertureEnCours)
            {
                // Recomputed on every refresh, since mounting or dismounting changes whose stats
                // the card shows.
                if (guideCible.isConducteur())
                    guideCibleOrVehicle = guideCible._currentVehicule; //si le LG est conducteur on prends les caractérisqtiques du véhicule
                else
                    guideCibleOrVehicle = guideCible;

                // Order: the blocking panel first, then stats and gauge, then the text of all four
                // menus.
                verifAffichage_blocs();
                MAJ_caracsCarte();

                graph.menuPrincipal.textUpdate();
                graph.menuSecondaire.textUpdate();
                graph.menuSecondaireD.textUpdate();
                graph.menuCarthage.textUpdate();
                if (guideCible.carthagePos == CarthagePos.inMaze)
                {
                    // In the maze each maze button receives the guide's next queued move, so the
                    // matching one can be highlighted.
                    for (int j = 0; j < graph.mazeButtons.Count; j++)
                    {
                        graph.mazeButtons[j].UpdateHighlight(guideCible.GetNextMazeAction());
                    }
                }
            }
        }
    }
    public void MAJchute(int milisecondeAvChute, int secondeAvChute)
    {

    }
    public void MAJ_caracsCarte()
    {
        // Pushes PV, AP and defence mode from guideCible itself, not from the vehicle, and then
        // refreshes the gauge.
        cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
        majTimerJauge();
    }
    public void AnimregainPV()
    {
        graph.carteanim.regainPV.SetActive(true);
    }
    public void AnimperteAP()
    {

    }
    public void AnimregainAP()
    {
        graph.carteanim.regainAP.SetActive(true);
    }
    public void AnimpertePV()
    {
        graph.carteanim.pertePV.SetActive(true);
    }
    public void faireSon()
    {
        
    }
    public void débloquer()
    {
    }
    public void bloquer()
    {
    }
    public void checkDevirtMortelle()
    {
        // Sets the devirtualisation warning text and colour for the assigned guide; nothing
        // changes while the guide name is empty.
        if (guideCible.nom != string.Empty)
        {
            LyokoGuerrier lg = LyokoGuerrier.getByName(guideCible.nom);
            // One hard-coded warrior name gets the first message key and the earth-code colour
            // while codeTerreObligatoire is set and its DNA mode is nothing; every other case uses
            // the general key, with the OFF colour for DNA mode nothing and the ON colour for any
            // other mode.
            if (lg.nom == "aelita" && LyokoGuerrier.codeTerreObligatoire && lg.dna_getState() == DnaModes.nothing)
            {
                graph.devirtMortelle.text = MSG.getWord("devMortelle1");
                graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
            }
            else
            {
                graph.devirtMortelle.text = MSG.getWord("devMortelle");
                if (lg.dna_getState() == DnaModes.nothing)
                {
                    graph.devirtMortelle.color = graph.devMortelleColorOFF;
                }
                else
                {
                    graph.devirtMortelle.color = graph.devMortelleColorON;
                }
            }
        }
    }
    public static void openFor(string nomLG, bool toOpen = true)
    {
        // Handles only non-empty names of virtualised warriors; one fixed name opens the
        // hopperState window instead of a card, always with true, whatever toOpen is.
        if (nomLG != string.Empty && LyokoGuerrier.isLyokoGuerrier(nomLG) && LyokoGuerrier.getByName(nomLG).isVirt())
        {
            if (nomLG == "franz")
            {
                ActionsF.hopperState.Execution(true);
            }
            else
            {
                // Prefers the card already assigned to this name; on the last index with no match
                // it falls back to the first card whose nom is empty, and if every card belongs to
                // another guide nothing opens.
                for (int i = 0; i < liste.Count; i++)
                {
                    if (nomLG == getByID(i).nom)
                    {
                        // changerID runs before Execution, so the guide targets are set before the
                        // card opens or closes.
                        getByID(i).changerID(nomLG);
                        getByID(i).Execution(toOpen);
                        break;
                    }//Permet de changer le LG sur laquelle ouvrir la comCard, mais uniquement s'il n'est pas encore affecté a une comcard
                    else if (i == liste.Count - 1)
                    {
                        foreach (ActionsComCarte ComCard in ActionsComCarte.liste)
                        {
                            if (ComCard.nom == string.Empty)
                            {
                                ComCard.changerID(nomLG);
                                ComCard.Execution(toOpen);
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Alias of openFor.
    /// </summary>
    public static void openForName(string nomLG, bool toOpen = true) { openFor(nomLG, toOpen); }
    /// <summary>
    /// Forwards every argument unchanged to BTN.
    /// </summary>
    public void __BB_OBFUSCATOR_13(TypeMenu typeM, int index, TypeButtonAction buttonAction, bool isCritical) { BTN(typeM, index, buttonAction, isCritical); }
    public void BTN(TypeMenu typeM, int index, TypeButtonAction buttonAction, bool isCritical)
    {
        // The confirm sound always plays. The press is then read as a combat choice while a battle
        // runs and it is this guide's turn, and as a movement or action order otherwise.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardConfirm);
        if (guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
        {
            if (typeM == TypeMenu.principal)
            {
                // Greyed main buttons do nothing; greyedCharge picks the loading message instead
                // of the AP message.
                if (graph.menuPrincipal.btnList[index].greyed)
                {
                    if (graph.menuPrincipal.btnList[index].greyedCharge)
                        MSG.aff("manqueChargement", MSGcolor.grey);
                    else
                        MSG.aff("manqueAP", MSGcolor.grey);
                }
                else
                {
                    // index is both the button position and the scene's typeCombatSelection: 0 and
                    // 1 open the enemy target list, 2 and 3 let targetFromIA choose at once, 4
                    // opens the combo list and 5 the ally list.
                    switch (index)
                    {
                        case 0://monstres
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            guideCible.currentCombatScene.typeCombatSelection = 0;
                            graph.menuPrincipal.desaffichage(true);
                            graph.menuSecondaire.affichage(true);

                            break;
                        case 1:
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            guideCible.currentCombatScene.typeCombatSelection = 1;
                            graph.menuPrincipal.desaffichage(true);
                            graph.menuSecondaire.affichage(true);

                            break;
                        case 2:// just Defend
                            guideCible.currentCombatScene.typeCombatSelection = 2;
                            guideCible.currentCombatScene.targetFromIA();

                            break;

                        case 3:
                            guideCible.currentCombatScene.typeCombatSelection = 3;
                            guideCible.currentCombatScene.targetFromIA();

                            break;
                        case 4://combo
                            guideCible.currentCombatScene.typeCombatSelection = 4;
                            chosenSMenu = SecondaryMenu.combo;
                            graph.menuPrincipal.desaffichage(true);
                            graph.menuSecondaire.affichage(true);
                            break;
                        case 5://cible allié
                            guideCible.currentCombatScene.typeCombatSelection = 5;
                            chosenSMenu = SecondaryMenu.cibleAllies;
                            graph.menuPrincipal.desaffichage(true);
                            graph.menuSecondaire.affichage(true);
                            break;
                    }
                }
            }
            else if (typeM == TypeMenu.secondaire)
            {
                // Secondary buttons pick a target by index from the scene's potential enemy or
                // ally list, so index must lie within that list.
                if (graph.menuSecondaire.btnList[index].greyed)
                {
                    MSG.aff("manqueAP", MSGcolor.grey);
                }
                else
                {
                    switch (chosenSMenu)
                    {
                        case SecondaryMenu.cibleAllies:
                        case SecondaryMenu.cibleEnnemis:
                            // Ally targets always pass false for isCritical; enemy and combo
                            // targets pass the flag through.
                            if (chosenSMenu == SecondaryMenu.cibleEnnemis) //cherche dans les cibleEnnemis ou les monstres
                                guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialEnemyTarget[index], isCritical);
                            else //cherche dans les allies ou le monstres(COMBO pour les audit (les seuls gardien pour le moment)
                                guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], false);
                            break;
                        case SecondaryMenu.combo:

                            guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], isCritical);
                            break;
                    }
                }
            }
        }
        else
        {
            // Main and maze presses are restricted first: a passenger may only dismount, and a
            // driver whose vehicle has gravity off may only resurface.
            if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
            {
                if (guideCible.isPassager())
                {
                    if (buttonAction == TypeButtonAction.descendreOverV)
                        guideCible.descendre_vehicule(false);
                }
                else if (guideCible.isConducteur() && !guideCibleOrVehicle.rvoController.gravity)
                {
                    if (buttonAction == TypeButtonAction.remonterSurface)
                    {
                        guideCibleOrVehicle.remonter_surface(false);
                    }
                }
                else
                {
                    // The main menu is hidden for every action except strategies, which only shows
                    // a message; maze presses hide the maze menu.
                    if (typeM == TypeMenu.principal && buttonAction != TypeButtonAction.strategies)
                        graph.menuPrincipal.desaffichage(true);
                    if (typeM == TypeMenu.maze)
                        graph.menuCarthage.desaffichage(true);
                    switch (buttonAction)
                    {
                        case TypeButtonAction.entrerLabyrinthe:
                            // Any current objective is dropped before entering the maze.
                            guideCibleOrVehicle.deleteObjectif();
                            guideCibleOrVehicle.enterMaze(false);
                            break;
                        case TypeButtonAction.lyokoguerriers:
                            chosenSMenu = SecondaryMenu.lyokowarriors;
                            graph.menuSecondaire.affichage(true);
                            break;
                        case TypeButtonAction.monstres:
                            chosenSMenu = SecondaryMenu.monsters;
                            graph.menuSecondaire.affichage(true);
                            break;
                        case TypeButtonAction.overv:
                            chosenSMenu = SecondaryMenu.overvehicules;
                            graph.menuSecondaire.affichage(true);
                            break;
                        case TypeButtonAction.strategies:
                            MSG.AffIndispoVersion();
                            break;
                        case TypeButtonAction.actions:
                            chosenSMenu = SecondaryMenu.actions;
                            graph.menuSecondaire.affichage(true);
                            break;

                        case TypeButtonAction.emplacements:
                            chosenSMenu = SecondaryMenu.emplacement;
                            graph.menuSecondaireD.affichage(true);
                            break;
                    }
                }
            }
            // A separate if rather than an else: both secondary menus share this path, and
            // chosenSMenu decides how the press is read.
            if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)
            {
                switch (chosenSMenu)
                {
                    case SecondaryMenu.emplacement:
                        // In Carthage each destination sets both the Carthage objective and the
                        // movement objective to the same element, with the tower room using the
                        // territory's first tower; elsewhere index picks a location of the
                        // territory.
                        if (guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                        {
                            switch (buttonAction)
                            {
                                case TypeButtonAction.goToTowerRoom:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_towerCarthage);
                                    guideCibleOrVehicle.setObjectif(guideCibleOrVehicle.GetTerritoire().listeTours[0], false);
                                    break;
                                case TypeButtonAction.goToArena:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_arena);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_arena, false);
                                    break;
                                case TypeButtonAction.goToGarage:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_garageSkid);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_garageSkid, false);
                                    break;
                                case TypeButtonAction.goToDomeBridge:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_domeBridge);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_domeBridge, false);
                                    break;
                                case TypeButtonAction.goToDomeVoid:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_domeVoid);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_domeVoid, false);
                                    break;
                                case TypeButtonAction.goToSouthPole:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_southPole);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_southPole, false);
                                    break;
                                case TypeButtonAction.goToTunnelMontagne:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelMontagne);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelMontagne, false);
                                    break;
                                case TypeButtonAction.goToTunnelForet:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelForet);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelForet, false);
                                    break;
                                case TypeButtonAction.goToTunnelDesert:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelDesert);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelDesert, false);
                                    break;
                                case TypeButtonAction.goToTunnelBanquise:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelBanquise);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelBanquise, false);
                                    break;
                                case TypeButtonAction.goToCore:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_core);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_core, false);
                                    break;
                                case TypeButtonAction.goToCoreDown:
                                    guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_coreDown);
                                    guideCibleOrVehicle.setObjectif(LyokoElement.unique_coreDown, false);
                                    break;
                            }
                        }
                        else
                        {
                            guideCibleOrVehicle.setObjectif(guideCibleOrVehicle.GetTerritoire().listeEmplacements[index], false);
                        }
                        break;
                    case SecondaryMenu.lyokowarriors:
                    case SecondaryMenu.monsters:
                    case SecondaryMenu.overvehicules:
                        List<LyokoGuide> allLG;
                        if (chosenSMenu == SecondaryMenu.lyokowarriors) //last one (the current LG) is omitted to get a 4 size list of LW
                        {
                            allLG = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, guideCible, true, null);
                        }
                        else if (chosenSMenu == SecondaryMenu.monsters) //CIBLE ENNEMIS
                            allLG = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, guideCible, false, null);
                        else
                            allLG = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, guideCibleOrVehicle, true, null);
                        if (allLG[index].nestedIN != null)//si le LG est passager on vise son vehicule
                        {
                            // A target is unreachable when it is in neither the transporter nor a
                            // tower and is either falling (T_chute running) or has gravity off;
                            // for a passenger the test runs on its vehicle, but the objective set
                            // is still the listed guide.
                            if (!allLG[index].nestedIN.inTransporteur && !allLG[index].nestedIN.inTour && (allLG[index].nestedIN.T_chute.IsRunning() || !allLG[index].nestedIN.rvoController.gravity))
                                MSG.aff("targetUnreacheable", MSGcolor.grey);
                            else
                                guideCibleOrVehicle.setObjectif(allLG[index], false);
                        }
                        else
                        { //on enleves les lg en transporteur et ceux qui sont en chutes
                            if (!allLG[index].inTransporteur && !allLG[index].inTour && (allLG[index].T_chute.IsRunning() || !allLG[index].rvoController.gravity))
                                MSG.aff("targetUnreacheable", MSGcolor.grey);
                            else
                                guideCibleOrVehicle.setObjectif(allLG[index], false);
                        }
                        break;

                    case SecondaryMenu.actions:
                        switch (buttonAction)
                        {
                            case TypeButtonAction.stopFollow:
                                guideCibleOrVehicle.setObjectif(null, false);
                                break;
                            case TypeButtonAction.DNA_CancelOperation:
                                LyokoGuerrier.getByName(guideCible.nom).dna_cancelOperations(true);
                                break;
                            case TypeButtonAction.retrieveData_Cancel:
                            case TypeButtonAction.codeLyoko_Cancel:
                            case TypeButtonAction.decypherDiaryCancel:
                                guideCibleOrVehicle.cancelTowerAction();
                                break;
                            case TypeButtonAction.approachInterface:
                                guideCibleOrVehicle.approcher_interface();
                                break;
                            case TypeButtonAction.exitInterface:
                                guideCibleOrVehicle.reculer_interface(false);
                                break;
                            case TypeButtonAction.entrerTour:
                                guideCibleOrVehicle.entrer_tour(false, true, false);
                                break;
                            case TypeButtonAction.sortirTour:
                                guideCibleOrVehicle.sortir_tour(false, true);
                                break;
                            case TypeButtonAction.descendreTour:
                                guideCibleOrVehicle.descendre_tour(false);
                                break;
                            case TypeButtonAction.monterTour:
                                guideCibleOrVehicle.monter_tour(false);
                                break;
                            case TypeButtonAction.entrerCore:
                                guideCibleOrVehicle.enterCore(false);
                                break;
                            case TypeButtonAction.sortirCore:
                                guideCibleOrVehicle.sortirCore(false);
                                break;
                            case TypeButtonAction.useTunnel:
                                // useTunnel passes the nearby tunnel from hasTunnelProximity,
                                // while changeSector passes null.
                                guideCibleOrVehicle.changerTerritoire(false, true, guideCibleOrVehicle.hasTunnelProximity());
                                break;
                            case TypeButtonAction.changeSector:
                                guideCibleOrVehicle.changerTerritoire(false, true, null);
                                break;

                            case TypeButtonAction.retrieveData:
                                // Tower actions act on guideCible itself, not on the vehicle.
                                guideCible.agirTour(ActionTour.retrieveData);
                                break;
                            case TypeButtonAction.decypherDiary:
                                guideCible.agirTour(ActionTour.decypherDiary);
                                break;
                            case TypeButtonAction.codeLyoko:
                                guideCible.agirTour(ActionTour.codeLyoko);
                                break;

                            case TypeButtonAction.codeEarth:
                                guideCible.agirTour(ActionTour.codeEarth);
                                break;

                            case TypeButtonAction.analyzeDNA:
                                // Analysis dismounts the guide first, then starts the DNA analysis
                                // on its warrior record.
                                guideCible.descendre_vehicule(true);
                                LyokoGuerrier.getByName(guideCible.nom).dna_doAnalyze();
                                break;

                            case TypeButtonAction.repairDNA:
                            case TypeButtonAction.repairEarthCode:
                                // Repair and exchange dismount the guide only when the warrior's
                                // try method reports success.
                                if (LyokoGuerrier.getByName(guideCible.nom).dnaEC_trySetReadyRepairing(true))
                                {
                                    guideCible.descendre_vehicule(true);
                                }
                                break;

                            case TypeButtonAction.exchangeDNA:
                                if (LyokoGuerrier.getByName(guideCible.nom).dna_trySetReadyExchange())
                                {
                                    guideCible.descendre_vehicule(true);

                                }
                                break;
                            case TypeButtonAction.monterOverbike:
                                // Mounting runs in this order: target the vehicle's guide, stop
                                // moving, then mount.
                                guideCible.setObjectif(VarG.overbike.GetGuide(), false);
                                guideCible.stopMove(true);
                                guideCible.monter_vehicule();
                                break;
                            case TypeButtonAction.monterOverwing:
                                guideCible.setObjectif(VarG.overwing.GetGuide(), false);
                                guideCible.stopMove(true);
                                guideCible.monter_vehicule();
                                break;
                            case TypeButtonAction.monterOverboard:
                                guideCible.setObjectif(VarG.overboard.GetGuide(), false);
                                guideCible.stopMove(true);
                                guideCible.monter_vehicule();
                                break;
                            case TypeButtonAction.descendreOverV:
                                guideCible.descendre_vehicule(false);
                                break;

                            case TypeButtonAction.sendVisual:
                                visuelUHD.tryToOpen();
                                break;

                            case TypeButtonAction.selfClone:
                                clonageLG.PreSelectAndExecute(VarG.aelita);
                                break;
                            case TypeButtonAction.guardianClone:
                                clonageLG.PreSelectAndExecute(VarG.gardienFonction.LGunderControl);
                                break;
                            case TypeButtonAction.reloadAP:
                                // The warrior is chosen in the reload window before executeOrClose
                                // runs.
                                reloadLw.SetLW(guideCible.nom);
                                reloadLw.executeOrClose();
                                break;
                        }
                        break;
                }
                // Inside a tower the secondary menu stays open for further actions; elsewhere
                // every secondary press returns to the main or maze menu.
                if (!guideCibleOrVehicle.inTour)
                {
                    quitMenuSecondaire();
                }
            }
        }
    }
    public void BTNcross(TypeMenu typeM, TypeButtonAction buttonAction)
    {
        // Dismiss press: plays the dismiss sound, clears the objective for the main and maze
        // menus, and closes the visual window for sendVisual; any other press only plays the
        // sound.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);
        if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
        {
            guideCibleOrVehicle.deleteObjectif();
        }
        if (buttonAction == TypeButtonAction.sendVisual)
        {
            visuelUHD.fermer();
        }
    }
    public static int identifier(string a)
    {
        // Returns the numero of the first card assigned to name a, or 999 when no card has it.
        foreach (var element in liste)
        {
            if (a == element.nom)
            {
                return element.numero;
            }//Codage de sortie="aucun identifiant reconnu"
        }
        return 999;
    }
    /// <summary>
    /// Alias of identifier.
    /// </summary>
    public static int getIDLGadmin(string a) { return identifier(a); }
    public static ActionsComCarte getByID(int a){
        // Direct index into liste; an index outside 0 to Count-1 throws
        // ArgumentOutOfRangeException.
        return liste[a];
    }
    public static void organiserFenetres(int new_main_fenetre = 0, bool displayMessage = false)
    {
        // Sets the shared lock, empties the card order and records new_main_fenetre as the main
        // window; with displayMessage it also shows a blue message.
        if (lockGlobal == false)
        {
            lockGlobal = true;
        }
        ordreCartesLOCK = new List<ActionsComCarte> { };
        mainFenetre = new_main_fenetre;
        if (displayMessage)
            MSG.aff("rassemblementAC", MSGcolor.blue);
    }
    public static void deleteAll()
    {
        // Only clears btnaction3ONOFF on each card; names and windows stay as they are.
        foreach (var element in liste)
        {
            element.btnaction3set(false);
        }
    }
    public static void razLock()
    {
        // Puts the three shared lock fields back to the values initialisation also gives them.
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte> { };
        mainFenetre = 0;
    }

    public void afficherblocTXT(string g = "", bool reduced = false, bool keepMenuSecondaire = false)
    {
        // Shows text g in the blocking panel, hides the info overlay and adjusts the menus behind
        // it.
        graph.blocTXT.text = g;
        desaffInfo();
        if (reduced)
        {
            // The panel is moved only when its y differs: reduced gives y -61 with height 161 - 18
            // = 143, full gives y -46 with height 172, both at x -181 and width 209.7.
            if (((RectTransform)this.graph.bloc.transform).localPosition.y != -61)
            {
                ((RectTransform)this.graph.bloc.transform).localPosition = (Vector2)new Vector3(-181,-61, 0);
                graph.bloc.sizeDelta = (Vector2)new Vector3(209.7f, 161 - 18, 0);
            }
        }
        else
        {
            if (((RectTransform)this.graph.bloc.transform).localPosition.y != -46)
            {
                ((RectTransform)this.graph.bloc.transform).localPosition = (Vector2)new Vector3(-181,-46, 0);
                graph.bloc.sizeDelta = (Vector2)new Vector3(209.7f, 172f, 0);
            }
        }
        if(!this.graph.bloc.gameObject.activeSelf) this.graph.bloc.gameObject.SetActive(true);
        // Passengers keep the main menu, where their dismount button is; every other guide loses
        // it while blocked.
        if (!this.guideCible.isPassager()){
            this.graph.menuPrincipal.desaffichage(false);
        }
        // keepMenuSecondaire false closes the secondary menu; true opens it only when no secondary
        // menu is showing yet. The right-hand secondary menu is always closed.
        if (!keepMenuSecondaire)
        {
            this.graph.menuSecondaire.desaffichage(false);
        }
        else if (!graph.inSecondaryMenu)
        {
            this.graph.menuSecondaire.affichage(false);
        } 
        this.graph.menuSecondaireD.desaffichage(false);
    }
}
