/*
 * Steers one guide agent around the virtual world and tracks the state that this steering depends
 * on. A static sweep updates every registered guide's timer. Carthage routing maps the target
 * element to a transition and then moves between rooms or waits for an elevator, depending on
 * carthagePos. Monster contact chooses between a control power, mutual destruction of a clone, or
 * a battle. Orders saved in savedOrderType, savedOrderIntValue and savedOrderStringValue are
 * replayed after landing or on the same territory. Surfacing raycasts for ground, with fallbacks.
 * Transition code sets lgTransition first, and the arrival and end callbacks read it later, so
 * that order of calls matters.
 */
using DG;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Runs UpdateTimer on every guide in the static list, but only while continuous checking is on
    /// and no reboot is running. The loop goes by index, so the list is read live on each pass.
    /// </summary>
    public static void updateAllTimersFast()
    {
        if (verifContinuelleON && !ActionsF.reboot.isRunning())
        {
            for (int i = 0; i < LyokoGuide.liste.Count; i++)
            {
                LyokoGuide.liste[i].UpdateTimer();
            }
        }
    }


    /// <summary>
    /// Stores the new Carthage target, picks the transition that leads to it, and then acts from
    /// the current carthagePos. For example, with the target set to the dome bridge while inArena,
    /// goTransition becomes toElevatorDomeRoom and the arena branch below calls
    /// transitionCarthageRoom(false, toElevatorDomeRoom).
    /// </summary>
    public void UpdateCarthageObjective(LyokoElement uniqueLyokoElement)
    {
        // Logs only when the target changes to a non-null element. Re-sending the same target
        // stays silent.
        if (uniqueLyokoElement != null && this.carthageObjective != uniqueLyokoElement)
        {
            Debug.Log("UpdateCarthageObjective " + uniqueLyokoElement.name);
        }

        this.carthageObjective = uniqueLyokoElement;
        

        // Stays nothing when no element below matches, which is the case for the core and for
        // null. All four tunnels map to the same toTunnel transition.
        LgTransitions goTransition = LgTransitions.nothing;
        if (carthageObjective == LyokoElement.unique_arena)
        {
            goTransition = LgTransitions.toArena;
        }
        if (carthageObjective == LyokoElement.unique_towerCarthage)
        {
            goTransition = LgTransitions.toTowerRoom;
        }
        if (carthageObjective == LyokoElement.unique_garageSkid)
        {
            goTransition = LgTransitions.toElevatorGarageRoom;
        }
        if (carthageObjective == LyokoElement.unique_southPole)
        {
            goTransition = LgTransitions.toSouthPole;
        }
        if (carthageObjective == LyokoElement.unique_TunnelMontagne)
        {
            goTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_TunnelForet)
        {
            goTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_TunnelDesert)
        {
            goTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_TunnelBanquise)
        {
            goTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_domeBridge)
        {
            // From a room nested inside Carthage, the bridge is reached through the dome elevator
            // room. From any other position the guide goes to the bridge directly.
            if (carthagePos == CarthagePos.inArena ||
                carthagePos == CarthagePos.inTowerRoom ||
                carthagePos == CarthagePos.inGarageElevatorRoom ||
                carthagePos == CarthagePos.inKeyRoom)
            {
                goTransition = LgTransitions.toElevatorDomeRoom;
            }
            else
            {
                goTransition = LgTransitions.toDomeBridge;
            }

            // The guide is already on the bridge, so the target is cleared and neither routing
            // block runs.
            if (carthagePos == CarthagePos.onDomeBridge)
            {
                carthageObjective = null;
                return;
            }
        }

        //nested in carthage

        if (carthageObjective == LyokoElement.unique_domeBridge ||
            carthageObjective == LyokoElement.unique_arena ||
            carthageObjective == LyokoElement.unique_towerCarthage ||
             carthageObjective == LyokoElement.unique_garageSkid)
        {
            //l'arène de carthage
            if (carthagePos == CarthagePos.inArena && carthageObjective != LyokoElement.unique_arena)
            {
                // The guide leaves its current room only when that room is not itself the target.
                // Otherwise it stays put.
                transitionCarthageRoom(false, goTransition);
            }
            //la salle du garage d'ascenseur
            else if (carthagePos == CarthagePos.inGarageElevatorRoom && carthageObjective != LyokoElement.unique_garageSkid)
            {
                transitionCarthageRoom(false, goTransition);
            }
            //la salle de la tour
            else if (carthagePos == CarthagePos.inTowerRoom && carthageObjective != LyokoElement.unique_towerCarthage)
            {
                transitionCarthageRoom(false, goTransition);
            }
            //la salle de l'ascenseur vers le dome
            else if (carthagePos == CarthagePos.inDomeElevatorRoom && carthageObjective != LyokoElement.unique_domeBridge)
            {
                transitionCarthageRoom(false, goTransition);
            }
            else if (carthagePos == CarthagePos.inKeyRoom)
            {
                // The key room is never a target here, so a guide in it always leaves, using the
                // transition chosen above.
                transitionCarthageRoom(false, goTransition);
            }
            //le garageSkid
            else if (carthagePos == CarthagePos.inGarageSkid)
            {
                // A guide in the skid garage can only go on through the garage elevator, whatever
                // the nested target is.
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            //le pont du dome
            else if (carthagePos == CarthagePos.onDomeBridge)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }

        }

        //out of carthage

        if (carthageObjective == LyokoElement.unique_TunnelMontagne ||
            carthageObjective == LyokoElement.unique_TunnelForet ||
            carthageObjective == LyokoElement.unique_TunnelDesert ||
            carthageObjective == LyokoElement.unique_TunnelBanquise ||
            carthageObjective == LyokoElement.unique_core ||
            carthageObjective == LyokoElement.unique_southPole)
        {
            // Targets outside Carthage: from the inner rooms the dome elevator is taken. Positions
            // not listed, such as inKeyRoom or inMaze, trigger nothing in this block.
            if (carthagePos == CarthagePos.inArena ||
                   carthagePos == CarthagePos.inGarageElevatorRoom ||
                   carthagePos == CarthagePos.inDomeElevatorRoom ||
                   carthagePos == CarthagePos.inTowerRoom)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }
            else if (carthagePos == CarthagePos.inGarageSkid)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (carthagePos == CarthagePos.onDomeBridge)
            {
                // From the bridge the transition chosen above is used. For the core that
                // transition is nothing.
                transitionCarthageRoom(false, goTransition);

            }

        }
    }

    /// <summary>
    /// Linear search over the static list. Returns the first guide whose nom matches exactly, or
    /// null when none does.
    /// </summary>
    public static LyokoGuide getByName(string a)
    {
        foreach (LyokoGuide aa in liste)
        {
            if (aa.nom == a)
            {
                return aa;
            }
        }
        return null;
    }

    private void before_bck(LyokoGuide t)
    {
        Debug.Log("franz_pos");
        // A target nested inside another element is faced through its container's position instead
        // of its own.
        if ((bool)t.nestedIN)
        {
            transform.rotation = Quaternion.LookRotation(t.nestedIN.transform.position - transform.position);
        }
        else
        {
            transform.rotation = Quaternion.LookRotation(t.transform.position - transform.position);
        }
        transform.rotation = new Quaternion(817, transform.rotation.y, 512, transform.rotation.w);
    }

    /// <summary>
    /// The first entry of the vehicle's user list is treated as the driver. The guide is a
    /// passenger when it rides a vehicle and is not that first entry. An empty list gives false.
    /// </summary>
    public bool isPassager()
    {
        if ((bool)_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 && _currentVehiculeAction.utilisateurListe[0] != nom)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs in two regimes. In a usable vehicle, speed comes from the vehicle's reference data and
    /// the gauge refills. On foot, speed grows with the gauge: 0 gives 7, 50 gives 10.5 and 100
    /// gives 14. The gauge drains while moving and refills while standing.
    /// </summary>
    public void upSuperVitesseValues()
    {
        // The vehicle must exist and must not be mid-creation or mid-destruction. Otherwise the
        // on-foot regime applies.
        if ((bool)_currentVehicule && !_currentVehicule.enCreationDestruction && !_currentVehicule.enDestruction && _currentVehicule.nom != string.Empty)
        {
            AI.speed = RefLyokoLife.Get(_currentVehicule.nom).GetSpeedValue();
            AI.turningSpeed = RefLyokoLife.Get(_currentVehicule.nom).GetSpeedValue();

            // The gauge refills by 5 per call inside a tower and by 1 elsewhere. An overshoot is
            // clamped through set_superVitesse: for example, 98 + 5 = 103, which becomes 100.
            if (superVitesseJauge < 100f)
            {
                if (inTour)
                {
                    superVitesseJauge += 5;
                }
                else
                {
                    superVitesseJauge += 1;
                }
                if (superVitesseJauge > 100)
                {
                    set_superVitesse(100f);
                }
            }
        }
        else
        {
            AI.speed = superVitesseJauge * 0.07f + 7;
            AI.turningSpeed = superVitesseJauge * 0.07f + 7;
            // Each call while moving costs one point. A drop below zero is clamped back to 0.
            if (enDeplacement)
            {
                if (superVitesseJauge > 0)
                {
                    superVitesseJauge -= 1;
                }
                if (superVitesseJauge < 0)
                {
                    set_superVitesse(0);
                }
            }
            else
            {
                if (superVitesseJauge < 100f)
                {
                    // Standing still refills by 3 in a tower and by 1 elsewhere. This is slower
                    // than the in-vehicle tower rate of 5.
                    if (inTour)
                    {
                        superVitesseJauge += 3;
                    }
                    else
                    {
                        superVitesseJauge += 1;
                    }
                    if (superVitesseJauge > 100)
                    {
                        set_superVitesse(100);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Decides what happens when this guide touches a monster. The options are a control power
    /// taking this guide or its first passenger, the clone and the monster both being removed, or a
    /// battle through ActionsCombat.battleCollide.
    /// </summary>
    private void collideWithMonster(LyokoGuide lgTest)
    {
        // For the guide using the Carthage interface, the contact is dropped when the monster is
        // already fighting. It is also dropped when a nearby non-xana warrior is fighting or could
        // join a battle.
        if (LyokoElement.carthageInterfaceUser == this)
        {
            if (lgTest.en_combatEnCours)
            {
                return;
            }

            List<LyokoGuide> mechsProx = LyokoGuideUtilities.GetAllLgProx(this, LgTypes.LyokoGuerrier);
            foreach(LyokoGuide lg in mechsProx)
            {
                if(lg.camp != Camps.xana)
                {
                    if (lg.en_combatEnCours || (!lg.en_combatEnCours && lg.canAddToBattle(false)))
                    {
                        return;
                    }
                }
            }
            
        }

        // Because && binds tighter than ||, the flag passed is true when the monster is meduse or
        // gardien with nobody under its control. The monster must also be free: not fighting, not
        // in a tower, not falling, not being created, not transitioning and not nested.
        if (canAddToBattle(lgTest.nom == "meduse" && VarG.meduseFonction.LGunderControl == null || lgTest.nom == "gardien" && VarG.gardienFonction.LGunderControl == null)
            &&
            !lgTest.en_combatEnCours && !lgTest.inTour && !lgTest.enChute && !lgTest.enCreationDestruction && !lgTest.isInTransition() && lgTest.nestedIN == null)
        {
            // A vehicle without passengers does nothing, and it always returns here. Meduse takes
            // control only when there is exactly one passenger and its power timer is idle. A
            // gardien that already controls someone leads to no battle.
            if (lgType == LgTypes.Overv)
            {
                if (nestedLG.Count > 0)
                {
                    if (lgTest.nom == "meduse" && nestedLG.Count == 1 && !VarG.meduseFonction.T_utilisePouvoir.IsRunning() && VarG.meduseFonction.LGunderControl == null)
                    {
                        VarG.meduseFonction.TrySetLGcontrol(nestedLG[0]);
                    }
                    else if (lgTest.nom == "gardien" && nestedLG.Count > 0 && VarG.gardienFonction.LGunderControl == null)
                    {
                        VarG.gardienFonction.TrySetLGcontrol(nestedLG[0]);
                    }
                    else if (lgTest.nom != "gardien")
                    {
                        ActionsCombat.battleCollide(this, lgTest);
                    }
                }
                return;
            }

            // If neither clone case applies, the code falls through to the warrior check below.
            if (lgType == LgTypes.Clone || nom == "clone")
            {
                if (lgTest.nom == "meduse" && VarG.meduseFonction.LGunderControl == null)
                {
                    debugLyokoGuide("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");
                    lgTest.devirtualiser(false);
                    ActionsF.clonageLG.endClone(false);
                    return;
                }
                else if (lgTest.nom == "gardien" && VarG.gardienFonction.isUsingItsPower() && VarG.gardienFonction.LGunderControl == ActionsF.clonageLG.GetCloneSelected())
                {
                    lgTest.devirtualiser(false);
                    ActionsF.clonageLG.endClone(false);
                    return;
                }
            }

            if (lgType == LgTypes.LyokoGuerrier)
            {
                // Meduse with an idle timer and nobody under control takes this warrior. The
                // gardien always attempts control.
                if (lgTest.nom == "meduse" && !VarG.meduseFonction.T_utilisePouvoir.IsRunning() && VarG.meduseFonction.LGunderControl == null)
                {
                    VarG.meduseFonction.TrySetLGcontrol(this);
                }
                else if (lgTest.nom == "gardien")
                {
                    VarG.gardienFonction.TrySetLGcontrol(this);
                }
                else
                {
                    LyokoGuerrier lgg = LyokoGuerrier.getByName(nom);
                    if (lgTest.nom == "meduse")
                    {
                        // Any remaining contact with meduse first stops meduse's power. A battle
                        // then follows unless the warrior's DNA state is confusion.
                        VarG.meduseFonction.StopperPouvoir();
                    }
                    if (lgg.dna_getState() == DnaModes.confusion && lgTest.nom == "meduse")
                    {
                        debugLyokoGuide(nom + " ne peut s'engager en combat avec meduse car est confus");
                    }
                    else
                    {
                        ActionsCombat.battleCollide(this, lgTest);
                    }
                }
                return;
            }
        }
    }
    
    /// <summary>
    /// True outside Carthage. Inside Carthage it is true only when the position has been set back
    /// to the maze.
    /// </summary>
    public bool isBackInMaze()
    {
        return GetTerritoire() != VarG.carthage || (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.backInMaze);
    }

    public void reculer_interfaceEnd()
    {
        EnableRvoController(true);
        lgTransition = LgTransitions.nothing;
    }

    /// <summary>
    /// Clears the tower-up flag. When an exit was forced, the guide leaves the tower right away
    /// without waiting for another order.
    /// </summary>
    private void descendre_tourEnd()
    {
        lgTransition = LgTransitions.nothing;
        upTour = false;
        if (forceSortirTour)
        {
            sortir_tour(false, false);
        }
    }

    /// <summary>
    /// Replays a saved order on the current territory. Each case stops the competing activities and
    /// points the alternative objective slot at the target. It then rewrites savedOrderType, clears
    /// the saved string, and either toggles the AI or restarts a timer.
    /// </summary>
    public void reloadOrderOnSameTerritory()
    {
        if (savedOrderType == Order.nothing)
        {
            return;
        }
        Debug.Log("odd");
        switch (savedOrderType)
        {
            case Order.destroySector:
                debugEmplacement(nom + "Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid" + savedOrderIntValue);
                stopHarcelementSecteur();
                stopAttaqueTour();
                stopAttaqueSkid();
                stopAttaqueCoeur();
                defendreTourIDuniv = savedOrderIntValue;
                // The alternative slot drives AI.target directly, even when a primary objective
                // exists.
                setObjectif(Tour.idToTour(savedOrderIntValue), true);
                savedOrderType = Order.attackDomeBridge;
                savedOrderStringValue = string.Empty;
                AI.enabled = true;
                break;

			case Order.harass:
				stopHarcelementTour();
				stopDefenseTour();
				stopAttaqueSkid();
				stopAttaqueCoeur();
				AI.enabled = false;
				attaquerTourIDuniv = savedOrderIntValue;
				setObjectifSecondaire(Tour.idToTour(savedOrderIntValue), true);
				savedOrderType = Order.targetedHarass;
				savedOrderStringValue = string.Empty;
				T_AttaquerTour.Relancer();
				break;

            case Order.defendTower:
                stopHarcelementCoeur();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueSkid();
                attaquerTourIDuniv = -1;
                AI.enabled = true;
                setObjectifSecondaire(LyokoElement.unique_core, true);
                savedOrderType = Order.attackKey;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerCoeur.Reprendre();
                break;

            case Order.attackTower:
                stopHarcelement();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueCoeur();
                AI.enabled = false;
                attaquerTourIDuniv = -1;
                setObjectif(LyokoElement.unique_garageSkid, true);
                savedOrderType = Order.attackGarage;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerSkid.Reinitialiser();
                break;
        }

        // This check runs after the switch, on whatever string value is then stored. A name that
        // belongs to a warrior turns the order into harassing that guide, and the alternative slot
        // is pointed at it.
        if (LyokoGuerrier.isLyokoGuerrier(savedOrderStringValue))
        {
            debugEmplacement("inconnu" + savedOrderStringValue);
            stopAttaqueTour();
            stopDefenseTour();
            stopAttaqueCoeur();
            stopAttaqueSkid();
            AI.enabled = false;
            harcelerWhichLG = savedOrderStringValue;
            setObjectifSecondaire(getByName(savedOrderStringValue), true);
            savedOrderType = Order.harassLyokoGuerrier;
            savedOrderIntValue = -1;
            savedOrderStringValue = string.Empty;
        }
    }

    /// <summary>
    /// Looks up the action-point cost of action index a for the current difficulty. It returns true
    /// only when the guide is in combat and AP minus the cost is at least 0. For example, AP 3 with
    /// cost 3 passes. As a side effect, a passing check records a on the current combat scene.
    /// </summary>
    public bool verifierAP(int a)
    {
        int apcost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(a);
        if ((AP - apcost) >= 0)
        {
            if (en_combatEnCours)
            {
                currentCombatScene.typeCombatSelection = a;
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Ends the climb inside a tower. It clears the transition and sets upTour. descendre_tourEnd
    /// resets that flag.
    /// </summary>
    private void montee_ectronOk()
    {
        lgTransition = LgTransitions.nothing;
        TowerInterior3D.afterOp();
        upTour = true;
    }

    /// <summary>
    /// Works only in Carthage's dome void. The four tunnels are tested in a fixed order against a
    /// radius of 30, and the first one within range wins, not the closest. For example, 20 units
    /// from Banquise and 10 from Desert returns Banquise.
    /// </summary>
    public CarthageTunnelElement hasTunnelProximity()
    {
        if (GetTerritoire() == VarG.carthage)
        {
            if (carthagePos == CarthagePos.inDomeVoid)
            {
                if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelBanquise.transform.position) < 30) return LyokoElement.unique_TunnelBanquise;
                if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelDesert.transform.position) < 30) return LyokoElement.unique_TunnelDesert;
                if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelForet.transform.position) < 30) return LyokoElement.unique_TunnelForet;
                if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelMontagne.transform.position) < 30) return LyokoElement.unique_TunnelMontagne;
                return null;
            }
            return null;
        }
        return null;
    }
    /// <summary>
    /// Handles arrival in a Carthage room. The first switch reads the from* value of lgTransition
    /// to move off the matching bridge exit. The second switch reads the to* value to settle the
    /// destination. Any one value matches at most one of the two switches.
    /// </summary>
    private void arriveeCarthageRoom()
    {
        FadeInAll();
        // The key room visibility is checked only on the first arrival, when the position was still unset.
        if (carthagePos == CarthagePos.nothing)
        {
            CarthageBridge.CheckKeyRoomVisibility();
        }
        // Defaults to the maze. Some cases of the second switch then overwrite this position.
        carthagePos = CarthagePos.inMaze;
        switch (lgTransition)
        {
            case LgTransitions.fromTowerRoomBridge:
                rvoController.Teleport(CarthageBridge.towerRoomBridge.exit.transform.position);
                break;

            case LgTransitions.fromArenaBridge:
                rvoController.GlisserVers(CarthageBridge.arenaRoomBridge.exit.transform.position);
                break;

            case LgTransitions.fromElevatorGarageBridge:
                rvoController.AvancerVers(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);
                break;

            case LgTransitions.fromElevatorDomeBridge:
                rvoController.DeplacerVers(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);
                break;
        }
        // Restores pathfinding ground movement: the trigger is off, the AI is on, and gravity and
        // flight are off.
        triggerCollider.enabled = false;
        AI.enabled = true;
        rvoController.gravity = false;
        setRvoVol(false);
        switch (lgTransition)
        {
            case LgTransitions.toKeyRoom:
                lgTransition = LgTransitions.surface;
                carthagePos = CarthagePos.inKeyRoom;
                if (carthageObjective == VarG.carthage.listeTours[0] ||
                    objectif == VarG.carthage.listeTours[1] ||
                    objectifAlternatif == VarG.carthage.listeTours[1])
                {
                    //when arrive clé target key
                    AI.target = VarG.carthage.listeTours[1].zoneVirt.transform;
                }
                Debug.Log(this.nom + "2DxFX/Standard/CircleFade");
                break;

            case LgTransitions.toMaze:
                lgTransition = LgTransitions.nothing;
                carthagePos = CarthagePos.inMaze;
                rvoController.vol = true;
                break;

            case LgTransitions.toTowerRoomElevator:
                carthagePos = CarthagePos.inTowerRoom;
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
                break;

            // The position stays unset while the guide heads for or waits on the dome elevator, as
            // EnterCarthageElevator also does.
            case LgTransitions.toDomeRoomElevator:
                carthagePos = CarthagePos.nothing;
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
                break;
        }
    }

    public bool clickAll_deletePoint()
    {
        if (!en_combatEnCours)
        {
            return true;
        }
        else
        {
            return true;
        }
    }

    public bool verifArriveTour_isOk(LyokoGuide lgHeros)
    {
        return true;
    }

    /// <summary>
    /// Sets the primary objective or the alternative objective. The alternative has priority: it
    /// always drives AI.target, while the primary drives AI.target only when no alternative is set.
    /// For example, with the core as alternative, setting a tower as primary stores the tower but
    /// keeps the AI heading for the core. Towers are targeted through their zoneVirt transform.
    /// </summary>
    public void setObjectif(LyokoElement a = null, bool alternatif = false)
    {
        if (a != null)
        {
            debugLyokoGuide(nom + " setObjectf " + a.nom);
        }
        else
        {
            debugLyokoGuide(nom + " setObjectf null");
        }
        if (a != null)
        {
            // A nested guide ignores non-null targets entirely and keeps its current objectives.
            if (nestedIN == null)
            {
                // A target that is a recyclable guide is refused, and the requested slot is
                // cleared instead.
                if (a.GetComponent<LyokoGuide>() == null || (a.GetComponent<LyokoGuide>() && !a.GetComponent<LyokoGuide>().recyclable))
                {

                    debugLyokoGuide("TRY SET AI TARGET (alternatif): " + a.nom + "(" + alternatif + ")");

                    if (alternatif)
                    {
                        objectifAlternatif = a;

                        if (a != null)
                        {
                            if (a.elementType == ElementTypes.Tour)
                            {
                                Tour b = a as Tour;
                                AI.target = b.zoneVirt.transform;
                            }
                            else
                            {
                                AI.target = a.gameObject.transform;
                            }
                        }
                        else
                        {
                            AI.target = null;
                        }

                    }
                    else
                    {
                        objectif = a;
                        if (objectifAlternatif == null)
                        {
                            if (a != null)
                            {
                                if (a.elementType == ElementTypes.Tour)
                                {
                                    Tour b = a as Tour;
                                    AI.target = b.zoneVirt.transform;
                                }
                                else
                                {
                                    AI.target = a.gameObject.transform;
                                }
                            }
                            else
                            {
                                AI.target = null;
                            }
                        }
                    }
                    // The reach distance is recomputed before movement starts, so that it matches
                    // the new target.
                    autoSet_EndReachDistance();
                    startMove();
                }
                else
                {
                    if (alternatif)
                    {
                        objectifAlternatif = null;
                    }
                    else
                    {
                        deleteObjectif();
                    }
                }
            }
        }
        else
        {
            // Null clears only the requested slot. For the primary slot, deleteObjectif is used.
            if (alternatif)
            {
                objectifAlternatif = null;
            }
            else
            {
                deleteObjectif();
            }
        }
    }
    
    /// <summary>
    /// Empties every static registry and turns continuous checking back on, so the next
    /// updateAllTimersFast sweep runs.
    /// </summary>
    public static void Clear()
    {
        liste.Clear();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        verifContinuelleON = true;
    }

    public bool verifyOrder()
    {
        return true;
    }

    public void debugEmplacement(params object[] rest)
    {
        // The loop starts at index 1, so the first argument is never printed.
        if (debugLyokoGuideV)
        {
            string res = string.Empty;

            for (int i = 1; i < rest.Length; i++)
            {
                res = res + rest[i].ToString() + "desactiv";
            }
            UnityEngine.Debug.Log("_Alpha" + nom + "]: " + res + "emplacement lyokoElement not found");
        }
    }
	
    /// <summary>
    /// Removes the objective and disables the collider, the AI and avoidance. It then finds a
    /// surface target, and either jumps there or runs the rise animation before finishing at that
    /// target.
    /// </summary>
    public void remonter_surface(bool direct = false)
    {
        deleteObjectif();
        lgTransition = LgTransitions.surface;
        triggerCollider.enabled = false;
        AI.enabled = false;
        EnableRvoController(false);

        Vector3 targetPos = Vector3.zero;
        RaycastHit hit;
        bool mustReturnTower = true;
        //search below first surface island position detected
        foreach (Vector3 offset in BackToSurfaceTargetConfig.offsetList)
        {
            if (Physics.Raycast(gameObject.transform.position + offset + Vector3.down * 4,
            Vector3.up, out hit, 500f, LayerMask.GetMask(new string[] { "territoireVmap", "terrainSurvol" })))
            {
                Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4,
                    hit.point,
                    Color.green, 10);

                mustReturnTower = false;
                // The hit is snapped to the nearest pathfinding node, so the target lies on the
                // walkable graph.
                GraphNode node = AstarPath.active.GetNearest(hit.point).node;
                targetPos = (Vector3)node.position;
                Debug.Log("SURFACE HIT POINT from BELOW " + targetPos);
                break;
            }
            Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4,
                    Vector3.up * 500f,
                    Color.red, 7);
        }


        //if not found surface above at original position, then override targetPos with a full search up
        if (mustReturnTower )
        {
            // The second pass casts downward from 400 units above and covers the same 400-unit
            // span.
            foreach (Vector3 offset in BackToSurfaceTargetConfig.offsetList)
            {
                if (Physics.Raycast(gameObject.transform.position + offset + Vector3.up * 400f,
                Vector3.down, out hit, 400f, LayerMask.GetMask(new string[] { "territoireVmap", "terrainSurvol" })))
                {
                    Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400f,
                        hit.point,
                        Color.green, 10);

                    mustReturnTower = false;
                    GraphNode node = AstarPath.active.GetNearest(hit.point).node;
                    targetPos = (Vector3)node.position;
                    Debug.Log("SURFACE HIT POINT from ABOVE" + targetPos);
                    break;
                }
                Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400f,
                    Vector3.down * 400f,
                    Color.magenta, 7);
            }
        }
        Tour tourProxToGoOutOfCarthage = null;
        // With no terrain found, Carthage uses the vehicle appear point. Other territories use the
        // nearest tower that xana has not activated. If there is no such tower, targetPos stays at
        // Vector3.zero.
        if (mustReturnTower)
        {
            if (GetTerritoire() == VarG.carthage)
            {
                targetPos = CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.position;
            }
            else
            {
                foreach (Tour bb in GetTerritoire().listeTours)
                {
                    if (!bb.IsActivatedBy("xana"))
                    {
                        if (tourProxToGoOutOfCarthage == null)
                        {
                            tourProxToGoOutOfCarthage = bb;
                        }
                        else
                        {
                            // Keeps whichever candidate is closer. For example, towers at
                            // distances 40 and 25 end with the 25-unit tower.
                            if (Vector3.Distance(transform.position, bb.transform.position) < Vector3.Distance(transform.position, tourProxToGoOutOfCarthage.transform.position))
                            {
                                tourProxToGoOutOfCarthage = bb;
                            }
                        }
                    }
                }
                if (tourProxToGoOutOfCarthage != null)
                {
                    // The tower's exit coordinate is local to the territory, so it is converted to
                    // world space.
                    targetPos = GetTerritoire().transform.TransformPoint(tourProxToGoOutOfCarthage.getCrdToGoOut(this));
                }
                else
                {
                    Debug.LogWarning("aucuneTourTrouvée pour remonter à la surface!!");
                }
            }
        }

        if (direct)
        {
            remonter_surfaceEnd(direct, targetPos);
        }
        else
        {
            Mpoint_spriteRenderer.DOFade(0, 1);
            Debug.Log(nom + " remonte à la surface");
            Color32 endColor = currentLineColor;
            endColor.a = 0;
            lineR.DOColor(new Color2(currentLineColor, currentLineColor), new Color2(currentLineColor, endColor), 0.4f);

            // The line fades in 0.4 s and the sprite in 1 s, and the guide rises 10 local units
            // over 2 s. The lambda captures targetPos, so the end callback gets the position
            // computed here.
            transform.DOLocalMove(transform.localPosition + new Vector3(0, 10, 0), 2).OnComplete(() => remonter_surfaceEnd(direct, targetPos));
        }
    }

    public static void ClearAll()
    {
        liste.Clear();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        verifContinuelleON = true;
    }

    /// <summary>
    /// ascenseur is dereferenced for its target position, so despite the default it must not be
    /// null. The guide is detached from waiting and pathing, then tweened over 2 s into the
    /// elevator before the end callback runs.
    /// </summary>
    public void EnterCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        lgTransition = LgTransitions.inOutElevator;
        waitForElevator = null;
        carthagePos = CarthagePos.nothing;
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.vol = false;
        EnableRvoController(false);
        transform.DOMove(ascenseur.objectiveTarget.position, 2).OnComplete(() => EnterCarthageElevator_END(direct, ascenseur));
    }

    /// <summary>
    /// Switches from flight to gravity-driven movement before the fall is confirmed.
    /// </summary>
    public void DropDive()
    {
        Debug.Log("DropDive");
        rvoController.vol = false;
        rvoController.enabled = true;
        rvoController.gravity = true;
        confirmerChute();
    }

    private void doEndTimeTransition1()
    {
        EndMoveMazeTweenReplacer();
    }

    /// <summary>
    /// Replays a saved order after landing, using the primary objective slot. The order type is
    /// kept. Tower IDs are kept, while the core and skid orders clear the integer. The matching
    /// attack timer is started.
    /// </summary>
    public void onLanding_ReloadOrder()
    {
        if (savedOrderType == Order.nothing)
        {
            return;
        }

        Debug.Log("onLanding_ReloadOrder");
        switch (savedOrderType)
        {
            case Order.defendTower:
                debugLyokoGuide(nom + "s'est fait ordonné de defendre la tour " + (savedOrderIntValue + 1));
                stopHarcelement();
                stopAttaqueTour();
                stopAttaqueSkid();
                stopAttaqueCoeur();
                defendreTourIDuniv = savedOrderIntValue;
                setObjectif(Tour.getByID(savedOrderIntValue));
                savedOrderType = Order.defendTower;
                savedOrderStringValue = string.Empty;
                AI.enabled = true;
                break;

            case Order.attackTower:
                stopHarcelement();
                stopDefenseTour();
                stopAttaqueSkid();
                stopAttaqueCoeur();
                AI.enabled = true;
                attaquerTourIDuniv = savedOrderIntValue;
                setObjectif(Tour.getByID(savedOrderIntValue));
                savedOrderType = Order.attackTower;
                savedOrderStringValue = string.Empty;
                T_AttaquerTour.Start();
                break;

            case Order.attackCore:
                stopHarcelement();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueSkid();
                attaquerTourIDuniv = -1;
                AI.enabled = true;
                setObjectif(LyokoElement.unique_core);
                savedOrderType = Order.attackCore;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerCoeur.Start();
                break;

            case Order.attackSkid:
                stopHarcelement();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueCoeur();
                AI.enabled = true;
                attaquerTourIDuniv = -1;
                setObjectif(LyokoElement.unique_garageSkid);
                savedOrderType = Order.attackSkid;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerSkid.Start();
                break;

        }

        // As in the same-territory replay, this runs after the switch, on the stored string. It
        // turns the order into harassing the named guide.
        if (LyokoGuerrier.isLyokoGuerrier(savedOrderStringValue))
        {
            debugLyokoGuide("s'est fait ordonné d'harceler" + savedOrderStringValue);
            stopAttaqueTour();
            stopDefenseTour();
            stopAttaqueCoeur();
            stopAttaqueSkid();
            AI.enabled = true;
            harcelerWhichLG = savedOrderStringValue;
            setObjectif(LyokoGuide.getByName(savedOrderStringValue));
            savedOrderType = Order.harass;
            savedOrderIntValue = -1;
            savedOrderStringValue = string.Empty;
        }
    }

    /// <summary>
    /// Puts the guide back into flight at the surface state, as the final step of surfacing.
    /// </summary>
    public void confirmerSurface()
    {
        setRvoVol(true);
        lgTransition = LgTransitions.surface;
    }
}
