/*
 * Drives one guide's transitions between states: entering the maze, leaving a tower, falling and
 * landing, getting off a vehicle, moving between Carthage rooms, and reboot freezes. Most
 * transitions follow one pattern: set lgTransition, switch off the RVO controller, then start a
 * DOTween move whose OnComplete callback (enterMaze_End, sortir_tourEnd, monter_vehiculeEnd,
 * descendre_vehiculeEnd) finishes the change. Orders given while falling are only stored in
 * savedOrderType and savedOrderStringValue; annulerChute replays them through
 * onLanding_ReloadOrder once enChute is false. The static lists and counters are shared by every
 * guide.
 */
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Links the RVO controller back to this guide and creates the blip-chute effect only once,
    /// restarting its animation from its beginning. The effect is hidden on every call, including
    /// when it already existed.
    /// </summary>
    public override void Init()
    {
        elementType = ElementTypes.LyokoGuide;
        rvoController.lgLink = this;
        if (fx_BlipChute == null)
        {
            fx_BlipChute = Instantiate(Resources.Load("FX/FX_BlipChute_Prefab"), transform) as GameObject;
            fx_BlipChute.GetComponent<Animator>().Play("fx_BlipChute", -1, 0f);
        }

        fx_BlipChute.SetActive(false);
    }

    public void enterMaze(bool direct = false)
    {
        // A territory being destroyed refuses entry; the refusal message is shown only for a
        // non-direct call.
        if (GetTerritoire().status != VirtualBuildStatus.inDestruction)
        {
            // Returns without a message while another transition is running, so two tweens never
            // drive the transform together.
            if (isInTransition())
            {
                return;
            }

            if (GetTerritoire().GetMaze().status == MazeStatus.closing)
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("mazeIsClosing"), MSGcolor.grey);
            }
            else
            {
                if (mazeTarget == null)
                {
                    mazeTarget = Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject;
                }

                rvoController.vol = true;
                EnableRvoController(false);
                this.territoire.GetMaze().OpenMaze_Start();
                lgTransition = LgTransitions.maze;
                // The tween goal is 1.5 units below the MazeEntry spot in local space. For
                // example, a local entry at (10, 0, 4) gives (10, -1.5, 4). The target placed on
                // the next line uses the entry's world position instead.
                Vector3 item = this.GetTerritoire().GetEmplacementByName("MazeEntry").transform.localPosition + new Vector3(0f, -1.5f, 0f);
                SetmazeTarget(this.GetTerritoire().GetEmplacementByName("MazeEntry").transform.position);
                // A direct entry uses 0.01-second tweens, so enterMaze_End runs almost at once.
                // Otherwise the guide turns over 1 s and moves over 2.2 s, and the end callback is
                // tied only to the move.
                if (direct)
                {
                    this.transform.DORotate(Vector3.zero, 0.01f);
                    this.transform.DOLocalMove(item, 0.01f).OnComplete(this.enterMaze_End);
                }
                else
                {
                    this.transform.DORotate(Vector3.zero, 1f);
                    this.transform.DOLocalMove(item, 2.2f).OnComplete(this.enterMaze_End);
                }
            }
        }
        else if (!direct)
        {
            MSG.aff("impoInDestruct", MSGcolor.grey);
        }
    }

    private float superVitesseJauge = 100f;

    /// <summary>
    /// Starts at -1. sortir_tour copies it into saveIDtourTemp and looks up the tower by it to find
    /// the exit point, and descendre_vehicule copies it from the vehicle.
    /// </summary>
    public int id_UNIV_tourEntrable = -1;

    public int saveIDtourTemp = -1;

    /// <summary>
    /// For a vehicle, sortir_tour walks this list and takes each entry out of the tower along with
    /// it.
    /// </summary>
    public List<LyokoGuide> nestedLG = new List<LyokoGuide>();

    public int numero_Ca = -1;

    public bool attendsBattleTurn = true;

    public int AP = 8;

    public int PV = 100;

    public string polymorphisme = string.Empty;

    public float DEF = 1f;

    public float ATT = 1f;

    public int attaquerTourIDuniv = -1;

    public int defendreTourIDuniv = -1;

    public string harcelerWhichLG = string.Empty;

    public bool enCreationDestruction = true;

    public bool enChute = true;

    public MainTimer T_AttaquerTour = new MainTimer(1f);

    public MainTimer T_AttaquerCoeur = new MainTimer(1.5f);

    public MainTimer T_AttaquerSkid = new MainTimer(1.5f);

    /// <summary>
    /// Started by confirmerChute and stopped by annulerChute.
    /// </summary>
    public MainTimer T_chute = new MainTimer(0.3f);

    public MainTimer T_SuperVitesse = new MainTimer(0.01f);

    public MainTimer T_regainPV = new MainTimer(0.05f);

    public MainTimer T_Harcelement = new MainTimer(0.2f);

    public List<LyokoGuide> listeEntitiesProx = new List<LyokoGuide>();

    public int[] chargementAtkSCS = new int[3];

    public Vector3 lastCrdOut = Vector3.zero;

    public string savedOrderStringValue = string.Empty;

    public int savedOrderIntValue = -1;

    public Vector3 latestPosition = Vector3.zero;

    public static Vector3 virtOffset = new Vector3(0f, 5f, 0f);

    public static int universalCounter = 0;

    public static int tileDistance = 20;

    public static bool debugLyokoGuideV = true;

    public static bool verifContinuelleON = false;

    /// <summary>
    /// Static and shared by all guides, so it lives across instances and scenes.
    /// </summary>
    public static List<LyokoGuide> liste = new List<LyokoGuide>();

    public static List<LyokoGuide> listeRecyclable = new List<LyokoGuide>();

    public static List<LyokoGuide> listeFMD = new List<LyokoGuide>();

    public static List<LyokoGuide> diffVirtInfo_lastVirt = new List<LyokoGuide>();

    /// <summary>
    /// A current target that is another guide is dropped first. If the guide is standing still, the
    /// new action is handled at once through OnCenterMazeTileReached; while it moves, only the
    /// stored action changes here.
    /// </summary>
    public void SetMazeMove(MazeMoveAction ma)
    {
        if (this.objectif != null && this.objectif.elementType == ElementTypes.LyokoGuide)
        {
            this.deleteObjectif();
        }

        Debug.Log("SetMazeMove " + ma);
        this.currentMazeMoveAction = ma;
        if (!this.enDeplacement)
        {
            this.OnCenterMazeTileReached();
        }
    }

    public void sortir_tour(bool disparitionAnim = false, bool manual = false)
    {
        // While the guide is up in the tower, this call only sets forceSortirTour and calls
        // descendre_tour; the exit tween isn't started here.
        if (upTour)
        {
            forceSortirTour = true;
            descendre_tour(false);
        }
        else
        {
            forceSortirTour = false;
            // Only a manual exit drops a target that is another guide; other targets survive.
            if (manual && (objectif != null) && objectif.elementType == ElementTypes.LyokoGuide)
            {
                deleteObjectif();
            }

            EnableRvoController(false);
            saveIDtourTemp = id_UNIV_tourEntrable;
            isRetrievingData = false;
            isEnteringCodeLyoko = false;
            isDecypheringDiary = false;
            lgTransition = LgTransitions.tour;
            inTour = false;
            T_regainPV.Stop();
            // Passengers of a vehicle stay nested, so they are marked out of the tower and their
            // health-regain timers are stopped here too.
            if (this.isVehicule())
            {
                using (var enumerator = this.nestedLG.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var current = enumerator.Current;
                        current.inTour = false;
                        current.T_regainPV.Stop();
                    }
                }
            }

            triggerCollider.enabled = true;
            AI.enabled = true;
            rvoController.gravity = true;
            Mpoint_spriteRenderer.DOFade(1f, 1f);
            // For a Lyoko warrior, any running DNA operations are cancelled with the exit.
            if (this.lgType == LgTypes.LyokoGuerrier)
            {
                LyokoGuerrier.getByName(nom).dna_cancelOperations(true);
            }

            Debug.Log(nom + " sort de la tour");
            Mcarte.setBackOriginalPos2();
            // Both ends of the Color2 are the same color, so the line fades to one uniform color
            // over 0.4 s.
            var endValue = new DG.Tweening.Color2(currentLineColor, currentLineColor);
            lineR.DOColor(endValue, endValue, 0.4f);
            // The exit point comes from the tower found by id_UNIV_tourEntrable. The transition
            // ends in sortir_tourEnd after the 1-second move.
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).getCrdToGoOut(this), 1f).OnComplete(sortir_tourEnd);
        }
    }

    /// <summary>
    /// A guide riding a vehicle reports the vehicle's local position, because its own transform
    /// follows the vehicle.
    /// </summary>
    public Vector3 GetPosToVirt()
    {
        if (nestedIN)
        {
            return nestedIN.transform.localPosition;
        }

        return transform.localPosition;
    }

    public void confirmerChute()
    {
        // Runs only when the guide isn't already falling, isn't an Overv and isn't riding a
        // vehicle, so repeated calls don't restart T_chute.
        if (!enChute && lgType != LgTypes.Overv && nestedIN == null)
        {
            // The objective line is cleared only if the strategic camera follows this guide.
            if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == this)
            {
                GameScene.objectiveLine.SetNull();
            }

            stopMove(true);
            enChute = true;
            T_chute.Start();
        }
    }

    public void annulerChute()
    {
        // Only acts while falling. enChute is cleared before the saved order is reloaded and
        // movement restarts.
        if (enChute)
        {
            if ((lgType == LgTypes.LyokoGuerrier) && (fx_BlipChute != null))
            {
                fx_BlipChute.SetActive(false);
            }

            T_chute.Stop();
            enChute = false;
            this.onLanding_ReloadOrder();
            startMove();
        }
    }

    public void GoTo_OverVoid()
    { }

    private void SetDomeBridge_IfConfirmed()
    {
        RaycastHit raycastHit;
        // The ray is unlimited in length and only hits the territory layer; the name check
        // is what identifies the dome bridge.
        if (Physics.Raycast(base.gameObject.transform.position + Vector3.up * 2f, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[]
        {
            "territoireVmap"
        })) && raycastHit.collider.gameObject.name.ToLower().Contains("domebridge"))
        {
            this.carthagePos = CarthagePos.onDomeBridge;
        }
    }

    public void stopAttaqueSkid()
    {
        // Only a saved skid attack is reset, so another saved order survives. The timer is stopped
        // in every case.
        if (this.savedOrderType == Order.attackSkid)
        {
            this.savedOrderType = Order.nothing;
        }

        this.T_AttaquerSkid.Stop();
    }

    public bool hasSkidProximity()
    {
        // True only when the Skidbladnir is materialized and strictly closer than 15 world units.
        return Skidbladnir.Instance.isMater() && Vector3.Distance(base.transform.position, Skidbladnir.Instance.GetGuide().transform.position) < 15f;
    }

    public void changerPassagerEnConducteur()
    {
        this.UpdateMiniCarte_Symbole();
    }

    public bool msgAffichable()
    {
        return false;
    }

    /// <summary>
    /// Precondition: objectif is the vehicle. The cast throws if it is another kind of element. Any
    /// fall is cancelled before boarding begins.
    /// </summary>
    private void monter_vehiculeSuite()
    {
        this.annulerChute();
        _currentVehicule = (LyokoGuide)this.objectif;
        _currentVehiculeAction = ActionsOvervehicule.getByName(this._currentVehicule.nom);
        this.debugLyokoGuide( new object[]
        {
            this.nom,
            "MONTE SUR",
            this._currentVehicule.nom
        });
        lgTransition = LgTransitions.vehicule;
        // Gravity and RVO are off while the guide slides onto the vehicle's position over 1 s.
        // monter_vehiculeEnd completes the boarding.
        rvoController.gravity = false;
        EnableRvoController(false);
        _currentVehiculeAction.addLG(nom);
        transform.DOLocalMove(_currentVehicule.transform.localPosition, 1f).OnComplete(monter_vehiculeEnd);
    }

    /// <summary>
    /// Despite its default, ascenseur must be given, since its objectiveTarget becomes the parent.
    /// </summary>
    public void EnterCarthageElevator_END(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        this.lgTransition = LgTransitions.waitInElevator;
        base.transform.SetParent(ascenseur.objectiveTarget);
    }

    public bool isLG_accessibleInCarthage(LyokoGuide lgHeros)
    {
        return true;
    }

    /// <summary>
    /// Freezes the guide: tower actions are cancelled, the Carthage interface is left if this guide
    /// uses it, movement stops, AP drops to 0, gravity is switched off and the guide is paralysed.
    /// </summary>
    public void StartRebootFreeze()
    {
        this.cancelTowerAction();
        if (LyokoElement.carthageInterfaceUser == this)
        {
            this.reculer_interface(true);
        }

        this.stopMove(true);
        this.AP = 0;
        this.rvoController.gravity = false;
        paralyser(true);
    }

    /// <summary>
    /// Only the guides named "meduse" and "gardien" can be busy; every other name gives false.
    /// </summary>
    public bool isMeduseGardienOccuper()
    {
        if (nom == "meduse" && VarG.meduseFonction.isUsingItsPower())
        {
            return true;
        }
        if (nom == "gardien" && VarG.gardienFonction.isUsingItsPower())
        {
            return true;
        }
        return false;
    }

    public void GiveHarassOrder(LyokoGuide lg_a_harceler)
    {
        // Ignored while busy or riding a vehicle. The target is kept by name; while falling, the
        // order is only stored until annulerChute reloads it.
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            savedOrderType = Order.harass;
            savedOrderStringValue = lg_a_harceler.nom;
            if (!enChute)
            {
                onLanding_ReloadOrder();
            }
        }
    }

    public CombatScene getCurrentBattle()
    {
        return currentCombatScene;
    }

    public bool hasSectorLimitProximity()
    {
        // In a transporter this is always false. In Carthage it means being in the arena;
        // elsewhere it means being strictly within 20 units of the "limite" spot.
        if (this.inTransporteur)
        {
            return false;
        }
        if (GetTerritoire() == VarG.carthage)
        {
            return carthagePos == CarthagePos.inArena;
        }
        return Vector3.Distance(base.transform.position, this.GetTerritoire().GetEmplacementByName("limite").transform.position) < 20f;
    }

    public void stopHarcelement()
    {
        this.harcelerWhichLG = string.Empty;
    }

    public void GiveCarthageOrder(Order _newOrder)
    {
        Debug.Log($"{nom}/ GiveCarthageOrder {_newOrder} / enChute: {enChute}");
        // Any harassment is cleared and the string value emptied, so a stale target name can't
        // ride along with the new order.
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            stopHarcelement();
            savedOrderType = _newOrder;
            savedOrderStringValue = string.Empty;
            if (!enChute)
            {
                onLanding_ReloadOrder();
            }
        }
    }

    public bool vehiculePossible(string a)
    {
        return false;


    }

    private void lookAt(LyokoGuide t)
    {
        Debug.Log("LOOK AT");
        // Aims at the vehicle a target rides in, since that is where it is shown.
        if (t.nestedIN)
        {
            this.transform.rotation = Quaternion.LookRotation(t.nestedIN.transform.position - this.transform.position);
        }
        else
        {
            this.transform.rotation = Quaternion.LookRotation(t.transform.position - this.transform.position);
        }

        // Zeroing x and z keeps only the turn about the vertical axis, so the guide doesn't tilt
        // toward a target above or below it.
        this.transform.rotation = new Quaternion(0f, this.transform.rotation.y, 0f, this.transform.rotation.w);
    }

    public float GetDistanceFromGround()
    {
        return this.rvoController.distanceSol;
    }

    public void stopAttaqueCoeur()
    {
        UnityEngine.Debug.Log(this.nom + " stopAttaqueCoeur");
        if (this.savedOrderType == Order.attackCore)
        {
            this.savedOrderType = Order.nothing;
        }

        this.T_AttaquerCoeur.Stop();
    }

    public bool verif_Devirt()
    {
        // True when the name is on VarG.devirtliste or is empty; otherwise the result follows
        // devirtR_Started.
        for (int i = 0; i < VarG.devirtliste.Count; i++)
        {
            if (VarG.devirtliste[i] == this.nom)
            {
                return true;
            }
        }

        if (this.nom == string.Empty)
        {
            return true;
        }

        return this.devirtR_Started;
    }

    public void TeleportToKeyRoom()
    {
        // The RVO controller is off while the target is cleared and movement stops, and back on
        // before the transform is placed on the maze key tile.
        EnableRvoController(false);
        setObjectif(null, false);
        stopMove(true);
        this.lgTransition = LgTransitions.nothing;
        EnableRvoController(true);
        this.carthagePos = CarthagePos.inKeyRoom;
        this.UpdateCarthageObjective(null);
        base.transform.position = GetTerritoire().GetMaze().GetKeyTile().transform.position;
        // A guide with a ComCarte gets its main menu shown if no block prevents it.
        if (this.hasComCarte())
        {
            ActionsComCarte.getByID(this.numero_Ca).DisplayMainMenuIfNoBloc();
        }
    }

    public void EndRebootFreeze()
    {
        // Reverses StartRebootFreeze's gravity and paralysis but doesn't restore AP.
        this.rvoController.gravity = true;
        paralyser(false);
        // A XANA-controlled warrior whose control isn't definitive is xanatified again after the
        // freeze.
        if (LyokoGuerrier.isLyokoGuerrier(nom) && LyokoGuerrier.getByName(nom).controleXana && !LyokoGuerrier.getByName(nom).isDefinitiveControl)
        {
            LyokoGuerrier.getByName(nom).Xanatifier(true, false);
        }
        if (nom == "franz")
        {
            VarG.franzFonction.ResumeActivity();
        }
    }

    public bool hasInterfaceProximity()
    {
        return this.GetTerritoire() == VarG.carthage && this.carthagePos == CarthagePos.onDomeBridge;
    }

    /// <summary>
    /// The target moves only on a hit whose collider name contains "maze"; otherwise it keeps its
    /// previous position and false is returned. enterMaze ignores the result.
    /// </summary>
    private bool SetmazeTarget(Vector3 newPosition)
    {
        RaycastHit raycastHit;
        // As in SetDomeBridge_IfConfirmed, the ray is unlimited in length and only hits the
        // listed layers; the "maze" name check then confirms the result.
        if (Physics.Raycast(newPosition, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[]
        {
            "terrainSurvol",
            "cryptoCube"
        })) && raycastHit.collider.gameObject.name.Contains("maze"))
        {
            raycastHit.collider.gameObject.layer = 9;
            this.mazeTarget.GetComponent<LyokoElement>().SetTerritoire(this.territoire);
            this.mazeTarget.transform.position = newPosition;
            return true;
        }
        return false;
    }

    public void descendre_vehicule(bool direct = false)
    {
        // Needs a current vehicle, no running vehicle transition and a guide that isn't
        // recyclable; otherwise nothing happens.
        if (!recyclable && lgTransition != LgTransitions.vehicule && _currentVehicule != null)
        {
            bool tourD = false;
            EnableRvoController(false);
            Mcarte.transform.SetParent(transform);
            LyokoGuide currentVehicule = this._currentVehicule;
            // A vehicle that still exists hands its target and Carthage position and objective to
            // the dismounting guide; otherwise the target is cleared.
            if (currentVehicule && !currentVehicule.recyclable)
            {
                this.setObjectif(currentVehicule.objectif, false);
                this.carthagePos = currentVehicule.carthagePos;
                this.carthageObjective = currentVehicule.carthageObjective;
            }
            else
            {
                this.setObjectif(null, false);
            }
            tourD = false;
            // tourD is true when the vehicle is in a tower, with its tower id inherited, or when
            // the guide itself is in one. Otherwise the transition is marked as vehicule.
            if (currentVehicule && !currentVehicule.recyclable && currentVehicule.inTour)
            {
                this.debugLyokoGuide(new object[]
                {
                    "descendreVehiculeWasInTour"
                });
                this.id_UNIV_tourEntrable = this._currentVehicule.id_UNIV_tourEntrable;
                tourD = true;
            }
            else if (this.inTour)
            {
                tourD = true;
            }
            else
            {
                this.lgTransition = LgTransitions.vehicule;
            }
            if (this.inTour || tourD)
            {
                this.lineR.material.DOFade(1f, 1f);
            }
            else
            {
                this.lineR.material.DOFade(1f, 1f);
                this.Mpoint_spriteRenderer.DOFade(1f, 1f);
            }

            this.rvoController.resetLastPosAfterTransition = true;
            Grouping.degrouper(this);
            if (currentVehicule && !currentVehicule.recyclable)
            {
                this._currentVehiculeAction.removeLG(nom);
                // A vehicle left without a conductor stops.
                if (!currentVehicule.hasConductor())
                {
                    currentVehicule.stopMove(true);
                }

                this._currentVehiculeAction = null;
                this._currentVehicule = null;
            }
            // Ends at once when falling, in a tower transition, dismounting into a tower, or for a
            // direct call. Otherwise the guide first moves to a nearby landing spot.
            if (this.enChute || this.lgTransition == LgTransitions.tour || this.lgTransition == LgTransitions.tourUp || tourD || direct)
            {
                this.descendre_vehiculeEnd(tourD);
                // Outside a tower, a ComCarte switches to the actions submenu.
                if (!tourD && this.hasComCarte())
                {
                    ActionsComCarte.getByID(this.numero_Ca).chosenSMenu = SecondaryMenu.actions;
                    ActionsComCarte.getByID(this.numero_Ca).graph.menuPrincipal.desaffichage(false);
                    ActionsComCarte.getByID(this.numero_Ca).graph.menuSecondaire.affichage(false);
                }
            }
            else
            {
                // Random.Range on ints excludes its maximum, so each axis offset is -2 to 2. For
                // example b = (1, 0, -2).
                Vector3 b = new Vector3(UnityEngine.Random.Range(-2, 3), 0f, UnityEngine.Random.Range(-2, 3));
                RaycastHit raycastHit;
                // If no ground lies within 500 units below the offset point, each entry of
                // VirtTargetConfig.offsetList is tried in turn.
                if (!Physics.Raycast(this.transform.position + b, Vector3.down, out raycastHit, 500f, LayerMask.GetMask(new string[]
                {
                    "territoireVmap"
                })))
                {
                    this.debugLyokoGuide(new object[]
                    {
                                "out target on getting out of vehicle is over void, is there a better one over ground?"
                    });
                    foreach (Vector3 offset in VirtTargetConfig.offsetList)
                    {
                        bool flag = Physics.Raycast(base.gameObject.transform.position + offset + Vector3.up * 2f, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[]
                        {
                            "territoireVmap"
                        }));
                        if (flag)
                        {
                            // These DrawLine calls only show the rays in the editor for 5 seconds:
                            // green for a hit, magenta for a miss.
                            Debug.DrawLine(base.gameObject.transform.position + offset + Vector3.up * 2f, Vector3.down * 10f, Color.green, 5f);
                            GraphNode node = AstarPath.active.GetNearest(raycastHit.point).node;
                            // The first ground hit whose nearest pathfinding node has tag 0 wins.
                            // The guide moves there in world space over 0.2 s, and the method
                            // returns so the fallback below doesn't run.
                            if (node.Tag == 0U)
                            {
                                b = (Vector3)node.position;
                                this.transform.DOMove(b, 0.2f).OnComplete(() => this.descendre_vehiculeEnd(tourD));
                                this.debugLyokoGuide(new object[]
                                {
                                    "ground node found!"
                                });
                                return;
                            }
                        }
                        else
                        {
                            Debug.DrawLine(base.gameObject.transform.position + offset + Vector3.up * 2f, Vector3.down * 10f, Color.magenta, 5f);
                        }
                    }
                }
                // Reached when the first ray hit ground or no offset found a tag-0 node; b still
                // holds the random offset here.
                this.transform.DOLocalMove(this.transform.localPosition + b, 0.2f).OnComplete(() => this.descendre_vehiculeEnd(tourD));
            }
        }
    }

    private void transitionCarthageRoom_End()
    {
        this.FadeInAll();
        // The key-room visibility check runs before carthagePos is cleared.
        if (this.carthagePos == CarthagePos.inKeyRoom)
        {
            CarthageBridge.CheckKeyRoomVisibility();
        }

        this.carthagePos = CarthagePos.nothing;
        // Each of the four room transitions teleports the guide to its bridge's exit. Any other
        // lgTransition leaves the position unchanged and carthagePos as nothing.
        switch (this.lgTransition)
        {
            case LgTransitions.toTowerRoom:
                this.rvoController.Teleport(CarthageBridge.towerRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toArena:
                this.rvoController.Teleport(CarthageBridge.arenaRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toElevatorGarageRoom:
                this.rvoController.Teleport(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toElevatorDomeRoom:
                this.rvoController.Teleport(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);
                break;
        }

        // Collider, AI, gravity and RVO are switched back on only after the teleport.
        triggerCollider.enabled = true;
        this.AI.enabled = true;
        this.rvoController.gravity = true;
        this.EnableRvoController(true);
        switch (this.lgTransition)
        {
            case LgTransitions.toTowerRoom:
                this.lgTransition = LgTransitions.nothing;
                this.carthagePos = CarthagePos.inTowerRoom;
                // The AI targets the first tower's virtualization zone only when that tower is the
                // Carthage objective, the target or the alternative target.
                if (this.carthageObjective == VarG.carthage.listeTours[0] || this.objectif == VarG.carthage.listeTours[0] || this.objectifAlternatif == VarG.carthage.listeTours[0])
                {
                    this.AI.target = VarG.carthage.listeTours[0].zoneVirt.transform;
                }
                Debug.Log(this.nom + " inTowerRoom now");
                break;
            case LgTransitions.toArena:
                this.lgTransition = LgTransitions.nothing;
                this.carthagePos = CarthagePos.inArena;
                this.rvoController.vol = true;
                break;
            // Elevator transitions keep their lgTransition and pass control to
            // GoOrWaitForElevator. Only the tower room and arena cases reset it to nothing.
            case LgTransitions.toElevatorGarageRoom:
                this.carthagePos = CarthagePos.inGarageElevatorRoom;
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
                break;
            case LgTransitions.toElevatorDomeRoom:
                this.carthagePos = CarthagePos.inDomeElevatorRoom;
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
                break;
        }
    }
}
