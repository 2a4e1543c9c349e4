/*
 * Drives the first-person player in the real-world scene through the shared RealWorldStage
 * singleton. Each physics step casts a ray from the player camera to record the interactable
 * object in view. The Interact button, while the cursor is locked, acts on that object or, with
 * nothing in view, stands the player up from the chair. Teleports, elevator trigger volumes and
 * the elevator level choose the camera culling mask and clipping distance and set the inCathedral
 * and inKadic flags. Sitting and standing switch the CharacterController and PlayerControl off and
 * on together and tween the chair pivot.
 */
using DG.Tweening;
using UnityEngine;

public class RealPlayerParameters : MonoBehaviour
{
	public GameObject hoveringObject;
	
	public CharacterController charaController;
	
	public PlayerControl playerControl;
	
	public bool isInsideElevator;
	
	public LG_3dSwap model3d_Container;
	
	public bool inCathedral;
	
	public bool inKadic;
	
	private Animator animator;

	public bool onChair = true;

	public string skinnedName = "lorrizo";
	
	private void Update()
	{
		// With the cursor unlocked (CursorLockMode.None), Interact presses are ignored.
		if (Input.GetButtonDown("Interact") && Cursor.lockState != CursorLockMode.None)
		{
			DoClick();
		}
	}

	public void UpdateCam_FromInsideElevatorPos(int elevatorLevel)
	{
		// Acts only while the player is flagged as inside the elevator, which the trigger
		// callbacks or TeleportTo set.
		if (!isInsideElevator)
		{
			return;
		}
		// Level 0 is the only level that sets inCathedral; every other level clears it.
		inCathedral = (elevatorLevel == 0);
		if (elevatorLevel == 0)
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.cathedralCullingMask);
		}
		else if (elevatorLevel == 1)
		{
			// On level 1 the culling mask changes only when the elevator is open; when it is
			// closed, the console main camera and the always-active cameras are switched off and
			// the mask is left as it was.
			if (!Elevator3D.Instance.isClosed())
			{
				RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
				Debug.Log("on réactive les RT cam des éléments toujours actifs de l'interface");
				CameraPupitreSwitch.Instance.mainCamera.enabled = true;
				Camera[] alwaysActiveCams = GameScene.Instance.alwaysActiveCams;
				foreach (Camera camera in alwaysActiveCams)
				{
					camera.enabled = true;
				}
				RealWorldStage.instance.holoManager.DelayedHoloCall();
			}
			else
			{
				Debug.Log("on désactive les RT cam des éléments toujours actifs de l'interface");
				CameraPupitreSwitch.Instance.mainCamera.enabled = false;
				Camera[] alwaysActiveCams2 = GameScene.Instance.alwaysActiveCams;
				foreach (Camera camera2 in alwaysActiveCams2)
				{
					camera2.enabled = false;
				}
			}
		}
		else if (elevatorLevel == 2)
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.scannersCullingMask);
		}
		else
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
		}
	}

	public void GetOntoChair()
	{
		// LeaveChair re-enables both the controller and PlayerControl that are disabled here.
		charaController.enabled = false;
		Debug.Log("GetOntoChair");
		// Kills any chair tween still running, such as LeaveChair's, so the new one-second
		// rotation does not fight it.
		RealWorldStage.instance.labChair_localPivot.transform.DOKill();
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 88f, 0f), 1f, RotateMode.Fast);
		RealWorldStage.SetPupitreCamPlayer(true);
		playerControl.enabled = false;
		onChair = true;
	}

	public void UpdateCam_FromNewPos(string _objectName)
	{
		// These are substring checks tested in order, so a name containing both "cat" and "scan"
		// gets the cathedral settings, including the 600 clipping distance instead of 60.
		if (_objectName.Contains("cat"))
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.cathedralCullingMask);
			RealWorldStage.instance.SetPlayerCamera_ClippingDistance(600);
			inCathedral = true;
		}
		else if (_objectName.Contains("scan"))
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.scannersCullingMask);
			RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
			inCathedral = false;
		}
		else if (_objectName.Contains("lab"))
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
			RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
			inCathedral = false;
		}
		else
		{
			RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
			RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
			inCathedral = false;
		}
	}

	public void setInsideElevator(bool onOff)
	{
		isInsideElevator = onOff;
	}

	private void FixedUpdate()
	{
		// Because the hover check runs on the physics step, DoClick in Update reads a
		// hoveringObject that may be one step old.
		ViewingPosCheck();
	}

	public void Initialiser()
	{
		LyokoGuerrier lyokoGuerrier = LyokoGuerrier.getByName(skinnedName);
		animator = model3d_Container.SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, 1, true, null, false).GetComponentInChildren<Animator>();
		// The player's own model casts shadows but is not drawn.
		model3d_Container.SetShadowMode(UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
		playerControl.UpdateAnimator();
	}

	private void OnTriggerEnter(Collider col)
	{
		// Trigger volumes are matched by exact GameObject name.
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			setInsideElevator(onOff: true);
		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			setInsideElevator(onOff: false);
			RealWorldStage.instance.CallVoice();
		}
		// Leaving this volume sends the player back to the stage's posMonteCharge_0 marker.
		if (col.gameObject.name == "teleportFloorTrigger")
		{
			TeleportTo(RealWorldStage.instance.posMonteCharge_0);
		}
	}

	public void ViewingPosCheck()
	{
		// Without a stage instance, hoveringObject keeps its previous value.
		if ((bool)RealWorldStage.instance)
		{
			// Only objects on interactLayerMask within 5 units of the camera count.
			if (Physics.Raycast(RealWorldStage.instance.playerCamera.transform.position, RealWorldStage.instance.playerCamera.transform.forward, out var hit, 5f, RealWorldStage.instance.interactLayerMask))
			{
				Debug.DrawRay(RealWorldStage.instance.playerCamera.transform.position, RealWorldStage.instance.playerCamera.transform.forward, Color.yellow);
				// hit.transform can belong to a parent Rigidbody, so the collider must also sit on
				// that object for it to count as hovered.
				if ((bool)hit.transform.GetComponent<Collider>())
				{
					hoveringObject = hit.transform.gameObject;
				}
				else
				{
					hoveringObject = null;
				}
			}
			else
			{
				hoveringObject = null;
			}
		}
	}

	public void FaceInterfaceScreen()
	{
		RealWorldStage.instance.realPlayer_fpsController.ForceRotationTo(new Vector3(0f, -139.95f, 0f), new Vector3(7f, 0f, 0f));
		base.transform.position = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position;
		base.transform.rotation = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.rotation;
	}

	public void LeaveChair(bool direct = false)
	{
		onChair = false;
		charaController.enabled = true;
		// The chair rotates over 1 second, or instantly when direct, as TeleportTo requests.
		float to = 1f;
		if (direct)
		{
			to = 0f;
		}
		RealWorldStage.instance.labChair_localPivot.transform.DOKill();
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 167f, 0f), to, RotateMode.Fast);
		// The standing camera height depends on VarG.isFl: 3.8 when set, otherwise 3.25.
		if ((bool)VarG.isFl)
		{
			RealWorldStage.instance.playerCamera.transform.localPosition = new Vector3(0f, 3.8f, 0f);
		}
		else
		{
			RealWorldStage.instance.playerCamera.transform.localPosition = new Vector3(0f, 3.25f, 0f);
		}
		RealWorldStage.instance.playerCamera.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		base.transform.position = RealWorldStage.instance.posLeaveChair.transform.position;
		base.transform.rotation = RealWorldStage.instance.posLeaveChair.transform.rotation;
		playerControl.enabled = true;
	}

	public int GetCurrentLevel()
	{
		// Inside the elevator the level comes from the elevator itself; otherwise it comes from
		// the height bands. For example, y = 20 gives 1, while y = -100 falls in no band and
		// returns 0, the same as the top band.
		if (isInsideElevator)
		{
			return Elevator3D.Instance.positionIndex;
		}
		if (gameObject.transform.position.y > 95f && gameObject.transform.position.y < 150f)
		{
			return 0;
		}
		if (gameObject.transform.position.y > 5f && gameObject.transform.position.y < 40f)
		{
			return 1;
		}
		if (gameObject.transform.position.y > -84f && gameObject.transform.position.y < -32f)
		{
			return 2;
		}
		if (gameObject.transform.position.y > -175f && gameObject.transform.position.y < -142f)
		{
			return 3;
		}
		if (gameObject.transform.position.y > -270f && gameObject.transform.position.y < -230f)
		{
			return 4;
		}
		return 0;
	}

	public void TeleportTo(GameObject _object)
	{
		// When the interface camera is in use, it switches camera and makes the stage's
		// playerControls leave the chair instantly before the player is moved.
		if (VarG.useInterfaceCam)
		{
			CameraPupitreSwitch.Instance.SwitchCamera();
			RealWorldStage.instance.playerControls.LeaveChair(direct: true);
		}
		base.transform.position = _object.transform.position;
		base.transform.rotation = _object.transform.rotation;
		// Only a target named exactly "posMonteCharge0" counts as inside the elevator.
		setInsideElevator(_object.name == "posMonteCharge0");
		inCathedral = _object.name.Contains("cat");
		// inKadic is set only here, from substrings of the target's name.
		inKadic = _object.name.Contains("kadic") || _object.name.Contains("room") || _object.name.Contains("dorm");
		UpdateCam_FromNewPos(_object.name);
	}

	public void DoClick()
	{
		RealWorldStage.instance.AnimatePointer();
		if (!hoveringObject)
		{
			// Clicking with nothing in view stands a seated player up; a standing player only
			// hears the click sound.
			if (onChair)
			{
				LeaveChair();
			}
			else
			{
				BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);
			}
		}
		else
		{
			if ((bool)hoveringObject.GetComponent<InteractiveElement>())
			{
				hoveringObject.GetComponent<InteractiveElement>().OnClick();
			}
			// The click sound plays whether or not the hovered object has an InteractiveElement.
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);
		}
	}
}
