using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStub;

/// <summary>
/// The game scene booted as far as the stand-in lets it: the intro leaves its filters, the game scene starts,
/// and its first frames create every window (ActionsF.createAll) and launch the interface.
/// What the scene file and the prefabs hold and the stand-in cannot know is arranged here, and only that.
/// </summary>
public abstract class DesktopTest : GameTest, IDisposable
{
    /// <summary>The game is left as a new start finds it: no pause, no reboot or return to the past under way, not loaded.</summary>
    void IDisposable.Dispose()
    {
        NewStart();
        VarG.modePause = false;
        GameScene.initEnd = false;
        GameScene.gameOverCalled = false;
        Dispose();
    }

    /// <summary>
    /// What the game's restart (RAZ.by_restart) leaves for a new game: its flag down, no reboot under way, every window
    /// closed (which stops the return to the past's countdown) and the registries of windows emptied.
    /// </summary>
    static void NewStart()
    {
        RAZ.restarting = false;
        VarG.modePauseRebootRVLP = false;
        ActionsF.rvlp.onCloseFinished();
        ActionsF.razTimerReOpen();
        Fenetre.razAll();
        ActionsAnomalie.razAll();
        ActionsOvervehicule.razAll();
        ActionsPictureViewer.razAll();
        ActionsCombat.razAll();
        ActionsCarteScann.razListe();
        FCarteScannPrefab.razListe();
    }

    /// <summary>A scene object made of the given components, named as the game looks it up.</summary>
    protected static GameObject Named(string name, params Type[] components) { return new GameObject(name, components); }

    /// <summary>A live copy of the blank prefab that carries T, its references filled as a prefab file would.</summary>
    protected static T Filled<T>(Transform parent = null, Action<T> arrange = null) where T : Component
    {
        var prefab = (GameObject)Resources.Load("Shell/" + typeof(T).Name);
        if (arrange != null) arrange(prefab.GetComponent<T>());
        var copy = (GameObject)UnityEngine.Object.Instantiate(prefab);
        if (parent != null) copy.transform.SetParent(parent, false);
        return copy.GetComponent<T>();
    }

    protected static T Prefab<T>(string path) where T : Component { return ((GameObject)Resources.Load(path)).GetComponent<T>(); }

    protected static T Need<T>(GameObject go) where T : Component { return go.GetComponent<T>() ?? go.AddComponent<T>(); }
    protected static T Need<T>(Component c) where T : Component { return Need<T>(c.gameObject); }

    protected GameScene Game;

    /// <summary>The terminal's log, where MSG writes every message, newest first.</summary>
    protected static string LastMessage { get { return ActionsF.terminal.graph.aff.text.Split('\n')[0]; } }

    /// <summary>Nothing the engine ran failed since the boot.</summary>
    protected void NoFault() { Xunit.Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions)); }

    /// <summary>Runs the boot up to the interface's launch; the loading animation (chargeur) is then on screen.</summary>
    protected void Boot()
    {
        _ = typeof(GameScene).Assembly;
        // The preferences' folder is fixed when VarG is first used; each test is a new player in its own folder.
        VarG.xmlPath = VarG.screenshotPath = Application.persistentDataPath;
        Engine.LoadNow("IntroScene");
        Engine.Step();
        // The game scene also holds the first-person stage and the tower interior that the desktop drives.
        Engine.RegisterScene("GameScene", "GameScene", "VarG", "BanqueSonore", "AstarPath", "RealWorldStage", "TowerInterior3D");
        Engine.LoadNow("GameScene");
        Game = Live<GameScene>();
        ArrangeScene();
        ArrangePrefabs();
        NewStart();
        // The menu that started the game was not on its inventory page (a pause re-opens that page).
        MenuBase.currentMenuMode = MenuBaseModes.main;
        Exceptions.Clear();
        Engine.Step();
        Engine.Step();
    }

    /// <summary>
    /// What GameScene.end sets up before it builds the virtual world (which the stand-in cannot, so end does not run here):
    /// the sides and their energy (a later game only refills them, as end does on a restart), then the cooling turned on.
    /// </summary>
    protected static void Started()
    {
        if (Camps.liste.Count == 0)
        {
            var colors = GameScene.colorParameters;
            Camps.xana.init(3000, 0, "xana", colors.towerXana, colors.towerSuperSXana);
            Camps.lorrizo.init(1800, 1, "lorrizo", colors.towerLorrizo, colors.towerSuperSLorrizo);
            Camps.neutre.init(9999, 2, "neutre", colors.towerNeutre, colors.towerSuperSNeutre);
            Camps.franz.init(9999, 3, "franz", colors.towerHopper, colors.towerSuperSHopper);
        }
        else
        {
            Camps.xana.energyManager.set(3000);
            Camps.lorrizo.energyManager.set(1800);
            Camps.neutre.energyManager.set(9999);
            Camps.franz.energyManager.set(9999);
        }
        ActionsF.climSc.activer(false);
    }

    void ArrangeScene()
    {
        FiltresSystem.instance.gameObject.AddComponent<Canvas>();
        Need<CanvasGroup>(FiltresSystem.instance._fTransition);
        Named("RTCam_IFSCL", typeof(Camera));
        Named("MainCameraMENU", typeof(Camera));
        Game.mainCamAnimator = Game.mainCam.gameObject.AddComponent<Animator>();
        Game.gameObject.AddComponent<ColorParameters>();
        // The pause menu's volume line shows its label.
        Need<Text>(Game.menuPause.audioLayout.buttonLine50);
        Named("fenetresContainer", typeof(RectTransform));
        Named("BackgroundInGame", typeof(Image), typeof(FondInterface)).GetComponent<FondInterface>().barres = new GameObject("barres");
        var top = Named("InterfaceBoutonsHaut", typeof(CanvasGroup), typeof(InterfaceBoutonsHaut)).GetComponent<InterfaceBoutonsHaut>();
        foreach (var name in new[] { "menu", "terminal", "shortcut1" })
        {
            var button = Named(name, typeof(Button), typeof(UpperButton)).GetComponent<UpperButton>();
            button.transform.SetParent(top.transform);
            button.texte = Named("texte", typeof(Text)).GetComponent<Text>();
            top.buttons.Add(button);
        }
        Named("EventSystem", typeof(EventSystem));
        Named("ObjectiveLineLoad", typeof(ObjectiveLine));
        Named("lyoko3D", typeof(Lyoko3D));
        // The factory lift serves its floors, each with its door.
        for (int i = 0; i < 4; i++)
        {
            RealWorldStage.instance.elevator3D.elevatorHeights.Add(new GameObject("floor" + i).transform);
            RealWorldStage.instance.factoryDoorsList.Add(Filled<FactoryDoorController>());
        }
        Filled<Barretransfgraph>(null, bar =>
        {
            Need<CanvasGroup>(bar);
            Need<Animator>(bar.cadreTransf);
            foreach (var card in bar.GetComponentsInChildren<CarteGraph>(true)) { Card(card); Need<CanvasGroup>(card); }
        }).gameObject.name = "BarreTransfert";
        // 3D pieces that some windows show.
        Named("grillesConnexion3D");
        Named("Camera_GrilleConnexion", typeof(Camera));
        Filled<VideoFranz3D>().gameObject.name = "journalVideoFranz3D";
        Filled<Lorrizo3D>().gameObject.name = "journalVideoLorrizo3D";
        Filled<TourSuperscan>().gameObject.name = "TourSuperscan";
        Named("RTCam_LyokoMap", typeof(Camera), typeof(H_camera));
        foreach (var name in new[] { "SeparatedSectorElements", "3D_sectorCarthage", "3D_sectorSkid", "RTCam_LG_virt", "RTCam_LG_virtComplete",
            "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D", "analysisFusion3D" }) Named(name);
        var transLG = Filled<TransLG>();
        transLG.gameObject.name = "transLG";
        Need<Animator>(transLG);
        Need<MeshFilter>(transLG.LGModel);
        Need<MeshRenderer>(transLG.LGModel);
        Named("3D_sectorMeshSeparated", typeof(MeshFilter));
        Need<Camera>(Game.clonage3dCamLOAD);
        Need<Camera>(Game.journalFranz3D_LOAD);
        // The lift's 2D map sits in its shaft, beside its cab.
        var shaft = new GameObject("shaft").transform;
        Game.elevator2DLOAD = new GameObject("elevator2D");
        Game.elevator2DLOAD.SetActive(false);
        Game.elevator2DLOAD.transform.SetParent(shaft);
        var lift = Game.elevator2DLOAD.AddComponent<ElevatorLockMap2D>();
        lift.cam = Named("cam", typeof(Camera)).GetComponent<Camera>();
        lift.miniBoxAnimator = Named("miniBox", typeof(Animator)).GetComponent<Animator>();
        lift.miniBox = lift.miniBoxAnimator.gameObject;
        lift.miniBox.transform.SetParent(shaft);
        Game.elevator2DLOAD.SetActive(true);
        Card(Game.cgPrefabLoad);
    }

    /// <summary>A game card (and the cards inside it) shows itself through its own image and animator; it links to a guide only while it shows one.</summary>
    static void Card(CarteGraph card)
    {
        foreach (var c in card.GetComponentsInChildren<CarteGraph>(true))
        {
            Need<Image>(c);
            Need<Animator>(c);
            if (c.GUIDEref != null)
            {
                UnityEngine.Object.DestroyImmediate(c.GUIDEref.gameObject);
                c.GUIDEref = null;
            }
        }
    }

    /// <summary>Prefabs are loaded once a run and may already hold what another test gave them: each piece is added once.</summary>
    void ArrangePrefabs()
    {
        // The window carries its trigger, pointer check and sound on its root, a title text and highlight images.
        var fenetre = Prefab<Fenetre>("Autres/Fenetre");
        Need<EventTrigger>(fenetre);
        Need<OverCheck>(fenetre);
        Need<AudioSource>(fenetre);
        Need<Text>(fenetre.txtf);
        foreach (var g in new[] { fenetre.surbrillance, fenetre.surbrillanceInterne, fenetre.barreh, fenetre.barreb, fenetre.cbd, fenetre.cbg, fenetre.chg, fenetre.chd })
            Need<Image>(g);
        // The help overlay's category button: its name and its background button.
        var readmeButton = ((GameObject)Resources.Load("UI/CategoryReadmeBtn")).transform;
        if (readmeButton.GetComponentInChildren<Text>(true) == null)
        {
            new GameObject("label", typeof(Text)).transform.SetParent(readmeButton);
            new GameObject("bg", typeof(Image), typeof(Button)).transform.SetParent(readmeButton);
        }
        // Window contents: components on their own objects, and the rows their lists hold.
        foreach (var field in typeof(ActionsF).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Where(f => typeof(ActionsF).IsAssignableFrom(f.FieldType)))
        {
            var content = (GameObject)Resources.Load("FContentPrefab/F" + field.FieldType.Name.Substring("Actions".Length) + "Prefab");
            foreach (var card in content.GetComponentsInChildren<CarteGraph>(true)) Card(card);
        }
        foreach (var card in Prefab<CombatScene>("Autres/CombatScenePrefab").GetComponentsInChildren<CarteGraph>(true)) Card(card);
        Need<Image>(Prefab<FClimScPrefab>("FContentPrefab/FClimScPrefab").lumiere);
        var rvlp = Prefab<FRvlpPrefab>("FContentPrefab/FRvlpPrefab");
        foreach (var t in new[] { rvlp.date, rvlp.decomptesec, rvlp.decomptemsec, rvlp.pointsTXT }) Need<Outline>(t);
        var horloge = Prefab<FHorlogePrefab>("FContentPrefab/FHorlogePrefab");
        for (int i = horloge.clockPortraits.Count; i < 9; i++)
        {
            horloge.clockPortraits.Add(Filled<ClockPortrait>(horloge.transform));
            horloge.dangerBlock.Add(Filled<ClockDanger>(horloge.transform));
            horloge.programWait.Add(Filled<ClockWaitProgram>(horloge.transform));
        }
        var web = Prefab<FConnexionWebPrefab>("FContentPrefab/FConnexionWebPrefab");
        for (int i = web.buttons.Count; i < 4; i++)
        {
            web.buttons.Add(Named("button", typeof(Button)).GetComponent<Button>());
            web.textButtons.Add(Named("text", typeof(Text)).GetComponent<Text>());
            web.buttons[i].transform.SetParent(web.transform);
            web.textButtons[i].transform.SetParent(web.transform);
        }
        var combat = Prefab<CombatScene>("Autres/CombatScenePrefab");
        Need<Image>(combat.LorrizoPosBig);
        Need<Image>(combat.XanaPosBig);
        Need<CurrentActionLink>(Prefab<FOvervehiculePrefab>("FContentPrefab/FOvervehiculePrefab").overvAnm);
        var transition = Prefab<FTransitionPrefab>("FContentPrefab/FTransitionPrefab");
        Need<RawImage>(transition.choiceLG);
        Need<Animator>(transition.virtFond);
        Need<Image>(transition.virtFond.barretteVerteSector);
        Need<CanvasGroup>(Prefab<FVisuelUHDPrefab>("FContentPrefab/FVisuelUHDPrefab").unstableBox);
    }
}
