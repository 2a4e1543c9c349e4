// The game scene's file, its first-person side: the player's body in the lab (its controllers, its character controller,
// its camera at eye height), the places it is put at (the console's seat, where it stands up), the objects that it
// interacts with (boxes the player's look ray hits, on the layer the stage asks for), the lab's info screen and popup
// with their buttons, and the switch between the console's screen and the lab. The lift, its floors and doors are in
// GameScene.cs.
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    static partial void FactoryStage()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        var stage = (RealWorldStage)Engine.FindLive(typeof(RealWorldStage));

        // The player: one body carrying both controllers and its character controller, the camera at eye height.
        var player = stage.playerControls;
        Object.DestroyImmediate(stage.realPlayer_fpsController.gameObject);
        stage.realPlayer_fpsController = Need<CustomFpsController>(player);
        Object.DestroyImmediate(player.charaController.gameObject);
        player.charaController = Need<CharacterController>(player);
        Object.DestroyImmediate(player.hoveringObject);
        player.hoveringObject = null;
        stage.playerCamera.transform.SetParent(player.transform, false);
        stage.playerCamera.transform.localPosition = new Vector3(0f, 3.25f, 0f);

        // The lab (the lift's floor 1): the seat at the console, facing its screen; where the player stands up, facing the
        // lab's back wall.
        stage.posPupitrerealPlayer_fpsController.transform.localPosition = new Vector3(1400f, 20f, 0f);
        stage.posLeaveChair.transform.localPosition = new Vector3(1400f, 20f, -1f);
        stage.posLeaveChair.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        // What the player interacts with, named as InteractiveElement tells them apart: the console's screen in front of the
        // seat, and along the back wall a chest, the ladder, the lift's call button of each floor.
        int layer = LayerMask.NameToLayer("interactive");
        stage.interactLayerMask = 1 << layer;
        Box("pupitreBox", stage.transform, new Vector3(1400f, 23f, 2f), new Vector3(2f, 1f, 0.2f), layer);
        Need<Animator>(Box("chest", stage.transform, new Vector3(1400f, 23f, -8f), Vector3.one, layer));
        Box("colliderEchelle", stage.transform, new Vector3(1397f, 23f, -8f), Vector3.one, layer);
        var heights = new[] { 120f, 20f, -60f, -160f, -250f };
        foreach (float height in heights) Box("elevatorPushBoxUp", stage.transform, new Vector3(1403f, height + 3f, -8f), Vector3.one * 0.5f, layer);

        // The lab's canvas (shown in the lab's view) holds the info screen, hidden until shown, its two buttons with their
        // labels; and the pointer.
        var screen = stage.realInfoScreen;
        screen.transform.SetParent(stage.canvasRealStage.transform, false);
        screen.Btn0_txt.transform.SetParent(screen.Btn0.transform, false);
        screen.Btn1_txt.transform.SetParent(screen.Btn1.transform, false);
        OnClick(screen.Btn0.gameObject, screen, "DoClick_Btn0");
        OnClick(screen.Btn1.gameObject, screen, "DoClick_Btn1");
        screen.gameObject.SetActive(false);
        stage.canvasRealStage.SetActive(false);
        // The stage's popup (over either view): its ok button.
        var popup = stage.popupImpossible;
        OnClick(Obj("buttonConfirm", popup.transform, typeof(Image)), popup, "Confirm");
        popup.gameObject.SetActive(false);

        // The switch between the console's screen (the interface's camera) and the lab (the player's camera): the screen's
        // texture, the filter and the subtitles that follow the view, the canvas whose events the view's camera gives.
        var cameras = Obj("CameraPupitreSwitch", null, typeof(CameraPupitreSwitch)).GetComponent<CameraPupitreSwitch>();
        cameras.rt_ecran = new RenderTexture(1920, 1080, 24);
        cameras.mainCamera = game.mainCam;
        cameras.playerCamera = stage.playerCamera;
        cameras.filtreR = game.filtreRLoad.gameObject;
        cameras.subtitles = Obj("subtitles", null, typeof(RectTransform));
        cameras.eventStage = Obj("eventStage", null, typeof(Canvas)).GetComponent<Canvas>();
        cameras.musicObject = Obj("musicObject", null);
        Need<Canvas>(game);

        // Immu's room's two clues on the virtual map: a hidden tower in a sector (its model animated), a mark in a tower.
        var hiddenTower = Need<EasterEgg3D>(game.room3DLOAD);
        hiddenTower.anm = Need<Animator>(game.room3DLOAD);
        hiddenTower.towerMesh = Obj("towerMesh", game.room3DLOAD.transform, typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        Need<Animator>(game.room3D2LOAD);
    }

    /// <summary>An object that the player's look ray hits (a box collider on that layer), handled by its name.</summary>
    static GameObject Box(string name, Transform parent, Vector3 position, Vector3 size, int layer)
    {
        var box = Obj(name, parent, typeof(BoxCollider), typeof(InteractiveElement));
        box.transform.localPosition = position;
        box.GetComponent<BoxCollider>().size = size;
        box.layer = layer;
        return box;
    }
}
