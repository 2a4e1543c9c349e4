/*
 * Moves a guide between Carthage rooms, towers, territories and vehicles, sets up a guide when it
 * is spawned, and tracks its health and orders. The lgTransition field works as a lock.
 * transitionCarthageRoom only proceeds while it is nothing and sets it to a destination.
 * changerTerritoireEnd, EndElevatorTransition and monter_vehiculeEnd set it back to nothing.
 * SetCarthageObjectiveDirect turns an objective element into an LgTransitions destination, then
 * picks a room transition or an elevator from carthagePos. determiner sets up a fresh or recycled
 * guide from a reference record and a coordinate, registers it in static lists that ResetLists
 * clears, and places it with CheckCarthagePos.
 */
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using Pathfinding.RVO;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Starts a move out of the current Carthage room toward that room's bridge exit, and hands
    /// control to transitionCarthageRoom_End when the tween finishes. carthagePos does not change
    /// inside the method, so at most one of the room blocks below runs. For any other position,
    /// only the lock and the disabled components are applied.
    /// </summary>
    public void transitionCarthageRoom(bool direct = false, LgTransitions _destination = LgTransitions.nothing)
    {
        // A call made while a transition is recorded returns at once, so a second tween is not
        // started on top of a running one.
        if (lgTransition != LgTransitions.nothing)
            return;
        debugLyokoGuide(new object[] { "transition", carthagePos, _destination.ToString() });
        // Setting the destination closes the lock for later calls. A call with the default nothing
        // destination leaves it open.
        lgTransition = _destination;
        // Collider, AI and avoidance are switched off so that only the tween moves the transform.
        // changerTerritoireEnd turns them back on when the guide is outside a tower.
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        EnableRvoController(false);
        if (carthagePos == CarthagePos.inKeyRoom)
        {
            // A 0.01 s rotation tween effectively snaps the guide upright before the move.
            transform.DORotate(new Vector3(0, 0, 0), 0.01f);
            FadeOutAll(1.5f);
            // SetSpeedBased makes 8 a speed in units per second rather than a duration, so a
            // 40-unit trip to the exit takes 5 s.
            transform.DOMove(CarthageBridge.keyRoomBridge.exit.position, 8f).SetSpeedBased()
                .OnComplete(transitionCarthageRoom_End);
        }

        // The arena is only left when the destination is something other than the arena itself.
        if (carthagePos == CarthagePos.inArena && _destination != LgTransitions.toArena)
        {
            transform.DORotate(new Vector3(0, 0, 0), 0.01f);
            if (carthagePos == CarthagePos.inArena &&
                Vector3.Distance(transform.position, CarthageBridge.arenaRoomBridge.exit.position) > 4f)
            {
                FadeOutAll(1.5f);
                transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 8f).SetSpeedBased()
                    .OnComplete(transitionCarthageRoom_End);
            }
            else
            {
                FadeOutAll(1.5f);
                transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 8f).SetSpeedBased()
                    .OnComplete(transitionCarthageRoom_End);
            }
        }

        // As with the arena, the tower room is only left for a destination other than the tower
        // room.
        if (carthagePos == CarthagePos.inTowerRoom && _destination != LgTransitions.toTowerRoom)
        {
            transform.DORotate(new Vector3(0, 0, 0), 0.01f);
            FadeOutAll(1.5f);
            transform.DOMove(CarthageBridge.towerRoomBridge.exit.position, 8f).SetSpeedBased()
                .OnComplete(transitionCarthageRoom_End);
        }

        if (carthagePos == CarthagePos.inDomeElevatorRoom)
        {
            transform.DORotate(new Vector3(0, 0, 0), 0.01f);
            FadeOutAll(1.5f);
            transform.DOMove(CarthageBridge.elevatorDomeRoomBridge.exit.position, 8f).SetSpeedBased()
                .OnComplete(transitionCarthageRoom_End);
        }
    }

    /// <summary>
    /// Stores the position once per physics step, so readers of latestPosition get the value from
    /// the last fixed step.
    /// </summary>
    public void FixedUpdate()
    {
        latestPosition = transform.position;
    }

    /// <summary>
    /// Records the objective, derives a destination from it, then routes by carthagePos. An
    /// objective that matches none of the unique fields keeps the destination at nothing.
    /// </summary>
    public void SetCarthageObjectiveDirect(LyokoElement uniqueLyokoElement)
    {
        if (uniqueLyokoElement == null)
        {
        }
        else
        {
            // Logs only when the objective actually changes.
            if (carthageObjective != uniqueLyokoElement) Debug.Log("virt" + uniqueLyokoElement.name);
        }

        carthageObjective = uniqueLyokoElement;
        var _destination = LgTransitions.nothing;
        // These checks are independent ifs, so when several match, the last match decides
        // _destination.
        if (carthageObjective == unique_arena) _destination = LgTransitions.toArena;
        if (carthageObjective == unique_towerCarthage) _destination = LgTransitions.toTowerRoom;
        if (carthageObjective == unique_garageSkid) _destination = LgTransitions.toGarageElevator;
        if (carthageObjective == unique_southPole) _destination = LgTransitions.toSouthPole;
        if (carthageObjective == unique_TunnelMontagne) _destination = LgTransitions.toUniqTunnelMontagne;
        if (carthageObjective == unique_TunnelForet) _destination = LgTransitions.toUniqTunnelForet;
        if (carthageObjective == unique_TunnelDesert) _destination = LgTransitions.toUniqTunnelDesert;
        if (carthageObjective == unique_TunnelBanquise) _destination = LgTransitions.toUniqTunnelBanquise;
        if (carthageObjective == unique_domeBridge)
        {
            if (carthagePos == CarthagePos.inTowerRoom || carthagePos == CarthagePos.nothing ||
                carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inDomeElevatorRoom)
                _destination = LgTransitions.toDomeUp;
            else _destination = LgTransitions.toUniqDomeBridge;
            if (carthagePos == CarthagePos.inDome)
            {
                carthageObjective = null;
                return;
            }
        }

        // Example: a guide inTowerRoom with objective unique_arena. The maze, nothing, garage and
        // second maze tests all fail, and the tower-room test calls transitionCarthageRoom(true,
        // toArena). That call then moves the guide to the tower bridge exit, because toArena
        // differs from toTowerRoom.
        if (carthageObjective == unique_domeBridge || carthageObjective == unique_arena ||
            carthageObjective == unique_towerCarthage || carthageObjective == unique_garageSkid)
        {
            if (carthagePos == CarthagePos.inMaze && carthageObjective != unique_arena)
                transitionCarthageRoom(true, _destination);
            else if (carthagePos == CarthagePos.nothing && carthageObjective != unique_garageSkid)
                transitionCarthageRoom(false, _destination);
            else if (carthagePos == CarthagePos.inGarageSkid && carthageObjective != unique_towerCarthage)
                transitionCarthageRoom(true, _destination);
            else if (carthagePos == CarthagePos.inMaze && carthageObjective != unique_domeBridge)
                transitionCarthageRoom(false, _destination);
            else if (carthagePos == CarthagePos.inTowerRoom) transitionCarthageRoom(true, _destination);
            else if (carthagePos == CarthagePos.inDomeElevatorRoom)
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            else if (carthagePos == CarthagePos.onDomeBridge)
                GoOrWaitForElevator(true, CarthageAscenseur.ascenseurDome);
        }

        // Tunnel, core and south pole objectives go through the dome elevator when the guide is in
        // the dome elevator room, tower room or key room. From the core room they start a room
        // transition instead.
        if (carthageObjective == unique_TunnelMontagne || carthageObjective == unique_TunnelForet ||
            carthageObjective == unique_TunnelDesert || carthageObjective == unique_TunnelBanquise ||
            carthageObjective == unique_core || carthageObjective == unique_southPole)
        {
            if (carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inTowerRoom ||
                carthagePos == CarthagePos.inKeyRoom || carthagePos == CarthagePos.inTowerRoom)
                GoOrWaitForElevator(true, CarthageAscenseur.ascenseurDome);
            else if (carthagePos == CarthagePos.inTowerRoom) GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            else if (carthagePos == CarthagePos.inCoreRoom) transitionCarthageRoom(true, _destination);
        }
    }

    public void EnableRvoController(bool enable)
    {
        if (enable)
        {
            // Avoidance is only re-enabled for a free guide: one nested in another element or
            // riding a vehicle keeps it off, whatever enable says.
            if (nestedIN == null && !_currentVehicule) rvoController.enabled = true;
        }
        else
        {
            // Turning avoidance off is unconditional, unlike turning it on.
            rvoController.enabled = false;
        }
    }

    public void maj_NumeroCAudio()
    {
        // InflictDamage reads the cached numero_Ca, so it uses the id found at the last call here.
        numero_Ca = identifier_CAudio();
    }

    /// <summary>
    /// The counterpart of CheckCarthagePos for the territory named "com". A nested guide copies its
    /// container's position. Otherwise the position is only re-evaluated while no transition is
    /// recorded. The else-if below belongs to the distance test, not to the territory test.
    /// </summary>
    public void CheckComPos()
    {
        if (nestedIN)
            carthagePos = nestedIN.carthagePos;
        else if (territoire.isNamed("com") && lgTransition == LgTransitions.nothing)
            if (Vector3.Distance(transform.position, unique_arena.transform.position) < 1378f &&
                carthagePos != CarthagePos.inGarageSkid)
            {
                // Within 1378 units of unique_arena, and not already inGarageSkid, the guide
                // counts as in the garage elevator room and flies.
                carthagePos = CarthagePos.inGarageElevatorRoom;
                rvoController.vol = true;
            }
            else if (carthagePos != CarthagePos.nothing && DoRaycastMaze(transform.position))
            {
                carthagePos = CarthagePos.inMaze;
                rvoController.vol = true;
                // The maze target is created the first time only and reused afterwards.
                if (mazeTarget == null)
                    mazeTarget = Instantiate(Resources.Load("{0:0000}")) as GameObject;
            }
    }

    public void set_superVitesse(float a)
    {
        superVitesseJauge = a;
        // Only the lower bound is clamped: -5 becomes 0, while 150 is kept as is.
        if (superVitesseJauge < 0f) superVitesseJauge = 0f;
    }

    public override void SetTerritoire(Territoire t)
    {
        base.SetTerritoire(t);
        // Skipped while enCreationDestruction is set. determiner sets it and calls SetTerritoire
        // before the skidbladnir_vmap child exists, and later sets that child's visibility itself.
        if (nom == "skidbladnir" && !enCreationDestruction)
            transform.Find("skidbladnir_vmap").gameObject.SetActive(GetTerritoire() == VarG.reseau);
    }

    /// <summary>
    /// Marks the tourUp transition and slides into the enterable tower's local position, then calls
    /// descendre_tourEnd. direct takes 0.01 s with no superscan update. Otherwise the slide takes
    /// 2.2 s and the superscan box for this warrior is refreshed.
    /// </summary>
    private void descendre_tourSuite(bool direct = false)
    {
        lgTransition = LgTransitions.tourUp;
        if (direct) transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(descendre_tourEnd);
        else
        {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 2.2f).OnComplete(descendre_tourEnd);
            ActionsF.superscan.graph.callBox(LyokoGuerrier.getByName(nom), false);
        }
    }

    public MazeMoveAction GetNextMazeAction()
    {
        // Returns the stored action as is. Nothing is computed here.
        return currentMazeMoveAction;
    }

    public void GiveTowerAttackOrder(int numTour_IDuniv)
    {
        Debug.Log("ordonnerAttaqueTour" + numTour_IDuniv + " pour " + nom + " is en chute ? -> " + enChute);
        // The order is dropped while isMeduseGardienOccuper is true or the guide is nested in
        // another element.
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            savedOrderType = Order.attackTower;
            savedOrderIntValue = numTour_IDuniv;
            savedOrderStringValue = string.Empty;
            // A falling guide only stores the order. Otherwise onLanding_ReloadOrder is called at
            // once to apply the saved values.
            if (!enChute) onLanding_ReloadOrder();
        }
    }

    public void regainAllAP()
    {
        // Adds 8 AP through ajouterAP. 8 is also the starting AP that determiner gives.
        ajouterAP(8);
    }

    public void StartFalling()
    {
        // Only a guide that is not already falling, is not of type LG, and is not nested starts a
        // fall.
        if (!enChute && lgType != LgTypes.LG && nestedIN == null)
        {
            // The objective line is hidden only when the strategic camera is following this guide.
            if (ActionsF.carteVirtuelle.camStrategicRTS.GetFollowedGuide() == this) GameScene.objectiveLine.Hide();
            stopMove(true);
            enChute = true;
            T_chute.Begin();
        }
    }

    private void EndMoveMazeTweenReplacer()
    {
        Debug.Log("EndMoveMazeTweenReplacer");
        // Takes the place of a tween's completion callback by going straight to the maze tile
        // centre handler.
        OnCenterMazeTileReached();
    }

    public void SetRvoControllerState(bool onOff)
    {
        if (onOff)
        {
            // Follows the same rule as EnableRvoController: avoidance is only turned on for a
            // guide that is not nested and not in a vehicle.
            if (nestedIN == null && !_currentVehicule) rvoController.enabled = true;
        }
        else
        {
            rvoController.enabled = false;
        }
    }

    public void InflictDamage(int tauxDegats)
    {
        // Example: PV 30 and damage 45 give -15, which is clamped to 0. A LyokoGuerrier is then
        // devirtualised, a vehicle gets no further action, and any other guide is destroyed.
        if (PV > 0)
        {
            PV -= tauxDegats;
            if (PV <= 0)
            {
                PV = 0;
                if (isVehicule())
                {
                }
                else if (lgType == LgTypes.LyokoGuerrier) devirtR(false, false, true);
                else DestroyGuide(true);
            }

            // The com card animation also plays for the blow that brings PV to 0.
            if (hasComCarte()) ActionsComCarte.getByID(numero_Ca).AnimpertePV();
        }
        else
        {
            // A guide already at 0 PV or below is set to 1 instead of taking damage.
            PV = 1;
        }
    }

    public void changerTerritoireSuite(bool direct = false, CarthageTunnelElement tunnel = null)
    {
        // The call is abandoned for a recyclable guide, one being destroyed, or a tunnel that
        // exists but is closed. The && binds tighter, so the isOpen test only applies when a
        // tunnel is given.
        if (recyclable || enDestruction || tunnel != null && !tunnel.isOpen) return;
        insideTunnel = null;
        var havCharactersel = false;
        // If the camera follows this guide, centring stops now and is restored after the teleport.
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform)
        {
            ActionsF.carteVirtuelle.stopCentrage();
            havCharactersel = true;
        }

        Tour tourArrivee;
        if (tunnel != null)
        {
            debugLyokoGuide("changementTerritoirepart1 tunnel vers ",
                ActionsF.carthageTunnel.tunnelTarget.nomTraduit);
            SetTerritoire(tunnel.relatedSector);
            // Through a tunnel, the guide arrives at tower 0 of the sector. If xana has activated
            // that tower, it arrives at tower 9 instead.
            tourArrivee = GetTerritoire().listeTours[0];
            if (tourArrivee.IsActivatedBy("xana")) tourArrivee = GetTerritoire().listeTours[9];
        }
        else
        {
            var tourDepart = Tour.getByID(id_UNIV_tourEntrable);
            // Without a tunnel, the arrival tower is the passage of the tower the guide entered.
            tourArrivee = tourDepart.getPassage();
            SetTerritoire(tourArrivee.GetTerritoire());
            debugLyokoGuide("changementTerritoirepart1 tour vers :" + tourArrivee.GetTerritoire().getNomTraduit());
        }

        // Reparents to the new territory's graph and copies its layer, so the guide becomes part
        // of that territory.
        transform.SetParent(GetTerritoire().graph.transform);
        gameObject.layer = GetTerritoire().graph.layer;
        Debug.Log("tourArrivee.transform.localPosition" + tourArrivee.transform.localPosition);
        // direct lands exactly on the tower. Otherwise the guide appears 10 units below it, and
        // the 2 s tween below raises it into place.
        if (direct) rvoController.Teleport(tourArrivee.transform.position);
        else rvoController.Teleport(tourArrivee.transform.position + new Vector3(0, -10f, 0));
        // Because inTour is set, changerTerritoireEnd goes on to entrer_tourEnd rather than
        // re-enabling movement.
        inTour = true;
        // After a tunnel, an objective is only kept if it is another guide.
        if (tunnel != null && objectif != null && objectif.elementType != ElementTypes.LyokoGuide) setObjectif(null);
        if (havCharactersel)
        {
            // A followed lorrizo guide is located again. Any other guide shows a trackLost
            // message.
            if (camp == Camps.lorrizo) ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            else MSG.aff("trackLost", MSGcolor.blue);
        }

        if (direct) changerTerritoireEnd();
        else
        {
            Debug.Log("this.transform.localPosition" + transform.localPosition);
            transform.DOLocalMove(tourArrivee.transform.localPosition, 2f).OnComplete(changerTerritoireEnd);
        }
    }

    public void changerTerritoireEnd()
    {
        Debug.Log("changement de territoire pour " + nom);
        // The avoidance controller's lastPosition is set to the new local position.
        rvoController.lastPosition = transform.localPosition;
        if (!inTour)
        {
            // Outside a tower, this undoes what transitionCarthageRoom switched off: collider, AI,
            // gravity and avoidance.
            triggerCollider.enabled = true;
            AI.enabled = true;
            rvoController.gravity = true;
            EnableRvoController(true);
        }
        else if (inTour)
        {
            entrer_tourEnd();
        }

        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
        {
            // When the objective is a guide, the secondary menu is closed on this guide's com card
            // and on the card of each nested guide that has one.
            if (hasComCarte()) ActionsComCarte.getByID(identifier_CAudio()).graph.menuSecondaire.affichage(false);
            foreach (var secondDimLg in nestedLG)
                if (secondDimLg.hasComCarte())
                    ActionsComCarte.getByID(secondDimLg.identifier_CAudio()).graph.menuSecondaire.affichage(false);
        }

        // Done last, so the guard in transitionCarthageRoom accepts new transitions only after
        // this cleanup.
        lgTransition = LgTransitions.nothing;
    }

    public void EndFlight()
    {
        Debug.Log("06 / 06 / 1994");
        // Flight ends and avoidance is turned off directly, without the nesting check in
        // EnableRvoController. Gravity is turned on before confirmerChute runs.
        rvoController.vol = false;
        rvoController.enabled = false;
        rvoController.gravity = true;
        confirmerChute();
    }

    public void EndElevatorTransition(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        // After an elevator, AI is turned on but the collider and avoidance stay off.
        triggerCollider.enabled = false;
        AI.enabled = true;
        rvoController.gravity = false;
        EnableRvoController(false);
        if (carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.inGarageElevatorRoom)
        {
            // The core room and the garage elevator room are flying areas.
            rvoController.vol = true;
        }

        lgTransition = LgTransitions.nothing;
        // Releasing the lock first lets UpdateCarthageObjective start the next step of the route
        // from the new room.
        if (carthageObjective != null) UpdateCarthageObjective(carthageObjective);
    }

    /// <summary>
    /// Empties the static registries that determiner fills, plus the recycle list, and turns
    /// continuous checking back on.
    /// </summary>
    public static void ResetLists()
    {
        liste.Clear();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        verifContinuelleON = true;
    }

    public void startBattleTurn()
    {
        // Clears the waiting flag, then brings this guide's com card to the front with its battle
        // menu.
        attendsBattleTurn = false;
        if (hasComCarte())
        {
            var guidegrp = ActionsComCarte.identifier(nom);
            ActionsComCarte.getByID(guidegrp).pushFront(false);
            ActionsComCarte.getByID(guidegrp).AFFbattleMenu();
        }
    }

    public bool isConducteur()
    {
        // The driver is the first name in the vehicle's user list. With no vehicle or an empty
        // list, the result is false.
        if (_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 &&
            _currentVehiculeAction.utilisateurListe[0] == nom) return true;
        return false;
    }

    private void monter_vehiculeEnd()
    {
        // If the vehicle has gone, is being destroyed or was recycled, the guide gets off again at
        // once.
        if (_currentVehicule && !_currentVehicule.enDestruction && !_currentVehicule.recyclable)
        {
            Grouping.grouper(_currentVehicule, this);
            setObjectif(null);
            // A boarding passenger stops being a target: any objective or alternative objective
            // that points to it is cleared on the driver and on the driver's vehicle.
            if (isPassager())
            {
                debugLyokoGuide(nom, "isPASSAGER - let's kill conductor objective");
                var conducteur = getByName(_currentVehiculeAction.getConducteur());
                if (conducteur.objectifAlternatif == this) conducteur.setObjectif(null, true);
                if (conducteur.objectif == this) conducteur.setObjectif(null);
                if (conducteur._currentVehicule.objectifAlternatif == this)
                    conducteur._currentVehicule.setObjectif(null, true);
                if (conducteur._currentVehicule.objectif == this) conducteur._currentVehicule.setObjectif(null);
            }

            if (GetTerritoire() == VarG.carthage)
            {
                // In Carthage, the vehicle takes inCoreRoom from a rider in the core room and
                // inDomeVoid from a rider anywhere else.
                if (carthagePos == CarthagePos.inCoreRoom) _currentVehicule.carthagePos = CarthagePos.inCoreRoom;
                else _currentVehicule.carthagePos = CarthagePos.inDomeVoid;
            }

            transform.DOLocalRotate(Vector3.zero, 1f);
            transform.rotation = Quaternion.Euler(Vector3.zero);
            // Fades the line and marker sprite out over 1 s. Mpoint_spriteRenderer must already be
            // cached by CacheMpointSpriteRenderer.
            lineR.material.DOFade(0f, 1f);
            Mpoint_spriteRenderer.DOFade(0f, 1f);
            lgTransition = LgTransitions.nothing;
        }
        else
        {
            descendre_vehicule(true);
        }
    }

    /// <summary>
    /// Sets up a new or recycled guide. The order matters: enCreationDestruction is set before
    /// SetTerritoire, the guide joins liste before it is classified and counted, it is placed
    /// before it is activated, and its Carthage position is checked before the appearance animation
    /// starts.
    /// </summary>
    private void determiner(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true)
    {
        enCreationDestruction = true;
        if (Mcarte) Mcarte.gameObject.transform.rotation = Quaternion.identity;
        var Ref_ = RefLyokoLife.Get(REF_string);
        lastCrdOut = Vector3.zero;
        universalCounter++;
        // Ids come from a static counter that is incremented first, so the first guide created
        // gets 1.
        idUnique = universalCounter;
        autoSet_EndReachDistance();
        nom = Ref_.nom;
        nomTraduit = Ref_.nomTraduit;
        SetTerritoire(CRD_Extract.GetTerritoire());
        gameObject.layer = GetTerritoire().graph.layer;
        transform.SetParent(GetTerritoire().graph.transform);
        // Vehicles and flying types fly. Every other guide has its fall confirmed.
        if (isVehicule() || Ref_.canFly) rvoController.vol = true;
        else
        {
            rvoController.vol = false;
            confirmerChute();
        }

        StopCoroutine("CoroutineAnimDisparition");
        // A recycled guide leaves listeRecyclable. A fresh guide joins listeFMD. Both kinds are
        // added to liste below.
        if (recyclable)
        {
            recyclable = false;
            listeRecyclable.Remove(this);
        }
        else
        {
            listeFMD.Add(this);
        }

        savedOrderType = Order.nothing;
        savedOrderStringValue = string.Empty;
        // Clears any saved order. -1 is the empty tower id, next to the nothing order type.
        savedOrderIntValue = -1;
        enDeplacement = false;
        set_superVitesse(100f);
        T_SuperVitesse.Start();
        listeEntitiesProx.Clear();
        liste.Add(this);
        AI.speed = Ref_.GetSpeedValue();
        // Checked in order: warriors, sea vehicles, overvehicles, the name "clone", and finally
        // monsters. A name that matches nothing becomes a xana monster.
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
            var lyokoGuerrier = LyokoGuerrier.getByName(nom);
            // A warrior's previous factory guide is disabled before the warrior is bound to this
            // guide.
            if (lyokoGuerrier.factoryGuide) lyokoGuerrier.factoryGuide.DisableGuide();
            lyokoGuerrier.setGuide(this);
            lgType = LgTypes.LyokoGuerrier;
            if (lyokoGuerrier.controleXana) camp = Camps.xana;
            else
            {
                camp = Camps.lorrizo;
                if (!diffVirtInfo_lastVirt.Contains(this)) diffVirtInfo_lastVirt.Add(this);
            }

            // Empties only the first scanner whose id_int equals the name.
            foreach (var scanner in Scanner.liste)
                if (nom == scanner.id_int)
                {
                    scanner.vider();
                    break;
                }

            lyokoGuerrier.world = WorldType.lyoko;
            VarG.virtliste.Add(nom);
            ActionsF.transition.updateCasesNoms();
        }
        else if (SeaVehicle.isSeaVehicle(nom))
        {
            lgType = LgTypes.Seav;
            camp = Camps.lorrizo;
            SeaVehicle.getByName(nom).FinishMater(this);
        }
        else if (Overvehicule.isOverV(nom))
        {
            lgType = LgTypes.Overv;
            camp = Camps.lorrizo;
            _currentVehiculeAction = ActionsOvervehicule.getByName(nom);
            Overvehicule.getByName(nom).FinishMater(this);
        }
        else if (nom == "clone")
        {
            lgType = LgTypes.Clone;
            camp = Camps.neutre;
        }
        else
        {
            lgType = LgTypes.Monstre;
            camp = Camps.xana;
        }

        if (REF_string == "skidbladnir")
        {
            var skidbladnir_vmap = Instantiate(GameScene.Instance.skidbladnirVmapPrefab);
            skidbladnir_vmap.name = "skidbladnir_vmap";
            skidbladnir_vmap.transform.SetParent(gameObject.transform);
            skidbladnir_vmap.transform.localPosition = Vector3.zero + Vector3.up * 3.2f;
        }

        if (REF_string == "franz")
        {
            var hopper3D_sphere = Instantiate(GameScene.Instance.hopperSpherePrefab);
            hopper3D_sphere.name = "hopper3D_sphere";
            hopper3D_sphere.transform.SetParent(gameObject.transform);
            hopper3D_sphere.transform.localPosition = Vector3.zero + Vector3.up * 3.2f;
        }

        if (REF_string == "gardien")
        {
            var guardian3D_sphere = Instantiate(GameScene.Instance.guardianSpherePrefab);
            guardian3D_sphere.name = "guardian3D_sphere";
            guardian3D_sphere.transform.SetParent(gameObject.transform);
            guardian3D_sphere.transform.localPosition = Vector3.zero + Vector3.up * 1f;
        }

        if (nom == "meduse" && !GetComponentInChildren<NoVirtZone>(true))
            NoVirtZone.CreateNew(transform, GetTerritoire(), this);

        if (lgType == LgTypes.Overv)
        {
            rvoController.vol = true;
            // Overvehicles go straight to the virtual coordinate.
            rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
        }
        else
        {
            // Draws for 10 s a 20-unit downward debug line that starts 5 units above the local
            // coordinate.
            Debug.DrawLine(GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + Vector3.up * 5f,
                GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + Vector3.up * 5f + Vector3.down * 20f,
                Color.white, 10f);
            // If the maze raycast hits at the spawn point, the guide is placed exactly on the
            // virtual coordinate. Otherwise virtOffset is added.
            if (DoRaycastMaze(GetTerritoire().transform.position + CRD_Extract.GetXYZloc()))
                rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
            else
                rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt() + virtOffset));
        }

        // The object is only activated once it has been placed.
        gameObject.SetActive(true);
        if (REF_string == "franz")
        {
            GameObject.Find("hopper3D_sphere").GetComponentInChildren<FaceCam>().CamLink = GameScene.Instance.strategyCam;
            VarG.franzFonction.SetGuide(this);
        }

        if (REF_string == "skidbladnir")
            GameObject.Find("skidbladnir_vmap").SetActive(GetTerritoire() == VarG.reseau);
        if (nom == "clone_polymorphe") polymorpher("aelita", null);
        // Full starting values. A warrior virtualised before its wait is over is reduced to these
        // lower values below.
        PV = 100;
        AP = 8;
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
            var guerrier = LyokoGuerrier.getByName(REF_string);
            // Compares the Hours component, not the total. Example: 30 minutes left gives Hours 0
            // and TotalSeconds 1800, so an anomaly is raised and the warrior gets PV 10 and AP 1.
            // With zero or negative time left, the full values stay.
            if (guerrier.GetSpanTime_TillNextVirt().Hours < 6)
            {
                if (guerrier.GetSpanTime_TillNextVirt().TotalSeconds > 0)
                {
                    ActionsAnomalie.executionMultiple(guerrier.nomTraduit, MSG.getWord("virtWithIssues"));
                    PV = 10;
                    AP = 1;
                }
            }
        }

        DEF = RefLyokoLife.Get(nom).defense;
        ATT = RefLyokoLife.Get(nom).attack;
        UpdateMiniCarte_Symbole();
        if (hasComCarte()) debugLyokoGuide("a déjà une carte com");
        name = "lyokoGuide_" + nom;
        // Each copy is created with 0 copies of its own, so copying stops after one level, and
        // each copy is grouped with this guide.
        for (var k = 0; k < NBcopies; k++)
        {
            var copie = create(nom, CRD_Extract, 0, true);
            Grouping.grouper(this, copie);
        }

        CheckCarthagePos();
        // The appearance animation is told whether the guide starts in the maze.
        StartCoroutine(CoroutineAnimApparition(carthagePos == CarthagePos.inMaze));
        int Count;
        if (camp == Camps.xana)
        {
            // The count includes this guide, which is already in liste. A seventh xana monster on
            // a territory outside the maze logs an error but is kept.
            Count = 0;
            foreach (var po_ in liste)
                if (!po_.recyclable && po_.GetTerritoire() == CRD_Extract.GetTerritoire() && po_.camp == Camps.xana)
                    Count++;
            if (Count > 6 && carthagePos != CarthagePos.inMaze)
                Debug.LogError("Nombre max de monstre par territoire surpassé! ajoute malgré tout : " + nom +
                               ", territoire : " + GetTerritoire().getNomTraduit());
        }

        // Warriors and overvehicles are located on the virtual map unless the caller turns this
        // off.
        if (autoLocateForLg)
            if (lgType == LgTypes.LyokoGuerrier || lgType == LgTypes.Overv)
            {
                ActionsF.carteVirtuelle.Execution(false);
                ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            }

        // A guide spawned with no objective is stopped.
        if (objectif == null) stopMove(true);
    }

    private void CacheMpointSpriteRenderer()
    {
        // Must run before monter_vehiculeEnd fades this renderer.
        Mpoint_spriteRenderer = Mpoint.GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// A nested guide copies its container's position. Otherwise, in Carthage and with no
    /// transition recorded, being within 15 units of unique_arena means inArena. Failing that, a
    /// maze raycast hit means inMaze. Each test skips when the guide is already in that state, and
    /// both states turn flight on.
    /// </summary>
    public void CheckCarthagePos()
    {
        if (nestedIN)
            carthagePos = nestedIN.carthagePos;
        else if (territoire.isNamed("carthage") && lgTransition == LgTransitions.nothing)
            if (Vector3.Distance(transform.position, unique_arena.transform.position) < 15f &&
                carthagePos != CarthagePos.inArena)
            {
                carthagePos = CarthagePos.inArena;
                rvoController.vol = true;
            }
            else if (carthagePos != CarthagePos.inMaze && DoRaycastMaze(transform.position))
            {
                carthagePos = CarthagePos.inMaze;
                rvoController.vol = true;
                // The maze target is loaded from Resources the first time only and reused
                // afterwards.
                if (mazeTarget == null)
                    mazeTarget = Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject;
            }
    }
}
