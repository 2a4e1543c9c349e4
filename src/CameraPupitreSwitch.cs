/*
 * Toggles between two views: an interface view, where the main camera draws straight to the screen
 * and drives the stage canvas, and a player view, where the main camera draws into rt_ecran and a
 * first-person camera drives a world-space canvas. SwitchCamera picks the direction from the main
 * camera's current target, then moves the music object, filtreR and subtitles under the active
 * view and refits them. Update fires the switch from a key, and FixedUpdate keeps a mixer volume
 * tied to the player's distance from the desk point.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CameraPupitreSwitch : MonoBehaviour
{
	public RenderTexture rt_ecran;
	public Camera mainCamera;
	public Camera playerCamera;
	public GameObject filtreR;
	public GameObject subtitles;
	public Canvas eventStage;
	public GameObject musicObject;

	public static CameraPupitreSwitch Instance;
	public float totalDistance;

    public void SwitchCamera()
    {
        RealWorldStage.ToggleControllers(false);
        // A main camera targeting rt_ecran means the player view is active, so this branch goes to
        // the interface view.
        if (mainCamera.targetTexture == rt_ecran)
        {
            VarG.useInterfaceCam = true;
            // FixedUpdate rewrites this parameter every physics step, so this value holds only
            // until then.
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 0f);
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            mainCamera.targetTexture = null;
            mainCamera.orthographicSize = 1f;
            eventStage.worldCamera = mainCamera;
            // Parenting under the active camera with a zero local position keeps the music object
            // at that camera.
            musicObject.transform.SetParent(mainCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;
            playerCamera.enabled = false;
            playerCamera.gameObject.SetActive(value: false);
			RealWorldStage.SetPupitreCamPlayer(false);
			GameScene.UpdateFocus();
            filtreR.transform.SetParent(GameScene.stageRef.transform);
            subtitles.transform.SetParent(GameScene.stageRef.transform);
            (RealWorldStage.instance.canvasRealStage).SetActive(value: false);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }
		else
		{
            VarG.useInterfaceCam = false;
            playerCamera.gameObject.SetActive(value: true);
			playerCamera.enabled = true;
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
            mainCamera.targetTexture = rt_ecran;
            mainCamera.orthographicSize = 1.78f;
			eventStage.worldCamera = playerCamera;
            musicObject.transform.SetParent(playerCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;
            RealWorldStage.SetPupitreCamPlayer(true);
			// Clearing the selection stops a control picked in the interface view from keeping
			// keyboard focus.
			EventSystem.current.SetSelectedGameObject(null);
            (RealWorldStage.instance.canvasRealStage).SetActive(value: true);
            RealWorldStage.instance.playerControls.UpdateCam_FromNewPos("lab");
            filtreR.transform.SetParent(RealWorldStage.instance.canvasRealStage.transform);
            subtitles.transform.SetParent(RealWorldStage.instance.canvasRealStage.transform);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }
		GameSpeedControl.ResetSpeed();
		// SetParent keeps world placement by default, so position and scale are reset here; zero
		// offsets put every edge on its anchors, making a stretched rect fill its new parent.
		filtreR.transform.localPosition = Vector3.zero;
		filtreR.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
		filtreR.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 0f);
		filtreR.GetComponent<RectTransform>().localScale = Vector3.one;
        subtitles.transform.localPosition = Vector3.zero;
        subtitles.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
        subtitles.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 0f);
        subtitles.GetComponent<RectTransform>().localScale = Vector3.one;
        Debug.Log("IFSCLcamera Switch!");
        CursorVisibility.Check();
    }

	public void Awake()
	{
		// Each Awake overwrites Instance, so with several copies the last one awakened wins.
		Instance = this;
	}

	// The Leave key ("use TAB key to change mode") switches view while the game runs and no pause,
	// wait screen, info screen or popup has the keyboard.
	public void Update()
	{
		if (Input.GetKeyDown(CustomFpsController.keyLeave) && GameScene.initEnd && !VarG.modePause && !FiltresSystem.instance._fWaitTime.updating
			&& RealWorldStage.instance.realInfoScreen.currentScreen == RealInfoScreenType.nothing && !RealWorldStage.instance.popupImpossible.activated)
		{
			// GetKeyDown is true only on the frame of the press, so holding the key switches once.
			SwitchCamera();
		}
	}

    public int format = 16;

	public void FixedUpdate()
	{
		float distance17 = Vector3.Distance(RealWorldStage.instance.realPlayer_fpsController.gameObject.transform.position, RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position);
        // Below 0.3 the volume is fixed at -2, while at 0.3 the formula gives 3.8, so it drops
        // there; at 0.5 it is 5 - 2 = 3, at 2 it is -3.
        if (distance17 < 0.3) { 
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", -2f);
		}
		else
		{
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 5f - distance17 * 4f);
		}
	}
}
