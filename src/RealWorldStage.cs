/*
 * Holds the scene references for the real-world stage and exposes them to other code through the
 * static instance. Awake registers that instance and switches off the FPS controller, the player
 * camera and the player controls. Initialisation then resets the elevator and holograms, closes
 * the factory doors, and either seats the player at the console or leaves the chair.
 * AskToWaitRealTime tests a fixed chain of game conditions and reports the first one that fails in
 * a popup. The three voice methods share one flag, so only the first of them to pass its check
 * ever plays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class RealWorldStage : MonoBehaviour
{
    public static bool init;

    /// <summary>
    /// Set in Awake, EnableCameraControls and EnableFpsController; every static member reads it, so
    /// calling one before Awake throws a NullReferenceException.
    /// </summary>
    public static RealWorldStage instance;

    public List<Mesh> meshList;

    public Mesh defaultMesh;

    //Navigation
    public CustomFpsController realPlayer_fpsController;

    public RealPlayerParameters playerControls;

    public GameObject posPupitrerealPlayer_fpsController, posLeaveChair, posMonteCharge_0, posRoomJ_0;

    public Camera playerCamera;

    public SepiaTone sepiaTonePlayerCam;

    public GameObject labChair_roomPivot, labChair_localPivot;

    public RealInfoScreen realInfoScreen;

    public Animator pointerAnimator;

    //Factory
    public float dividerCableScale = 38.1f;

    public List<FactoryDoorController> factoryDoorsList = new List<FactoryDoorController>();

    public Popup popupImpossible;

    //Portal (dc2)
    public GameObject portalDestination, portalOrigin;

    //ShutterBack
    public MeshRenderer shutterRenderer;
    public Collider shutterCollider;

    public Elevator3D elevator3D;

    //Canvas
    public GameObject canvasRealStage, canvasPointer, canvasPhone;

    public PlayVoice playVoice;

    public HoloManager holoManager;

    public GameObject cathedralAntifall;


    /// <summary>
    /// Shared guard for CallBlankVoice, CallVoice and CallGraphVoice; once any of them sets it,
    /// none of them plays again.
    /// </summary>
    public bool startCineCalled = false;

    //Elevator
    public Vector3 lookInteriorElevator, lookExteriorElevator;

    //Interactction lock
    public LayerMask interactLayerMask, scannersCullingMask, cathedralCullingMask, defaultCullingMask;

    /// <summary>
    /// Linear scan by exact, case-sensitive name; with duplicate names the earliest entry wins, and
    /// a miss such as "Crate" returns defaultMesh rather than null.
    /// </summary>
    public static Mesh FindMeshByName(string meshName) {
        foreach (Mesh mesh in RealWorldStage.instance.meshList) {
            if (mesh.name == meshName) {
                return mesh;
            }
        }

        return RealWorldStage.instance.defaultMesh;
    }

    /// <summary>
    /// Makes the same elevator call that Initialisation makes, with stop argument 1 and flag true.
    /// </summary>
    public void Raz() {
        this.elevator3D.SetDirectAt(1, true);
    }

    /// <summary>
    /// Only the first failing condition is reported; true comes back only when every check passes,
    /// with no popup shown.
    /// </summary>
    public bool AskToWaitRealTime() {
        // Each popup text starts with the "indispo" word and ": ", followed by the reason for the
        // branch that was hit.
        string str = MSG.getWord("indispo") + ": ";

        // The check is negated, so auto superscan must be switched on to get past this point.
        if (!ActionsF.superscan.autoSuperscann)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("autosps") + ": " + MSG.getWord("disconnect"));
            return false;
        }
        else if (Camps.xana.hasTourActive())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("tourActivePar") + ": Xana");
            return false;
        }
        else if (LyokoGuideUtilities.IsThereEnemies_InCore())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("coreIsUnderAttack"));
            return false;
        }
        else if (VarG.aelita.controleXana)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + "Aelita: " + MSG.getWord("xanatified"));
            return false;
        }
        else if (LyokoGuerrierUtilities.isThereInFront())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("lyokog") + ": " + MSG.getWord("infront"));
            return false;
        }
        else if (ActionsF.journalDecrypt.TDecryptage.IsRunning())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("decryptage") + ": " + MSG.getWord("activ"));
            return false;
        }
        else if (!ActionsF.connexionLyoko.etatConnexion)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("connexionLyokoNeeded"));
            return false;
        }
        else if (LyokoGuerrierUtilities.isThereRepairingDNA())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("dnaBeingRepaired"));
            return false;
        }
        else if (LyokoGuerrierUtilities.isThereNotSafeInTower(true, true))
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, str + MSG.getWord("notSafeOut"));
            return false;
        }
        return true;
    }
    public static bool tutoSwitchTAB = true;

    /// <summary>
    /// Behaves the same as FindMeshByName and LookupMesh and reads instance directly.
    /// </summary>
    public static Mesh getMesh(string name) {
        foreach(Mesh me in instance.meshList) {
            if (me.name == name) {
                return me;
            }
        }
        return instance.defaultMesh;
    }

    public void CallBlankVoice() {
        // Plays only when VarG.isFl is true and no voice method has played yet; a blank line is
        // passed as the voice key.
        if ((bool)VarG.isFl && !this.startCineCalled) {
            this.startCineCalled = true;
            this.playVoice.callVoice(" ");
        }
    }

    public void SetCameraCullingMask(LayerMask mask) {
        this.playerCamera.cullingMask = mask;
    }

    public static void ToggleControllers(bool onOff) {
        instance.realPlayer_fpsController.enabled = onOff;
        instance.playerControls.enabled = onOff;
    }

    /// <summary>
    /// Runs the elevator and hologram setup before the doors are closed and the controls are
    /// enabled.
    /// </summary>
    public void Initialisation() {
        this.elevator3D.Initialiser();
        this.holoManager.Initialiser();
        // Every door in the list gets TryCloseDoor(true); an empty list just skips this step.
        foreach (FactoryDoorController factoryDoorController in this.factoryDoorsList) {
            factoryDoorController.TryCloseDoor(true);
        }
        this.playerControls.enabled = true;
        this.elevator3D.SetDirectAt(1, true);
        // On the console path, SetPupitreCamPlayer(false) switches both controllers back off, and
        // the return skips LeaveChair.
        if (StartOptions.onPupitre) {
            this.playerControls.GetOntoChair();
            RealWorldStage.SetPupitreCamPlayer(false);
            return;
        }
        this.playerControls.LeaveChair(false);
    }

    public void CallVoice() {
        if ((bool)VarG.isFl && !this.startCineCalled) {
            this.startCineCalled = true;
            this.playVoice.callVoice("franz_weAreGoing_0");
        }
    }

    public void SetPhoneCanvasActive(bool onOff) {
        this.canvasPhone.SetActive(onOff);
    }

    /// <summary>
    /// With false, interface camera use is turned on and both controllers are disabled; with true,
    /// the reverse. FaceInterfaceScreen runs in both cases.
    /// </summary>
    public static void SetPupitreCamPlayer(bool onOff) {
        VarG.useInterfaceCam = !onOff;
        // Runs after useInterfaceCam is updated, so the cursor check sees the new value.
        CursorVisibility.Check();
        RealWorldStage.ToggleControllers(onOff);
        RealWorldStage.instance.playerControls.FaceInterfaceScreen();
    }

    public void ApplyCameraCullingMask(LayerMask mask) {
        this.playerCamera.cullingMask = mask;
    }

    public void AnimatePointer() { 
        this.pointerAnimator.Play("realPointerAnimate", -1, 0f);
    }

    public void MoveElevatorToFirstStop() {
        this.elevator3D.__BB_OBFUSCATOR_59(0, true);
    }

    /// <summary>
    /// Sets up camera-control mode: the player camera and controls go on and the FPS controller
    /// goes off. It also re-registers this object as instance.
    /// </summary>
    public void EnableCameraControls() {
        instance = this;
        this.realPlayer_fpsController.enabled = false;
        this.playerCamera.enabled = true;
        this.playerControls.enabled = true;
    }

    public void CallGraphVoice() {
        if ((bool)VarG.isFl && !this.startCineCalled) {
            this.startCineCalled = true;
            this.playVoice.callVoice("Some graph(s) has thrown an exception during GetNodes, or some graph(s) have deserialized more or fewer nodes than were serialized");
        }
    }

    /// <summary>
    /// The opposite of EnableCameraControls: only the FPS controller is left enabled.
    /// </summary>
    public void EnableFpsController() {
        instance = this;
        this.realPlayer_fpsController.enabled = true;
        this.playerCamera.enabled = false;
        this.playerControls.enabled = false;
    }

    public void SetPlayerCamera_ClippingDistance(int a) {
        // The int is converted to float, so fractional clip distances can't be set through this
        // method.
        this.playerCamera.farClipPlane = a;
    }

    private void Update() {

    }
    /// <summary>
    /// All three components start off until Initialisation or one of the Enable methods turns them
    /// back on.
    /// </summary>
    public void Awake() {
        instance = this;
        this.realPlayer_fpsController.enabled = false;
        this.playerCamera.enabled = false;
        this.playerControls.enabled = false;
    }

    public void SetPlayerCamera_CullingMask(LayerMask a) {
        this.playerCamera.cullingMask = a;
    }

    public static Mesh LookupMesh(string meshName) {
        foreach (Mesh mesh in RealWorldStage.instance.meshList) {
            if (mesh.name == meshName) {
                return mesh;
            }
        }

        return RealWorldStage.instance.defaultMesh;
    }

    /// <summary>
    /// Static wrapper that goes through instance, so it works only after Awake has run.
    /// </summary>
    public static void SetSepiaTone(bool onOff) {
        RealWorldStage.instance.sepiaTonePlayerCam.enabled = onOff;
    }

    public void PlayPointerState() {
        this.pointerAnimator.Play("<cr>", -1, 1902f);
    }

    public void DisplayPhoneOverlay(bool onOff) {
        this.canvasPhone.SetActive(onOff);
    }
}
