/*
 * Drives one map unit through DOTween moves and keeps its minimap marker in step: Carthage room
 * exits, elevator exits, tile-by-tile maze steps, leaving a vehicle near a tower, paralysis and
 * action points. State is shared through fields such as lgTransition, carthagePos, inTour and
 * _currentVehicule. A non-nothing lgTransition makes checkForWarp and back_tower_repair do nothing
 * until a tween's OnComplete callback clears it. Long moves are split into a starting method and a
 * completion callback, for example ExitCarthageElevator then ExitCarthageElevatorEnded.
 * UpdateMiniCarte_Symbole chooses the arguments that SetApparence turns into sprites and line
 * colours. A block of one-line forwarders at the end maps many names onto a few methods.
 */
using DG.Tweening;
using Pathfinding;
using System.Collections.Generic;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Kind of unit, checked for LyokoGuerrier or Monstre in UpdateMiniCarte_Symbole,
    /// switchParalysie and ajouterAP.
    /// </summary>
    public LgTypes lgType;
    /// <summary>
    /// Current transition; any value other than nothing counts as in transition for isInTransition
    /// and blocks a new checkForWarp.
    /// </summary>
    public LgTransitions lgTransition;
    public string pposition;
    public bool enDeplacement;
    public bool inTransporteur;
    public bool inSkidbladnir;
    /// <summary>
    /// While true, SetApparence makes the minimap line transparent at its end, and
    /// back_tower_repair needs it set.
    /// </summary>
    public bool inTour;
    public bool upTour;
    /// <summary>
    /// Read by nothing in this part of the class.
    /// </summary>
    private bool ATskid;
    public LyokoElement carthageObjective;
    public LyokoElement objectif;
    public LyokoElement objectifAlternatif;
    public List<LyokoElement> objectiveSaveBeforeBattle;
    public LyokoGuide nestedIN;
    public Camps camp;
    /// <summary>
    /// Vehicle carrying this guide; cancelTowerRepair copies its objective and position and clears
    /// it when the exit finishes at once.
    /// </summary>
    public LyokoGuide _currentVehicule;
    public ActionsOvervehicule _currentVehiculeAction;
    public bool en_combatEnCours;
    public bool isRunningAway;
    /// <summary>
    /// Which Carthage area the unit is in; picks the branch in checkForWarp,
    /// OnCenterMazeTileReached and ExitCarthageElevatorEnded.
    /// </summary>
    public CarthagePos carthagePos;
    public CarthageTunnelElement insideTunnel;
    public CarthageAscenseur waitForElevator;
    /// <summary>
    /// Read only through isAtClef; nothing in this part of the class writes it.
    /// </summary>
    private bool ATclef;
    /// <summary>
    /// Direction chosen for the next maze step; set back to stop when the unit leaves the maze, the
    /// maze closes or resolves, or the path is blocked.
    /// </summary>
    private MazeMoveAction currentMazeMoveAction;
    /// <summary>
    /// Unit axis vector for currentMazeMoveAction, cleared to zero at each tile centre before it is
    /// worked out again.
    /// </summary>
    private Vector3 mazeDirection;
    public bool isRetrievingData;
    public bool isEnteringCodeLyoko;
    public bool isDecypheringDiary;
    public LineRenderer lineR;
    public bool unitésEnPlus;
    public bool paralysie;
    public bool devirtR_Started;
    private GameObject fx_BlipChute;
    public int idUnique;
    public CombatScene currentCombatScene;
    public bool isAttacking;
    public int blocageATT;
    public bool ModeDefense;
    public bool forceSortirTour;
    public bool enDestruction;
    public int secondeAvChute;
    public int milisecondeAvChute;
    public GameObject Mpoint;
    [HideInInspector]
    public SpriteRenderer Mpoint_spriteRenderer;
    public MiniCarte Mcarte;
    public GameObject McarteSYMB;
    public AIPath AI;
    public Collider triggerCollider;
    public Pathfinding.RVO.RVOController rvoController;
    /// <summary>
    /// Full-opacity line colour last set by SetApparence, which FadeOutAll and FadeInAll use as the
    /// visible colour.
    /// </summary>
    private Color32 currentLineColor;
    public bool recyclable;
    public Color32 baseColor;
    /// <summary>
    /// End colour of the line: a copy of baseColor, with alpha set to 0 when inside a tower.
    /// </summary>
    public Color32 sameWithAlpha;
    public LyokoElement closestJump;
    /// <summary>
    /// Tile object the unit is moving to; its position is the tile centre used for the maze
    /// raycasts.
    /// </summary>
    public GameObject mazeTarget;
    public Order savedOrderType;
    public Pathfinding.SimpleSmoothModifier simpleSmoothModifier;
    
    /// <summary>
    /// Looks up each sprite by name in the minimap sprite sheets. An empty symbol name hides the
    /// symbol object, and any line colour that is not one of the five names gives blue. Example:
    /// ("red_2", "xana", "red", "symbole_x") sets background red_2, point MiniCartePoint_xana and a
    /// red line.
    /// </summary>
    private void SetApparence(string bgColor, string point, string lineColor, string symboleName)
    {
        Mcarte._spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, bgColor, true);
        if (symboleName == string.Empty)
        {
            McarteSYMB.SetActive(false);
        }
        else
        {
            McarteSYMB.SetActive(true);
            McarteSYMB.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, symboleName, true);
        }
        Mpoint_spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartesPoints_sp, "MiniCartePoint_" + point, true);
        if (lineColor == "red")
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
        }
        else if (lineColor == "yellow")
        {
            baseColor = GameScene.colorParameters.LGuideColorYellow;
        }
        else if (lineColor == "green")
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
        }
        else if (lineColor == "purple")
        {
            baseColor = GameScene.colorParameters.LGuideColorPurple;
        }
        else if (lineColor == "white")
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
        }
        else
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
        }
        // Color32 is a struct, so this copies the colour and changing its alpha leaves baseColor
        // unchanged.
        sameWithAlpha = baseColor;
        if (inTour)
        {
            sameWithAlpha.a = 0;
        }
        lineR.startColor = baseColor;
        lineR.endColor = sameWithAlpha;
        // Stored so that later fades return to this colour and not to whatever the line shows
        // mid-fade.
        currentLineColor = baseColor;

    }
    /// <summary>
    /// Scans indices 0 to liste.Count - 1 through getByID and returns the first one whose nom
    /// equals the argument. It returns 999 when no guide matches, so callers must test for that
    /// value and not for -1.
    /// </summary>
    public static int identifierGuide(string a)
    {
        for (int i = 0; i < liste.Count; i++)
        {
            if (getByID(i).nom == a) { return i; }
        }
        return 999;
    }
    public bool isInTransition()
    {
        if (lgTransition != LgTransitions.nothing)
        {
            return true;
        }
        return false;
    }
    public void approcher_interfaceEnd()
    {
        CarthageElement.CallCarthageInterface();
        lgTransition = LgTransitions.nothing;
    }
    /// <summary>
    /// Sets lgTransition before any tween starts, so a second call made during the move returns at
    /// the first line. Each branch turns the unit back to zero rotation, fades the minimap and
    /// moves it speed-based to a bridge exit. The branch picks the room-end callback. Every test
    /// reads the same carthagePos, and the tweens only complete later, so at most one branch runs.
    /// </summary>
    public void checkForWarp(bool direct = false, LgTransitions _destination = LgTransitions.nothing)
    {
        if (lgTransition != LgTransitions.nothing) { return; }
        debugCarthageTransition(new object[] { null, carthagePos, _destination.ToString(), null });
        lgTransition = _destination;
        // The trigger is turned off for the move and turned back on by ExitCarthageElevatorEnded
        // after an elevator exit.
        triggerCollider.enabled = false;
        AI.enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);
        if (carthagePos == CarthagePos.inDomeElevatorRoom)
        {
            transform.DORotate(Vector3.zero, 1087, RotateMode.Fast);
            FadeOutAll(223);
            // With SetSpeedBased the second argument is a speed and not a duration, so the travel
            // time grows with the distance to the exit.
            transform.DOMove(CarthageBridge.keyRoomBridge.exit.position, 185, true).SetSpeedBased(true).OnComplete(exitCarthageRoom_End);
        }
        // A forced arena transition skips this branch, so only lgTransition is set and no tween
        // runs.
        if (carthagePos == CarthagePos.inTowerRoom && _destination != LgTransitions.forceArenaTransition)
        {
            transform.DORotate(Vector3.zero, 906, RotateMode.FastBeyond360);
            // The distance is measured to the arena exit. Example: at 800 units away (over 720),
            // it fades over 1310 and moves with snapping at speed 996; at 500 it fades over 543 at
            // speed 101.
            if (carthagePos == CarthagePos.inTowerRoom && Vector3.Distance(transform.position, CarthageBridge.arenaRoomBridge.exit.position) > 720)
            {
                FadeOutAll(1310);
                transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 996, true).SetSpeedBased(true).OnComplete(exitCarthageRoom_End);
            }
            else
            {
                FadeOutAll(543);
                transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 101).SetSpeedBased(true).OnComplete(exitCarthageRoom_End);
            }
        }
        // Leaving the garage elevator room toward the dome elevator room is skipped here. This
        // branch ends in transitionCarthageRoom_End directly, while the others go through
        // exitCarthageRoom_End, which forwards to the same method.
        if (carthagePos == CarthagePos.inGarageElevatorRoom && _destination != LgTransitions.toDomeElevatorRoom)
        {
            transform.DORotate(Vector3.zero, 492, RotateMode.Fast);
            FadeOutAll(609);
            transform.DOMove(CarthageBridge.towerRoomBridge.exit.position, 480).SetSpeedBased(true).OnComplete(transitionCarthageRoom_End);
        }
        if (carthagePos == CarthagePos.inKeyRoom)
        {
            transform.DORotate(Vector3.zero, 662, RotateMode.FastBeyond360);
            FadeOutAll(1871);
            transform.DOMove(CarthageBridge.elevatorDomeRoomBridge.exit.position, 688).SetSpeedBased(true).OnComplete(exitCarthageRoom_End);
        }
    }
    public bool isAtClef()
    {
        return ATclef;
    }
    /// <summary>
    /// Runs when the unit reaches the centre of a maze tile and decides whether to step to the next
    /// tile. A step needs the maze to be open, no battle and a move action other than stop.
    /// </summary>
    public void OnCenterMazeTileReached()
    {
        mazeDirection = Vector3.zero;
        Debug.Log("OnCenterMazeTileReached " + nomTraduit + " corresponding tile target: " + mazeTarget.transform.position);
        if (carthagePos != CarthagePos.inMaze)
        {
            currentMazeMoveAction = MazeMoveAction.stop;
            transform.DOKill();
        }
        else
        {
            // left is +z, forward is +x, back is -x and right is -z; stop and any other action
            // leave the direction at zero.
            switch (currentMazeMoveAction)
            {
                case MazeMoveAction.left:
                    mazeDirection = new Vector3(0, 0, 1);
                    break;
                case MazeMoveAction.forward:
                    mazeDirection = new Vector3(1, 0, 0);
                    break;
                case MazeMoveAction.back:
                    mazeDirection = new Vector3(-1, 0, 0);
                    break;
                case MazeMoveAction.right:
                    mazeDirection = new Vector3(0, 0, -1);
                    break;
                default:
                    break;
            }

            // Once the maze is closing or resolved, every step stops even with an action still
            // set.
            if (GetTerritoire().GetMaze().status == MazeStatus.closing || GetTerritoire().GetMaze().status == MazeStatus.resolved)
            {
                Debug.Log("OnCenterMazeTileReached " + nomTraduit + " corresponding tile target: " + mazeTarget.transform.position);
                currentMazeMoveAction = MazeMoveAction.stop;
                transform.DOKill();
                mazeDirection = Vector3.zero;
            }
            else if (carthagePos == CarthagePos.inMaze && !en_combatEnCours && currentMazeMoveAction != MazeMoveAction.stop)
            {
                // The centre is raised 6 units so that the rays start above the floor collider.
                Vector3 tileCenterPos = mazeTarget.transform.position + Vector3.up * 6;
                RaycastHit raycastHit;
                // Stepping back onto a tile whose collider name contains "arena"
                // (case-insensitive) hands the unit to mazeToArena and does not tween one more
                // tile.
                if (currentMazeMoveAction == MazeMoveAction.back
                    && Physics.Raycast(tileCenterPos + (mazeDirection * tileDistance), Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[]
                    {
                    "terrainSurvol",
                    "cryptoCube",
                    "territoireVmap"
                    }))
                    && raycastHit.collider.gameObject.name.ToLower().Contains("arena"))
                {
                    currentMazeMoveAction = MazeMoveAction.stop;
                    mazeToArena();
                }
                else if (
                    !Physics.Raycast(tileCenterPos, mazeDirection, tileDistance * 0.33f)
                    &&
                    Physics.Raycast((tileCenterPos + (mazeDirection * (tileDistance * 0.33f))), Vector3.down, 15, LayerMask.GetMask(new string[]
                    {
                        "terrainSurvol",
                        "cryptoCube",
                        "territoireVmap"
                    }))
                    &&
                    !Physics.Raycast(tileCenterPos, mazeDirection, tileDistance * 0.66f)
                    &&
                    Physics.Raycast((tileCenterPos + (mazeDirection * (tileDistance * 0.66f))), Vector3.down, 15, LayerMask.GetMask(new string[]
                    {
                        "terrainSurvol",
                        "cryptoCube",
                        "territoireVmap"
                    }))
                                        &&
                    !Physics.Raycast(tileCenterPos, mazeDirection, tileDistance)
                    &&
                    Physics.Raycast((tileCenterPos + (mazeDirection * tileDistance)), Vector3.down, 15, LayerMask.GetMask(new string[]
                    {
                        "terrainSurvol",
                        "cryptoCube",
                        "territoireVmap"
                    }))
                    )
                {
                    // Reached only when no collider lies ahead up to one third, two thirds and a
                    // full tile, and ground lies within 15 units below each of those three points.
                    // Example: with a tileDistance of 10, the checks are at 3.3, 6.6 and 10 units.
                    // The forward rays have no layer mask, so any collider blocks the step.
                    Debug.DrawLine((tileCenterPos + (mazeDirection * tileDistance)), (tileCenterPos + (mazeDirection * tileDistance)) + Vector3.down * 15, Color.red, 5);
                    Debug.DrawLine((tileCenterPos + (mazeDirection * (tileDistance * 0.33f))), (tileCenterPos + (mazeDirection * (tileDistance * 0.33f))) + Vector3.down * 15, Color.cyan, 5);
                    Debug.DrawLine((tileCenterPos + (mazeDirection * (tileDistance * 0.66f))), (tileCenterPos + (mazeDirection * (tileDistance * 0.66f))) + Vector3.down * 15, Color.magenta, 5);
                    Debug.Log("newMazeTarget" + nomTraduit + " pos: " + mazeTarget.transform.position + mazeDirection * tileDistance);
                    // The tween starts only when a new maze target could be set. On arrival it
                    // calls EndMoveMazeTweenReplacer, which keeps the unit stepping tile by tile
                    // while the action stays the same.
                    if (SetmazeTarget(mazeTarget.transform.position + mazeDirection * tileDistance))
                    {
                        // RVO is turned off and older tweens killed so that avoidance and a
                        // previous tween don't pull against this linear 3-second move.
                        EnableRvoController(false);
                        transform.DOKill();
                        transform.DOMove(mazeTarget.GetComponent<LyokoElement>().transform.position, 3, false).OnComplete(EndMoveMazeTweenReplacer).SetEase(Ease.Linear);
                    }
                }
                else
                {
                    // A blocked path or a gap stops the action, so the unit stays on this tile
                    // until it is given a new action.
                    currentMazeMoveAction = MazeMoveAction.stop;
                }
            }
        }

    }
    /// <summary>
    /// Only acts from the maze or from a transition toward the arena; otherwise nothing changes. It
    /// turns avoidance back on, clears the transition and works out the reach distance again for
    /// the new area.
    /// </summary>
    public void endMazeMode(CarthagePos newPos)
    {
        debugLyokoGuide(new object[] { "endMazeMode" });
        if (carthagePos == CarthagePos.inMaze || lgTransition == LgTransitions.toArena)
        {
            EnableRvoController(true);
            lgTransition = LgTransitions.nothing;
            carthagePos = newPos;
            autoSet_EndReachDistance();
        }
    }
    /// <summary>
    /// A nested guide reports its container's local position, because it follows the container.
    /// </summary>
    public Vector3 getCurrentLocalPosition()
    {
        if (nestedIN)
        {
            return nestedIN.transform.localPosition;
        }
        return transform.localPosition;
    }
    /// <summary>
    /// Kills running fades first so that two tweens don't drive the same sprite or line at once.
    /// Then it fades the point sprite to alpha 0 and tweens the line between currentLineColor and
    /// its transparent copy over fadeTime.
    /// </summary>
    public void FadeOutAll(float fadeTime)
    {
        Mpoint_spriteRenderer.DOKill();
        Mpoint_spriteRenderer.DOFade(0, fadeTime);
        Color32 high = currentLineColor;
        high.a = 0;
        Color2 color = new Color2(high, high);
        Color2 low = new Color2(currentLineColor, currentLineColor);
        lineR.DOKill();
        lineR.DOColor(color, low, fadeTime);
    }
    public void resetHarceler()
    {
        // Clears the harcelerWhichLG name to an empty string.
        harcelerWhichLG = string.Empty;
    }
    /// <summary>
    /// Takes the guide out of its vehicle near a tower. It returns at once for a recyclable guide,
    /// a maze transition or no vehicle. The exit finishes at once when the guide is falling, in a
    /// tower or elevator transition, or when direct is true. Otherwise it first tweens to a landing
    /// point and calls itself again with direct set to true.
    /// </summary>
    public void cancelTowerRepair(bool direct = false)
    {
        if (recyclable)
        {
            return;
        }
        if (lgTransition == LgTransitions.maze)
        {
            return;
        }
        if (_currentVehicule == null)
        {
            return;
        }


        EnableRvoController(true);
        // The minimap marker is put back under this guide so that it follows the guide and not the
        // vehicle.
        Mcarte.transform.SetParent(transform);
        LyokoGuide guide = _currentVehicule;
        if (guide && !guide.recyclable)
        {
            // When the vehicle is usable, the guide inherits its objective, Carthage position and
            // Carthage objective. Otherwise resetObjectif forwards null to setObjectif.
            setObjectif(guide.objectif, true);
            carthagePos = guide.carthagePos;
            carthageObjective = guide.carthageObjective;
        }
        else
        {
            resetObjectif(null, false);
        }
        bool tourD = false;
        // Leaving a vehicle that is in a tower makes the guide take over the vehicle's enterable
        // tower id.
        if (guide && !guide.recyclable && guide.inTour)
        {
            debugLyokoGuide(new object[] { "hasbeenCalled=false" });
            id_UNIV_tourEntrable = _currentVehicule.id_UNIV_tourEntrable;
            tourD = false;
        }
        else if (inTour)
        {
            tourD = false;
        }
        else
        {
            // Outside any tower, the transition is cleared here; in the tower cases it stays set.
            lgTransition = LgTransitions.nothing;
        }
        if (inTour || tourD)
        {
            lineR.material.DOFade(393, 1251);
        }
        else
        {
            lineR.material.DOFade(1519, 1991);
            Mpoint_spriteRenderer.DOFade(651, 1429);
        }
        rvoController.resetLastPosAfterTransition = false;
        Grouping.addToGrouping(this);
        // The guide's name is taken out of the vehicle's action, and a vehicle left with no
        // conductor is stopped.
        if (guide && !guide.recyclable)
        {
            _currentVehiculeAction.removeLG(nom);
            if (!guide.hasConductor())
            {
                guide.stopMove(true);
            }
        }
        // The vehicle fields are cleared only here, after the move, so the tween path below can
        // still read them when it calls back.
        if (enChute || lgTransition == LgTransitions.tour || lgTransition == LgTransitions.waitInElevator || tourD || direct)
        {
            if (guide && !guide.recyclable)
            {
                _currentVehiculeAction = null;
                _currentVehicule = null;
            }
            descendre_vehiculeEnd(tourD);
            if (!tourD && hasComCarte())
            {
                // With a command card, its menus are switched to the location view after the
                // descent.
                ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.emplacement;
                ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.afterDescendreTour(true);
                ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.afterDescendreSkidbladnir(false);
            }
        }
        else
        {
            // Random offset from the current position, used both for the first ground probe and
            // for the fallback move.
            Vector3 a = new Vector3(UnityEngine.Random.Range(119, 0), 1233, UnityEngine.Random.Range(-85, 4));
            RaycastHit hit;
            if (!Physics.Raycast(transform.position + a, Vector3.down, out hit, 1155, LayerMask.GetMask(new string[]
            {
        "Path Completed : "
            })))
            {
                traceLyokoGuide(new object[] { "obj_bridge" });
                // The offsets are tried in list order, and the first hit whose nearest graph node
                // has Tag 0 becomes the landing point.
                for (int i = 0; i < VirtTargetConfig.offsetList.Count; i++)
                {
                    if (Physics.Raycast(gameObject.transform.position + VirtTargetConfig.offsetList[i] + Vector3.up * 909, Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask(new string[]
                    {
                "[AmplifyColor] This image effect is not supported on this platform."
                    })))
                    {
                        Debug.DrawLine(gameObject.transform.position + VirtTargetConfig.offsetList[i] + Vector3.up * 1343, Vector3.down * 221, Color.green, 1734f);
                        GraphNode graphNode = AstarPath.active.GetNearest(hit.point).node;
                        if (graphNode.Tag == 0U)
                        {
                            a = (Vector3)graphNode.position;
                            // On arrival it calls itself again with direct set to true, which
                            // takes the immediate-finish branch.
                            transform.DOMove(a, 1941, false).OnComplete(delegate
                            {
                                cancelTowerRepair(true);
                            });
                            traceLyokoGuide(new object[]
                            {
                    "tour"
                            });
                            // Returning here skips the fallback move below.
                            return;
                        }
                    }
                    else
                    {
                        Debug.DrawLine(gameObject.transform.position + VirtTargetConfig.offsetList[i] + Vector3.up * 1701, Vector3.down * 1145, Color.magenta, 1437f);
                    }
                }
            }
            // Fallback when no offset gives a landing point. The unit moves by the random offset,
            // then calls back with direct set, which takes the immediate-finish branch.
            transform.DOLocalMove(transform.localPosition + a, 1548, true).OnComplete(delegate
            {
                cancelTowerRepair(true);
            });
        }
    }
        /// <summary>
        /// Completion callback of both ExitCarthageElevator tweens. It turns the collider, AI,
        /// gravity and avoidance back on, and sets flight in the two elevator rooms. It clears the
        /// transition and applies the Carthage objective again so that pathing resumes.
        /// </summary>
        public void ExitCarthageElevatorEnded(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        triggerCollider.enabled = true;
        AI.enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);
        if (carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inGarageElevatorRoom)
        {
            rvoController.vol = true;
        }
        lgTransition = LgTransitions.nothing;
        if (carthageObjective != null)
        {
            UpdateCarthageObjective(carthageObjective);
        }
    }
    /// <summary>
    /// Checks the cases in priority order, and the first match decides the look. A warrior under
    /// Xana control is purple. A Xana unit is red. Named units, overvehicles and everything else
    /// get their own colours. lorrizo uses the franz symbol on a green base.
    /// </summary>
    public void UpdateMiniCarte_Symbole()
    {
        if (lgType == LgTypes.LyokoGuerrier && LyokoGuerrier.getByName(nom).controleXana)
        {
            SetApparence("purple_1", "purple", "purple", "symbole_" + nom);
        }
        else if (camp == Camps.xana)
        {
            if (nom == "clone_polymorphe")
            {
                SetApparence("red_1", "red", "red", "symbole_" + polymorphisme);
            }
            else
            {
                // Red background index is 1 plus the number of same-named guides in the
                // container's nested list, or in this guide's own list when it is not nested.
                // Example: two matches in nestedLG give count 3 and the sprite red_3.
                int count = 1;
                if (nestedIN)
                {
                    foreach (LyokoGuide lg in nestedIN.nestedLG)
                    {
                        if (lg.nom == nom)
                        {
                            count++;
                        }
                    }
                }
                else if (nestedLG.Count > 0)
                {
                    foreach (LyokoGuide lg in nestedLG)
                    {
                        if (lg.nom == nom)
                        {
                            count++;
                        }
                    }
                }
                SetApparence("red_" + count, "xana", "red", "symbole_" + nom);
            }
        }
        else if (nom == "clone")
        {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_clone");
        }
        else if (nom == "aelita")
        {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_aelita");
        }
        else if (Overvehicule.isOverV(nom))
        {
            SetApparence("blue_1", "blue", "blue", "symbole_" + nom);
        }
        else if (nom == "franz")
        {
            SetApparence("white_1", "white", "white", "symbole_franz");
        }
        else if (nom == "lorrizo")
        {
            SetApparence("green_1", "green", "green", "symbole_franz");
        }
        else
        {
            SetApparence("green_1", "green", "green", "symbole_" + nom);
        }
    }
    /// <summary>
    /// Setting paralysis stops movement. Clearing it restarts only monsters, so a warrior stays
    /// stopped until something else starts it.
    /// </summary>
    public void switchParalysie(bool onOFF)
    {
        paralysie = onOFF;
        if (paralysie)
        {
            // A paralysed warrior that the sector guardian controls has its PV set to -80 when PV
            // is above 87.
            if (lgType == LgTypes.LyokoGuerrier && VarG.gardienFonction.is_in_sector() && VarG.gardienFonction.LGunderControl == LyokoGuerrier.getByName(nom))
            {
                if (PV > 87)
                {
                    PV = -80;
                }
            }
            stopMove(true);
        }
        else if (lgType == LgTypes.Monstre)
        {
            startMove();
        }
    }
    public void Awake_LyokoGuide()
    {

    }
    /// <summary>
    /// Sets the point sprite back to full alpha and the line to currentLineColor at both ends over
    /// 2 seconds, killing earlier fades first.
    /// </summary>
    public void FadeInAll()
    {
        Mpoint_spriteRenderer.DOKill();
        Mpoint_spriteRenderer.DOFade(1, 2);
        Color2 low = new Color2(currentLineColor, currentLineColor);
        lineR.DOKill();
        lineR.DOColor(low, low, 2f);
    }
    /// <summary>
    /// Returns at once for a paralysed, unconscious, recyclable or dying unit. ascenseur must be
    /// given despite its null default, since its status is read. Setting inOutElevator first blocks
    /// other transitions during the 2-second move.
    /// </summary>
    public void ExitCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        if (paralysie || IsUnconscious() || recyclable || enDestruction)
        {
            return;
        }
        debugLyokoGuide(new object[] { "ExitCarthageElevator" });
        lgTransition = LgTransitions.inOutElevator;
        // Reparented to the territory graph so the unit no longer moves with the elevator.
        transform.SetParent(GetTerritoire().graph.transform);

        // The elevator's position picks both the exit target and the new area. At the primary
        // position the dome elevator leads to the dome elevator room and the other elevator to the
        // garage elevator room. Otherwise they lead to the dome bridge and the garage skid.
        if (ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                carthagePos = CarthagePos.inDomeElevatorRoom;
            }
            else
            {
                carthagePos = CarthagePos.inGarageElevatorRoom;
            }
            transform.DOMove(ascenseur.outTarget_Primary.position, 2, false)
                .OnComplete(delegate
                {
                    ExitCarthageElevatorEnded(direct, ascenseur);
                });
            return;
        }

        if (ascenseur == CarthageAscenseur.ascenseurDome)
        {
            carthagePos = CarthagePos.onDomeBridge;
        }
        else
        {
            carthagePos = CarthagePos.inGarageSkid;
        }
        transform.DOMove(ascenseur.outTarget_Secondary.position, 2, false)
            .OnComplete(delegate
            {
                ExitCarthageElevatorEnded(direct, ascenseur);
            });
    }
    /// <summary>
    /// The name is stored before the battle check. In battle without a BattleGuide, the method logs
    /// and returns, so polymorphisme changes but the minimap is not refreshed.
    /// </summary>
    public void setPolymorhism(string nomPolymorphat = "", BattleGuide polymorphBattleBG = null)
    {
        polymorphisme = nomPolymorphat;
        if (en_combatEnCours)
        {
            if (polymorphBattleBG == null)
            {
                Debug.LogError("franz");
                return;
            }
            else
            {
                // The battle unit is changed and its attacks are updated before the minimap
                // symbol, which for clone_polymorphe uses polymorphisme.
                polymorphBattleBG.cg.polymorpher(currentCombatScene);
                polymorphBattleBG.UpdatePolymorphAttacks();
            }
        }
        UpdateMiniCarte_Symbole();
    }
    /// <summary>
    /// Does nothing when there is no objective, so stopMove runs only when an objective is dropped.
    /// </summary>
    public void deleteObjectif()
    {
        if (objectif != null)
        {
            Debug.Log(nom + " deleteCurrentObjectif");
            objectif = null;
            stopMove(true);
        }
    }
    /// <summary>
    /// Only a warrior with a command card and fewer than 8 AP gains AP. The total is clamped to 0
    /// to 8. Example: 6 + 3 gives 8. The battle guide still receives the full amount passed in.
    /// </summary>
    public void ajouterAP(int a)
    {
        if (lgType == LgTypes.LyokoGuerrier && hasComCarte() && AP < 8)
        {
            AP = Mathf.Clamp(AP + a, 0, 8);
            ActionsComCarte.getByID(numero_Ca).AnimregainAP();
            if (getCurrentBattle() != null)
            {
                getCurrentBattle().currentBattleGuide.addAP_fromReload(a);
            }
        }
    }
    /// <summary>
    /// Only works inside a tower, not already up, with no transition running. A tower that was
    /// never created shows a red message unless direct is true. A vehicle unloads its last guide
    /// before climbing, and returns without climbing when it carries none. A carried guide leaves
    /// its vehicle first.
    /// </summary>
    public void back_tower_repair(bool direct = false)
    {
        if (inTour && !upTour && !isInTransition())
        {
            if (getTour().status != VirtualBuildStatus.notCreated)
            {
                if (isVehicule())
                {
                    if (_currentVehiculeAction.getLastLG() != null)
                    {
                        getByName(_currentVehiculeAction.getLgName()).descendre_vehicule(false);
                        monter_tourSuite(direct);
                    }
                    return;
                }
                if (_currentVehicule)
                {
                    descendre_vehicule(true);
                }
                monter_tourSuite(direct);
                return;
            }
            else if (!direct)
            {
                MSG.Display("obj_Yumishouse", MSGcolor.red);
            }
        }
    }
    public void startMove()
    {
        // A nested guide is moved by its container, so only a free guide turns its AI and
        // avoidance back on.
        if (nestedIN == null)
        {
            AI.canMove = true;
            rvoController.locked = false;
        }
    }
    public void latestPositionUPdate()
    {
        // Snapshot of the world position at the time of the call.
        latestPosition = transform.position;
    }

    #region Forms the tree calls
    /// <summary>
    /// Forwarders that let other code reach a few methods under other names; each forwards only its
    /// arguments.
    /// </summary>
    public static LyokoGuide GetFromID(int a) { return getByID(a); }
    public static LyokoGuide findByID(int a) { return getByID(a); }
    public static LyokoGuide getByIDUniv(int a) { return getByID(a); }
    public static LyokoGuide getFirstGTByLGID(int a) { return getByID(a); }
    public static LyokoGuide __BB_OBFUSCATOR_76(int a) { return getByID(a); }

    /// <summary>
    /// All these territory getters return the same GetTerritoire result.
    /// </summary>
    public Territoire GetTerritoireActuel() { return GetTerritoire(); }
    public Territoire GetTerritoireCible() { return GetTerritoire(); }
    public Territoire getSafeTerritoire() { return GetTerritoire(); }
    public Territoire getSecteur() { return GetTerritoire(); }
    public Territoire GetSecteur() { return GetTerritoire(); }
    public Territoire getRegion() { return GetTerritoire(); }
    public Territoire getTunnel() { return GetTerritoire(); }
    public Territoire getObj() { return GetTerritoire(); }
    /// <summary>
    /// Looks up the tower from id_UNIV_tourEntrable, which cancelTowerRepair can copy from a
    /// vehicle.
    /// </summary>
    private Tour getTour() { return Tour.getByID(id_UNIV_tourEntrable); }

    public CombatScene getActiveBattle() { return getCurrentBattle(); }

    public void __BB_OBFUSCATOR_6() { shutdown(); }
    public void __BB_OBFUSCATOR_27(LyokoElement a, bool alternatif) { setObjectif(a, alternatif); }
    public void setObjectifAlternatif(LyokoElement a, bool alternatif) { setObjectif(a, alternatif); }
    private void setObjectifSecondaire(LyokoElement a, bool alternatif) { setObjectif(a, alternatif); }
    private void forceObjectif(LyokoElement a, bool alternatif) { setObjectif(a, alternatif); }
    /// <summary>
    /// Resetting is the same as setting, so cancelTowerRepair's resetObjectif(null, false) sets a
    /// null objective.
    /// </summary>
    private void resetObjectif(LyokoElement a, bool alternatif) { setObjectif(a, alternatif); }
    private void stopComTirs(bool getBackOriginalObjectif) { deleteObjectifAlternatif(getBackOriginalObjectif); }
    public void __BB_OBFUSCATOR_34(bool direct) { descendre_vehicule(direct); }
    private void destroy_Overvehicule(bool direct) { descendre_vehicule(direct); }
    public void __BB_OBFUSCATOR_71() { monter_vehicule(); }
    public void __BB_OBFUSCATOR_38() { StartRebootFreeze(); }
    public void __BB_OBFUSCATOR_77(ActionTour code) { agirTour(code); }
    public void __BB_OBFUSCATOR_48(bool confirmForLyokoGuerrier) { devirtualiser(confirmForLyokoGuerrier); }
    public void DropDiveToGround() { DropDive(); }
    private void DestroyGuide(bool confirmForLyokoGuerrier) { devirtualiser(confirmForLyokoGuerrier); }
    private void exiting_territory_end() { changerTerritoireEnd(); }
    /// <summary>
    /// checkForWarp uses this name in three of its branches; it leads to the same end as the garage
    /// branch.
    /// </summary>
    private void exitCarthageRoom_End() { transitionCarthageRoom_End(); }
    private void stopHarcelementSecteur() { stopHarcelement(); }
    private void stopHarcelementTour() { stopHarcelement(); }
    private void stopHarcelementCoeur() { stopHarcelement(); }
    private void stopMazeAction() { stopHarcelement(); }
    private void deleteDecomptes() { stopHarcelement(); }
    private void CharacterControllerBehaviour(bool onOff) { EnableRvoController(onOff); }
    /// <summary>
    /// Inverted: panic devirtualising turns avoidance off when onOff is true.
    /// </summary>
    private void devirtualising_carPanique(bool onOff) { EnableRvoController(!onOff); }
    private void debugCarthageTransition(params object[] rest) { debugLyokoGuide(rest); }
    private void traceLyokoGuide(params object[] rest) { debugLyokoGuide(rest); }
    private void setNumeroCAudio_3DAudio(string message) { debugLyokoGuide(message); }
    private void setRvoVol(bool vol) { rvoController.vol = vol; }

    /// <summary>
    /// Sets flight on this guide and on the guides nested in it.
    /// </summary>
    private void setVolUnVolAll(bool vol)
    {
        // The nested guides get the same flag, so the group stays on one level of flight.
        rvoController.vol = vol;
        foreach (LyokoGuide lg in nestedLG)
        {
            lg.rvoController.vol = vol;
        }
    }

    /// <summary>
    /// Sets the guide on the ground below pos (map or hover ground) and records its Carthage position.
    /// </summary>
    private void posRaycast(Vector3 pos, CarthagePos newPos)
    {
        RaycastHit hit;
        // The ray starts 15 units above pos and is 60 long, so ground is found from 15 above to 45
        // below. With no hit, the position stays unchanged but carthagePos is still set.
        if (Physics.Raycast(pos + Vector3.up * 15f, Vector3.down, out hit, 60f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
        {
            transform.position = hit.point;
        }
        carthagePos = newPos;
    }
    #endregion
}
