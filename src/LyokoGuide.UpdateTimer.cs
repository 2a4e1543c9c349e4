/*
 * Runs one unit's periodic update: it recomputes whether the unit is moving, then regenerates
 * health, handles gravity and falling, and applies Carthage maze rules, tower detection, timed
 * attacks, and combat start or join. It goes on to a harassment timer, devirtualization below sea
 * level, and objective tracking across territories and Carthage zones. Much of the work reads and
 * writes shared fields: enDeplacement, carthagePos, id_UNIV_tourEntrable, listeEntitiesProx,
 * objectif and objectifAlternatif. Several branches return early, which skips every later step of
 * that call. The file also holds the continuation that tweens a unit into its tower, and a
 * passenger test for vehicles.
 */
using DG.Tweening.Plugins.Core.PathCore;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

    public partial class LyokoGuide : LyokoElement
    {
        /// <summary>
        /// The steps run in a fixed order, and the order matters. Later checks read values written
        /// earlier in the same call, such as id_UNIV_tourEntrable from the tower check and
        /// carthagePos from CheckCarthagePos. The return statements in the arena and maze-closing
        /// branches stop the call before harassment, fall handling and objective tracking run.
        /// </summary>
        public void UpdateTimer()
        {
            #region Premisses

            // Any blocking state forces enDeplacement to false before the finer test below. The
            // blocking states are: falling, being created or destroyed, recyclable, in
            // destruction, transported, waiting in an elevator, in the Skidbladnir, inside a
            // tower, or nested inside an Overv.
            enDeplacement = !(enChute || enCreationDestruction || recyclable || enDestruction || inTransporteur || lgTransition == LgTransitions.waitInElevator || inSkidbladnir || inTour || (nestedIN != null && nestedIN.lgType == LgTypes.Overv));

            if (enDeplacement)
            {
                // An unblocked unit counts as moving if it is in a transition or its RVO velocity
                // is not zero.
                enDeplacement = isInTransition() || rvoController.velocity != Vector3.zero;
                if (!enDeplacement && !rvoController.enabled && !isInTransition())
                {
                    // This fallback applies when the RVO controller is disabled. It compares the
                    // current position with latestPosition using exact inequality, so any non-zero
                    // displacement marks the unit as moving.
                    enDeplacement = Vector3.Distance(latestPosition, transform.position) != 0;
                }
            }

            if (nestedIN != null)
            {
                // A nested unit takes its container's tunnel, so tunnel-dependent checks later in
                // the call see the container's value.
                insideTunnel = nestedIN.insideTunnel;
            }

            // Everything from here to the end of the combat region is skipped while the unit is
            // being created or destroyed, is recyclable, or is in destruction.
            if (!enCreationDestruction && !recyclable && !enDestruction)
            {
                #region autoRegain PV
                // Each time the regeneration timer fires, PV rises by 5. Level 2 gets no
                // regeneration, level 0 caps PV at 100, and any other level caps it at 50. The
                // animation plays before the clamp. For example, PV 97 at level 0 becomes 102 and
                // is clamped to 100, and PV 48 at level 1 becomes 53 and is clamped to 50.
                if (T_regainPV.incrementReach())
                {
                    if (DifficultyManager.level != 2)
                    {
                        if (DifficultyManager.level == 0)
                        {
                            if (PV < 100)
                            {
                                PV += 5;
                                if (hasComCarte())
                                {
                                    ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                                }
                                if (PV > 100)
                                {
                                    PV = 100;
                                }
                            }
                        }
                        else if (PV < 50)
                        {
                            PV += 5;
                            if (hasComCarte())
                            {
                                ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                            }
                            if (PV > 50)
                            {
                                PV = 50;
                            }
                        }
                    }
                }
                #endregion

                #region gravity and chute overvehicule
                if (lgType == LgTypes.Overv)
                {
                    // An Overv turns gravity off only when the direct ground distance and the
                    // controller's double-check distance both equal 99999. If either reading
                    // differs, gravity is turned back on.
                    if (GetDistanceFromGround() == 99999 && rvoController.distanceSolDoubleCheck == 99999)
                    {
                        rvoController.gravity = false;
                    }
                    else
                    {                   
                        rvoController.gravity = true;
                    }
                }

                // A fall is confirmed when the double-checked ground distance exceeds 3, gravity
                // is on, the unit is not in a transition and is not flying. Otherwise the fall is
                // cancelled once the direct ground distance drops below 0.2.
                if (rvoController.distanceSolDoubleCheck > 3 && rvoController.gravity && !isInTransition() && !rvoController.vol)
                {
                    confirmerChute();
                }
                else if (!enCreationDestruction)
                {
                    if (GetDistanceFromGround() < 0.2f)
                    {                   
                        annulerChute();
                    }
                }

                #endregion
                #region superVitesse
                // Super-speed values are refreshed only for LyokoGuerrier units, each time their
                // own timer fires.
                if (lgType == LgTypes.LyokoGuerrier && T_SuperVitesse.incrementReach())
                {
                    upSuperVitesseValues();
                }
                #endregion          
                if (listeEntitiesProx.Count > 0)
                {
                    // The loop walks backwards so that removing an entry does not shift the
                    // indices still to be visited. Only entries that test true and are recyclable
                    // are removed.
                    for (int i = listeEntitiesProx.Count - 1; i >= 0; i--)
                    {
                        if (listeEntitiesProx[i] && listeEntitiesProx[i].recyclable)
                        {
                            listeEntitiesProx.Remove(listeEntitiesProx[i]);
                        }
                    }
                }
                // These radius, gravity and smoothing settings use carthagePos as it stood before
                // CheckCarthagePos refreshes it further down. A unit that has just changed zone
                // keeps the old settings for one more call.
                simpleSmoothModifier.enabled = !(GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze);

                if (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze)
                {
                    // Inside the maze, the RVO radius shrinks to 0.05 and gravity stays off unless
                    // the unit is falling. Outside the maze, the radius is 1.1, the turning speed
                    // is 10, and nested units have gravity forced on.
                    rvoController.radius = 0.05f;

                    if (!enChute)
                    {
                        rvoController.gravity = false;
                    }
                }
                else
                {
                    AI.turningSpeed = 10;
                    rvoController.radius = 1.1f;
                    if (nestedIN != null)
                    {
                        rvoController.gravity = true;
                    }
                }
                autoSet_EndReachDistance();
                if (GetTerritoire() == VarG.carthage)
                {
                    // CheckCarthagePos runs before the maze checks below, so they use the
                    // refreshed zone.
                    CheckCarthagePos();
                }
                if (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze)
                {
                    if (lgType == LgTypes.LyokoGuerrier)
                    {
                        // When a warrior is near a special maze tile, its maze movement stops. Its
                        // active DOTween tweens are killed and mazeDirection is zeroed, so no
                        // stale direction resumes the move.
                        if (GetTerritoire().GetMaze().CallIfSpecialTileClose(transform.position))
                        {
                            debugLyokoGuide("collide with specialTile");
                            currentMazeMoveAction = MazeMoveAction.stop;
                            transform.DOKill();
                            mazeDirection = Vector3.zero;
                        }
                    }
                }
                if (GetTerritoire() == VarG.carthage)
                {
                    // A unit running away that comes within 15 units of the arena is put in the
                    // arena, switched to flying and no longer flagged as running away. The return
                    // then skips the rest of this call.
                    if (isRunningAway && Vector3.Distance(transform.position, unique_arena.transform.position) < 15)
                    {
                        carthagePos = CarthagePos.inArena;
                        rvoController.vol = true;
                        isRunningAway = false;
                        return;
                    }

                    if (carthagePos == CarthagePos.inMaze)
                    {
                        // While the maze is closing, a unit in the maze is devirtualized if it
                        // lies outside the closing radius or has no floor under it. Warriors go
                        // through devirtR and other units through devirtualiser. Either way the
                        // call returns at once.
                        if (VarG.carthage.GetMaze().status == MazeStatus.closing)
                        {
                            if (mazeClosingRadius.gameObject.activeSelf)
                            {
                                // The radius is the absolute x scale of mazeClosingRadius,
                                // compared with the distance from the arena. For example, a scale
                                // of 40 and a distance of 45 devirtualize the unit, while a
                                // distance of 39 does not.
                                if (Mathf.Abs(mazeClosingRadius.transform.localScale.x) < Mathf.Abs(Vector3.Distance(transform.position, unique_arena.transform.position)))
                                {
                                    Debug.Log(nom + " dévirtualisé par le radius du MAZE en fermeture");
                                    if (lgType == LgTypes.LyokoGuerrier)
                                    {
                                        devirtR();
                                    }
                                    else
                                    {
                                        devirtualiser();
                                    }
                                    return;
                                }
                            }
                            RaycastHit hit;
                            // Up to five downward rays are cast from one unit above the position:
                            // first the centre, then offsets of a third of tileDistance toward
                            // back, forward, left and right. The unit counts as having fallen only
                            // if none of them hits any of the three layers. The first hit stops
                            // the chain.
                            if (!Physics.Raycast(transform.position + Vector3.up, Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
                            {
                                if (!Physics.Raycast(transform.position + Vector3.up + Vector3.back * (tileDistance / 3), Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
                                {
                                    if (!Physics.Raycast(transform.position + Vector3.up + Vector3.forward * (tileDistance / 3), Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
                                    {
                                        if (!Physics.Raycast(transform.position + Vector3.up + Vector3.left * (tileDistance / 3), Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
                                        {
                                            if (!Physics.Raycast(transform.position + Vector3.up + Vector3.right * (tileDistance / 3), Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
                                            {
                                                Debug.Log(nom + " dévirtualisé par la chute dans le MAZE en fermeture");
                                                if (lgType == LgTypes.LyokoGuerrier)
                                                {
                                                    devirtR();
                                                }
                                                else
                                                {
                                                    devirtualiser();
                                                }
                                                return;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                #region Check si tour
                // While the unit is going up into a tower, through the tourUp transition or
                // upTour, it keeps its current tower id unless that id is -1.
                bool done = false;
                if (lgTransition == LgTransitions.tourUp || upTour)
                {
                    done = !(id_UNIV_tourEntrable == -1);
                }
                if (!done)
                {
                    // Otherwise, the first tower in listeTours within 30 units is chosen, in list
                    // order. If no tower qualifies, both ids are reset to -1.
                    foreach (Tour t in GetTerritoire().listeTours)
                    {
                        if (Vector3.Distance(transform.position, t.transform.position) < 30)
                        {
                            id_UNIV_tourEntrable = t.ID_universel;
                            saveIDtourTemp = id_UNIV_tourEntrable;
                            done = true;
                            break;
                        }

                    }
                }
                if (!done)
                {
                    id_UNIV_tourEntrable = -1;
                    saveIDtourTemp = -1;
                }
                // Nested units copy the container's tower id, so riders and vehicle agree on which
                // tower can be entered.
                foreach (LyokoGuide lg in nestedLG)
                {
                    lg.id_UNIV_tourEntrable = id_UNIV_tourEntrable;
                }
                #endregion

                #region attaque tour
                if (T_AttaquerTour.incrementReach())
                {
                    // On each tick of the tower attack timer, the attack stops if the order is no
                    // longer attackTower, or the target tower is KO or activated by either side.
                    // Otherwise the tower takes 2.5 times ATT, but only when the unit is not
                    // falling and not fighting, and the nearby tower is the target. The effect is
                    // spawned only for units that are not nested.
                    if (savedOrderType != Order.attackTower || Tour.getByID(attaquerTourIDuniv).isKo() || Tour.getByID(attaquerTourIDuniv).IsActivatedBy("lyoko") || Tour.getByID(attaquerTourIDuniv).IsActivatedBy("xana"))
                    {
                        stopAttaqueTour();
                    }
                    else
                    {
                        if (!enChute && !en_combatEnCours && hasTowerProximity() && attaquerTourIDuniv == id_UNIV_tourEntrable)
                        {
                            if (!nestedIN)
                            {
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                            }
                            Tour.getByID(attaquerTourIDuniv).endommager(ATT * 2.5f, true);
                        }
                    }
                }
                #endregion
                #region attaque coeur
                if (T_AttaquerCoeur.incrementReach())
                {
                    // The core attack stops when the order is no longer attackCore or the core's
                    // total has reached zero or less.
                    if (savedOrderType != Order.attackCore || ActionsF.carthageCoreStatus.graph.getTotal() <= 0)
                    {
                        stopAttaqueCoeur();
                    }
                    else
                    {
                        // Core damage is plain ATT, with no multiplier, and needs the unit within
                        // 15 units of unique_core. When the unit is falling, fighting or out of
                        // range, it only logs and tries again on the next tick.
                        if (!enChute && !en_combatEnCours && hasCarthageElementProximity(unique_core, 15))
                        {
                            if (!nestedIN)
                            {
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                            }
                            GetTerritoire().GetMondeV().core.DoDamage(ATT, true);
                        }
                        else
                        {
                            Debug.Log(nom + " should attack core but is too far or is falling or is fighting");
                        }
                    }
                }
                #endregion
                #region attaque skidbladnir
                if (T_AttaquerSkid.incrementReach())
                {
                    // The Skidbladnir attack continues only while the saved order is attackCore
                    // and isMater returns true. When it applies, the hit deals 2.5 times ATT.
                    if (savedOrderType != Order.attackCore || !Skidbladnir.Instance.isMater())
                    {
                        stopAttaqueSkid();
                    }
                    else
                    {
                        if (!enChute && !en_combatEnCours && hasSkidProximity())
                        {
                            if (!nestedIN)
                            {
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                            }
                            Skidbladnir.Instance.Endommager(ATT * 2.5f, true);
                        }
                    }
                }
                #endregion

                // Combat runs only for units that are not nested, for vehicles, and for XANA
                // units. Riders of a non-XANA vehicle are left out.
                if (nestedIN == null || isVehicule() || camp == Camps.xana)
                {
                    #region combat        
                    if (!inTransporteur)
                    {
                        bool done2 = false;

                        // Every other unit in liste on the same territory is checked, unless it is
                        // null or recyclable. Such units are dropped from listeEntitiesProx.
                        for (int i = 0; i < liste.Count; i++)
                        {
                            LyokoGuide j = liste[i];

                            if (j != null && this != j && !j.recyclable && j.GetTerritoire() == GetTerritoire())
                            {
                                // The proximity radius is 13, or 25 in the core room, on the dome
                                // bridge or in the dome void. A unit is added when strictly closer
                                // than the radius, kept while at or within it, and removed once
                                // beyond.
                                int distance = 13;
                                if (carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inDomeVoid)
                                {
                                    distance = 25;
                                }

                                if (!listeEntitiesProx.Contains(j) && Vector3.Distance(transform.position, j.transform.position) < distance)
                                {
                                    listeEntitiesProx.Add(j);
                                }

                                if (listeEntitiesProx.Contains(j))
                                {
                                    if (Vector3.Distance(transform.position, j.transform.position) <= distance)
                                    {
                                        // A non-XANA unit meeting a XANA unit that is not nested
                                        // starts a fight only if it is not already fighting and
                                        // not in a tower. It also must not stand inside any live
                                        // battle zone, meaning a distance to the zone smaller than
                                        // the zone's x scale.
                                        if (camp != Camps.xana && j.camp == Camps.xana && !en_combatEnCours && j.nestedIN == null && !inTour)
                                        {
                                            bool canBattle = true;
                                            foreach (ActionsCombat g in ActionsCombat.liste)
                                            {
                                                if (!g.recyclable)
                                                {
                                                    if (Vector3.Distance(transform.position, g.graph.battleZone.transform.position) < g.graph.battleZone.transform.localScale.x)
                                                    {
                                                        canBattle = false;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (canBattle)
                                            {
                                                done2 = true;
                                                collideWithMonster(j);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        listeEntitiesProx.Remove(j);
                                    }
                                }
                            }
                            else
                            {
                                listeEntitiesProx.Remove(j);
                            }
                        }
                        // If no new fight started this call, an eligible unit may join an existing
                        // battle zone that contains it. A unit riding a vehicle needs that vehicle
                        // to be outside towers and transitions. A vehicle with riders needs its
                        // first rider not to be fighting. The unit named gardien never joins.
                        if (!done2 && !en_combatEnCours && !inTour && !isInTransition() && !enChute && nestedIN == null && LyokoElement.carthageInterfaceUser != this)
                        {

                            bool canAttack = false;
                            if (_currentVehicule)
                            {
                                canAttack = !_currentVehicule.inTour && !_currentVehicule.isInTransition();
                            }
                            else if (isVehicule() && nestedLG.Count > 0)
                            {
                                canAttack = !nestedLG[0].en_combatEnCours;
                            }
                            else
                            {
                                canAttack = true;
                            }



                            if (nom == "gardien")
                            {
                                canAttack = false;
                            }

                            if (canAttack)
                            {
                                foreach (ActionsCombat g in ActionsCombat.liste)
                                {
                                    if (!g.recyclable)
                                    {
                                        if (Vector3.Distance(transform.position, g.graph.battleZone.transform.position) < g.graph.battleZone.transform.localScale.x)
                                        {
                                            g.graph.combatScene.addBattleGuide(this, true);
                                            // Only the first battle zone containing the unit is joined.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            #region harcelement
            // XANA units that are not fighting, nested or transported run checkHarcelement each
            // time the timer reaches its increment. Start is called on every pass where it has
            // not. All other units have the timer stopped.
            if (camp == Camps.xana && !en_combatEnCours && nestedIN == null && !inTransporteur)
            {
                if (T_Harcelement.incrementReach())
                {
                    checkHarcelement();
                }
                else
                {
                    T_Harcelement.Start();
                }
            }
            else
            {
                T_Harcelement.Stop();
            }
            #endregion
            #region blip fx Chute
            // While a warrior's fall timer runs, a ray cast from 50 above its local position down
            // 200 units decides the blip. A hit on the two layers hides the blip, and a miss shows
            // it. The unit named franz always has it hidden.
            if (T_chute.IsRunning() && lgType == LgTypes.LyokoGuerrier && fx_BlipChute != null)
            {
                RaycastHit hit;
                if (nom == "franz" || Physics.Raycast(gameObject.transform.localPosition + Vector3.up * 50, Vector3.down, out hit, 200, LayerMask.GetMask("territoireVmap", "terrainFix")))
                {
                    if (fx_BlipChute.activeSelf) { fx_BlipChute.SetActive(false); }
                }
                else
                {
                    if (!fx_BlipChute.activeSelf) { fx_BlipChute.SetActive(true); }                   
                }
            }
            #endregion
            #endregion

            #region chute
            // An Overv is checked against sea level at all times, and other units only while the
            // fall timer runs.
            if (T_chute.IsRunning() || lgType == LgTypes.Overv)
            {
                if (transform.localPosition.y < GetTerritoire().mer.transform.localPosition.y)
                {
                    // If aelita sinks below the sea while the saved preference marks franz as
                    // alive, and franz is neither virtualized nor in the lost list, she is caught
                    // instead of devirtualized. Her map markers are hidden, the map card is
                    // frozen, she is set to fly and lifted 2 units, and franz's delayed appearance
                    // is triggered.
                    if (nom == "aelita" && SavedPreferences.franzHopperAlive.currentValue == 1 && !VarG.franz.isVirt() && !VarG.perdusliste.Contains("franz"))
                    {
                        Fx_Vmap.create(FxType.chuteColumn, transform.localPosition, GetTerritoire(), gameObject.layer);
                        if(isSelected())
                            ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();

                        Mpoint_spriteRenderer.enabled = false;
                        Mcarte._spriteRenderer.enabled = false;
                        lineR.enabled = false;
                        McarteSYMB.GetComponent<SpriteRenderer>().enabled = false;
                        Mcarte.updatePos = false;
                        Mcarte.LateUpdate();

                        rvoController.gravity = false;
                        rvoController.vol = true;
                        T_chute.Stop();

                        fx_BlipChute.SetActive(false);
                        transform.localPosition += 2 * Vector3.up;

                        VarG.franzFonction.CallDelayedAppearance();
                        if (hasComCarte())
                        {
                            ActionsComCarte.getByID(numero_Ca).fermer();
                        }
                    }
                    else
                    {
                        // Every other unit below sea level has gravity turned off and a fall
                        // column effect spawned before devirtualization. Warriors go through
                        // devirtR(true) and other units through devirtualiser(false).
                        rvoController.gravity = false;
                        Debug.Log("lyokoGuide > dévirtualisation par Chute" + gameObject.layer);
                        Fx_Vmap.create(FxType.chuteColumn, transform.localPosition, GetTerritoire(), gameObject.layer);
                        if (lgType == LgTypes.LyokoGuerrier)
                        {
                            devirtR(true);
                        }
                        else
                        {
                            devirtualiser(false);
                        }
                    }
                }
            }
            #endregion         

            // An objective that is a recyclable unit is cleared first, so the tracking below never
            // follows a dead target.
            if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide && objectif.GetComponent<LyokoGuide>().recyclable)
            {
                objectif = null;
            }
            if (!en_combatEnCours && objectif != null && nestedIN == null)
            {
                if (objectif.elementType == ElementTypes.LyokoGuide)
                {
                    LyokoGuide lg = objectif.GetComponent<LyokoGuide>();
                    if (!lg.enDestruction && !lg.recyclable)
                    {
                        //traquer autre territoire
                        if (GetTerritoire().tType == TerritoireType.foret && lg.GetTerritoire() != GetTerritoire() && lg.GetTerritoire().tType == TerritoireType.foret)
                        {
                            // When a unit in a forest territory chases a target in another forest
                            // territory, it routes through a tower. Only towers 0 and 9 of
                            // listeTours are compared, by passage name, against the target's
                            // territory. If neither matches, the objective is deleted. This is
                            // skipped when an alternate objective already exists.
                            if (!objectifAlternatif)
                            {
                                if (GetTerritoire().listeTours[0].getPassageNom() == lg.GetTerritoire().getBasicName())
                                {
                                    setObjectif(GetTerritoire().listeTours[0], true);
                                }
                                else if (GetTerritoire().listeTours[9].getPassageNom() == lg.GetTerritoire().getBasicName())
                                {
                                    setObjectif(GetTerritoire().listeTours[9], true);
                                }
                                else
                                {
                                    deleteObjectif();
                                }
                            }
                        }
                        else if (objectifAlternatif)
                        {
                            // Any other case clears a leftover alternate objective, since
                            // cross-territory routing no longer applies.
                            deleteObjectifAlternatif(true);
                        }

                        if (lgType != LgTypes.Monstre && !enCreationDestruction)
                        {
                            // A unit in a tower stays there only if its target, or the target's
                            // container, is in the same tower of the same territory. Otherwise it
                            // leaves, unless an alternate objective is steering it.
                            if (inTour)
                            {
                                if (lg.GetTerritoire() == GetTerritoire() && lg.GetParentIfNested().inTour && lg.id_UNIV_tourEntrable == id_UNIV_tourEntrable)
                                {
                                }
                                else if (!objectifAlternatif)
                                {
                                    sortir_tour();
                                    Debug.Log("objectif " + objectif.nom);
                                }

                            }
                            // If the target is inside this territory's tower that this unit can
                            // enter, the unit stops and enters that tower too.
                            if (lg.GetTerritoire() == GetTerritoire() && lg.inTour && !inTour && lg.id_UNIV_tourEntrable == id_UNIV_tourEntrable && !isInTransition())
                            {
                                stopMove();
                                entrer_tour();


                            }
                        }

                        //si target dans le même territoire et que c'est cartharge
                        if (lg.GetTerritoire() == GetTerritoire() && GetTerritoire() == VarG.carthage && lgTransition == LgTransitions.home && !enCreationDestruction)
                        {
                            // A nested target is replaced by its container, so the zone checks
                            // below use the vehicle's position and transition.
                            if (lg.nestedIN)
                            {
                                lg = lg.nestedIN;
                            }
                            // && binds tighter than ||. The test is therefore (coreRoom transition
                            // and dome void) or core room, combined with the conditions after it.
                            // A target in the core room passes whatever its transition is. The
                            // unit enters the core only near the south pole, and only if it flies
                            // or is a vehicle.
                            if ((lg.lgTransition == LgTransitions.coreRoom && lg.carthagePos == CarthagePos.inDomeVoid || lg.carthagePos == CarthagePos.inCoreRoom) && carthagePos != CarthagePos.inCoreRoom && hasCarthageElementProximity(unique_southPole, 0) && lgTransition == LgTransitions.home)
                            {
                                if (rvoController.vol || isVehicule())
                                {
                                    enterCore();
                                }
                            }
                            else if (lg.lgTransition == LgTransitions.coreRoom && lg.carthagePos == CarthagePos.inCoreRoom || lg.carthagePos == CarthagePos.inDomeVoid)
                            {
                                // Exit works the same way: the target must be in the core room on
                                // a coreRoom transition, or in the dome void. This unit must be
                                // outside the dome void and next to unique_coreDown, and flying or
                                // a vehicle.
                                if (carthagePos != CarthagePos.inDomeVoid && hasCarthageElementProximity(unique_coreDown, 0) && lgTransition == LgTransitions.home)
                                {
                                    if (rvoController.vol || isVehicule())
                                    {
                                        sortirCore();
                                    }
                                }
                            }
                            #region Horizontal carthage pos change
                            if (lgType != LgTypes.Monstre)
                            {
                                // A unit that is not a monster follows its target into the maze,
                                // and moves from the maze to the arena only within 8 units of the
                                // arena. When both share a zone and the target is waiting for an
                                // elevator, its wait flag and carthageObjective are copied.
                                if ((lg.lgTransition == LgTransitions.maze || lg.carthagePos == CarthagePos.inMaze) && carthagePos != CarthagePos.inMaze)
                                {
                                    enterMaze();
                                }
                                else if (lg.lgTransition == LgTransitions.toArena || lg.carthagePos == CarthagePos.inArena)
                                {
                                    if (carthagePos != CarthagePos.inArena)
                                    {
                                        if (Vector3.Distance(transform.position, unique_arena.transform.position) < 8)
                                        {
                                            mazeToArena();
                                        }
                                    }
                                }

                                if (lg.carthagePos == carthagePos)
                                {
                                    if (lg.waitForElevator)
                                    {
                                        waitForElevator = lg.waitForElevator;
                                        carthageObjective = lg.carthageObjective;
                                    }
                                }
                            }

                            if (lg.GetParentIfNested().lgTransition == LgTransitions.toTunnel || lg.GetParentIfNested().lgTransition == LgTransitions.territoire)
                            {
                                if (carthagePos == CarthagePos.inDomeVoid)
                                {
                                    // A target heading into a tunnel or to a territory, while this
                                    // unit is in the dome void, becomes an alternate objective.
                                    // That alternate objective is the tunnel nearest the target's
                                    // container.
                                    setObjectif(lg.GetParentIfNested().hasTunnelProximity(), true);
                                    Debug.Log("SET ALTERNATIVE OBJECTIVE for follower on following into tunnel");
                                }
                            }

                            // When the zones differ and neither side is on the dome bridge or in
                            // the dome void, the alternate objective becomes the arena, the tower
                            // room or the Skidbladnir garage, matching the target's zone. Other
                            // target zones set nothing here.
                            if (lg.carthagePos != carthagePos && lg.carthagePos != CarthagePos.onDomeBridge && lg.carthagePos != CarthagePos.inDomeVoid && carthagePos != CarthagePos.inDomeVoid)
                            {
                                if (lg.carthagePos == CarthagePos.inArena)
                                {                                       
                                    setObjectif(unique_arena, true);
                                }
                                if (lg.carthagePos == CarthagePos.inTowerRoom)
                                {                                  
                                    setObjectif(unique_towerCarthage, true);
                                }
                                if (lg.carthagePos == CarthagePos.inGarageSkid)
                                {                                     
                                    setObjectif(unique_garageSkid, true);
                                }
                            }
                            if(lg.objectif == unique_domeBridge && carthagePos != CarthagePos.inDomeVoid && carthagePos != CarthagePos.inCoreRoom)
                            {
                                // A target heading for the dome bridge pulls this unit there too,
                                // unless it is already in the dome void or the core room.
                                UpdateCarthageObjective(unique_domeBridge);
                            }
                            #endregion
                        }
                    }
                    else if (lgType != LgTypes.Monstre)
                    {
                        // A target that is in destruction or recyclable makes any unit other than
                        // a monster drop the objective.
                        deleteObjectif();
                    }
                    #region destiantion alternative cartharge
                    if (objectifAlternatif != null && lgType != LgTypes.Monstre && !enCreationDestruction)
                    {
                        // A tower alternate objective counts as reached when the pathfinding
                        // reports it or the unit is inside that tower. The unit then enters the
                        // tower, or, if already inside, changes territory and clears the alternate
                        // objective. Nothing happens during a transition.
                        if (objectifAlternatif.elementType == ElementTypes.Tour)
                        {
                            Tour t = objectifAlternatif.GetComponent<Tour>();

                            if (AI.TargetReached || (inTour && t.ID_universel == id_UNIV_tourEntrable))
                            {
                                Debug.Log(nom + " targetReached " + objectif.nom);
                                Debug.Log(nom + " targetAlternatifReached " + objectifAlternatif.nom);

                                if (!isInTransition())
                                {
                                    if (inTour)
                                    {
                                        changerTerritoire(false);
                                        deleteObjectifAlternatif(true);
                                    }
                                    else
                                    {
                                        stopMove();
                                        entrer_tour();
                                    }
                                }
                            }
                        }
                        if (objectifAlternatif.elementType == ElementTypes.TunnelBanquise || objectifAlternatif.elementType == ElementTypes.TunnelDesert ||
                            objectifAlternatif.elementType == ElementTypes.TunnelMontagne || objectifAlternatif.elementType == ElementTypes.TunnelForet)
                        {
                            // A tunnel alternate objective is used only if the unit has reached it
                            // and that tunnel is the nearest one. The unit must also be out of
                            // transition, not already inside a tunnel, and the tunnel must be
                            // open. The unit then changes territory through that tunnel.
                            if (AI.TargetReached && hasTunnelProximity() == objectifAlternatif.GetComponent<CarthageTunnelElement>() && !isInTransition() && insideTunnel == null && objectifAlternatif.GetComponent<CarthageTunnelElement>().isOpen)
                            {
                                changerTerritoire(false, false, objectifAlternatif.GetComponent<CarthageTunnelElement>());
                                deleteObjectifAlternatif(true);
                            }
                        }
                    }
                    #endregion
                }
                else if (objectif == unique_core && !isInTransition())
                {
                    // A core objective is routed through the south pole as an alternate objective
                    // until the unit is in the core room, and then that detour is cleared.
                    if (objectifAlternatif == null && carthagePos != CarthagePos.inCoreRoom)
                    {
                        setObjectif(unique_southPole, true);

                    }
                    else if (objectifAlternatif == unique_southPole && carthagePos == CarthagePos.inCoreRoom)
                    {
                        deleteObjectifAlternatif(true);
                    }
                }
                // These checks run whenever the objective is the core and the unit is outside the
                // core room. Next to the south pole it enters the core, and next to
                // unique_coreDown it calls sortirCore.
                if (hasCarthageElementProximity(unique_southPole, 0) && !isInTransition() && objectif == unique_core && carthagePos != CarthagePos.inCoreRoom)
                {
                    enterCore();
                }
                if (hasCarthageElementProximity(unique_coreDown, 0) && !isInTransition() && objectif == unique_core && carthagePos != CarthagePos.inCoreRoom)
                {
                    sortirCore();
                }
            }

            #region traque lg carthage

            // This tracking runs even for nested units. When the target shares Carthage with this
            // unit and sits in the arena, core room, garage or tower room, the unit's Carthage
            // objective is set to that zone's element, unless the unit is already there. A target
            // in the dome void ends the call instead.
            if (!en_combatEnCours && objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
            {
                LyokoGuide target = objectif.GetComponent<LyokoGuide>();
                if (GetTerritoire() == target.GetTerritoire() && GetTerritoire() == VarG.carthage)
                {
                    if (target.carthagePos == CarthagePos.inDomeVoid)
                    {
                        return;
                    }
                    if (target.carthagePos == CarthagePos.inArena && carthagePos != CarthagePos.inArena)
                    {
                        UpdateCarthageObjective(unique_arena);                       
                    }
                    if (target.carthagePos == CarthagePos.inCoreRoom && carthagePos != CarthagePos.inCoreRoom)
                    {
                        UpdateCarthageObjective(unique_core);
                    }
                    if (target.carthagePos == CarthagePos.inGarageSkid && carthagePos != CarthagePos.inGarageSkid)
                    {
                        UpdateCarthageObjective(unique_garageSkid);
                    }
                    if (target.carthagePos == CarthagePos.inTowerRoom && carthagePos != CarthagePos.inTowerRoom)
                    {
                        UpdateCarthageObjective(unique_towerCarthage);
                    }
                }
            }

            #endregion
        }

        #region Autres methodes + override
        //ending EntrerTour




        private void entrer_tourSuite(bool direct = false)
        {
            // Second stage of tower entry. It marks the unit as in a tower and disables the
            // trigger collider and pathfinding. It also turns gravity off and stops the appearance
            // coroutine, so nothing moves the unit during the tween.
            Debug.Log("entrerTourSuite direct: " + direct);
            lgTransition = LgTransitions.tour;
            triggerCollider.enabled = false;
            AI.enabled = false;
            rvoController.gravity = false;
            StopCoroutine("CoroutineAnimApparition");
            enCreationDestruction = false;
            // The map point fades out over one second while the map card is placed inside the
            // tower.
            Mpoint_spriteRenderer.DOFade(0, 1f);
            
            Mcarte.setPosInsideTower(0.6f, 0, true);

            // Both Color2 values start from currentLineColor. The target gives the line's second
            // gradient colour an alpha of 0, so the line fades toward that end over 0.4 seconds.
            Color32 endColor = currentLineColor;
            endColor.a = 0;
            DG.Tweening.Color2 c = new DG.Tweening.Color2(currentLineColor, currentLineColor);
            DG.Tweening.Color2 c2 = new DG.Tweening.Color2(currentLineColor, endColor);
            lineR.DOColor(c, c2, 0.4f);

            // The move into the tower takes 1 second, or 0.01 when direct. entrer_tourEnd runs
            // when the tween completes. id_UNIV_tourEntrable must name a tower that Tour.getByID
            // can find.
            float speed = 1;
            if (direct)
                speed = 0.01f;
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, speed).OnComplete(entrer_tourEnd);
        }
        public bool hasPassager()
        {
            // Returns true only when more than one user is listed on the current vehicle's action.
            // For example, a count of 2 gives true and a count of 1 gives false.
            if (_currentVehiculeAction.utilisateurListe.Count > 1)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
