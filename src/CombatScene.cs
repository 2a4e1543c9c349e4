/*
 * Runs a turn-based card duel between the Lorrizo and Xana sides, with a third row of OverV cards
 * for vehicles, inside a Unity scene that registers itself in the static liste. init builds one
 * CarteGraph card and one BattleGuide per slot. initNewBattle clears state and queues the two
 * opening guides through addBattleGuide; UpdateNbGuides later binds each queued guide to a free
 * card, rescales the side containers and, through STEP2_UpdatePresenceGuides, starts T_waitAnims.
 * The static UpdateTimersFast drives updateTimer, which waits until every engaging card is
 * revealed and then calls launchNewTurn to pick the next attacker. Xana attackers choose a target
 * at once; Lorrizo attackers run the T_tourDeJeu countdown until targetFromComCard or, on timeout,
 * targetFromIA fills battleG_Target and calls tourEtape0, then tourEtape1 applies the move,
 * tourEtape2 and tourEtape2_5 clear the field, and tourEtape3 loops back until isBattleFinished or
 * razDuCombat ends the combat.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// cette structure caractérise un combat où deux guides Lyoko seront opposés.
/// </summary>
public class CombatScene : MonoBehaviour
{
    /// <summary>
    /// Cleared by razDuCombat at the end of each combat.
    /// </summary>
    public bool vagueMonstresRameutés;
    /// <summary>
    /// Set true at the start of tourEtape2 and back to false once launchNewTurn has found an
    /// attacker with at least one enemy to hit, or when razDuCombat ends the combat.
    /// </summary>
    public bool finDeTourActive;
    public bool attenteRaz;
    /// <summary>
    /// True when the current move aims at the attacker's own side (allies, itself, or the sacrifice
    /// target). It hides the versus image, slides multi-target cards toward the attacker's own big
    /// position and stops tourEtape2 from eliminating cards; launchNewTurn resets it every turn.
    /// </summary>
    public bool ciblageAmi;
    /// <summary>
    /// Duration in seconds of the DOMoveX slides in tourEtape0; static, so every scene in liste
    /// shares it.
    /// </summary>
    public static float vitesseTransition = 0.4f;
    /// <summary>
    /// init appends the instance on every call. UpdateTimersFast and razAll walk this list, and its
    /// count sets each scene's height when it is initialised.
    /// </summary>
    public static List<CombatScene> liste = new List<CombatScene>();
    /// <summary>
    /// Gates the verbose Debug.Log calls of the turn steps; the unconditional logs still print.
    /// </summary>
    public bool debugCombatV = true;
    public bool recyclable = true;


    //--------------------------------------
    // variables concernant les timers
    //--------------------------------------

    MainTimer T_tourDeJeu = new MainTimer(0.9f); //durée max pour choisir l'attaque
    /// <summary>
    /// Started by STEP2_UpdatePresenceGuides and polled in updateTimer until every card in
    /// waitForEndAnm reports carteDevoilee; it is then stopped and either a turn is launched or
    /// more queued guides are processed.
    /// </summary>
    MainTimer T_waitAnims = new MainTimer(0.05f);

    //--------------------------------------
    // variables concernant le battle GUIDES
    //--------------------------------------

    public RectTransform conteneurLorrizoResize;
    public RectTransform conteneurXanaResize;
    public RectTransform conteneurOverVResize;
    /// <summary>
    /// Text widgets of the combat; init gives each one a back reference to this scene and hides it
    /// until it is needed.
    /// </summary>
    public VersusTXT versusTxt;
    public BattleTXT attackTxt;
    public BattleTXT generalTxt;
    public BattleTXT criticTxt;

    /// <summary>
    /// Only the x coordinate of these two is read, in tourEtape0, as the horizontal lane that cards
    /// slide to when a move has several targets; init hides their images.
    /// </summary>
    public RectTransform LorrizoPosBig;
    public RectTransform XanaPosBig;
    public RectTransform LorrizoPosBigCombo1;
    public RectTransform LorrizoPosBigCombo2;

    public RectTransform LorrizoPosBigCenter;
    public RectTransform XanaPosBigCenter;
    /// <summary>
    /// Slot transforms of each side. creerCartes makes one card per slot, copying the slot's local
    /// scale and position, and cacherPositions hides the slot images.
    /// </summary>
    public List<Transform> CartesPosLorrizo;
    public List<Transform> CartesPosXana;
    public List<Transform> CartesPosOverV;

    /// <summary>
    /// One BattleGuide per Lorrizo slot, in slot order, so each card's indexOrder equals its index
    /// here. launchNewTurn walks this list in that order when the Lorrizo side attacks.
    /// </summary>
    public List<BattleGuide> LorrizoBattleGuides = new List<BattleGuide>();
    public List<BattleGuide> XanaBattleGuides = new List<BattleGuide>();
    /// <summary>
    /// OverV cards carry isOverV. They are never chosen as attackers, because launchNewTurn only
    /// switches between the Lorrizo and Xana lists, and isBattleFinished does not count them.
    /// </summary>
    public List<BattleGuide> OverVBattleGuides = new List<BattleGuide>();
    /// <summary>
    /// Every card of the three sides, filled by init in the order Lorrizo, Xana, OverV; the cleanup
    /// and per-frame loops go through this list rather than through the side lists.
    /// </summary>
    public List<BattleGuide> AllBattleGuides = new List<BattleGuide>();

    /// <summary>
    /// Card components in the same order as the matching BattleGuide list, since creerCartes adds
    /// to both in one pass.
    /// </summary>
    public List<CarteGraph> CartesGraphLorrizo;
    public List<CarteGraph> CartesGraphXana;
    public List<CarteGraph> CartesGraphOverV;

    /// <summary>
    /// Guides waiting to be bound to a free card, filled by addBattleGuide and drained by
    /// UpdateNbGuides. While any of the three queues is non-empty after the reveal wait,
    /// updateTimer calls prepareNewTurn instead of launchNewTurn.
    /// </summary>
    public List<LyokoGuide> LorrizoGuides_rajout = new List<LyokoGuide>();
    public List<LyokoGuide> XanaGuides_rajout = new List<LyokoGuide>();
    public List<LyokoGuide> OverVGuides_rajout = new List<LyokoGuide>();

    /// <summary>
    /// Holds a reference to LorrizoBattleGuides or XanaBattleGuides, not a copy: the code compares
    /// it with == to know which side is attacking, and launchNewTurn swaps it with
    /// battleG_Opposants when a side has run out of cards to play.
    /// </summary>
    public List<BattleGuide> battleG_Attaquants = new List<BattleGuide>();
    public List<BattleGuide> battleG_Opposants = new List<BattleGuide>();
    /// <summary>
    /// Cards hit by the current move. targetEnemies and targetEverybody make it the same list
    /// object as battleG_potentialEnemyTarget; launchNewTurn gives it a fresh list every turn,
    /// which ends that sharing.
    /// </summary>
    public List<BattleGuide> battleG_Target = new List<BattleGuide>();
    /// <summary>
    /// Existing cards of the opposing side, rebuilt by launchNewTurn each turn; its count is the AP
    /// price of move 2 and feeds the AI tests in needPowerfulAttack and needMassiveAttack.
    /// </summary>
    public List<BattleGuide> battleG_potentialEnemyTarget = new List<BattleGuide>();
    /// <summary>
    /// Existing cards of the attacking side other than the attacker itself, rebuilt each turn by
    /// launchNewTurn.
    /// </summary>
    public List<BattleGuide> battleG_potentialAllyTarget = new List<BattleGuide>();

    /// <summary>
    /// Positioned 20 units below the battle zone and shown by initNewBattle; razDuCombat hides it
    /// together with camCards.
    /// </summary>
    public PivotCam camPivotObj;
    public Camera camCards;

    /// <summary>
    /// Cards at 0 PV or less found by tourEtape2. They are gathered first and eliminated in a
    /// second loop, so eliminer never runs in the middle of the scan over AllBattleGuides.
    /// </summary>
    public List<BattleGuide> waitFor2_5 = new List<BattleGuide>();

    /// <summary>
    /// Index in battleG_Attaquants of the current attacker. -1 means no card of that side has
    /// played yet, so launchNewTurn's next increment lands on index 0; it is also read to grant
    /// extra turns.
    /// </summary>
    public int idAttaquant = -1;
    /// <summary>
    /// Highest active card count seen in this battle for Xana (X), Lorrizo (J) and OverV (O).
    /// initNewBattle resets them to -1 so the first UpdateNbGuides always rescales; after that a
    /// container only rescales when its side grows past the saved count.
    /// </summary>
    int savedBGactives_X = -1;
    int savedBGactives_J = -1;
    int savedBGactives_O = -1;

    /// <summary>
    /// Index of the chosen move, 0 to 5. It selects the base damage in tourEtape1, the AP cost, the
    /// attack name and branches in every step: 0 plain hit, 1 strongest target, 2 every enemy, 3
    /// per-character special, 4 combo with a second card, 5 the sacrifice move.
    /// </summary>
    public int typeCombatSelection;
    /// <summary>
    /// True from initNewBattle until the first tourEtape3; while true STEP1_rescale runs its tweens
    /// with a duration of 0, so the opening layout appears at once.
    /// </summary>
    bool firstTurnOfBattle = true;
    public BattleGuide currentBattleGuide;
    public bool combatEnCours; //combat en cours d'affichage
    /// <summary>
    /// Incremented each time launchNewTurn hands the turn to the other side, so one full exchange
    /// adds 2. tourEtape0 compares it with a difficulty threshold before letting Xana redirect a
    /// hit onto a vehicle.
    /// </summary>
    public int tourCompletTotal;
    /// <summary>
    /// Local position of attackTxt captured in init. launchNewTurn restores it each turn after
    /// tourEtape0 may have shifted the text 90 units down.
    /// </summary>
    Vector3 attackTxt_basePos = new Vector3();


    /// <summary>
    /// Set by STEP1_rescale: 0 on the first turn, otherwise 1 second for the scale tween and half
    /// that for the vertical move.
    /// </summary>
    float rescaleSpeed;
    /// <summary>
    /// Counts of existing Xana and Lorrizo cards, refreshed on every isBattleFinished call.
    /// </summary>
    int verifFIN_x;
    int verifFIN_j;
    public ActionsCombat actionCombat;

    /// <summary>
    /// Set by targetFromComCard and cleared by launchNewTurn. In tourEtape1 it adds a flat 5 to the
    /// damage before flooring and picks the critical text.
    /// </summary>
    bool canBeCritical;
    /// <summary>
    /// Set by the "ulrich" special in targetFromIA. In tourEtape1 it replaces damage with paralysis
    /// on each target; launchNewTurn clears it.
    /// </summary>
    bool toParalyze;
    

    /// <summary>
    /// Pauses only the choice countdown in updateTimer; T_waitAnims and the per-card updates keep
    /// running.
    /// </summary>
    public bool timersPaused;

    /// <summary>
    /// Partner card of a combo (move 4), set by targetFromComCard and cleared each turn. It pays
    /// the same AP as the attacker and returns to its slot alongside it.
    /// </summary>
    public BattleGuide currentBattleGuideCombo;
    /// <summary>
    /// Cards whose reveal must finish before updateTimer lets the turn go on.
    /// </summary>
    public List<BattleGuide> waitForEndAnm = new List<BattleGuide>();
    /// <summary>
    /// Notified only when isBattleFinished finds a victory; it may be null.
    /// </summary>
    public MazeSpecialTile linkedMazeTile;

    /// <summary>
    /// prépare la scène de combat et crée les cartes de chaque camp.
    /// </summary>
    /// <param name="AC">actions de combat liées</param>
    /// <param name="pivotCam">pivot de la caméra du combat</param>
    public void init(ActionsCombat AC, PivotCam pivotCam)
    {
        Debug.Log("---------------------RE INIT BATTLES---------------");
        // Registering here is what puts this scene under UpdateTimersFast and razAll; the count
        // after the add also sets the height below.
        liste.Add(this);
        actionCombat = AC;
        camPivotObj = pivotCam;
        // Captured before any turn moves the attack text, so launchNewTurn can restore it.
        attackTxt_basePos = attackTxt.transform.localPosition;

        versusTxt.linkedCS = this;
        attackTxt.linkedCS = this;
        generalTxt.linkedCS = this;
        criticTxt.linkedCS = this;

        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);

        // Each registered scene sits at a different height: the second scene to call init gets y
        // 400 and z 6000.
        this.gameObject.transform.localPosition = new Vector3(0f, liste.Count * 200, 6000f);
        LorrizoPosBig.GetComponent<Image>().enabled = false;
        XanaPosBig.GetComponent<Image>().enabled = false;

        // The three calls run in this order, which fixes the order of AllBattleGuides; only the
        // OverV call marks its cards with isOverV.
        creerCartes(CartesPosLorrizo, conteneurLorrizoResize, CartesGraphLorrizo, LorrizoBattleGuides, "CG_carteLorrizo_", false);
        creerCartes(CartesPosXana, conteneurXanaResize, CartesGraphXana, XanaBattleGuides, "CG_carteXana_", false);
        creerCartes(CartesPosOverV, conteneurOverVResize, CartesGraphOverV, OverVBattleGuides, "CG_carteOverv_", true);

        cacherPositions(CartesPosLorrizo);
        cacherPositions(CartesPosXana);
        cacherPositions(CartesPosOverV);
    }

    /// <summary>
    /// crée une carte et son battle guide pour chaque position donnée.
    /// </summary>
    void creerCartes(List<Transform> positions, RectTransform conteneur, List<CarteGraph> cartesGraph, List<BattleGuide> battleGuides, string prefixe, bool isOverV)
    {
        for (int i = 0; i < positions.Count; i++)
        {
            // Each slot gets a fresh instance of the Resources prefab at "Autres/CarteGraph",
            // parented to the side's resize container so the whole row follows STEP1_rescale.
            GameObject carte = Instantiate(Resources.Load("Autres/CarteGraph")) as GameObject;
            carte.name = prefixe + i;
            carte.transform.SetParent(conteneur);
            carte.transform.localScale = positions[i].localScale;
            carte.transform.localPosition = positions[i].localPosition;

            CarteGraph cg = carte.GetComponent<CarteGraph>();
            cartesGraph.Add(cg);

            // The BattleGuide wraps the card and remembers its slot, which the card returns to
            // through moveBackToOriginalPos.
            BattleGuide bg = new BattleGuide(this, cg, positions[i]);
            if (isOverV) bg.isOverV = true;
            // Taken before the add, so cards are numbered 0, 1, 2 and so on within their side.
            bg.indexOrder = battleGuides.Count;
            battleGuides.Add(bg);
            AllBattleGuides.Add(bg);
        }
    }

    /// <summary>
    /// masque les images des emplacements de cartes.
    /// </summary>
    void cacherPositions(List<Transform> positions)
    {
        foreach (Transform pos in positions)
        {
            // Hides the slot placeholders so only the cards stay visible.
            pos.gameObject.GetComponent<Image>().enabled = false;
        }
    }

    /// <summary>
    /// lance une session de combat entre deux Guides. 
    /// </summary>
    /// <param name="executant">guide attaqueur</param>
    /// <param name="opposant">guide subissant l'attaque</param>
    public void initNewBattle(LyokoGuide executant, LyokoGuide opposant, MazeSpecialTile mazeTile = null)
    {
        // Kept for isBattleFinished, which tells the tile when the Lorrizo side wins.
        linkedMazeTile = mazeTile;
        // Queues from a previous battle are dropped so their guides are not bound into this one.
        XanaGuides_rajout.Clear();
        LorrizoGuides_rajout.Clear();
        OverVGuides_rajout.Clear();

        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);
        firstTurnOfBattle = true;
        tourCompletTotal = 0;

        attackTxt.TXT.text = string.Empty;
        generalTxt.TXT.text = string.Empty;
        criticTxt.TXT.text = string.Empty;

        // Back to -1 so the first UpdateNbGuides rescales every side, even one with a single card.
        savedBGactives_X = -1;
        savedBGactives_J = -1;
        savedBGactives_O = -1;

        foreach (BattleGuide bg in AllBattleGuides)
        {
            // Every card is wiped before the two opening guides are queued.
            bg.effacer();
        }
        actionCombat.graph.battleZone.initSecondaire(executant, opposant);

        // The camera pivot follows the battle zone, 20 units below it.
        camPivotObj.transform.position = actionCombat.graph.battleZone.transform.position - new Vector3(0, 20, 0);
        

        camPivotObj.gameObject.SetActive(true);
        combatEnCours = true;
        this.gameObject.SetActive(true);
        // With -1, launchNewTurn starts from index 0 of whatever list battleG_Attaquants still
        // holds; razDuCombat does not reset that list, so the side that attacked last in the
        // previous battle opens this one.
        idAttaquant = -1;

        //ajout des deux protagonistes aux GUIs
        addBattleGuide(executant, true);
        addBattleGuide(opposant, true);
        generalTxt.aff(BattletxtType.combat);
    }

    /// <summary>
    /// Same as initNewBattle.
    /// </summary>
    public void setupNewBattle(LyokoGuide executant, LyokoGuide opposant, MazeSpecialTile mazeTile = null) { initNewBattle(executant, opposant, mazeTile); }

    public void STEP2_UpdatePresenceGuides()
    {
        // Clears the list, including the cards UpdateNbGuides just added, and rebuilds it from
        // every card that exists but is not yet engaged, engaging each one.
        waitForEndAnm.Clear();
        foreach (BattleGuide bg in AllBattleGuides)
        {
            if (!bg.engagement && bg.doExists())
            {
                waitForEndAnm.Add(bg);
                bg.engager();
            }
        }

        // From here updateTimer polls the reveal of each listed card; an empty list lets the turn
        // go on at the next poll.
        T_waitAnims.Start();
    }

    /// <summary>
    /// lance l'enchainement des taches du tour de jeu
    /// </summary>
    public void tourEtape0()
    {
        // A move has been chosen, so the choice countdown stops.
        T_tourDeJeu.Stop();
        if (debugCombatV) Debug.Log("TOUR_Etape0");

        // The attack text is lowered 90 units for the sacrifice and for the specials of these four
        // characters.
        if (typeCombatSelection == 5 || (typeCombatSelection == 3 && (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd" || currentBattleGuide.nom == "yumi" || currentBattleGuide.nom == "franz")))
        {
            attackTxt.transform.localPosition = attackTxt_basePos + new Vector3(0f, -90f, 0f);
        }

        // Once enough sides have taken their turn, a single Xana hit on a guide riding a vehicle
        // is moved to the OverV card bound to that vehicle; if no OverV card matches, the target
        // is left as it is.
        if (tourCompletTotal >= DifficultyManager.getCompleteTurn_BeforeAtkVehicule() && battleG_Target.Count == 1 && battleG_Attaquants == XanaBattleGuides && battleG_Target[0].linkedGuide._currentVehicule)
        {
            foreach (BattleGuide overV in OverVBattleGuides)
            {
                if (overV.linkedGuide == battleG_Target[0].linkedGuide._currentVehicule)
                {
                    battleG_Target[0] = overV;
                    break;
                }
            }
        }

        // Cleared again by tourEtape2_5 if the attacker still exists.
        currentBattleGuide.linkedGuide.isAttacking = true;

        for (int i = 0; i < battleG_Target.Count; i++)
        {
            BattleGuide bg = battleG_Target[i];

            // A single ally target is not moved; several ally targets slide to the attacker's own
            // big lane.
            if (ciblageAmi) //si la target est un allié
            {
                if (battleG_Target.Count > 1)
                {
                    if (battleG_Attaquants == LorrizoBattleGuides) bg.cg.transform.DOMoveX(LorrizoPosBig.position.x, vitesseTransition);
                    else if (battleG_Attaquants == XanaBattleGuides) bg.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition);
                }
            }
            else //si la cible est un ennemi
            {
                // A Lorrizo attacker waits in the centre during the choice and only moves to the
                // duel spot now; a Xana attacker was already sent there by launchNewTurn.
                if (battleG_Attaquants == LorrizoBattleGuides)
                {
                    currentBattleGuide.moveToDuel();
                }

                // Several enemy targets slide to the opposing big lane; a single one joins the
                // attacker in the duel.
                if (battleG_Target.Count > 1)
                {
                    if (battleG_Attaquants == LorrizoBattleGuides) bg.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition);
                    else if (battleG_Attaquants == XanaBattleGuides) bg.cg.transform.DOMoveX(LorrizoPosBig.position.x, vitesseTransition);
                }
                else
                {
                    bg.moveToDuel();
                }
            }
            // The engagement sound plays once per target.
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);
        }

        if (typeCombatSelection == 3)
        {
            if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd")
            {
                // Only "aelita" and "odd" spin on their special; the "yumi" and "franz" specials
                // only get the lowered text.
                currentBattleGuide.rotate360();
                actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne360);
            }
        }

        if (typeCombatSelection == 5)
        {
            currentBattleGuide.sacrificeFlash();
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatSacrifice);
        }

        // The special (3) empties charge slot 0, while the combo (4) and the sacrifice (5) empty
        // slot 1.
        if (typeCombatSelection == 3)
        {
            currentBattleGuide.chargementAtkSCS[0] = 0;
        }
        if (typeCombatSelection == 4)
        {
            currentBattleGuide.chargementAtkSCS[1] = 0;
        }

        if (typeCombatSelection == 5)
        {
            currentBattleGuide.chargementAtkSCS[1] = 0;
        }



        // The versus text still plays its animation on ally moves, without its image.
        versusTxt.GetComponent<Image>().enabled = !ciblageAmi;

        versusTxt.gameObject.SetActive(true);
        versusTxt.anim.Play("versusAppear");
    }


    /// <summary>
    /// concentre les actions relatives à l'étape 1 du tour de jeu: les attaques
    /// </summary>
    public void tourEtape1()
    {
        if (debugCombatV) Debug.Log("TOUR_Etape1");
        
        List<float> ls = new List<float>();
        // Base damage per move index: 0 gives 50, 1 gives 100, 2 gives 50, 3 gives 0, 4 gives 100,
        // 5 gives 0. The special and the sacrifice therefore deal no damage through the formula
        // below.
        ls.AddMany<float>(50f, 100f, 50f, 0f, 100f, 0f);

        float totalAtk = ls[typeCombatSelection];
        Debug.Log("degats infligés: " + totalAtk + " qui seront multipliés par l'ATT (sans compter def adverse) " + currentBattleGuide.ATT + " --> " + (totalAtk * currentBattleGuide.ATT));

        // Self effects of the specials: "aelita" and "odd" enter defense mode and "aelita" also
        // heals 10. "franz" below 2 AP gains 9 AP; otherwise it trades 2 AP for 40 PV, so at 1.5
        // AP it ends at 10.5 AP.
        if ((typeCombatSelection == 3)) //si on a tenté de faire l'attaque
        {
            if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd")
            {
                currentBattleGuide.ModeDefense = true;
                if (currentBattleGuide.nom == "aelita") currentBattleGuide.operatePV(10, false);
            }

            if (currentBattleGuide.nom == "franz")
            {
                Debug.Log("FRANZ DO REGAIN");
                if (currentBattleGuide.AP < 2f)
                {
                    Debug.Log("FRANZ DO REGAIN AP");
                    currentBattleGuide.operateAP(9);
                }
                else
                {
                    Debug.Log("FRANZ DO REGAIN PV");
                    currentBattleGuide.operatePV(40, false);
                    currentBattleGuide.operateAP(-2);
                }
                currentBattleGuide.correpondanceAP_PV();
            }
        }

        currentBattleGuide.correpondanceAP_PV();

        if (currentBattleGuideCombo != null)
        {
            currentBattleGuideCombo.correpondanceAP_PV();
        }

        majModificateurs();

        // Recomputed for each target inside the loop.
        float totalPertePv = 0;

        foreach (BattleGuide bg in battleG_Target)
        {
            BattleGuide targetedGuide = bg;
            // An "odd" in defense mode hit by Xana turns the damage back on the attacker:
            // targetedGuide becomes the attacker, while the amount is still computed from the
            // defender's stats.
            if (bg.ModeDefense == true && bg.nom == "odd" && battleG_Attaquants == XanaBattleGuides)
            {
                targetedGuide = currentBattleGuide;
            }


            // Damage is base times ATT over the target's DEF. Example: move 1 (100), ATT 1.2, DEF
            // 2 gives 60; generic defense mode divides by 3 to 20; confusion divides by 1.5 to
            // 13.33; a critical adds 5 to 18.33; the floor leaves 18.
            if (toParalyze == false && typeCombatSelection != 5)
            {
                totalPertePv = totalAtk * currentBattleGuide.ATT / bg.DEF;
                if (bg.ModeDefense == true)
                {
                    if (bg.nom == "aelita")
                    {
                        // Even here a critical still adds 5 afterwards, so a defending "aelita"
                        // then takes 5.
                        totalPertePv = 0;
                    }
                    else if (bg.nom == "odd")
                    {
                        // A defending "odd" ignores its DEF: the amount is base times ATT over
                        // 1.5, and it is later halved onto the attacker.
                        totalPertePv = totalAtk * currentBattleGuide.ATT / 1.5f;
                    }
                    else
                    {
                        totalPertePv /= 3f;
                    }
                }

                if (bg.adnState == DnaModes.confusion)
                {
                    totalPertePv = totalPertePv / 1.5f;
                }

                if (canBeCritical == true)
                {
                    totalPertePv = totalPertePv + 5f;
                }

                // Only a positive amount after flooring is applied; a zero hit changes no PV and
                // shows no critical text.
                totalPertePv = Mathf.FloorToInt(totalPertePv);
                if (totalPertePv > 0f)
                {
                    if (targetedGuide.lgType == LgTypes.Overv)
                    {
                        // An OverV card ignores the amount: at exactly 50 PV it drops to 0, and at
                        // any other value it is set to 50.
                        if (targetedGuide.PV == 50) targetedGuide.PV = 0;
                        else targetedGuide.PV = 50;
                    }
                    else
                    {
                        // The counter from a defending "odd" costs the attacker half the amount,
                        // floored and without the critical flag: 18 becomes 9.
                        if (bg.ModeDefense == true && bg.nom == "odd") targetedGuide.operatePV(-Mathf.FloorToInt(totalPertePv/2f), false);
                        else targetedGuide.operatePV((int)-totalPertePv, canBeCritical);

                        // The critical text names a critical hit when the target fell to 0 PV or
                        // below, and a damage bonus otherwise.
                        if (targetedGuide.PV <= 0)
                        {
                            if (canBeCritical == true) criticTxt.aff(BattletxtType.critic, MSG.getWord("coupCritique"));
                        }
                        else
                        {
                            if (canBeCritical == true) criticTxt.aff(BattletxtType.critic, MSG.getWord("bonusDegats"));
                        }
                    }
                }
            }
            if (toParalyze == true)
            {
                // A blocageATT of 6 is paralysis; launchNewTurn counts paralysieReste down each
                // time it reaches the card, so 3 skips the card twice and frees it on the third
                // visit.
                bg.blocageATT  = 6;
                bg.paralysieReste = 3;
            }

            if (typeCombatSelection == 3 && currentBattleGuide.nom == "block")
            {
                // launchNewTurn skips any card whose blocageATT is not 0, but only counts down the
                // value 6.
                bg.blocageATT = 4;
            }
            if (typeCombatSelection == 3 && currentBattleGuide.nom == "william" && currentBattleGuide.camp == Camps.xana)
            {
                bg.blocageATT = 2;
            }

            if (typeCombatSelection == 3 && currentBattleGuide.nom == "yumi")
            {
                if (debugCombatV) Debug.Log("GAIN AP POUR " + bg.nom);
                // The "yumi" special gives each ally target 2 AP.
                bg.operateAP(2);
            }
            if ((typeCombatSelection == 5))
            {
                // The sacrifice grants the target 2 extra turns, used one per turn at the top of
                // launchNewTurn.
                bg.operateTourSupp(2);
            }

            // A "clone_polymorphe" that has fallen to 20 PV or less and can pay the polymorph cost
            // takes a new form, then loses 4 AP and regains 100 PV. A hit clone copies the
            // attacker ("aelita" when "franz" attacks); an attacking clone countered by a
            // defending "odd" copies "odd".
            if (targetedGuide.nom == "clone_polymorphe" && targetedGuide.PV <= 20 && targetedGuide.AP >= DifficultyManager.getCoutPolymorphage())
            {
                if (bg.nom == "clone_polymorphe")
                {
                    if (currentBattleGuide.nom == "franz")
                    {
                        bg.linkedGuide.polymorpher("aelita", bg);
                    }
                    else
                    {
                        bg.linkedGuide.polymorpher(currentBattleGuide.nom, bg);
                    }
                }
                else if (currentBattleGuide.nom == "clone_polymorphe")
                {
                    if (bg.ModeDefense == true && bg.nom == "odd")
                    {
                        currentBattleGuide.linkedGuide.polymorpher(bg.nom, currentBattleGuide);
                    }
                    else
                    {
                        Debug.LogWarning("SHOULDN'T HAPPEN");
                    }
                }
                targetedGuide.operateAP(-4);
                targetedGuide.operatePV(100, false);
            }
            targetedGuide.correpondanceAP_PV();

            Debug.Log(" target " + bg.nom + " n'a plus que " + bg.PV + " PV");
        }

        if (debugCombatV) Debug.Log("typeCombatSelection " + typeCombatSelection + " // new AP for " + currentBattleGuide.nom + " : " + currentBattleGuide.AP);

        // Move 0 and every "franz" move are free. Other moves cost the difficulty table's price,
        // except move 2, which costs one AP per enemy: with 3 enemies, 3 AP. A combo partner pays
        // the same amount.
        if ((typeCombatSelection != 0 && currentBattleGuide.nom != "franz"))
        {
            int apCost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(typeCombatSelection);
            if (typeCombatSelection == 2) apCost = battleG_potentialEnemyTarget.Count;
          

            currentBattleGuide.operateAP(-apCost);
            if (currentBattleGuideCombo != null)
            {
                currentBattleGuideCombo.operateAP(-apCost);
            }
        }

        currentBattleGuide.correpondanceAP_PV();

        if (currentBattleGuideCombo != null)
        {
            currentBattleGuideCombo.correpondanceAP_PV();
        }

        if (currentBattleGuide.nom == "clone_polymorphe")
        {
            // A clone shows the attack name of its current form rather than its own.
            attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.polymorphisme).attaquesListe[typeCombatSelection]);
        }
        else
        {
            attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.nom).attaquesListe[typeCombatSelection]);
        }
    }

    /// <summary>
    /// met à jour le nombre total de Battle Guide qui sont actifs sur la carte
    /// </summary>
    public void UpdateNbGuides()
    {
        int i = 0;
        LyokoGuide lg_getter;

        // Walks each queue backwards so removing an entry does not skip the next one. Null guides
        // and guides being destroyed are dropped; each other guide is bound to a free card of its
        // side, and that card is added to waitForEndAnm.
        for (i = LorrizoGuides_rajout.Count - 1; i >= 0; i--) //si la liste a changé depuis la dernière fois, on prend la dernière liste
        {
            lg_getter = LorrizoGuides_rajout[i];
            if (lg_getter == null || lg_getter.enDestruction)
            {
                LorrizoGuides_rajout.Remove(lg_getter);
            }
            else
            {
                BattleGuide bg_getter = BattleGuide.getFreeBattleGuide(LorrizoBattleGuides);
                waitForEndAnm.Add(bg_getter);
                bg_getter.assign(lg_getter);
            }
        }

        for (i = XanaGuides_rajout.Count - 1; i >= 0; i--) //si la liste a changé depuis la dernière fois, on prend la dernière liste
        {
            lg_getter = XanaGuides_rajout[i];

            if (lg_getter == null || lg_getter.enDestruction)
            {
                XanaGuides_rajout.Remove(lg_getter);
            }
            else
            {
                BattleGuide bg_getter = BattleGuide.getFreeBattleGuide(XanaBattleGuides);
                waitForEndAnm.Add(bg_getter);

                bg_getter.assign(lg_getter);
            }
        }

        for (i = OverVGuides_rajout.Count - 1; i >= 0; i--) //si la liste a changé depuis la dernière fois, on prend la dernière liste
        {
            lg_getter = OverVGuides_rajout[i];

            if (lg_getter == null || lg_getter.enDestruction)
            {
                OverVGuides_rajout.Remove(lg_getter);
            }
            else
            {
                BattleGuide bg_getter = BattleGuide.getFreeBattleGuide(OverVBattleGuides);
                waitForEndAnm.Add(bg_getter);
                bg_getter.assign(lg_getter);
            }
        }




        // Every queued guide has been handled at this point, so the queues are emptied for the
        // next additions.
        XanaGuides_rajout.Clear();
        LorrizoGuides_rajout.Clear();
        OverVGuides_rajout.Clear();

        // The OverV maximum is updated first so the Lorrizo sizing below can read it; the OverV
        // container itself is never rescaled here.
        if (GetBattleGuides_Actives(OverVBattleGuides) > savedBGactives_O)
        {
            savedBGactives_O = GetBattleGuides_Actives(OverVBattleGuides);
        }





        //on ajuste le nombre de Battle Guides afin de faire tenir tous les battle Guides dans la zone de combat selon le nombre de battle guides actifs
        if (GetBattleGuides_Actives(LorrizoBattleGuides) > savedBGactives_J)
        {
            savedBGactives_J = GetBattleGuides_Actives(LorrizoBattleGuides);

            // The Lorrizo side is sized for at least as many cards as the OverV side, since
            // vehicles appear alongside their riders.
            if (savedBGactives_O > savedBGactives_J) savedBGactives_J = savedBGactives_O;

            // The Lorrizo rescale does not wait: STEP2 is started by the Xana branch below.
            STEP1_rescale(savedBGactives_J, conteneurLorrizoResize);
        }

        // When Xana grows, STEP2 runs only after the Xana scale tween completes; otherwise it runs
        // at once. Example: Lorrizo goes from 1 to 2 cards and Xana stays at 2, so the Lorrizo row
        // scales to 1.8 while STEP2 starts immediately.
        if (GetBattleGuides_Actives(XanaBattleGuides) > savedBGactives_X)
        {
            savedBGactives_X = GetBattleGuides_Actives(XanaBattleGuides);
            STEP1_rescale(savedBGactives_X, conteneurXanaResize, true);
        }
        else
        {
            STEP2_UpdatePresenceGuides();
        }
    }

    /// <summary>
    /// compte les battle guides d'une liste qui existent ou sont engagés.
    /// </summary>
    public int GetBattleGuides_Actives(List<BattleGuide> bgL)
    {
        int actifs = 0;
        foreach (BattleGuide bg in bgL)
        {
            // An engaged card counts even if its guide no longer exists.
            if (bg.doExists() || bg.engagement)
            {
                actifs++;
            }
        }
        return actifs;
    }

    /// <summary>
    /// retire un guide Lyoko des listes de guides en attente d'ajout au combat.
    /// </summary>
    public void fixRemove(LyokoGuide lg)
    {
        // A guide is taken out of every queue it is in, so it will not be bound by the next
        // UpdateNbGuides.
        if (LorrizoGuides_rajout.Contains(lg)) LorrizoGuides_rajout.Remove(lg);
        if (XanaGuides_rajout.Contains(lg)) XanaGuides_rajout.Remove(lg);
        if (OverVGuides_rajout.Contains(lg)) OverVGuides_rajout.Remove(lg);
    }
    /// <summary>
    /// Same as fixRemove.
    /// </summary>
    public void removeParticipant(LyokoGuide lg) { fixRemove(lg); }

    //TOUR DE JEU


    /// <summary>
    /// décide aléatoirement la cible attaquée
    /// </summary>
    void targetRandom()
    {
        Debug.Log(">>>>>>>targetRandom");

        if (battleG_potentialEnemyTarget.Count == 0)
        {
            Debug.LogError("targetRandomError, on n'a pas d'ennemi à cibler!");
        }

        // A single enemy is always the target, and the move chosen so far is kept.
        if (battleG_potentialEnemyTarget.Count == 1)
        {
            battleG_Target.Add(battleG_potentialEnemyTarget[0]);
        }
        else
        {
            int targetIndex = 0;
            // Xana's AI: when outnumbered and below 50 PV with 2 AP it uses move 1 on the
            // strongest card; otherwise, when needMassiveAttack holds and it has 3 AP, it uses
            // move 2 on everyone; otherwise it hits a random enemy with move 0.
            if (battleG_Attaquants == XanaBattleGuides)
            {
                if (needPowerfulAttack() && currentBattleGuide.linkedGuide.verifierAP(2))
                {
                    typeCombatSelection = 1;
                    targetMostPowerful();
                }
                else if (needMassiveAttack() && currentBattleGuide.linkedGuide.verifierAP(3))
                {
                    typeCombatSelection = 2;
                    targetEverybody();
                }
                else
                {
                    targetIndex = UnityEngine.Random.Range(0, battleG_potentialEnemyTarget.Count);
                    if (debugCombatV) Debug.Log("targetRandom : cible choisie : " + targetIndex);

                    battleG_Target.Add(battleG_potentialEnemyTarget[targetIndex]);
                    typeCombatSelection = 0;
                }
            }
            else
            {
                // The Lorrizo side, reached here through targetFromIA, picks a random enemy but
                // keeps its current move.
                targetIndex = UnityEngine.Random.Range(0, battleG_potentialEnemyTarget.Count);
                if (debugCombatV) Debug.Log("targetRandom : cible choisie : " + targetIndex);

                battleG_Target.Add(battleG_potentialEnemyTarget[targetIndex]);
            }
        }
    }

    
    /// <summary>
    /// choisi la cible qui est la plus puissante (attaque+def+PV) - besoin amélioré par la suite
    /// </summary>
    void targetMostPowerful()
    {
        // Score is ATT times 50 plus DEF times 50 plus PV. The first card is kept unless a later
        // one scores strictly higher: ATT 1, DEF 1, PV 40 scores 140 and beats ATT 1.2, DEF 0.8,
        // PV 30 at 130.
        if (debugCombatV) Debug.Log(">>>>>>>targetMostPowerful");
        int i = 0;
        BattleGuide bg_savedPowerfl = null;
        foreach (BattleGuide bg_tested in battleG_potentialEnemyTarget)
        {
            if (i == 0) bg_savedPowerfl = bg_tested;
            else
            {
                if (bg_tested.ATT * 50f + bg_tested.DEF * 50f + bg_tested.PV > bg_savedPowerfl.ATT * 50f + bg_savedPowerfl.DEF * 50f + bg_savedPowerfl.PV)
                    bg_savedPowerfl = bg_tested;
            }
            i++;
        }
        battleG_Target.Add(bg_savedPowerfl);
    }

    /// <summary>
    /// cible tous les alliés sauf soi-même
    /// </summary>
    void targetAllies()
    {
        if (debugCombatV) Debug.Log(">>>>>>>targetAllAllies" + battleG_Target.Count);
        // Only existing non-OverV allies other than the attacker are added, after any targets
        // already in the list.
        foreach (BattleGuide bg in battleG_potentialAllyTarget)
        {
            if (bg.doExists() && bg.lgType != LgTypes.Overv && bg != currentBattleGuide)
            {
                battleG_Target.Add(bg);
            }
        }
        // The ally-targeting flag is always set, so the chosen cards are treated as allies.
        ciblageAmi = true;
    }


    /// <summary>
    /// cible soi-même
    /// </summary>
    void targetItself()
    {
        if (debugCombatV) Debug.Log(">>>>>>>targetItself");
        // No card is added, so tourEtape0 and tourEtape1 loop over nothing; the special's self
        // effects are applied in tourEtape1 before the target loop.
        ciblageAmi = true;
    }


    /// <summary>
    /// cible tous les ennemis
    /// </summary>
    void targetEnemies()
    {
        ciblageAmi = false;
        if (debugCombatV) Debug.Log(">>>>>>>targetAllEnemies");
        // From here both fields are the same list object, so a change to one shows in the other
        // until launchNewTurn replaces battleG_Target.
        battleG_Target = battleG_potentialEnemyTarget;
    }
    public void targetEverybody()
    {
        ciblageAmi = false;
        // Forcing move 2 makes the AP cost in tourEtape1 equal to the number of enemies.
        typeCombatSelection = 2;
        if (debugCombatV) Debug.Log(">>>>>>>targetEverybody");
        battleG_Target = battleG_potentialEnemyTarget;
    }

    bool needPowerfulAttack()
    {
        bool b = false;

        // True when the attacker's side, itself included, is smaller than the enemy side and the
        // attacker is below 50 PV: 1 ally plus itself is 2, against 3 enemies at 40 PV.
        if (battleG_potentialAllyTarget.Count + 1 < battleG_potentialEnemyTarget.Count && currentBattleGuide.PV < 50)
        {
            b = true;
        }

        return b;
    }

    bool needMassiveAttack()
    {
        bool b = false;

        // Needs at most 2 cards on the attacker's side, at least 3 enemies and 15 PV or less. The
        // name test reads the linked guide's Unity object name, not nom.
        if (battleG_potentialAllyTarget.Count + 1 <= 2 && battleG_potentialEnemyTarget.Count >= 3 && currentBattleGuide.PV <= 15 && currentBattleGuide.linkedGuide.name != "kankrelat")
        {
            b = true;
        }
        return b;
    }

    public void targetFromIA()
    {
        if (debugCombatV) Debug.Log("targetFromIA "+typeCombatSelection);

        // "franz" always plays its special when the AI decides.
        if (currentBattleGuide.nom == "franz")
        {
            typeCombatSelection = 3;
        }

        // Moves 4 and 5 have no case here, so tourEtape0 runs with whatever targets are already
        // listed.
        switch (typeCombatSelection)
        {
            case 0:
                targetRandom();
                break;
            case 1:
                targetMostPowerful();
                break;
            case 2:
                targetEverybody();
                break;
            case 3:
                // Each special targets in its own way; a name not listed adds no target.
                if (currentBattleGuide.nom == "yumi")
                {
                    targetAllies();
                }
                else if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd" || currentBattleGuide.nom == "franz")
                {
                    targetItself();
                }
                else if (currentBattleGuide.nom == "ulrich")
                {
                    toParalyze = true;
                    targetMostPowerful();
                }
                else if (currentBattleGuide.nom == "william")
                {
                    targetEnemies();
                }
                // When the Lorrizo side plays a special move, the warrior's special charge is
                // reset.
                if (battleG_Attaquants == LorrizoBattleGuides && currentBattleGuide.lgType == LgTypes.LyokoGuerrier)
                {
                    LyokoGuerrier.getByName(currentBattleGuide.nom).razAttaqueSpeciale();
                }
                break;
        }

        // Every AI decision ends by starting the move in tourEtape0.
        tourEtape0();
    }    

    /// <summary>
    /// permet d'ajouter un guide Lyoko aux guides qui vont combattre dans le combat en cours.
    /// </summary>
    /// <param name="a"> le guide Lyoko à ajouter</param>
    public void addBattleGuide(LyokoGuide a = null, bool meneur = true)
    {
        Debug.Log("TRY addBattleGuideCalled : " + a.nom + " " + a.idUnique);
        // Guides refused by canAddToBattle are not queued and their nested guides are not visited.
        if (!a.canAddToBattle(false))
        {
            Debug.Log("TRY addBattleGuideCalled CANNOT BE ADDED TO BATTLE : " + a.nom + " " + a.idUnique);
            return;
        }

        if (a.nom == "franz")
        {
            // Kills the tweens on the "franz" transform without completing them before it joins
            // the battle.
            a.transform.DOKill(false);
        }

        // A guide already marked as in combat is only warned about and not queued again.
        if (!a.en_combatEnCours)
        {
            // OverV guides are queued as OverV whatever their camp; other guides go to their
            // camp's queue.
            if (a.lgType == LgTypes.Overv)
            {
                OverVGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.xana)
            {
                XanaGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.lorrizo)
            {
                LorrizoGuides_rajout.Add(a);
            }

            a.engager_combat(this);

            // The inconsistency is only logged, and the nested guides are still added below.
            if (a.nestedIN != null && a.nestedLG.Count > 0)
            {
                Debug.LogError("erreur, le LG " + a.nom + " est à la fois meneur ET dans un groupe");
            }

            // "franz" returns here, so its nested guides are never added.
            if (a.nom == "franz")
            {
                return;
            }

            // Each nested guide goes through the same checks, recursively.
            foreach (LyokoGuide lg in a.nestedLG)
            {
                Debug.Log("call nested LG : addlg : [" + lg.idUnique + "] from [" + a.idUnique + "]");
                addBattleGuide(lg, true);
            }
        }
        else
        {
            Debug.LogWarning("cette fonction ne devrait pas être appellée une seconde fois, il y a eu une erreur");
        }
    }


    /// <summary>
    /// Same as addBattleGuide.
    /// </summary>
    public void insertBattleGuide(LyokoGuide a = null, bool meneur = true) { addBattleGuide(a, meneur); }

    /// <summary>
    /// identifie qui va attaquer puis décide de s'il va recommencer à attaquer
    /// </summary>
    public void tourEtape2()
    {
        if (debugCombatV) Debug.Log("TOUR_Etape2");

        Debug.Log("battleG_Target.Count: " + battleG_Target.Count);

        finDeTourActive = true;

        waitFor2_5.Clear();
        // After an ally move, cards at 0 PV or less are not eliminated here.
        if (!ciblageAmi)
        {
            //on commence par lister tous les guides à éliminer à la fin du duel (mort ou voodooué)
            foreach (BattleGuide bg in AllBattleGuides)
            {
                if (bg.doExists() && bg.PV <= 0) waitFor2_5.Add(bg);
            }
        }

        if (waitFor2_5.Count >= 1)
        {
            //puis on les élimine réellement (pour éviter les bugs d'alloc)
            foreach (BattleGuide dying in waitFor2_5)
            {
                dying.eliminer();
            }
        }

        // Step 2.5 follows immediately, in the same call.
        tourEtape2_5();

    }

    public void tourEtape2_5()
    {
        if (debugCombatV) Debug.Log("TOUR_Etape2_5");
        // The attacker may have been eliminated, for instance by an "odd" counter, so its guide
        // flags are only updated if it still exists.
        if (currentBattleGuide.doExists())
        {
            currentBattleGuide.linkedGuide.isAttacking = false;
            currentBattleGuide.linkedGuide.attendsBattleTurn = true;
        }
        actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteDesengagement);

        // Each target leaves the duel. A defeated target is sent back with the first flag set, and
        // the second flag is set only when the Lorrizo side was defending.
        foreach (BattleGuide bg in battleG_Target)
        {
            bg.removeFromDuel();
            if (bg.PV <= 0)
            {
                if (battleG_Opposants == LorrizoBattleGuides)
                {
                    bg.moveBackToOriginalPos(true, true);
                }
                else
                {
                    bg.moveBackToOriginalPos(true, false);
                }
            }
            else
            {
                bg.moveBackToOriginalPos(false);
            }
        }

        bool isXanaAttacking = false;
        if (battleG_Attaquants == XanaBattleGuides)
        {
            isXanaAttacking = true;
        }
        // The attacker and any combo partner go back to their slots, flagged as defeated when at 0
        // PV or less.
        if (currentBattleGuide.PV <= 0)
        {
            currentBattleGuide.moveBackToOriginalPos(true, isXanaAttacking);
        }
        else
        {
            currentBattleGuide.moveBackToOriginalPos(false, isXanaAttacking);
        }

        if (currentBattleGuideCombo != null)
        {
            if (currentBattleGuideCombo.PV <= 0)
            {
                currentBattleGuideCombo.moveBackToOriginalPos(true, isXanaAttacking);
            }
            else
            {
                currentBattleGuideCombo.moveBackToOriginalPos(false, isXanaAttacking);
            }
        }

        if (ciblageAmi)
        {
            versusTxt.GetComponent<Image>().enabled = false;
        }
        else
        {
            versusTxt.GetComponent<Image>().enabled = true;
        }

        // The attack text, any critical text and the versus text all play their disappear
        // animations.
        attackTxt.GetComponent<Animator>().Play("battleTxtDisappear");

        if (criticTxt.gameObject.activeSelf) criticTxt.GetComponent<Animator>().Play("battleTxtDisappear");
        versusTxt.anim.Play("versusDisappear");

        // The sacrificing attacker is eliminated once its flash ends.
        if (typeCombatSelection == 5)
        {
            currentBattleGuide.sacrificeFlashEnd();
            currentBattleGuide.eliminer(false);
        }
    }


    //UPDATE STATIC
    public static void UpdateTimersFast()
    {
        foreach (CombatScene cs in CombatScene.liste)
        {
            // Only scenes with a combat running are updated.
            if (cs.combatEnCours) cs.updateTimer();
        }
    }

    public void majModificateurs()
    {

    }

    public void prepareNewTurn()
    {
        if (debugCombatV) Debug.Log("PrepareNewTurn");
        // Binds any queued guides and rescales before the next turn, which then starts once the
        // reveal wait ends.
        UpdateNbGuides();
    }

    public static void razAll()
    {
        foreach (CombatScene cs in CombatScene.liste)
        {
            // Resets every registered scene, not only those in combat.
            cs.raz();
        }
    }

    /// <summary>
    /// termine le combat et remet à zéro tous les battle guides et listes de ciblage.
    /// </summary>
    private void raz()
    {
        // The combat is ended first, then each card is reset and the targeting lists are replaced
        // with new empty lists. battleG_Attaquants then matches neither side, so the next
        // launchNewTurn switches to the Lorrizo side first.
        razDuCombat();
        foreach (BattleGuide bg in AllBattleGuides)
        {
            bg.raz();
        }
        battleG_Attaquants = new List<BattleGuide>();
        battleG_Opposants = new List<BattleGuide>();
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget = new List<BattleGuide>();
        battleG_potentialAllyTarget = new List<BattleGuide>();
        waitFor2_5.Clear();
    }

    public void afterResultAnim()
    {
        // Same cleanup as razDuCombat.
        razDuCombat();
    }

    private bool isThereOverV_inBattle()
    {
        foreach (BattleGuide battleGuide in AllBattleGuides)
        {
            // True as soon as any card in the scene has the OverV type.
            if (battleGuide.lgType == LgTypes.Overv)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// timers utilisés pour le déroulement du combat: utilisié pour la durée des transitions de cartes, choix de l'attaque du FRANZ, etc.
    /// </summary>
    private void updateTimer()
    {
        // Reveal wait: when every card in waitForEndAnm shows carteDevoilee, the timer stops; an
        // empty list counts as revealed.
        if (T_waitAnims.incrementReach())
        {
            bool open = true;
            foreach (BattleGuide bg in waitForEndAnm)
            {
                if (!bg.carteDevoilee) open = false;
            }

            if (open)
            {
                T_waitAnims.Stop();
                open = false;

                // Guides added during the wait are bound first through prepareNewTurn, which leads
                // back here; the turn only launches once every queue is empty.
                if (LorrizoGuides_rajout.Count == 0 && XanaGuides_rajout.Count == 0 && OverVGuides_rajout.Count == 0)
                {
                    launchNewTurn();
                }
                else
                {
                    prepareNewTurn();
                }
            }
        }

        // incrementReach is called before the pause checks, so it still runs while paused and
        // ticks reached then are lost.
        if (T_tourDeJeu.incrementReach() && !VarG.modePause && !timersPaused)
        {
            currentBattleGuide.decrementBattleTimer();
            if (currentBattleGuide.nom == "franz")
            {
                int num = 0;
                foreach (BattleGuide bg in LorrizoBattleGuides)
                {
                    if (bg.doExists())
                    {
                        num++;
                    }
                }

                // Against more than one Lorrizo card, franz's timer drops up to 10 extra steps per
                // tick but never below 1, so the normal decrement is what ends it.
                if (num > 1)
                {
                    for (int i = 10; i > 0; i--)
                    {
                        if (currentBattleGuide.battleTimer > 1) currentBattleGuide.decrementBattleTimer();
                    }
                }
            }

            if (currentBattleGuide.battleTimer <= 0f)
            {
                // At 0 the countdown stops and the AI makes the choice for the player.
                currentBattleGuide.battleTimer = 0;
                T_tourDeJeu.Stop();
                targetFromIA();
            }
        }

        foreach (BattleGuide bg in AllBattleGuides)
        {
            // Every card gets its update on each call, whatever the phase.
            bg.updateMaj();
        }

        bool skipTransitionIling = false;
        // While a Lorrizo attacker is choosing, engaged cards whose guide was destroyed, or whose
        // guide fell outside the maze (with its nested guides' cards), are eliminated. If the
        // attacker is among them, the turn is cut short.
        if (T_tourDeJeu.IsRunning())
        {
            foreach (BattleGuide bg in AllBattleGuides)
            {
                if (bg.engagement == true)
                {
                    if (!bg.doExists()) //s'il a été détruit pendant le temps d'attente à cause d'un DELETE
                    {
                        Debug.Log("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete");
                        if (currentBattleGuide == bg) skipTransitionIling = true;

                        bg.eliminer(false);
                    }
                    else if (bg.linkedGuide.enChute == true && !bg.linkedGuide.enCreationDestruction && bg.linkedGuide.carthagePos != CarthagePos.inMaze) //s'il est tombé pendant le temps d'attente à cause d'un DELETE
                    {
                        foreach (LyokoGuide lg in bg.linkedGuide.nestedLG)
                        {
                            foreach (BattleGuide bg2 in AllBattleGuides)
                            {
                                if (bg2.doExists() && bg2.linkedGuide == lg)
                                {
                                    if (currentBattleGuide == bg2) skipTransitionIling = true;
                                    bg2.eliminer(true);
                                }
                            }
                        }

                        if (currentBattleGuide == bg) skipTransitionIling = true;
                        bg.eliminer(true);
                    }
                }
            }

            bool isXanaAttacking = false;
            if (battleG_Attaquants == XanaBattleGuides)
            {
                isXanaAttacking = true;
            }
            // isBattleFinished also shows the result text; the attacker is sent back and the
            // countdown stops.
            if (isBattleFinished() == true)
            {
                if (currentBattleGuideCombo != null)
                {
                    currentBattleGuideCombo.moveBackToOriginalPos(true, isXanaAttacking);
                }
                currentBattleGuide.moveBackToOriginalPos(true, isXanaAttacking);

                T_tourDeJeu.Stop();

            }
            else if (skipTransitionIling)
            {
                // The attacker is gone, so its card is sent back and the turn ends through
                // tourEtape3 without a move.
                T_tourDeJeu.Stop();
                if (currentBattleGuideCombo != null)
                {
                    currentBattleGuideCombo.moveBackToOriginalPos(true, isXanaAttacking);
                }
                currentBattleGuide.moveBackToOriginalPos(true, isXanaAttacking);
                tourEtape3();
            }
        }
    }

    public void tourEtape3()
    {
        if (debugCombatV) Debug.Log("TOUR_etape3");
        // From now on STEP1_rescale animates instead of snapping.
        firstTurnOfBattle = false;
        if (isBattleFinished() == false)
        {
            if (currentBattleGuide.doExists())
            {
                currentBattleGuide.linkedGuide.set_superVitesse(100f); //plus vite pour éviter que le tour démarre pendant qu'il tombe (ne pas mettre super vitesse, juste au max)
            }
            // A finished battle is not followed by another turn.
            prepareNewTurn();
        }
    }

    public void targetFromComCard(BattleGuide bg, bool isCritical)
    {
        if (debugCombatV) Debug.Log("targetFromComCard");
        // The flag is only set here; launchNewTurn clears it.
        if (isCritical)
        {
            canBeCritical = true;
        }

        if (typeCombatSelection == 4)
        {
            // bg is the combo partner. The targets are the existing opponents whose nom matches
            // the monster named by the attacker's combo with that partner, so there may be several
            // or none.
            currentBattleGuideCombo = bg;
            string nomEnnemi = RefLyokoLife.Get(currentBattleGuide.nom).GetComboByName(currentBattleGuideCombo.nom).nomMonstre;
            foreach (BattleGuide bg2 in battleG_Opposants)
            {
                if (bg2.doExists() && bg2.nom == nomEnnemi)
                {
                    battleG_Target.Add(bg2);
                }
            }
            currentBattleGuide.moveToCombo(false);
            currentBattleGuideCombo.moveToCombo(true);
        }
        else if (typeCombatSelection == 5)
        {
            // The card chosen for the sacrifice is on the attacker's side, hence the ally flag.
            battleG_Target.Add(bg);
            ciblageAmi = true;
        }
        else
        {
            battleG_Target.Add(bg);
        }

        tourEtape0();
    }

    /// <summary>
    /// rescale les Guides et les places lorsque le nombre de guides actifs change.
    /// </summary>
    /// <param name="lbgCount"></param>
    /// <param name="conteneur"></param>
    /// <param name="suivre"></param>
    public void STEP1_rescale(int lbgCount, RectTransform conteneur = null, bool suivre = false)
    {
        if (debugCombatV) Debug.Log(conteneur.name + " lbgCount : " + lbgCount);
        // The first layout of a battle snaps into place with tweens of duration 0.
        if (firstTurnOfBattle)
        {
            rescaleSpeed = 0f;
        }
        else
        {
            rescaleSpeed = 1f;
        }

        float zoom = 0;
        // Zoom by active count: 0 or 1 gives 2, 2 gives 1.8, 3 gives 1.65, 4 gives 1.25, 5 gives
        // 1, 6 gives 0.85.
        switch (lbgCount)
        {
            case 0:
            case 1: zoom = 2f; break;
            case 2: zoom = 1.8f; break;
            case 3: zoom = 1.65f; break;
            case 4: zoom = 1.25f; break;
            case 5: zoom = 1f; break;
            case 6: zoom = 0.85f; break;
        }

        // The container rises to 100 for up to 1 card, 180 for 2 and 240 for more, in half the
        // scale duration: 3 cards on a later turn scale to 1.65 over 1 second and reach 240 in 0.5
        // seconds.
        switch (lbgCount)
        {
            case 0:
            case 1: conteneur.transform.DOLocalMoveY(100f, (rescaleSpeed / 2f)); break;
            case 2: conteneur.transform.DOLocalMoveY(180f, (rescaleSpeed / 2f)); break;
            default: conteneur.transform.DOLocalMoveY(240f, (rescaleSpeed / 2f)); break;
        }


        if (suivre)
        {
            // With suivre, STEP2_UpdatePresenceGuides only starts once the scale tween completes.
            conteneur.transform.DOScale(zoom, rescaleSpeed).OnComplete(STEP2_UpdatePresenceGuides);
        }
        else
        {
            conteneur.transform.DOScale(zoom, rescaleSpeed);
        }
    }

    /// <summary>
    /// désactive les guides d'une session de combat.
    /// </summary>
    public void razDuCombat()
    {
        if (debugCombatV) Debug.Log("RAZcombat");

        // The cleanup runs only while a combat is shown; actionCombat.endCurrentBattle is called
        // in every case.
        if (combatEnCours == true)
        {
            //on efface tous les GUIDES
            foreach (BattleGuide bg in AllBattleGuides)
            {
                bg.razAfterBattle();
            }

            //on retire les guides accompagnateurs
            foreach (LyokoGuide lg in XanaGuides_rajout)
            {
                if (lg.recyclable == false && !lg.enDestruction && lg.en_combatEnCours == true)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }
            foreach (LyokoGuide lg in LorrizoGuides_rajout)
            {
                if (lg.recyclable == false && !lg.enDestruction && lg.en_combatEnCours == true)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }
            foreach (LyokoGuide lg in OverVGuides_rajout)
            {
                if (lg.recyclable == false && !lg.enDestruction && lg.en_combatEnCours == true)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }


            //on    désactive le battle guide
            combatEnCours = false;
            T_waitAnims.Stop();
            T_tourDeJeu.Stop();



            //on met les informations suivantes à null par sécurité
            battleG_Target.Clear();
            battleG_potentialAllyTarget.Clear();
            battleG_potentialEnemyTarget.Clear();
            XanaGuides_rajout.Clear();
            LorrizoGuides_rajout.Clear();
            OverVGuides_rajout.Clear();
            // battleG_Attaquants is not reset here, so the next battle's first turn goes to the
            // side that attacked last, starting from its first card.
            currentBattleGuide = null;
            idAttaquant = -1;

            vagueMonstresRameutés = false;
            finDeTourActive = false;
            ciblageAmi = false;
            
            
            // Both cameras, the battle zone and the scene itself are turned off.
            camPivotObj.gameObject.SetActive(false);
            camCards.gameObject.SetActive(false);
            actionCombat.graph.battleZone.raz();
            this.gameObject.SetActive(false);
        }
        actionCombat.endCurrentBattle();
    }

    /// <summary>
    /// vérifie si le combat est terminé ou non. S'il est terminé, la fenêtre de dialogue apparait, et sinon 
    /// il retourne false.
    /// </summary>
    /// <returns></returns>
    private bool isBattleFinished()
    {
        bool fv = false;


        // OverV cards are not counted, so only the Lorrizo and Xana sides decide the outcome.
        verifFIN_x = 0;
        verifFIN_j = 0;
        foreach (BattleGuide bg in XanaBattleGuides)
        {
            if (bg.doExists())
            {
                verifFIN_x++;
            }
        }
        foreach (BattleGuide bg in LorrizoBattleGuides)
        {
            if (bg.doExists())
            {
                verifFIN_j++;
            }
        }

        if (verifFIN_x == 0 || verifFIN_j == 0)
        {
            fv = true;
            generalTxt.gameObject.SetActive(true);
            // No cards on either side is a draw, no Xana cards is a victory and no Lorrizo cards
            // is a defeat; only a victory notifies the maze tile.
            if (verifFIN_x == 0 && verifFIN_j == 0)
            {
                generalTxt.aff(BattletxtType.egalite);
            }
            else if (verifFIN_x == 0)
            {
                generalTxt.aff(BattletxtType.victoire);
                Debug.Log("VICTORY SHOW");
                if (linkedMazeTile != null) linkedMazeTile.OnMazeTileBattleEnded();
            }
            else if (verifFIN_j == 0)
            {
                generalTxt.aff(BattletxtType.defaite);
            }
        }
        return fv;
    }


    //UPDATE BATTLE - TOUR BY TOUR


    /// <summary>
    /// Lance le nouveau tour de jeu, et ce Battle Guide au début de la liste qui en avait les droits se soumet aux 
    /// actions suivantes (voir les plugins lyokoGuerrier etc pour comprendre ce que ce nouveau tour implique)
    /// </summary>
    public void launchNewTurn()
    {
        // Per-turn state is reset before choosing the attacker.
        canBeCritical = false;
        currentBattleGuideCombo = null;
        if (debugCombatV) Debug.Log("LaunchNewTurn");
        attackTxt.transform.localPosition = attackTxt_basePos;

        battleG_Target.Clear();
        // A new list ends any sharing with battleG_potentialEnemyTarget left by targetEnemies or
        // targetEverybody.
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget.Clear();
        battleG_potentialAllyTarget.Clear();

        //on détermine qui est le prochain attaquant, et le prochain attaqué.
        int lenghtBG = LorrizoBattleGuides.Count + XanaBattleGuides.Count;
        int i = 0;
        bool choisi = false;
        bool attaquantsRecommence = false;

        toParalyze = false;
        ciblageAmi = false;

        Debug.Log("idAttaquant " + idAttaquant);
        // A card with extra turns plays again at once and uses up one of them.
        if (idAttaquant != -1 && battleG_Attaquants != null && battleG_Attaquants.Count > 0 && battleG_Attaquants[idAttaquant] != null && battleG_Attaquants[idAttaquant].doExists() && battleG_Attaquants[idAttaquant].tourSupplementaires > 0)
        {
            currentBattleGuide = battleG_Attaquants[idAttaquant];
            currentBattleGuide.operateTourSupp(-1);
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatTourSupp);
            choisi = true;
        }
        else
        {
            while (i < lenghtBG && !choisi)
            {
                // Steps to the next card of the side and keeps it if it exists, is not a "meduse",
                // has PV left and is not falling.
                if (battleG_Attaquants != null && battleG_Opposants != null && idAttaquant < battleG_Attaquants.Count - 1)
                {
                    idAttaquant = idAttaquant + 1;
                    currentBattleGuide = battleG_Attaquants[idAttaquant];
                    if (currentBattleGuide.doExists() && currentBattleGuide.nom != "meduse" && currentBattleGuide.PV > 0 && !currentBattleGuide.linkedGuide.enChute)
                    {
                        // Paralysis 3 skips the card on two visits (3 to 2, 2 to 1); on the third
                        // visit it reaches 0, blocageATT clears and the card can act.
                        if (currentBattleGuide.blocageATT == 6)
                        {
                            currentBattleGuide.paralysieReste--;
                            if (currentBattleGuide.paralysieReste <= 0)
                            {
                                Debug.Log("n'est plus paralysé!");
                                currentBattleGuide.blocageATT = 0;
                                currentBattleGuide.correpondanceAP_PV();
                            }
                        }

                        // Counted down on each visit, so a value of 2 skips the card once and lets
                        // it act on the next visit.
                        if (currentBattleGuide.startConfusionReste > 0)
                        {
                            currentBattleGuide.startConfusionReste--;
                        }

                        if (currentBattleGuide.blocageATT == 0 && currentBattleGuide.startConfusionReste == 0)
                        {
                            choisi = true;
                        }
                        else
                        {
                            i++;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
                else
                {
                    // The side ran out of cards to play, so the turn passes to the other side from
                    // index -1 and the loop tries again.
                    if (battleG_Attaquants == LorrizoBattleGuides)
                    {
                        battleG_Attaquants = XanaBattleGuides;
                        battleG_Opposants = LorrizoBattleGuides;
                    }
                    else
                    {
                        battleG_Attaquants = LorrizoBattleGuides;
                        battleG_Opposants = XanaBattleGuides;
                    }
                    idAttaquant = -1;
                    attaquantsRecommence = true;
                }
            }
        }

        string listeAttaquantsInvest = string.Empty;
        foreach (BattleGuide bg in battleG_Attaquants)
        {
            if (bg.doExists())
            {
                listeAttaquantsInvest = listeAttaquantsInvest + bg.nom + " ";
            }
        }

        // Each new round clears the new attackers' defense mode and adds 1 to the count.
        if (attaquantsRecommence)
        {
            foreach (BattleGuide bg in battleG_Attaquants)
            {
                bg.ModeDefense = false;
                bg.correpondanceAP_PV();
            }
            tourCompletTotal = tourCompletTotal + 1;
        }

        // The attacker's charge grows at the start of each of its turns.
        currentBattleGuide.augmenterChargement();
        currentBattleGuide.correpondanceAP_PV();

        if (debugCombatV) Debug.Log("listeAttaquants: " + listeAttaquantsInvest);


        if (choisi)
        {
            foreach (BattleGuide bg in AllBattleGuides)
            {
                // Guides of cards that are not recyclable are made to wait, then only the attacker
                // starts its turn.
                if (!bg.recyclable)
                {
                    bg.linkedGuide.attendsBattleTurn = true;
                }
            }
            currentBattleGuide.linkedGuide.startBattleTurn();


            if (debugCombatV) Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de " + currentBattleGuide.nom + "-(idAttaquant:" + idAttaquant);
            majModificateurs();
            // Every turn starts with move 0 until a choice or the AI changes it.
            typeCombatSelection = 0;

            MSG.affMultiple(MSG.getWord("debutCombat") + " " + currentBattleGuide.nomTraduit, MSGcolor.blue);
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);

            // A Lorrizo attacker waits in the centre during the choice; a Xana attacker goes
            // straight to the duel.
            if (battleG_Attaquants == LorrizoBattleGuides)
            {
                currentBattleGuide.moveToCenterItself();
            }
            else
            {
                currentBattleGuide.moveToDuel();
            }

            foreach (BattleGuide bg in battleG_Opposants)
            {
                if (bg.doExists())
                {
                    battleG_potentialEnemyTarget.Add(bg);
                }
            }
            foreach (BattleGuide bg in battleG_Attaquants)
            {
                if (bg.doExists() && bg != currentBattleGuide)
                {
                    battleG_potentialAllyTarget.Add(bg);
                }
            }

            // With no enemy left to hit, the combat ends immediately.
            if (battleG_potentialEnemyTarget.Count == 0)
            {
                Debug.Log("combat annulé, pas de cible disponible du côté des attaqués");
                choisi = false;
                razDuCombat();
                return;
            }
            else if (battleG_potentialEnemyTarget.Count == 1 && battleG_potentialAllyTarget.Count == 0 && currentBattleGuide.nom == "franz" && battleG_potentialEnemyTarget[0].nom == "meduse")
            {
                Debug.Log("combat annulé, franz contre meduse, seul, la méduse est donc détruite");
                choisi = false;
                battleG_potentialEnemyTarget[0].eliminer(false);
                razDuCombat();
                return;
            }

            finDeTourActive = false;
            Debug.Log("Suite " + battleG_Target.Count);
            // The Xana side picks its target straight away. The Lorrizo side starts the choice
            // timer, and targetFromIA takes over if it runs out.
            if (battleG_Attaquants == XanaBattleGuides)
            {
                targetRandom();
                tourEtape0();
            }
            else
            {
                // The Lorrizo countdown starts from 100 at the difficulty's speed.
                float realSpeed = DifficultyManager.getBattleTurnSpeed();
                currentBattleGuide.battleTimer = 100;
                T_tourDeJeu.setSpeed(realSpeed);
                T_tourDeJeu.Start();
            }
        }
        else
        {
            // No card of either side could act within the search limit, so the combat ends.
            razDuCombat();
        }
    }
}
