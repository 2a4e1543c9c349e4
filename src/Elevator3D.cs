/*
 * Drives a multi-level freight elevator: it moves the car's height, keeps a queue of requested
 * levels, and sequences the level doors and the sliding door around each trip. FixedUpdate is the
 * dispatcher: it mirrors positionFloat onto the car and cable meshes, picks a destination from
 * calledLevels, then either closes the current door or calls StartMove. StartMove runs the
 * loopTest coroutine, which steps the height each physics tick until it reaches the destination
 * and then calls ReachDestination. The flags waitBefore_EventualClosing, delayedOpenDoor,
 * porteCoulissante_hasbeenCalled and dc.hasbeenCalled block dispatch while doors are busy.
 * Initialiser must run before the rest, since it sets Instance and fills elevatorHeightsY.
 */
using UnityEngine;
using System.Collections;
using ZenFulcrum.Portal;
using System.Collections.Generic;
using DG.Tweening;
using System.Linq;
using UnityEngine.UI;
using System.Linq;

public class Elevator3D : MonoBehaviour {
	/// <summary>
	/// Door controller of the level the car is at; SetPosition and ReachDestination reassign it
	/// from factoryDoorsList by positionIndex.
	/// </summary>
	public FactoryDoorController dc;
	public bool goingDown;
	public int destinationIndex;
	public int positionIndex;
	public float destinationFloat;
	public float positionFloat;
	public bool porteCoulissante_hasbeenCalled;
	public Animator porteCoulissante;
	public Portal portal;
	public GameObject buttonUp;
	public GameObject buttonDown;
	public AudioSource audioSource;
	public AudioSource external3D_AudioSourceLoop;
	public Light elevatorLight;
	public Color elevatorLight_flicker;
	Color elevatorLight_base;
	public GameObject antiGoThrough;
	float baseY;
	/// <summary>
	/// Queue of requested level indices, with no duplicates; a level leaves it when
	/// ReachDestination arrives there or when FixedUpdate finds the car already at it.
	/// </summary>
	public List<int> calledLevels = new List<int>();
	public List<Transform> elevatorHeights = new List<Transform>();
	/// <summary>
	/// Local Y of each level, filled from elevatorHeights by Initialiser; index 0 is the highest
	/// level, and loopTest reads entries 0 to 4, so at least five are needed.
	/// </summary>
	public List<float> elevatorHeightsY = new List<float>();
	public GameObject elevatorExtBox;
	public GameObject elevatorCables;
	public Material elevatorCablesMat;
	public bool boxOpened;
	public InteractiveElement elevatorBox;
	public Animator elevatorBoxPanel_animator;

	public static Elevator3D Instance;

	public bool waitBefore_EventualClosing;
	public bool isMoving;

	public bool delayedOpenDoor;


	public void RemoveAntiGo_Delayed(){
		Instance.antiGoThrough.SetActive (false);
	}
	/// <summary>
	/// Static, so the lock is shared by every Elevator3D and keeps its value between calls to
	/// Initialiser.
	/// </summary>
	public static bool locked = false;
	float GetYFromIndex(int _index){
		return elevatorHeightsY [_index];
	}

	/// <summary>
	/// Reads the button rest height from buttonDown only, and PushBoxAction returns both buttons to
	/// it. The door closes at once, with no animation, through TryCloseDoor, which skips a null dc.
	/// Heights are rebuilt and the queue emptied, so calling this again resets routing.
	/// </summary>
	public void Initialiser() {
		Instance = this;
		waitBefore_EventualClosing = false;
		if (buttonDown) {
			baseY = buttonDown.transform.localPosition.y;
		}
		TryCloseDoor (true);
		elevatorBox.CloseBox (true);
		elevatorLight_base = elevatorLight.color;
		elevatorHeightsY.Clear ();
		calledLevels.Clear ();
		foreach (Transform t in elevatorHeights) {
			elevatorHeightsY.Add (t.localPosition.y);
		}
	}

	/// <summary>
	/// Plays the clip in the car and, when a level door is known, again on that door's source, so
	/// the sound is heard inside and outside.
	/// </summary>
	public void PlayElevatorSound(AudioClip _ac) {
		audioSource.PlayOneShot (_ac);
		if (dc) {
			dc.sourceCopyFromElevator.PlayOneShot (_ac);
		}
	}

	/// <summary>
	/// OnCloseDoorEnded runs 3 seconds later to set the door to Closed and clear the call flags;
	/// until then FixedUpdate will not start a move.
	/// </summary>
	public void CallClose_PorteCoulissante() {
		this.PlayElevatorSound (BanqueSonore.Instance.elevator_doorSlide);
		ActionsF.elevator.CloseDoorCoulissante_From3DElement (Instance.positionIndex);
		porteCoulissante.Play("FermeturePorteCoulissante", 0, -1f);
		this.Invoke ("OnCloseDoorEnded", 3f);
	}
	public void OnCloseDoorEnded() {
		Debug.Log ("OnCloseDoorEnded");
		if (dc != null) {
			dc.currentStatus = DoorStatus.Closed;
			dc.hasbeenCalled = false;
			Debug.Log ("hasbeenCalled=false");
		}

		RealWorldStage.instance.playerControls.UpdateCam_FromInsideElevatorPos (positionIndex);
		Instance.antiGoThrough.SetActive(true);
		porteCoulissante_hasbeenCalled = false;
	}

	/// <summary>
	/// The flag makes repeated calls do nothing until OnOpenDoorEnded,
	/// CallDirectOpen_PorteCoulissante or OnCloseDoorEnded clears it.
	/// </summary>
	public void CallOpen_PorteCoulissante() {

		if (porteCoulissante_hasbeenCalled) {
			return;
		}
		porteCoulissante_hasbeenCalled = true;
		this.PlayElevatorSound (BanqueSonore.Instance.elevator_doorSlide);
		ActionsF.elevator.OpenDoorCoulissante_From3DElement (Instance.positionIndex);
		porteCoulissante.Play("OuverturePorteCoulissante", 0, 0f);
	}

	/// <summary>
	/// Instant version: the animation jumps to its end (normalized time 1) and the end handler runs
	/// right away, with no 3 second delay.
	/// </summary>
	public void CallDirectClose_PorteCoulissante() {
		ActionsF.elevator.CloseDoor_From3DElement (Instance.positionIndex);
		ActionsF.elevator.CloseDoorCoulissante_From3DElement (Instance.positionIndex);
		porteCoulissante.Play("FermeturePorteCoulissante", 0, 1f);
		OnCloseDoorEnded ();
	}
	public void CallDirectOpen_PorteCoulissante() {
		ActionsF.elevator.OpenDoorCoulissante_From3DElement (Instance.positionIndex);
		porteCoulissante.Play("OuverturePorteCoulissante", 0, 1f);
		porteCoulissante_hasbeenCalled = false;
	}
	/// <summary>
	/// Only acts when the car is locked and not moving; returns whether the state changed. DoLock
	/// below is the mirror case.
	/// </summary>
	public bool DoUnLock () {
		if (locked && !isMoving) {
			locked = false;
			ActionsF.elevator.UnlockDoor_From3DElement (false);
			SpectrePolymorphe.UpdateLockAscenseur ();
			return true;
		}
		return false;
	}
	public bool DoLock () {
		if (!locked && !isMoving) {
			locked = true;
			ActionsF.elevator.LockDoor_From3DElement (false);
			SpectrePolymorphe.UpdateLockAscenseur ();
			return true;
		}
		return false;
	}
	/// <summary>
	/// Teleports the car: position and destination are set to the same level, so ReachDestination
	/// finishes the trip at once without opening the door, and the box panel snaps to its closed
	/// pose.
	/// </summary>
	public void SetDirectAt (int _indexEtage, bool andUnlock = false){
		SetPosition (_indexEtage);
		SetDestination (_indexEtage);
		ReachDestination (true);
		elevatorBoxPanel_animator.Play("elevatorBoxPanel_close",0,1f);
		if (andUnlock) {
			DoUnLock ();
		}
	}
	/// <summary>
	/// Ignored while locked. The player's current level is always queued first. Inside the car the
	/// button is pressed down 0.05 units over 0.15 s and then returns, and the direction is only
	/// taken when the door is closed. Outside, while the car is still, either the door at the car's
	/// level is toggled or the player's level is queued, with closing allowed.
	/// </summary>
	public void PushBoxAction(bool btnDown = false, int pushBoxLevel = 99) {
		if (locked) {
			return;
		}
		Debug.Log ("PushBoxAction / islocked:" + locked);

		if (!calledLevels.Contains (RealWorldStage.instance.playerControls.GetCurrentLevel ())) {
			calledLevels.Add (RealWorldStage.instance.playerControls.GetCurrentLevel ());
		}

		if (RealWorldStage.instance.playerControls.isInsideElevator) {

			if (dc != null && dc.currentStatus == DoorStatus.Closed) {
				goingDown = btnDown;
			}

			if (btnDown) {
				buttonDown.transform.DOLocalMoveY (baseY - 0.05f, 0.15f).OnComplete (()=> {
					buttonDown.transform.DOLocalMoveY(baseY, 0.2f);
				});

			} else {
				buttonUp.transform.DOLocalMoveY (baseY - 0.05f, 0.15f).OnComplete (()=> {
					buttonUp.transform.DOLocalMoveY(baseY, 0.2f);
				});
			}

			if (btnDown) {
				RealWorldStage.instance.realInfoScreen.Display (RealInfoScreenType.warningEndDemo);
			} else {
				RealWorldStage.instance.realInfoScreen.Display (RealInfoScreenType.warningEndDemo);
			}


		} else {						//OUTSIDE
			if (isMoving) {
				return;
			}

			// Compares the car's Y height, not a level index, with pushBoxLevel; with the default
			// 99 this matches only if the car sits at height 99.
			if (positionFloat == pushBoxLevel) {
				if (dc != null) {
					dc.InvertDoorAction ();
				}
			} else {
				StackNewMoveCall ( RealWorldStage.instance.playerControls.GetCurrentLevel(), true);
			}


		}
	}
	/// <summary>
	/// Queues a level unless it is already queued or the car is already there. When the car is at
	/// that level, the call works on the door instead: it closes an open door if asked, otherwise
	/// it opens it.
	/// </summary>
	public void StackNewMoveCall(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) {
		if (!calledLevels.Contains (_indexEtage) && positionIndex != _indexEtage) {
			calledLevels.Add (_indexEtage);
			Debug.Log("StackNewMoveCall: " + _indexEtage);
		}

		if (positionIndex == _indexEtage) {
			// Closing is skipped as soon as any guide in the list is boarding by the freight lift.
			if (closeIf_OpenAndAlreadyThere && dc.currentStatus == DoorStatus.Open) {
				foreach (FactoryGuide fg in FactoryGuide.liste) {
					if (fg.transition == TransitionFG.monteCharge && fg.isInsideElevator) {
						return;
					}
				}
				TryCloseDoor (false);
				Debug.Log ("tryCloseDoor");
			} else {
				TryOpenDoor ();
			}
		}
	}

	/// <summary>
	/// Sends the car to a level by the normal queue, as a call button does.
	/// </summary>
	public void __BB_OBFUSCATOR_59(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) {
		StackNewMoveCall (_indexEtage, closeIf_OpenAndAlreadyThere);
	}

	public bool isAt(int _indexEtage) {
		return _indexEtage == positionIndex;
	}

	public void lightFlicker() {
		// Fades to the flicker colour over 0.1 to 0.5 s, with 0 or 1 loops, then fades back to the
		// colour saved by Initialiser.
		elevatorLight.DOColor (elevatorLight_flicker, Random.Range (0.1f, 0.5f)).SetLoops (Random.Range (0, 2)).OnComplete (()=> {
			elevatorLight.DOColor (elevatorLight_base, Random.Range(0.1f, 0.5f));
		});
	}

	/// <summary>
	/// Sets both the index and its Y height, and switches dc to that level's door.
	/// </summary>
	void SetPosition(int _indexEtage) {
		positionIndex = _indexEtage;
		positionFloat = GetYFromIndex(positionIndex);
		dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
	}
	/// <summary>
	/// A higher index is a lower level, so a destination above the current index means going down.
	/// Example: position 1, destination 3 gives goingDown true.
	/// </summary>
	void SetDestination(int _indexEtage) {
		Debug.Log ("setDestination " + _indexEtage);
		destinationIndex = _indexEtage;
		destinationFloat = GetYFromIndex(destinationIndex);
		if (destinationIndex < positionIndex) {
			goingDown = false;
		} else {
			goingDown = true;
		}
	}
	/// <summary>
	/// Returns without moving while the door is not closed, a delayed open is pending or either
	/// door is mid-call; lock is checked after that. The coroutine is started by name so that
	/// loopTest can stop itself by name.
	/// </summary>
	public void StartMove(bool destinationAlreadySetted = false) {
		if (dc.currentStatus != DoorStatus.Closed || delayedOpenDoor || dc.hasbeenCalled || porteCoulissante_hasbeenCalled) {
			return;
		}
		Debug.Log ("callMove");
		if (locked) {
			Debug.Log ("impossible de déplacer l'élévateur, il à été bloqué");
			return;
		}
		isMoving = true;
		if(RealWorldStage.instance.playerControls.isInsideElevator){
			BanqueSonore.Instance.sourceElevatorLoop.Play ();
		}else{
			external3D_AudioSourceLoop.Play ();
		}
		PlayElevatorSound (BanqueSonore.Instance.elevator_startMove);
		if(RealWorldStage.instance.playerControls.isInsideElevator){
			RealWorldStage.instance.playerCamera.transform.DOShakePosition (1f, 0.3f, 6, 80f, false, true);
		}
		if (isMoving) {
			this.Invoke ("lightFlicker", Random.Range (1.5f, 4f));
		}
		StartCoroutine("loopTest");

		ActionsF.elevator.StartMove_From3DElevator ();




	}
	/// <summary>
	/// Each physics tick moves 0.1 units with the player inside or 0.15 outside, then snaps to the
	/// destination once within 0.5. Example: destination 10, position 9.4, step up to 9.55, gap
	/// 0.45, snapped to 10; the next tick sees equality and ends. Equality is exact, so without the
	/// snap the loop would overshoot and never stop.
	/// </summary>
	public IEnumerator loopTest() {
		int oldMinLevel = positionIndex;

		while (true) {

			if (positionFloat == destinationFloat) {//destination reach

				positionFloat = destinationFloat;//to make sure the position float is rightly setted
				StopCoroutine ("loopTest");

				ReachDestination (false);
				break;
			}

			if (RealWorldStage.instance.playerControls.isInsideElevator) {
				if (goingDown) {
					positionFloat -= 0.1f;
				} else {
					positionFloat += 0.1f;
				}
			} else if (goingDown) {
				positionFloat -= 0.15f;
			} else {
				positionFloat += 0.15f;
			}

			if (positionFloat < destinationFloat && destinationFloat - positionFloat < 0.5f) {
				positionFloat = destinationFloat;
			}
			if (positionFloat > destinationFloat && positionFloat - destinationFloat < 0.5f) {
				positionFloat = destinationFloat;
			}

			// Maps the height to the level last passed: going down in the band between levels 1
			// and 2, the index stays 1; going up in the same band, it stays 2. Heights outside
			// every band fall back to 3 going down and 4 going up.
			if (goingDown) {
				if (positionFloat <= elevatorHeightsY [0] && positionFloat > elevatorHeightsY [1]) {
					positionIndex = 0;
				} else if (positionFloat <= elevatorHeightsY [1] && positionFloat > elevatorHeightsY [2]) {
					positionIndex = 1;
				} else if (positionFloat <= elevatorHeightsY [2] && positionFloat > elevatorHeightsY [3]) {
					positionIndex = 2;
				} else if (positionFloat <= elevatorHeightsY [3] && positionFloat > elevatorHeightsY [4]) {
					positionIndex = 3;
				} else {
					positionIndex = 3;
				}
			} else if (positionFloat < elevatorHeightsY [0] && positionFloat > elevatorHeightsY [1]) {
				positionIndex = 1;
			} else if (positionFloat <= elevatorHeightsY [1] && positionFloat > elevatorHeightsY [2]) {
				positionIndex = 2;
			} else if (positionFloat <= elevatorHeightsY [2] && positionFloat > elevatorHeightsY [3]) {
				positionIndex = 3;
			} else if (positionFloat <= elevatorHeightsY [3] && positionFloat >= elevatorHeightsY [4]) {
				positionIndex = 4;
			} else {
				positionIndex = 4;
			}

			// Sends the level display an update only when the index changes, not every tick.
			if (positionIndex != oldMinLevel) {
				ActionsF.elevator.LevelNumUpdate_From3DElevator (positionIndex);
				oldMinLevel = positionIndex;
			}

			yield return new WaitForFixedUpdate ();
		}
	}
	/// <summary>
	/// Forces positionIndex to the destination, because the height bands can leave a different
	/// index. Sounds play only after scene init. The door opens 0.5 s later, and delayedOpenDoor
	/// blocks dispatch and StartMove during that gap. The reached level is removed and the queue
	/// sorted.
	/// </summary>
	public void ReachDestination(bool forbidDoorOpening = false) {
		isMoving = false;
		positionIndex = destinationIndex;
		Debug.Log ("3D factory elevator has reached destination! : " + positionIndex + " " + forbidDoorOpening);

		if (GameScene.initEnd) {
			BanqueSonore.Instance.sourceElevatorLoop.Stop ();
			external3D_AudioSourceLoop.Stop ();
			PlayElevatorSound (BanqueSonore.Instance.elevator_endMove);
		}
		if(RealWorldStage.instance.playerControls.isInsideElevator){
			RealWorldStage.instance.playerCamera.transform.DOShakePosition (1f, 0.2f, 10, 90f, false, true);
		}

		dc = RealWorldStage.instance.factoryDoorsList [positionIndex];
		if(	!forbidDoorOpening	&&	dc != null){
			Debug.Log ("OpenDCdoor_delayed");
			delayedOpenDoor = true;
			this.Invoke ("TryOpenDCdoor_delayed", 0.5f);
		}
		ActionsF.elevator.LevelNumUpdate_From3DElevator (positionIndex);
		ActionsF.elevator.EndMove_From3DElevator ();


		Debug.Log ("REMOVEcalledLevels :" + positionIndex);
		calledLevels.Remove (positionIndex);

		calledLevels.Sort ();

	}


	/// <summary>
	/// Clears the flag set by ReachDestination before asking the door to open.
	/// </summary>
	void TryOpenDCdoor_delayed () {
		Debug.Log ("TryOpenDCdoor_delayed");
		delayedOpenDoor = false;
		dc.TryOpenDoor (false);
	}

	public bool isClosed(){
		return dc.currentStatus == DoorStatus.Closed;
	}
	public bool isOpened(){
		return dc.currentStatus == DoorStatus.Open;
	}


	//DOORS
	//
	public void TryOpenDoor(){
		dc.TryOpenDoor (false);
	}
	public void TryCloseDoor(bool direct = false){
		if (dc != null) {
			dc.TryCloseDoor (direct);
		}
	}



	/// <summary>
	/// Before scene init ends, returns early only while paused during a restart. Otherwise the car
	/// and cables follow positionFloat every tick, even when idle.
	/// </summary>
	public void FixedUpdate(){
		if (!GameScene.initEnd) {
			if (VarG.modePause && RAZ.restarting) {
				return;
			}
		}
		if (elevatorExtBox.transform.localPosition.y != positionFloat) {
			elevatorExtBox.transform.localPosition = new Vector3 (elevatorExtBox.transform.localPosition.x, positionFloat, elevatorExtBox.transform.localPosition.z);
			ActionsF.elevator.MoveUpdate_From3DElevator ();
			// Cables grow as the car goes lower. Example: Y -20 with divider 10 gives scale 3 and
			// texture tiling 150.
			elevatorCables.transform.localScale = new Vector3 (1, 1 + positionFloat / -RealWorldStage.instance.dividerCableScale, 1);
			elevatorCablesMat.mainTextureScale = new Vector2 (1, elevatorCables.transform.localScale.y * 50);
		}

		RealWorldStage.instance.cathedralAntifall.SetActive(positionIndex != 0);
		RealWorldStage.instance.shutterRenderer.enabled = positionIndex == 0 || isMoving;
		RealWorldStage.instance.shutterCollider.enabled = positionIndex == 0 || isMoving;
		// With nothing queued, any guide inside the car mid position change queues its level, the
		// alternate objective first, and dispatch waits for the next tick.
		if (calledLevels.Count <= 0) {
			foreach (FactoryGuide fg in FactoryGuide.liste) {
				if (fg.transition == TransitionFG.positionChange) {
					if (fg.isInsideElevator) {
						if (fg.lg.objectifAlternatif != null) {
							StackNewMoveCall (FactoryGuide.GetLevelFromSousGroupe (fg.lg.objectifAlternatif.sousGroupe), false );



						} else if (fg.lg.objectif != null) {
							StackNewMoveCall (FactoryGuide.GetLevelFromSousGroupe (fg.lg.objectif.sousGroupe), false);
						}
					}
				}
			}
			return;
		}
		if (waitBefore_EventualClosing) {
			
			return;
		}

		// Any guide boarding by the freight lift pauses dispatch for 3 seconds; this repeats on
		// each check while such a guide remains.
		foreach (FactoryGuide fg in FactoryGuide.liste) {
			if (fg.transition == TransitionFG.monteCharge) {
				waitBefore_EventualClosing = true;
				this.Invoke ("waitLeaveEnd", 3f);
				return;
			}
		}

		//canMove - going in the right direction
		if (positionIndex != destinationIndex) {
			if (isMoving) {//while moving
				return;		//canMove - going in the right direction
			}
		}else {
			
			//no move in memory on the right direction
			if (isMoving) {
				return;
			}
			Debug.Log("TotalCheckMoveOrders: "+calledLevels.Count);
			// Scans from the end of the queue. Levels the car is already at are dropped, and the
			// first level found on the current direction's side becomes the destination.
			for (int i = calledLevels.Count - 1; i >= 0; i--) {
				Debug.Log("calledLevels["+i+"]: "+calledLevels[i]);

				if (isAt(calledLevels[i])) {
					calledLevels.RemoveAt(i);
					if (calledLevels.Count <= 0) {
						return;
					}
				} else if (goingDown) {					
					if (calledLevels[i] > positionIndex) {
						SetDestination (calledLevels[i]);
						break;
					}
				} else if (calledLevels[i] < positionIndex) {//up
					SetDestination (calledLevels[i]);
					break;
				}
			}


			//nobody?
			if (calledLevels.Count <= 0) {//if im alone/nothing to check outside
				return;
			}



			// When no queued level lies in the current direction, the direction flips and the
			// queue is sorted before an entry is picked.
			if (positionIndex == destinationIndex) {
				Debug.Log ("aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse");
				goingDown = !goingDown;
				int tmpMinMax = positionIndex;
				//find the furthest one
				calledLevels.Sort ();
				if (goingDown) {
					tmpMinMax = 0;
				} else {
					tmpMinMax = calledLevels.Count - 1;
				}
				if (tmpMinMax != positionIndex) {
					SetDestination (calledLevels [tmpMinMax]);
				}
			}
		}
		if (positionIndex == destinationIndex) {
			return;
		}

		if (porteCoulissante_hasbeenCalled) {
			return;
		}


		if (dc.hasbeenCalled) {
			return;
		}
		if (delayedOpenDoor) {
			return;
		}

		// A closed door starts the trip. Otherwise closing is requested, and OnCloseDoorEnded
		// later sets Closed so a later tick can start it.
		if (dc.currentStatus == DoorStatus.Closed) {
			StartMove ();
		} else {
			TryCloseDoor ();
		}
	}


	/// <summary>
	/// The anti-pass-through blocker is removed 5 seconds after the door starts opening;
	/// OnCloseDoorEnded turns it back on.
	/// </summary>
	public void OnOpenDoorStarted() {
		Debug.Log("OnOpenDoorStarted");
		ActionsF.elevator.OpenDoor_From3DElement (positionIndex);
		RealWorldStage.instance.playerControls.UpdateCam_FromInsideElevatorPos (positionIndex);
		this.Invoke ("RemoveAntiGo_Delayed",5f);
	}
	/// <summary>
	/// Marks the door open and clears both call flags, then holds dispatch for 4 seconds so people
	/// can leave before the door can close.
	/// </summary>
	public void OnOpenDoorEnded() {
		dc.currentStatus = DoorStatus.Open;
		dc.hasbeenCalled = false;
		Debug.Log ("hasbeenCalled=false");
		porteCoulissante_hasbeenCalled = false;

		waitBefore_EventualClosing = true;
		this.Invoke ("waitLeaveEnd", 4f);

	}
	public void waitLeaveEnd() {
		waitBefore_EventualClosing = false;
	}
}
