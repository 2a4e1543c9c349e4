/*
 * Moves one character's guide object around a factory map and between its floors by a shared
 * elevator. The guide is built from a prefab at the character's last reached objective. Each frame
 * Update picks a target from the guide's floor and the objective's floor, and pathfinding with
 * local avoidance walks the guide there. Reaching an elevator objective sets waitAscenseur, which
 * starts a tweened boarding chain: EnterElevator, moveForward, EnterElevatorSuite,
 * EnterElevatorEnd, and the reverse chain through LeaveElevator to LeaveElevatorEnd. The
 * transition field blocks re-entry and pauses objective choice while tweens run, a static list
 * lets guides see each other, and a 2D marker mirrors the guide's floor.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
using System.Runtime.CompilerServices;
using Pathfinding.Util;
using Pathfinding;
using Pathfinding.RVO;

public class FactoryGuide : MonoBehaviour
{
    /// <summary>
    /// Name used to find this guide's 2D marker, its scanner and its mesh or model.
    /// </summary>
    public string nom = "recyclable";
    public AIPath AI;
    public int distancePercentageFromObjective = 100;
    public RVOController rvoController;
    public GameObject meshObject;
    public bool isInsideElevator;
    public bool waitAscenseur;
    public RoSousGroupes sousGroupe;
    public LyokoGuerrier lg;
    public TransitionFG transition;
    public LifeFormElevator2D elevator2D_lifeForm;
    /// <summary>
    /// Guides are added in Start and removed only by razAll, so a guide is listed once it has first
    /// been activated.
    /// </summary>
    public static List<FactoryGuide> liste = new List<FactoryGuide>();

    /// <summary>
    /// Builds an inactive guide for a character, placed at that character's last reached objective
    /// (or the scanners objective if it has none), with the floor taken from that objective.
    /// </summary>
    public static FactoryGuide createNew(string NOM, LyokoGuerrier lguerrier)
    {
        GameObject aa = Instantiate(Resources.Load("Autres/FactoryGuidePrefab")) as GameObject;
        Debug.Log(NOM + " : create factory guide");
        FactoryGuide s = aa.GetComponent<FactoryGuide>();
        s.lg = lguerrier;
        s.nom = NOM;
        s.name = "FactoryGuide " + s.nom;
        // Start does not run until the object is activated, so the guide joins liste only when
        // EnableGuide or ConfirmInFactory first activates it.
        s.gameObject.SetActive(false);

        s.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(s.nom);

        s.transform.SetParent(RealWorldStage.instance.gameObject.transform);

        if (s.lg.objectifLastReached == null)
        {
            s.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
            Debug.Log("no last objective reached -> create directly one in scanners");
        }

        // Clearing the alternative objective lets Update choose a fresh routing objective.
        s.lg.objectifAlternatif = null;

        Debug.Log(NOM + " : factoryGuide created AT" + s.lg.objectifLastReached.nom);
        s.gameObject.transform.position = s.lg.objectifLastReached.transform.position;

        // The guide's floor always starts as the floor of the spawn objective.
        s.sousGroupe = s.lg.objectifLastReached.sousGroupe;

        // 3D STUFFS

        if (LyokoGuerrier.getByName(s.nom) != null)
            s.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(s.nom, 4, 1, true, GameScene.Instance.factoryGuideController, false);
        else
            s.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(s.nom);
        // A name that matches a known character gets the full model swap; any other name only gets
        // its mesh replaced.
        return s;
    }

    // Use this for initializatio
    void Start()
    {
        StopCoroutine(nameof(moveForward));
        // Registers the guide so razAll and EnterElevatorEnd can see it.
        liste.Add(this);
    }

    /// <summary>
    /// Resets the elevator and transition state of every listed guide, then empties the list.
    /// Guides are not deactivated here, and since Start runs once per object they are not listed
    /// again afterwards.
    /// </summary>
    public static void razAll()
    {
        foreach (FactoryGuide fg in liste)
        {
            fg.StopCoroutine("moveForward");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = false;
            fg.waitAscenseur = false;
        }
        liste.Clear();
    }

    /// <summary>
    /// Maps a floor group to the elevator's level index, from cathedrale 0 up to immusroom 4. For
    /// example, superc gives 3. Any unlisted group falls back to level 0.
    /// </summary>
    public static int GetLevelFromSousGroupe(RoSousGroupes sg)
    {
        switch (sg)
        {
            case RoSousGroupes.cathedrale:
                return 0;
            case RoSousGroupes.labo:
                return 1;
            case RoSousGroupes.scanners:
                return 2;
            case RoSousGroupes.superc:
                return 3;
            case RoSousGroupes.immusroom:
                return 4;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Inverse of GetLevelFromSousGroupe. Any level outside 1 to 4, including negative values, maps
    /// to cathedrale.
    /// </summary>
    public static RoSousGroupes GetSousGroupeFromLevel(int level)
    {
        switch (level)
        {
            case 1:
                return RoSousGroupes.labo;
            case 2:
                return RoSousGroupes.scanners;
            case 3:
                return RoSousGroupes.superc;
            case 4:
                return RoSousGroupes.immusroom;
            default:
                return RoSousGroupes.cathedrale;
        }
    }

    /// <summary>
    /// Either sends the character out of the factory and hides the guide, or places the guide at
    /// the named objective and sets it as the last reached objective.
    /// </summary>
    public void teleportOA(string _a, bool is_GO_OUT_factory)
    {
        Debug.Log("teleportOA : " + _a + " started");

        if (is_GO_OUT_factory)
        {
            lg.GetOutFactoryMap();
            DisableGuide();
        }
        else
        {

            // Reaching the cathedrale arrival point, or teleporting an inactive guide, also moves
            // the character onto the factory map.
            if (_a == "obj_cathedrale_arrivee" || !gameObject.activeSelf)
            {
                lg.GetInFactoryMap();
            }


            // The teleport goes through the avoidance controller so the local avoidance simulation
            // moves the agent together with the transform.
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);

            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;

            // Keeps the 2D marker on the new floor.
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));

            Debug.Log("teleportOA " + _a + " ended");
        }

        Debug.Log("teleportOA_END");

    }

    /// <summary>
    /// Stops running tweens, activates the guide and works out its floor from the last reached
    /// objective's name.
    /// </summary>
    public void ConfirmInFactory()
    {
        gameObject.transform.DOKill();
        gameObject.SetActive(true);

        // The order of these checks matters: "scan" is tested before the broader "sc", so a name
        // like obj_scanners resolves to scanners and not superc.
        if (lg.objectifLastReached.nom.Contains("cat"))
            sousGroupe = RoSousGroupes.cathedrale;
        else if (lg.objectifLastReached.nom.Contains("scan"))
            sousGroupe = RoSousGroupes.scanners;
        else if (lg.objectifLastReached.nom.Contains("lab"))
            sousGroupe = RoSousGroupes.labo;
        else if (lg.objectifLastReached.nom.Contains("sc") || lg.objectifLastReached.nom.Contains("superc"))
            sousGroupe = RoSousGroupes.superc;
        else
            sousGroupe = lg.objectifLastReached.sousGroupe;

        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
    }

    // Update is called once per frame
    void Update()
    {
        // Does nothing until the scene is initialised, while the game is paused, or while the
        // guide has no character.
        if (GameScene.initEnd && !VarG.modePause && lg != null)
        {
            if (lg.objectif == null || lg.world != WorldType.factory)
            {
                return;
            }



            // While inside, the guide is parented to the cab so it rides along. Once it leaves, it
            // goes back under the stage.
            if (isInsideElevator)
            {
                if (transform.parent != Elevator3D.Instance.transform)
                {
                    transform.SetParent(Elevator3D.Instance.transform);
                }
            }
            else
            {
                if (transform.parent == Elevator3D.Instance.transform)
                {
                    transform.SetParent(RealWorldStage.instance.transform);
                }
            }

            /////////  
            // ELEVATORS 
            /////////  
            if (waitAscenseur)
            {
                // While the elevator is locked, both boarding and leaving wait.
                if (Elevator3D.locked)
                {
                    return;
                }


                ////////// CHANGEMENT VERS NOTRE PROPRE ASCENSEUR
                // arrivée devant l'ascenseur   
                if (!isInsideElevator)
                {
                    // When the cab is at the guide's floor, stopped, and the guide is not already
                    // in a transition, the guide asks for the door and boards only once it reports
                    // Open. This can take several frames.
                    if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(sousGroupe)))
                    {
                        if (transition == TransitionFG.nothing)
                        {
                            if (!Elevator3D.Instance.isMoving)
                            {
                                Elevator3D.Instance.TryOpenDoor();

                                if (Elevator3D.Instance.dc.currentStatus == DoorStatus.Open)
                                {
                                    EnterElevator();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Calls the elevator to this floor only if the level is not already queued
                        // and is not the current destination, so waiting guides do not stack
                        // duplicate calls.
                        if (!Elevator3D.Instance.calledLevels.Contains(GetLevelFromSousGroupe(sousGroupe)) && Elevator3D.Instance.destinationIndex != GetLevelFromSousGroupe(sousGroupe))
                        {
                            Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(sousGroupe));
                        }
                    }
                }
                else
                {
                    // arrivée de la personne avant portes ouvertes de l'ascenseur
                    if (transition == TransitionFG.nothing)
                    {
                        if (!Elevator3D.Instance.isMoving)
                        {
                            // The guide leaves only when the doors are open at its target floor.
                            // An alternative objective takes precedence over the main one.
                            if (Elevator3D.Instance.dc.currentStatus == DoorStatus.Open)
                            {
                                bool sekw = false;

                                if (lg.objectifAlternatif != null)
                                {
                                    if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectifAlternatif.sousGroupe)))
                                    {
                                        sekw = true;
                                    }
                                }
                                else if (lg.objectif != null)
                                {
                                    if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectif.sousGroupe)))
                                    {
                                        sekw = true;
                                    }
                                }



                                if (sekw)
                                {
                                    LeaveElevator();

                                    waitAscenseur = false;
                                }

                            }
                        }
                    }
                }

                // While waiting for the elevator, objective choice and the 2D marker update are
                // skipped.
                return;
            }



            ////////// CHOIX OBJECTIF
            else
            {
                // cas anormaux de transition pendant que l'on attend l'ascenseur : peut survenir si le joueur fait bouger le P.M.
                if (transition != TransitionFG.nothing)
                {
                    // A tween-driven transition is still running, so choosing an objective now
                    // would fight it.
                    return;
                }

                // toutes les transition sont terminé donc on se remet au déplacement
                // soit deplacement grâce aux targets, soit mettre de nouveau les targets ci-dessous
                if (lg.objectifAlternatif == null)
                {
                    // With no alternative objective, the guide routes by floor. For example, a
                    // guide on labo with an in-factory objective on scanners is sent to the
                    // elevator objective of obj_labo. On cathedrale, it heads for the cathedrale
                    // arrival point.
                    if (lg.objectif.inUsine)
                    {
                        // si different sous groupe
                        if (sousGroupe != lg.objectif.sousGroupe && sousGroupe != RoSousGroupes.cathedrale)
                            lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);

                        // si current = cathedrale
                        if (sousGroupe == RoSousGroupes.cathedrale)
                        {
                            sousGroupe = RoSousGroupes.cathedrale;
                            lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                        }
                    }
                    else
                    {
                        // An objective outside the factory means going down: from another floor
                        // via that floor's elevator, and from cathedrale to the arrival point,
                        // whose arrival teleports the guide out below.
                        if (sousGroupe != RoSousGroupes.cathedrale && sousGroupe != RoSousGroupes.cathedrale)
                            lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);
                        else
                        {

                            if (sousGroupe == RoSousGroupes.cathedrale)
                                sousGroupe = RoSousGroupes.cathedrale;

                            lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                        }

                    }
                }

                // si objectif atteint
                if (lg.objectif != null)
                    if (Vector3.Distance(lg.objectif.transform.position, transform.position) < 40)
                    {
                        // The main objective counts as reached within 40 units. The alternative
                        // objective below uses a tighter 25.
                        lg.objectifLastReached = lg.objectif;

                        if (lg.objectif && lg.objectif.isAscenseur)
                        {
                            waitAscenseur = true;
                        }


                        if (lg.objectifAlternatif != null)
                        {
                            lg.objectifAlternatif = null;
                            Debug.Log("objectifAlternatif To NULL");
                        }

                    }
                    // si objectif alternatif atteint
                    else if (lg.objectifAlternatif != null && Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) < 25)
                    {
                        lg.objectifLastReached = lg.objectifAlternatif;

                        if (lg.objectifAlternatif.isAscenseur)
                        {
                            waitAscenseur = true;
                        }
                        else
                            switch (lg.objectifAlternatif.nom)
                            {
                                case "obj_cathedrale_arrivee":
                                    teleportOA("obj_factory", true);
                                    break;
                            }


                        lg.objectifAlternatif = null;
                        Debug.Log("objectifAlternatif To NULL");
                    }
                    else
                    {

                        // Otherwise the pathfinding target is set again whenever it drifted to
                        // something other than the main or alternative objective.
                        if (AI.target == null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif))
                        {
                            lg.setObjectif(lg.objectif, false);
                        }
                    }

            }

            // Only logs; the update still goes on.
            if (!rvoController.lockWhenNotMoving)
            {
                Debug.LogWarning("impossible de faire l'update du factory guide");
            }



            // repere 2D
            if (transition == TransitionFG.nothing && !isInsideElevator)
                elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(lg.objectifLastReached.sousGroupe));
            else
            {
                // During a transition or inside the cab, the marker's X follows the distance to
                // the current floor's door. The door list is indexed by level, so it needs entries
                // 0 to 4.
                elevator2D_lifeForm.UpdatePosX(Vector3.Distance(transform.position, RealWorldStage.instance.factoryDoorsList[GetLevelFromSousGroupe(sousGroupe)].transform.position));
            }

        }
    }


    /////////////// DEBUT DES ANCIENS DEUX SCRIPTS

    public void EnableGuide()
    {
        // Only warns; activation and positioning go ahead.
        if (lg == null)
        {
            Debug.LogWarning("lg not defined");
        }

        gameObject.SetActive(true);

        if (lg.objectifLastReached != null)
        {
            // The guide reappears at the last reached objective, not where it was hidden.
            gameObject.transform.position = lg.objectifLastReached.transform.position;
        }

        if (elevator2D_lifeForm == null)
        {
            Debug.LogWarning("elevator2D_lifeForm not defined");
        }

        elevator2D_lifeForm.gameObject.SetActive(true);
    }

    public void EnterElevator()
    {
        // A second call while boarding is already running is ignored.
        if (transition == TransitionFG.monteCharge)
        { // empêche fausse erreur au demarrage du contrôleur d'erreur
            return;
        }

        transition = TransitionFG.monteCharge;

        // Navigation is turned off so the tweens and the coroutine alone move the guide.
        AI.enabled = false;
        rvoController.enabled = false;

        this.DOKill();
        // Object names use the enum name as is here, not lowercased as in the routing code, so
        // they must match that case.
        transform.DORotate(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.eulerAngles, 0.3f);

        // After 0.4 s at the floor's elevator point, moveForward walks the guide over the
        // threshold.
        transform.DOMove(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.position, 0.4f).OnComplete(StartMoveForward);
        elevator2D_lifeForm.EnterElevator();
    }

    private void StartMoveForward()
    {
        StartCoroutine("moveForward");
    }

    public void EnterElevatorSuite()
    {

        this.DOKill();
        // Final slide to the cab's standing spot. Its completion ends boarding.
        transform.DOMove(RealObjectif.getByName("obj_ElevatorPos0").transform.position, 1f).OnComplete(EnterElevatorEnd);
    }

    public void EnterElevatorEnd()
    {
        Debug.Log("EnterElevatorEnd");
        transition = TransitionFG.nothing;
        isInsideElevator = true;
        AI.enabled = false;
        rvoController.enabled = false;

        // If any other active guide on this floor that is not yet inside has an objective on
        // another floor, it is still coming, so this guide stops here. Only the last boarder
        // rotates and calls the cab.
        foreach (FactoryGuide fg in liste)
        {
            if (fg != this && fg.gameObject.activeSelf && !fg.isInsideElevator)
            {
                if (fg.sousGroupe == sousGroupe)
                {
                    if (fg.lg.objectif.sousGroupe != sousGroupe)
                    {
                        return;
                    }
                }
            }
        }

        // rotation angulaire seulement si l'on est le dernier a rentrer dans l'ascenceur
        transform.DORotate(RealObjectif.getByName("obj_ElevatorPos0").transform.eulerAngles, 1f);
        // Sends the cab to the level of this guide's objective.
        Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(lg.objectif.sousGroupe));
    }

    public void LeaveElevator()
    {
        Debug.Log("LeaveElevator");

        if (transition == TransitionFG.monteCharge)
        { // empêche fausse erreur au demarrage du contrôleur d'erreur
            return;
        }

        transition = TransitionFG.monteCharge;

        // The guide's floor becomes the level the cab currently stands at.
        sousGroupe = GetSousGroupeFromLevel(Elevator3D.Instance.positionIndex);

        AI.enabled = false;
        rvoController.enabled = false;

        this.DOKill();
        transform.DORotate(RealObjectif.getByName("obj_ElevatorPos0").transform.eulerAngles, 0.3f);

        // isInsideElevator is still true here, so moveForward takes the walking-out branch.
        StartCoroutine("moveForward");
        elevator2D_lifeForm.LeaveElevator(false);

    }

    /// <summary>
    /// Walks the guide along its facing, 0.1 units per fixed step, until it crosses x = 1432, the
    /// line between cab and landing. For example, an outside guide at x = 1430 takes about 20 steps
    /// (if facing straight along +x) and then continues with EnterElevatorSuite. Facing comes from
    /// the rotate tweens, so a wrong rotation would keep the loop from ending.
    /// </summary>
    public IEnumerator moveForward()
    {
        // Runs only during an elevator transition.
        if (transition != TransitionFG.monteCharge)
        {
            yield break;
        }

        if (isInsideElevator)
        {
            while (transform.position.x > 1432f)
            {
                transform.position += transform.forward * 0.1f;
                yield return new WaitForFixedUpdate();
            }

            StopCoroutine("moveForward");
            LeaveElevatorSuite();
        }
        else
        {
            while (transform.position.x < 1432f)
            {
                transform.position += transform.forward * 0.1f;
                yield return new WaitForFixedUpdate();
            }

            StopCoroutine("moveForward");
            EnterElevatorSuite();
        }
    }

    // END ELEVATOR

    public void LeaveElevatorSuite()
    {

        this.DOKill();
        // Moves the guide to this floor's elevator point. Completion hands control back to
        // navigation.
        transform.DOMove(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.position, 1f).OnComplete(LeaveElevatorEnd);

    }

    public void LeaveElevatorEnd()
    {
        transition = TransitionFG.nothing;
        // Clearing isInsideElevator makes the next Update reparent the guide back under the stage.
        isInsideElevator = false;
        AI.enabled = true;
        rvoController.enabled = true;
        Debug.Log("LeaveElevatorEnd");
    }










    /// <summary>
    /// Hides the guide and its 2D marker together.
    /// </summary>
    public void DisableGuide()
    {
        gameObject.SetActive(false);

        elevator2D_lifeForm.gameObject.SetActive(false);
    }


    // Form 2
    public void entrer_scanner()
    {

        // A scanner transition already in progress makes this call do nothing.
        if (transition == TransitionFG.scanner)
        {
            return;
        }

        // Hangs up the phone if the current call is with this character.
        if (ActionsF.telephone.appelLG == lg)
        {
            ActionsF.telephone.raccrocher();
        }

        transition = TransitionFG.scanner;

        AI.enabled = false;
        rvoController.enabled = false;

        // Takes 2 s to slide into the scanner's inside point.
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 2f).OnComplete(entrer_scannerSuite);
    }

    public void entrer_scannerSuite()
    {
        entrer_scannerEnd();
    }

    public void entrer_scannerEnd()
    {
        // Navigation stays off, so the guide stays parked inside the scanner until sortir_scanner.
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = false;
    }

    public void sortir_scanner()
    {
        // Ignored while a scanner transition is already running.
        if (transition == TransitionFG.scanner)
        {
            return;
        }

        transition = TransitionFG.scanner;

        AI.enabled = false;
        rvoController.enabled = false;

        // Takes 3.5 s to slide to the scanner's exit point.
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 3.5f).OnComplete(sortir_scannerSuite);
    }

    public void sortir_scannerSuite()
    {
        sortir_scannerEnd();
    }

    public void sortir_scannerEnd()
    {
        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = true;
        // With navigation back on, the guide heads for the scanners objective.
        lg.setObjectif(RealObjectif.getByName("obj_scanners"), false);
    }
}
