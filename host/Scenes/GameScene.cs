// The game scene's file, its desktop side: the objects that GameScene.startGame and the windows look up by name (the
// interface's canvas pieces, the cameras, the 3D pieces that some windows show), the components that its scripts get
// from their objects, and the scene's instances of prefabs (the transfer bar, the diaries' 3D, the factory doors).
// The virtual world's sectors are in GameWorld.cs, the pause menu's lines in the menu's file.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    static partial void GameScene()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        // The stage carries its colours; its main camera is animated (Awake takes the Animator). Its graphics settings
        // (OptimizationManager, which the menus' options call) are switched off in the file: their Start reads the windows'
        // views, which exist only once the player has clicked to continue, after the scene's first frame.
        Need<ColorParameters>(game.gameObject);
        Need<OptimizationManager>(game.gameObject).enabled = false;
        Need<Animator>(game.mainCam);
        Obj("RTCam_IFSCL", null, typeof(Camera));
        Obj("MainCameraMENU", null, typeof(Camera));
        Obj("EventSystem", null, typeof(EventSystem));
        // Where the pause menu's inventory shows the previews of the owned items (MenuBase finds it by name).
        Obj("previewItemContainer", null);

        // The interface: the windows' container, the background with its bars, the top bar's buttons (named as UpperButton
        // tells them apart), each calling its Clic.
        Obj("fenetresContainer", null);
        var background = Obj("BackgroundInGame", null, typeof(Image), typeof(FondInterface));
        background.GetComponent<FondInterface>().barres = Obj("barres", background.transform);
        var top = Obj("InterfaceBoutonsHaut", null, typeof(CanvasGroup), typeof(InterfaceBoutonsHaut)).GetComponent<InterfaceBoutonsHaut>();
        foreach (var name in new[] { "menu", "fullscreen", "search", "sound", "screen", "terminal",
            "shortcut1", "shortcut2", "shortcut3", "shortcut4", "shortcut5", "shortcut6", "shortcut7", "shortcut8" })
        {
            var button = Obj(name, top.transform, typeof(Button), typeof(UpperButton)).GetComponent<UpperButton>();
            button.texte = Obj("texte", button.transform, typeof(Text)).GetComponent<Text>();
            OnClick(button.gameObject, button, "Clic");
            top.buttons.Add(button);
        }
        Piece<Barretransfgraph>("BarreTransfert");
        // The loading animation (shown by LancerInterface): its running numbers; its clip's events call its script.
        var chargeur = Need<ChargeurCLP>(game.chargeurLoad);
        chargeur.texte = Obj("texte", chargeur.transform, typeof(Text)).GetComponent<Text>();
        // The 3D stage (inactive until startGame shows it) holds the guide's objective line and Lyoko's 3D model: its
        // sectors' meshes (Carthage's is tinted at Awake), and the reboot sphere's animation.
        var stage3D = game.stage3D_LOAD.transform;
        Obj("ObjectiveLineLoad", stage3D, typeof(ObjectiveLine));
        var lyoko = Piece<Lyoko3D>("lyoko3D", stage3D);
        Need<MeshRenderer>(lyoko.carthage);
        Need<Animator>(lyoko.rebootSphere);
        Card(game.cgPrefabLoad);

        // The tower interior's falling programs are a particle system.
        Need<ParticleSystem>(((TowerInterior3D)Engine.FindLive(typeof(TowerInterior3D))).systemeParticules);

        // The factory's lift serves five floors, from the top down, each with its door beside the shaft (x 1432, the line
        // that guides walk over to get in and out); the cab is the lift's own object, which it raises or lowers to a floor's
        // height (the heights are those the player's floor is told by, RealPlayerParameters.GetCurrentLevel).
        var stage = (RealWorldStage)Engine.FindLive(typeof(RealWorldStage));
        var lift = stage.elevator3D;
        var heights = new[] { 120f, 20f, -60f, -160f, -250f };
        Object.DestroyImmediate(lift.elevatorExtBox);
        lift.elevatorExtBox = lift.gameObject;
        lift.transform.localPosition = new Vector3(1436f, 0f, 0f);
        for (int i = 0; i < 5; i++)
        {
            var floor = Obj("floor" + i, lift.transform);
            floor.transform.localPosition = new Vector3(0f, heights[i], 0f);
            lift.elevatorHeights.Add(floor.transform);
            stage.factoryDoorsList.Add(Piece<FactoryDoorController>("door" + i, stage.transform));
            stage.factoryDoorsList[i].transform.localPosition = new Vector3(1433f, heights[i], 0f);
        }

        // The city's 3D map (an instance of its prefab): the plane that carries the phones' markers, its cameras.
        Object.DestroyImmediate(game.cityMap3DLOAD);
        game.cityMap3DLOAD = Piece<CityMapObjects>("cityMap3D").gameObject;

        // The places that the warriors walk to on Earth, named as the scripts look them up: the factory's floors from the
        // top down, each with its lift stop facing the shaft, the arrival in the cathedral, the cab's inside facing out;
        // the places of the city.
        var floors = new[] { RoSousGroupes.cathedrale, RoSousGroupes.labo, RoSousGroupes.scanners, RoSousGroupes.superc, RoSousGroupes.immusroom };
        for (int i = 0; i < 5; i++)
        {
            Place("obj_" + floors[i], stage.transform, floors[i]).transform.localPosition = new Vector3(1420f, heights[i], 10f);
            var stop = Place("obj_Ascenseur_" + floors[i], stage.transform, floors[i]);
            stop.isAscenseur = true;
            stop.transform.localPosition = new Vector3(1430f, heights[i], 0f);
            stop.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
        }
        Place("obj_cathedrale_arrivee", stage.transform, RoSousGroupes.cathedrale).transform.localPosition = new Vector3(1420f, heights[0], -10f);
        Place("obj_ElevatorPos0", lift.transform, RoSousGroupes.cathedrale).transform.localRotation = Quaternion.Euler(0f, -90f, 0f);
        foreach (var name in new[] { "obj_Factory", "obj_Bridge", "obj_City", "obj_Kadic", "obj_RoomJ", "obj_Classroom", "obj_Canteen", "obj_Gym",
            "obj_Dorm", "obj_Administration", "obj_Park", "obj_Forest", "obj_ForestRoad", "obj_Cliffs", "obj_Sewers", "obj_Hermitage", "obj_Yumishouse" })
            Place(name, stage.transform, RoSousGroupes.nothing);

        // The factory's three scanners, which GameScene.startGame hands on to Scanner, side by side on the scanners' floor, each
        // with its places on that floor (Scanographe3D.Init names them): where a warrior steps in, inside it (where one
        // devirtualised comes back), where one steps out.
        for (int i = 0; i < 3; i++)
        {
            var scanner = Piece<Scanographe3D>("scanographe" + i, stage.transform);
            scanner.transform.localPosition = new Vector3(1400f, heights[2], 10f * (i - 1));
            game.scanographes3D_LOAD.Add(scanner);
            foreach (var place in new[] { scanner.entree, scanner.inside, scanner.sortie })
            {
                place.inUsine = true;
                place.sousGroupe = RoSousGroupes.scanners;
                place.worldType = WorldType.factory;
            }
            scanner.entree.transform.localPosition = scanner.sortie.transform.localPosition = new Vector3(4f, 0f, 0f);
        }

        // The 3D pieces that windows show, found by name.
        Obj("grillesConnexion3D", null);
        Obj("Camera_GrilleConnexion", null, typeof(Camera));
        // The virtual map's camera rig, and the core object of its input (H_core).
        Obj("RTCam_LyokoMap", null, typeof(Camera), typeof(H_camera));
        Obj("H_core", null, typeof(H_input));
        foreach (var name in new[] { "SeparatedSectorElements", "3D_sectorCarthage", "3D_sectorSkid", "RTCam_LG_virt", "RTCam_LG_virtComplete",
            "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D", "analysisFusion3D" }) Obj(name, null);
        Obj("3D_sectorMeshSeparated", null, typeof(MeshFilter));
        // Franz's video diary: its 3D model is animated and speaks.
        var franz = Piece<VideoFranz3D>("journalVideoFranz3D");
        Need<Animator>(franz);
        Need<PlayVoice>(franz).audioSource = Need<AudioSource>(franz);
        // The video diary's 3D intro is animated.
        Need<Animator>(Piece<Lorrizo3D>("journalVideoLorrizo3D"));
        Piece<TourSuperscan>("TourSuperscan");
        var transLG = Piece<TransLG>("transLG");
        Need<Animator>(transLG);
        Need<MeshFilter>(transLG.LGModel);
        Need<MeshRenderer>(transLG.LGModel);
        Need<Camera>(game.clonage3dCamLOAD);
        Need<Camera>(game.journalFranz3D_LOAD);

        // The lift's 2D lock map sits in its shaft, beside its cabin.
        var shaft = Obj("shaft", null).transform;
        game.elevator2DLOAD.transform.SetParent(shaft, false);
        var lockMap = Need<ElevatorLockMap2D>(game.elevator2DLOAD);
        lockMap.cam = Obj("cam", shaft, typeof(Camera)).GetComponent<Camera>();
        lockMap.miniBoxAnimator = Obj("miniBox", shaft, typeof(Animator)).GetComponent<Animator>();
        lockMap.miniBox = lockMap.miniBoxAnimator.gameObject;
        // A door for each floor, the cathedral's shutter first.
        for (int i = 0; i < 5; i++) lockMap.doors2D.Add(Obj("door2D_" + i, shaft, typeof(Animator)).GetComponent<Animator>());
        // Its life forms: the player and each warrior, a sprite each (and one below it).
        foreach (var name in new[] { "player", "aelita", "odd", "ulrich", "yumi", "william", "franz" })
        {
            var lifeForm = Obj("lifeForm_" + name, shaft, typeof(SpriteRenderer), typeof(LifeFormElevator2D));
            Obj("sprite", lifeForm.transform, typeof(SpriteRenderer));
            lockMap.lifeFormLOAD.Add(lifeForm.GetComponent<LifeFormElevator2D>());
        }
    }

    /// <summary>A place on Earth (the factory's floors are in the factory, other places are not).</summary>
    static RealObjectif Place(string name, Transform parent, RoSousGroupes floor)
    {
        var place = Obj(name, parent, typeof(RealObjectif)).GetComponent<RealObjectif>();
        place.inUsine = floor != RoSousGroupes.nothing;
        place.sousGroupe = floor;
        place.worldType = place.inUsine ? WorldType.factory : WorldType.city;
        return place;
    }

    /// <summary>An object of the scene that is an instance of the prefab carrying T, with that prefab's references.</summary>
    static T Piece<T>(string name, Transform parent = null) where T : Component
    {
        var copy = (GameObject)Object.Instantiate(Resources.Load(typeof(T).Name), parent);
        copy.name = name;
        return copy.GetComponent<T>();
    }
}
