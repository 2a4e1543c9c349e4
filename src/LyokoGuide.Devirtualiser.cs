/*
 * Moves a guide between places (core, maze, arena, tower, tunnel), puts it into battle, stops its
 * movement and tears it down on devirtualisation. Most transitions set lgTransition, turn off RVO
 * steering, run a DOTween move and finish in an OnComplete callback that re-enables steering or
 * hands over to endMazeMode. devirtR is the guarded entry for removal: for the guide named "franz"
 * it calls devirtualiser directly, otherwise it goes through LyokoGuerrier.setInDevirt.
 * devirtualiser resets nearly every field and moves the guide from liste into listeRecyclable for
 * reuse.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class LyokoGuide : LyokoElement {

	public void LaunchCloneAnalysis() {
		Fx_Vmap.create(FxType.cloneAnalysis, transform.localPosition, GetTerritoire(), gameObject.layer);
	}

	public void sortirCore(bool direct = false) {

		// A guide not yet at the core-down element only gets it as objective; the south-pole
		// transition starts only on a call made once within proximity 0.
		if(!hasCarthageElementProximity(LyokoElement.unique_coreDown, 0)) {
			setObjectif(LyokoElement.unique_coreDown, true);
		}
		else {
			lgTransition = LgTransitions.toSouthPole;
			triggerCollider.enabled = false;
			AI.enabled = false;
			rvoController.gravity = false;
			rvoController.resetLastPosAfterTransition = true;
			EnableRvoController(false);
			// SetSpeedBased makes 8 a speed rather than a duration, so a 40-unit trip takes 5
			// seconds and a 16-unit one takes 2.
			transform.DOMove(LyokoElement.unique_southPole.transform.position, 8).SetSpeedBased().OnComplete(sortirCore_End);
		}
	}

	private void mazeToArena() {

		// Re-entry guard: a call made while any transition runs does nothing, so the arena tween
		// is never started twice.
		if(isInTransition()) {
			return;
		}

		lgTransition = LgTransitions.toArena;

		Debug.Log(nom + " mazeToArena");

		EnableRvoController(false);
		// This flag is read later by battleZone.getCrdToMove in engager_combat, so a guide sent to
		// the arena asks for a flying battle position.
		rvoController.vol = true;

		setObjectif(LyokoElement.unique_arena, false);
		UpdateCarthageObjective(LyokoElement.unique_arena);

		// A fixed 2-second tween whatever the distance; maze mode is left only when it completes.
		transform.DOMove(LyokoElement.unique_arena.transform.position, 2, false).OnComplete(() => {
			endMazeMode(CarthagePos.inArena);
		});
	}

	//trigger effects
	public void stopAttaqueTour() { //stop function
		// Only an attackTower saved order is cleared, so other saved orders survive stopping the
		// attack.
		if(savedOrderType == Order.attackTower) {
			savedOrderType = Order.nothing;
		}

		attaquerTourIDuniv = -1;
		T_AttaquerTour.Stop();
	}

	//utility
	public override void OnMouseDownRaycast(bool isDoubleClick = false) {
		ActionsF.carteVirtuelle.centrer(this);
	}

	private void sortir_tourEnd() {

		// Recorded before steering is re-enabled so the controller resumes from where the tween
		// left the guide.
		rvoController.lastPosition = transform.localPosition;

		EnableRvoController(true);

		if(hasComCarte()) {
			ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.desaffichage();
			ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.affichage();
		}

		lastCrdOut = Vector3.zero;

		lgTransition = LgTransitions.nothing;
		// Restores the enterable tower id kept aside in saveIDtourTemp during the exit.
		id_UNIV_tourEntrable = saveIDtourTemp;

		// Only a guide that is not nested inside another resumes moving, and only if it still has
		// a target.
		if(nestedIN == null) { //si notre lg est hors du commun, on veut lui faire continuer son action malgés le monde extérieur
			if(objectif != null || objectifAlternatif != null) {
				startMove();
			}
		}
	}

	private void monter_tourEnd() {
		lgTransition = LgTransitions.nothing;
		TowerInterior3D.affInterface();
		upTour = true;
	}

	public void entrer_tour(bool direct = false, bool manual = false, bool redo = false) {
		
		// On a manual entry the guide drops an objective that is another guide or the tower it is
		// about to enter, so it does not walk off again.
		if(manual && objectif != null) {
			if(objectif.elementType == ElementTypes.LyokoGuide) { //on s'enlève l'aelita de la tête avant tout
				deleteObjectif(); 
			}
			if(objectif == Tour.getByID(id_UNIV_tourEntrable)) {
				deleteObjectif();
			}
		}

		// Entry needs the guide outside a tower (unless redo), not moving (unless direct) and a
		// territory not being destroyed.
		if(!inTour || redo) {
			if(!enDeplacement || direct) {
				if(GetTerritoire().status != VirtualBuildStatus.inDestruction) {
					// A tower activated by "xana" can only be entered by the "aelita" guide, which
					// dismounts first, or by the vehicle carrying it.
					if(Tour.getByID(id_UNIV_tourEntrable).activation == "xana") {
						if(nom == "aelita") {
							descendre_vehicule(true);
							entrer_tourSuite(direct);
						}
						else if(isVehicule() && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule == this) {
							VarG.aelita.GetGuide().descendre_vehicule(true);
							VarG.aelita.GetGuide().entrer_tourSuite(direct);
						}
						else {
							// Refusals show a message only for manual calls; automatic calls fail
							// silently.
							if(manual) {
								MSG.aff("aelitaException", MSGcolor.grey);
							}
						}
					}
					else {
						entrer_tourSuite(direct);
					}
				}
				else {
					if(!direct && manual) {
						MSG.aff("impoInDestruct", MSGcolor.grey);
					}
				}
			}
		}
	}

	public void engager_combat(CombatScene CS) { //call by the battle scene

		// Makes the call idempotent: a guide already in a battle keeps its first scene and saved
		// objectives.
		if(en_combatEnCours) {
			return;
		}

		//fixed bug where lg would accelerate because his last CRD was recorded
		T_SuperVitesse.Stop();

		en_combatEnCours = true;

		debugLyokoGuide(nom + " engageCombat, [" + idUnique + "] en_combatEnCours : " + en_combatEnCours);
			
		currentCombatScene = CS;
		stopMove();

		if(_currentVehicule && !_currentVehicule.en_combatEnCours) {
			_currentVehicule.stopMove();
		}

		autoSet_EndReachDistance();

		// Index 0 holds objectif and index 1 objectifAlternatif; either entry may be null.
		objectiveSaveBeforeBattle = new List<LyokoElement>();

		objectiveSaveBeforeBattle.Add(objectif);
		objectiveSaveBeforeBattle.Add(objectifAlternatif);

		EnableRvoController(false);

		Vector3 battlePos = CS.actionCombat.graph.battleZone.getCrdToMove(rvoController.vol);
		Debug.Log("BZR " + nom + " " + battlePos.ToString());

		// A battlePos of (9999, 9999, 9999) is treated as no position, and nested guides never
		// move, so in both cases the guide stays where it is.
		if(nestedIN == null && battlePos != new Vector3(9999, 9999, 9999)) {
			transform.DOLocalMove(battlePos, 2).OnComplete(() => opposantsLookAt());
		}
	}

	//call
	public void SetInTunnel(bool direct = false, CarthageTunnelElement tunnel = null) {
			
		insideTunnel = tunnel;

		// After a 6-second move to the tunnel exit, a non-direct call ends maze mode; a direct
		// call snaps to a fixed position chosen by tunnel Id and game level.
		transform.DOMove(tunnel.exitEnd.transform.position, 6).OnComplete(delegate() {
			if(!direct) {
				endMazeMode(CarthagePos.insideTunnel);
			}
			else {
				// Tunnel 1 on a level other than 0 or 1, or any Id other than 1 or 2, keeps the
				// exit position reached by the tween.
				switch(insideTunnel.Id) {
					case 1:
						switch(VarG.gameLevel) {
						case 0:
							transform.localPosition = new Vector3(-476, 97, -156);
							break;
						case 1:
							transform.localPosition = new Vector3(-368, 97, -13);
							break;
						}
						break;
					case 2:
						transform.localPosition = new Vector3(-1454, 20, -745);
						break;
				}
				posRaycast(transform.position, CarthagePos.insideTunnel);
				EnableRvoController(true);
			}
		});
	}

	public void stopMove(bool deleteTarget = true) {
		if(deleteTarget) {
			AI.target = null;
		}

		// The "franz" guide only pauses its tweens, so they still exist; every other guide kills
		// them.
		if(nom == "franz") {
			transform.DOPause();
		}
		else {
			transform.DOKill();
		}

		AI.canMove = false;

		rvoController.locked = true;
	}

	private bool DoRaycastMaze(Vector3 worldPosition) {

		RaycastHit hit;

		// Only checked while the maze is unresolved; once resolved this always returns false.
		if(VarG.carthage.GetMaze().status != MazeStatus.resolved) {
			// Casts from 5 units above the point over 20 units, so it covers from 5 above to 15
			// below the point.
			if (Physics.Raycast(worldPosition + Vector3.up * 5, Vector3.down, out hit, 20)) {
				// True when the hit object's name contains "maze", or when it is the trigger of a
				// guide that is itself in the maze.
				if(hit.collider.gameObject.name.Contains("maze") || 
					(hit.collider.GetComponent<TriggerCollider>() != null && 
						hit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>() != null  && 
						hit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>().carthagePos == CarthagePos.inMaze)
				) {
					return true;
				}
			}
		}

		return false;
	}

	private LyokoGuide GetParentIfNested() {
		if(nestedIN != null) {
			return nestedIN;
		}

		return this;
	}

	public void devirtualiser(bool confirmForLyokoGuerrier = false) {

		LyokoGuerrier lyokoGuerrier = null;

		// The warrior record is fetched here because nom is emptied further down and is needed at
		// the end.
		if(lgType == LgTypes.LyokoGuerrier) {
			VarG.totalDevirtualisationLG++;
			lyokoGuerrier = LyokoGuerrier.getByName(nom);
		}
		else if(lgType == LgTypes.Monstre) {
			VarG.totalDevirtualisationMonstres++;
		}

		if(nom == "aelita") {
			ActionsF.visuelUHD.setVisual(false, false, true);
		}

		RefLyokoLife refLyokoLife = RefLyokoLife.Get(nom);
		
		debugLyokoGuide("call_devirtualisation");

		enDestruction = true;
		// Warriors other than "franz" must come through the confirmed path; without confirmation
		// the teardown block is skipped, but the final next-slot step still runs.
		if(LyokoGuerrier.isLyokoGuerrier(nom) && !confirmForLyokoGuerrier && nom != "franz") {
			Debug.LogError("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type devirtR(); ou LyokoGuerrierName.setInDevirt(false, false, false);");
		}
		else {

			//RAZ des temps d'attente
			if(LyokoGuerrier.isLyokoGuerrier(nom)) {

				LyokoGuerrier _lyokoGuerrier = LyokoGuerrier.getByName(nom);
				
				if(nom == "franz") {
					// With PV above 0 the sphere is destroyed; at 0 it plays its disappear
					// animation, "franz" is marked lost, every tower it activated is deactivated,
					// and mission mode ends the game.
					if(PV > 0) { //franz presents so this is the end of this user of virt, removing good hoper
						Destroy (GameObject.Find("hopper3D_sphere"));
					}
					else { //franz perdu
						GameObject.Find("hopper3D_sphere").transform.SetParent( GameObject.Find("hopper3D_sphere").transform.parent.parent);
						GameObject.Find("hopper3D_sphere").GetComponent<Animator>().Play("sphereHopper_Disappear");

						if(!VarG.perdusliste.Contains("franz")) {
							VarG.perdusliste.Add("franz");
						}

						foreach(Tour _tour in Tour.liste) {
							if(_tour.IsActivatedBy("franz")) {
								_tour.desactiver("lyoko");
							}
						}

						if(VarG.ModeMission) {
							GameScene.gameOver(MSG.getWord("hopperPerdu"), true);
						}
					}
					_lyokoGuerrier.setGuide(null);
					transform.DOKill();
					VarG.franzFonction.Unload();
					VarG.virtliste.Remove("franz");
				}
				else {
					// PV and AP are saved on the warrior record before both are zeroed below.
					_lyokoGuerrier.lastSavedPV = PV;
					_lyokoGuerrier.lastSavedAP = AP;
					_lyokoGuerrier.dna_cancelOperations(true);
					_lyokoGuerrier.dna_analyzed = false;
					_lyokoGuerrier.setGuide(null);
					if(_currentVehicule != null) { //si le lyokoguerrier que l'on devirtualise est sur un véhicule, alors on le fait redescendre
						descendre_vehicule(true);
					}
				}
			}

			//remove from other lists
			if(diffVirtInfo_lastVirt.Contains(this)) {
				diffVirtInfo_lastVirt.Remove(this);
			}
				
			if(isSelected()) {
				ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
			}

			//real stuff
			if(isVehicule()) {
				ActionsOvervehicule.getByName(nom).dematerSuite();
			}

			Grouping.degrouper(this);

			enCreationDestruction = true;

			T_SuperVitesse.Stop();
			T_regainPV.Stop();

			listeEntitiesProx.Clear();

			// An active object plays its disappearance coroutine; an inactive one is reset at
			// once, logging an error unless a restart is in progress.
			if(gameObject.activeSelf) {
				StartCoroutine("CoroutineAnimDisparition");
			}
			else {
				if(!RAZ.restarting) {
					Debug.LogError("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal");
				}
				gameObject.transform.localPosition = new Vector3(0, 0, 0);
				gameObject.SetActive(false);
				rvoController.gravity = false;
			}

			debugLyokoGuide("devirtualisation " + nom);

			annulerChute();
			set_superVitesse(100f);

			ActionsF.carteVirtuelle.stopCentrageFor(gameObject);

			if(hasComCarte()) {
				int numero_Ca = ActionsComCarte.identifier(nom);
				ActionsComCarte.getByID(numero_Ca).fermer();
			}
			else {
				Debug.Log(nom + " has no com card to close");
			}

			//if der le LG meduse est en train de commander un LG, on tue sa maîtrise
			if(VarG.meduseFonction.LGunderControl != null && VarG.meduseFonction.LGunderControl == LyokoGuerrier.getByName(nom)) {
				VarG.meduseFonction.RAZ();
			}

			//fonctions specialles de chaque guerrier
			if(nom == "meduse") {
				VarG.meduseFonction.RAZ();
				if(GetComponentInChildren<NoVirtZone>(true)) {
					Destroy(GetComponentInChildren<NoVirtZone>(true).gameObject);
				}
			}
			else if(nom == "gardien") {

				GameObject sphereGuardian = GameObject.Find("guardian3D_sphere");
				sphereGuardian.transform.SetParent( sphereGuardian.transform.parent.parent);
				sphereGuardian.GetComponent<Animator>().Play("sphereGuardian_Disappear");
				VarG.gardienFonction.RAZ();
			}
			else if(nom == "kolosse") {
				VarG.kolosseFonction.RAZ();
			}
			else if(nom == "koalamar") {
				VarG.kalamarFonction.RAZ();
			}
			else if(LyokoGuerrier.isLyokoGuerrier(nom)) {
				LyokoGuerrier.getByName(nom).hasReloadedOneTime = false;
			}
			else if(nom == "clone") {
				ActionsF.clonageLG.fermer();
			}

			//remove ennemis under away mode (in battle)
			foreach(CombatScene combatScene in CombatScene.liste) {
				combatScene.fixRemove(this);
			}

			forceSortirTour = false;

			polymorphisme = string.Empty;

			paralysie = false;

			// Called before the fields below are cleared, while idUnique and the battle state are
			// still set.
			terminer_combat(idUnique);

			//changement de variables
			enDeplacement = false;
			lgTransition = LgTransitions.nothing;
			nom = string.Empty;
			pposition = null;
			SetTerritoire(null);
			isRetrievingData = false;
			isEnteringCodeLyoko = false;
			isDecypheringDiary = false;
			attendsBattleTurn = true;
			savedOrderType = Order.nothing;
			savedOrderStringValue = string.Empty;
			savedOrderIntValue = -1;
			deleteObjectif();
			deleteObjectifAlternatif(false);
			objectiveSaveBeforeBattle.Clear();

			if(LyokoElement.carthageInterfaceUser == this) {
				LyokoElement.carthageInterfaceUser = null;
			}

			inTransporteur = false;
			inSkidbladnir = false;
			carthagePos = CarthagePos.nothing;
			isRunningAway = false;
			currentMazeMoveAction = MazeMoveAction.stop;
			enChute = false;
			isAttacking = false;
			camp = Camps.neutre;
			numero_Ca = -1;
			ModeDefense = false;
			inTour = false;
			upTour = false;
			blocageATT = 0;
			PV = 0;
			AP = 0;
			unitésEnPlus = false;
			harcelerWhichLG = string.Empty;
			// Also clears an attackTower saved order and stops its timer.
			stopAttaqueTour();
			saveIDtourTemp = -1;
			defendreTourIDuniv = -1;
			id_UNIV_tourEntrable = -1;
			stopHarcelement();
			currentCombatScene = null;

			if(mazeTarget != null) {
				Destroy(mazeTarget);
			}
			devirtR_Started = false;
			_currentVehiculeAction = null;
			_currentVehicule = null;
			en_combatEnCours = false;

			// The guide leaves the active list and joins the recyclable pool under a generic name.
			liste.Remove(this); //dans tous les cas autant pas la garder dans les listes !
			name = "lyokoguide_recyclable";
			listeRecyclable.Add(this);
			recyclable = true;
			enDestruction = false;
			enCreationDestruction = false;
			lastCrdOut = Vector3.zero;
		}

		//passer à l'élu suivant s'il y en a un
		if(lyokoGuerrier != null) {
			// If the removed warrior was the one chosen in the transition window, the next
			// virtualisation slot is opened; -1 means none.
			if(lyokoGuerrier.nom == ActionsF.transition.nomLG_choisi) {
				int possibleNumber = ActionsF.transition.getCaseVirt_toGo(lyokoGuerrier, false);
				if(possibleNumber != -1) {
					ActionsF.transition.casevirt(possibleNumber, true);
				}
			}
		}
	}

	public void agirTour(ActionTour code) {
		Tour _tour = Tour.getByID(id_UNIV_tourEntrable);
		// A tower that is KO refuses every action.
		if(_tour.isKo()) {
			MSG.aff("agirTourImpoIsKo", MSGcolor.blue);
			return;
		}
		switch(code) {
			// Each action sets at most one of the three activity flags and clears the others.
			case ActionTour.decypherDiary:
			if(ActionsF.journalDecrypt.tryOpen()) {
				isDecypheringDiary = true;
				isRetrievingData = false;
				isEnteringCodeLyoko = false;
				TowerInterior3D.action_startDecyphering();
			}
			break;
			case ActionTour.retrieveData:
			Debug.Log("willRetrieveData");
			isRetrievingData = true;
			isDecypheringDiary = false;
			isEnteringCodeLyoko = false;
			TowerInterior3D.action_startRetrieveData();
			if(ActionsF.transition.etat != eFenetre.ouvert) {
				ActionsF.transition.Execution(true);
			}
			break;
			case ActionTour.codeEarth:
			isRetrievingData = false;
			isEnteringCodeLyoko = false;
			isDecypheringDiary = false;
			// Earth code runs only in a tower activated by "lyoko"; for the three other listed
			// activations a message is shown and the action is reported as failed.
			if(_tour.activation == "lyoko") {
				ActionsF.matAelita.lancer();
			}
			else if(_tour.activation == "xana" || _tour.activation == "lorrizo" || _tour.activation == "franz") {
				MSG.affMultiple(MSG.getWord("indispo") + ":" + MSG.getWord("tour") + " " + MSG.getWord("activ"), MSGcolor.blue);
				TowerInterior3D.action_codeTerre(false);
			}
			break;
			case ActionTour.codeLyoko:
			if(!isEnteringCodeLyoko) {
				isRetrievingData = false;
				isDecypheringDiary = false;
				isEnteringCodeLyoko = true;
				TowerInterior3D.action_codeLyoko();
			}
			break;
			case ActionTour.destroySector:
			// Only territories with Id 3 or lower can be destroyed, and the guide then leaves the
			// tower.
			if(LyokoGuerrier.detruireTerritoirePossible && GetTerritoire().Id <= 3) {
				isRetrievingData = false;
				isDecypheringDiary = false;
				isEnteringCodeLyoko = false;
				_tour.GetTerritoire().Detruire(false, _tour, null);
				sortir_tour(false, false);
			}
			break;
		}
	}

	public void devirtR(bool fromChute = false, bool fromFusion = false, bool fromTunnel = false) {

		// Guard so that later calls, such as a fall followed by a tunnel exit, do nothing once
		// removal has started.
		if(devirtR_Started) {
			return;
		}

		T_chute.Stop();
		devirtR_Started = true;
		debugLyokoGuide("DevirtR " + fromChute);

		// The "franz" guide skips the warrior route and is torn down at once with confirmation.
		if(nom == "franz") {
			devirtualiser(true);
			return;
		}

		// A fall ends a mission game; outside missions it raises the lgPerdu anomaly and marks the
		// warrior for devirtualisation.
		if(fromChute) {
			if(VarG.ModeMission) {
				GameScene.gameOver(MSG.getWord("lgPerdu"), true);
			}
			else {
				ActionsAnomalie.executionMultiple("lgPerdu");
				LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, true);
			}
		}

		if(fromFusion) {
			LyokoGuerrier.getByName(nom).setInDevirt();
		}

		if(isRunningAway || fromTunnel) {
			LyokoGuerrier.getByName(nom).setInDevirt();
		}
	}

}
