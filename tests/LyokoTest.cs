using UnityEngine;
using UnityStub;

/// <summary>
/// The virtual world as the game scene holds it: the four sides set up as GameScene.end does on a
/// first run, and the scene's sectors built by VarG.OnGameInit.
/// </summary>
public abstract class LyokoTest : GameTest, System.IDisposable
{
    const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
    static readonly string[] WindowState = { "graph", "fenetre", "needLyokoConnect", "etat", "etape", "camStrategicRTS" };

    // The windows are static: what a test gives them is taken back after it, for the next tests.
    readonly System.Collections.Generic.List<System.Action> restore = new System.Collections.Generic.List<System.Action>();

    protected LyokoTest()
    {
        foreach (ActionsF window in Windows())
        {
            foreach (string name in WindowState)
            {
                var field = Field(window, name);
                if (field == null) continue;
                object value = field.GetValue(window);
                restore.Add(() => field.SetValue(window, value));
            }
        }
        bool connexion = ActionsF.connexionLyoko.etatConnexion;
        restore.Add(() => ActionsF.connexionLyoko.etatConnexion = connexion);
        // Static state survives between tests: the registries the world fills start empty (and the
        // windows that other games registered are dropped, as the game's restart does), and are
        // given back afterwards.
        Empty(Tour.liste); Empty(Tour.listeDispo); Empty(Territoire.liste); Empty(MondeVirtuel.liste);
        Empty(AttaqueTour.liste); Empty(LyokoGuide.liste); Empty(LyokoGuide.listeRecyclable);
        Empty(VarG.virtliste); Empty(VarG.devirtliste); Empty(VarG.scannliste); Empty(VarG.frontiereliste);
        Empty(VarG.perdusliste); Empty(Scanner.liste);
        Empty(RefLyokoLife.refListe); Empty(ActionsAnomalie.liste); Empty(ActionsCombat.liste);
        Empty(ActionsOvervehicule.liste); Empty(CreatureUnique.liste);
        foreach (string name in new[] { "MV_reseau", "MV_lyoko", "MV_replika_montagne", "MV_replika_desert", "MV_replika_foret",
            "MV_replika_banquise", "MV_replika_carthage", "montagne", "desert", "foret", "banquise", "carthage", "gardienFonction",
            "meduseFonction", "kalamarFonction", "kolosseFonction", "franzFonction", "scanner0", "scanner1", "scanner2", "fictionalTime" })
        {
            Keep(typeof(VarG), name);
        }
        foreach (string name in new[] { "colorParameters", "gProcedures", "scanographes3D", "gameOverCalled" })
        {
            Keep(typeof(GameScene), name);
        }
        Keep(typeof(LyokoElement), "unique_towerCarthage");
        ActionsF.superscan.autoSuperscann = false;
        // What ActionsF.createAll leaves before the world is built: the virtual map's strategy camera,
        // and the terminal's view, where messages are written.
        ActionsF.carteVirtuelle.camStrategicRTS = new GameObject("strategyCam").AddComponent<CamStrategicRTS>();
        ActionsF.terminal.graph = SceneObject<FTerminalPrefab>();
        ActionsF.terminal.graph.gameObject.SetActive(false);

        // The sides are set up anew (and left set up, as the game leaves them).
        VarG.campNames.Clear();
        Camps.liste.Clear();
        // The stage object carries the colours GameScene.startGame reads.
        GameScene.colorParameters = new GameObject("stage").AddComponent<ColorParameters>();
        Camps.xana.init(3000, 0, "xana", Color.red, Color.red);
        Camps.lorrizo.init(1800, 1, "lorrizo", Color.green, Color.green);
        Camps.neutre.init(9999, 2, "neutre", Color.white, Color.white);
        Camps.franz.init(9999, 3, "franz", Color.white, Color.white);
    }

    void System.IDisposable.Dispose()
    {
        for (int i = restore.Count - 1; i >= 0; i--) restore[i]();
        Dispose();
    }

    void Empty<T>(System.Collections.Generic.List<T> list)
    {
        var before = new System.Collections.Generic.List<T>(list);
        restore.Add(() => { list.Clear(); list.AddRange(before); });
        list.Clear();
    }

    void Keep(System.Type type, string name)
    {
        var field = type.GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        object value = field.GetValue(null);
        restore.Add(() => field.SetValue(null, value));
    }

    static System.Collections.Generic.IEnumerable<ActionsF> Windows()
    {
        foreach (var window in typeof(ActionsF).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
        {
            if (window.GetValue(null) is ActionsF action) yield return action;
        }
    }

    static System.Reflection.FieldInfo Field(object target, string name)
    {
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, Private | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
            if (field != null) return field;
        }
        return null;
    }

    /// <summary>The newest message of the terminal.</summary>
    protected static string LastMessage => ActionsF.terminal.graph.aff.text.Split('\n')[0];

    /// <summary>
    /// A scene object carrying T, its serialized references filled as a scene file would, with the
    /// components its file puts beside T on the same object.
    /// </summary>
    protected static T SceneObject<T>(Transform parent = null, params System.Type[] beside) where T : Component
    {
        var prefab = (GameObject)Resources.Load(typeof(T).Name);
        foreach (var type in beside)
        {
            if (prefab.GetComponent(type) == null) prefab.AddComponent(type);
        }
        var go = (GameObject)Object.Instantiate(prefab);
        if (parent != null) go.transform.SetParent(parent, false);
        return go.GetComponent<T>();
    }

    /// <summary>A surface sector of the lyoko world, as the game scene's sectors are built at the start.</summary>
    protected static Territoire Sector(string nom)
    {
        World();
        return Territoire.getByName(nom);
    }

    /// <summary>
    /// The game scene with its worlds built by VarG.OnGameInit, as GameScene.end does once the
    /// windows exist. The scene's own loop is left off: tests run the game's timer passes themselves.
    /// </summary>
    protected static void World()
    {
        Engine.LoadNow("GameScene");
        var stage = Live<GameScene>();
        stage.enabled = false;
        // The scene's main camera is animated (GameScene.Awake takes its Animator).
        stage.mainCamAnimator = stage.mainCam.gameObject.AddComponent<Animator>();
        // What GameScene.startGame puts on the stage: the unique creatures' functions.
        VarG.gardienFonction = stage.gameObject.AddComponent<GardienFonctions>();
        VarG.meduseFonction = stage.gameObject.AddComponent<MeduseFonctions>();
        VarG.kalamarFonction = stage.gameObject.AddComponent<KalamarFonctions>();
        VarG.kolosseFonction = stage.gameObject.AddComponent<KolosseFonctions>();
        VarG.franzFonction = stage.gameObject.AddComponent<FranzFonctions>();
        GameScene.gProcedures = new GestionnaireProcedures();
        // The life forms' reference sheets, which GameScene.startGame loads.
        RefLyokoLife.Initialiser();
        GameScene.SetupFictionalTime(new System.DateTime(2024, 5, 1, 12, 0, 0), true);
        // As LyokoGuerrier.initialiser leaves them: each warrior may be virtualised at once.
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            guerrier.SetRevirtableTime(VarG.fictionalTime.AddDays(-1));
        }
        // Each window gets the view that ActionsF.createAll gives it, closed (inactive) as created, in
        // its closed frame, and like createAll copies its need of the Lyoko connection (off here:
        // those windows stay closed).
        ActionsF.connexionLyoko.etatConnexion = false;
        foreach (ActionsF action in Windows())
        {
            action.etat = 0;
            Field(action, "needLyokoConnect").SetValue(action, Field(action, "reset_LYOKOCONNECTneed").GetValue(action));
            var field = action.GetType().GetField("graph");
            if (field != null && typeof(Component).IsAssignableFrom(field.FieldType))
            {
                var view = (GameObject)Object.Instantiate(Resources.Load(field.FieldType.Name));
                view.SetActive(false);
                field.SetValue(action, view.GetComponent(field.FieldType));
                var frame = new GameObject("Fenetre").AddComponent<Fenetre>();
                frame.content = view.GetComponent<FContentPrefab>();
                frame.gameObject.SetActive(false);
                Field(action, "fenetre").SetValue(action, frame);
            }
        }
        VarG.OnGameInit();
        // The scene's three scanner models, which GameScene.startGame hands on.
        GameScene.scanographes3D = new System.Collections.Generic.List<Scanographe3D> { SceneObject<Scanographe3D>(), SceneObject<Scanographe3D>(), SceneObject<Scanographe3D>() };
        Scanner.liste.Clear();
        VarG.OnGameInit_Part2();
        ActionsF.carthageCoreStatus.InitAfterMV();
        LyokoGuide.verifContinuelleON = true;
        Engine.Step();
    }

    /// <summary>The screen filters, which play the end of a game (their transition has its canvas group).</summary>
    protected static void Filters()
    {
        var filtres = ((GameObject)Resources.Load("FiltresSystem")).GetComponent<FiltresSystem>();
        if (filtres._fTransition.GetComponent<CanvasGroup>() == null) filtres._fTransition.gameObject.AddComponent<CanvasGroup>();
        SceneObject<FiltresSystem>();
        GameScene.gameOverCalled = false;
    }

    /// <summary>Runs the game for some seconds, with the world's timer passes at the rate GameScene's loop gives them.</summary>
    protected static void Play(float seconds, System.Func<bool> until = null)
    {
        for (int frame = 1; frame <= seconds / Engine.StepSeconds && (until == null || !until()); frame++)
        {
            Engine.Step();
            if (frame % 4 == 3) Tour.updateAllTimersFast();
            if (frame % 4 == 0)
            {
                LyokoGuide.updateAllTimersFast();
                MondeVirtuel.UpdateTimers();
                if (VarG.meduseFonction != null) VarG.meduseFonction.updateTimersFast();
            }
        }
    }

    /// <summary>A warrior virtualised by the game's own creation of guides, at a tower of a sector.</summary>
    protected static LyokoGuide Virtualise(LyokoGuerrier guerrier, Territoire t, int tourNum)
    {
        guerrier.missionDisponible = true;
        return LyokoGuide.create(guerrier.nom, CRDManager.c(t, tourNum));
    }
}
