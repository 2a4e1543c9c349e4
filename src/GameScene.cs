/*
 * Central MonoBehaviour of the game scene: it starts a session, drives most subsystems each frame,
 * and holds the pause, focus and end-of-game entry points. Awake registers the instance and hides
 * stage3D. Start calls startGame, which copies inspector fields ending in LOAD into static fields,
 * loads sprite sheets, finds UI objects by name, applies preferences and finally sets
 * waitToContinue. Update then waits for ActionsF to report its first load, calls createAll and
 * LancerInterface, and runs subsystem timers, some every frame and others spread over a 4-frame
 * and a 16-frame cycle. LancerInterface reaches end() either at once in dbg mode or through the
 * loader's staged callbacks; end() sets initEnd, which enables the Escape pause.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using DG.Tweening;
using Pathfinding;
using UnityEngine.EventSystems;
using UnityStandardAssets.ImageEffects;

public class GameScene : MonoBehaviour
{
    /// <summary>
    /// Set to this component's GameObject in startGame; startGame then adds the monster function
    /// components to it and reads ColorParameters from it.
    /// </summary>
    public static GameObject stageRef;
    /// <summary>
    /// Taken from stage3D_LOAD and hidden in Awake, then shown again in startGame, so it stays
    /// inactive between those two calls.
    /// </summary>
    public static GameObject stage3D;
    public static GameObject fenetresContainer;

    public GameObject maze3d;
    public GameObject garageSkid3d;
    public MeshFilter anneauCarthageMeshFilter;
    public Mesh anneauSkidMesh;
    public Mesh anneauMesh;


    #region LOAD
    /// <summary>
    /// Fields ending in LOAD are filled in the Inspector, and startGame copies each one into its
    /// static twin so static methods can use them without going through Instance.
    /// </summary>
    public CarteGraph cgPrefabLoad;
    public static GameObject graphMM;
    public GameObject chargeurLoad;
    /// <summary>
    /// Both managers are created anew on each startGame, so any state from an earlier session is
    /// dropped.
    /// </summary>
    public static GestionnaireProcedures gProcedures;
    public static GestionnaireVirtData gVirtData;
    public GameObject stage3D_LOAD;
    public Sprite iconRedAnomaly;
    public Sprite iconGreenPlus;
    public Material PdefaultSpriteMaterial;
    public Material PadditiveSpriteMaterial;
    public Texture2D LoadCursorTextureDefault_Orange;
    public Texture2D LoadCursorTextureDefault;
    public Texture2D LoadCursorTextureCarte;
    public Texture2D LoadCursorTextureMapHold;

    /// <summary>
    /// Static copies of the Load cursor textures, set in startGame.
    /// </summary>
    public static Texture2D cursorTextureDefault_Orange;
    public static Texture2D cursorTextureDefault;
    public static Texture2D cursorTextureCarte;
    public static Texture2D cursorTextureMapHold;
    #endregion

    /// <summary>
    /// Loading object: hidden in startGame and shown by LancerInterface on the non-dbg path;
    /// callFromChargeurAnm performs its numbered stages.
    /// </summary>
    private static GameObject chargeur;
    public static bool lastWindowModeUpdate = false;
    public static InterfaceBoutonsHaut interfaceHaute;
    public static GameObject gDebog;
    /// <summary>
    /// Window that currently holds keyboard focus; CheckIfFocusStillThere checks it against the
    /// five virtual heart windows and the terminal, and recomputes focus when it is null.
    /// </summary>
    public static ActionsF focusOn= null;
    public static EventSystem eventSystem;

    public static Material greyMaterial;
    public static FondInterface fondInterface;

    public static Sprite[] miniCartes_sp;
    public static Sprite[] miniCartesPoints_sp;
    public static Sprite[] carteJeuFond_sp; //ressemble a une porte robot lyoko
    public static Sprite[] carteJeuBF_sp; //le dos de la carte de jeu
    public static Sprite[] carteJeuPortrait_sp;
    public static Sprite[] carteJeuAPPV_sp;
    public static Sprite[] carteJeuCompteurTours_sp;
    public static Sprite[] scannerGreen_sp;
    public static Sprite[] gaugeL_sp;
    public static Sprite[] camScanPortraits_sp;
	public static Sprite[] phoneLocPortraits_sp;
	public static Sprite[] phoneFollowerPortraits_sp;
	public static Sprite[] telephoneFaces_sp;
    public static Sprite[] telephoneMvoices_sp;
    public static Sprite[] pouls_sp;
    public static Sprite[] superscanLocalisateur_sp;
    public static Sprite[] territoiresLogos_sp;
    public static Sprite[] cryptoNumber_sp;
    public static Sprite[] dnaPortrait_sp;
    public static Sprite[] aelitaPapers_sp;
    public static Sprite[] lorrizoFiles_sp;
    public static Sprite bigIconRedAnomaly;
    public static Sprite bigIconGreenPlus;
    public static ObjectiveLine objectiveLine;
    public static CarteGraph CGPrefab;
    public static Material defaultSpriteMaterial;
    public static Material additiveSpriteMaterial;

    public Texture materCodeSeason3_tex;
    public Texture materCodeSeason4_tex;
    public static float v = 0;

    public static ColorParameters colorParameters;
    public static List<string> sandBoxConfigListe = new List<string>();
    public static List<string> sandBoxConfigListeDESCRIPTIONS = new List<string>();
    public static List<string> optionsConfigListe = new List<string>();
    public static List<string> optionsConfigListeDESCRIPTIONS = new List<string>();
    public GameObject FenetresTests;
    public static string menuType = string.Empty;
    public static Lyoko3D lyoko3D;
    /// <summary>
    /// Escape only opens the pause menu while this is true; LancerInterface clears it and end()
    /// sets it.
    /// </summary>
    public static bool isOver = false;
    /// <summary>
    /// Cleared by LancerInterface and set at the end of end(), so the Escape pause is blocked while
    /// the interface is still loading.
    /// </summary>
    public static bool initEnd = false;
    public static bool musiquePlaying = false;
    /// <summary>
    /// Reset in Awake and set by gameOver and gameWin; while it is true, Update skips every
    /// per-frame subsystem timer except the terminal's.
    /// </summary>
    public static bool gameOverCalled = false;
    /// <summary>
    /// False in Awake and during startGame, and set true as startGame's last step, so Update's
    /// first-load branch cannot start before setup has finished.
    /// </summary>
    public static bool waitToContinue = false;
    public static bool destroySectorAvailable = false;
    public static bool strategiesAvailable = false;
    public static bool diffVirtAvailable = true;
    /// <summary>
    /// Holds the text of System5 as read in Awake.
    /// </summary>
    public static string System52 = string.Empty;
    public static string System56 = string.Empty;
    public Camera mainCam;
    /// <summary>
    /// Taken from mainCam in Awake and disabled in startGame; the animCam helpers enable it again
    /// to play their clips.
    /// </summary>
    [HideInInspector] public Animator mainCamAnimator;
    public Camera mainCamMENU;

    public List<Texture> listeTexturesLOAD = new List<Texture>();
    public static List<Texture> listeTextures = new List<Texture>();
    public GameObject BGtexteLoad;
    public Mesh tour3D_carthageMesh;

    public static GameObject BGtexte;
    public static GameObject timerSlider;
    public List<Scanographe3D> scanographes3D_LOAD;
    public static List<Scanographe3D> scanographes3D;

    public List<RenderTexture> targetTextureBattleCamLOAD;
    public static List<RenderTexture> targetTextureBattleCam;
    public List<RenderTexture> targetTextureBattleCARDSCamLOAD;
    public static List<RenderTexture> targetTextureBattleCARDSCam;
    public GameObject combatScenesContainerLOAD;
    public static GameObject combatScenesContainer;

    public GameObject camPivotVisuelLOAD;
    public GameObject room3DLOAD;
    public GameObject room3D2LOAD;
    public static GameObject camPivotVisuel;
    public static GameObject room3D;
    public static GameObject room3D2;
    public Camera camVisuelLOAD;
    public static Animator flecheLaserAnm;
    public Animator flecheLaserAnmLOAD;
    public static Camera camVisuel;
    public static GameObject overboard3D;
    public static GameObject overbike3D;
    public static GameObject overwing3D;
    public Camera pauseMenuCam, skidCreationCam, sensorCamLOAD;
    public LG_3dSwap memory3dModelLOAD;
    public GameObject memory3dCamLOAD;
    public LG_3dSwap clonage3dModelLOAD;
    public GameObject clonage3dCamLOAD;

    public GameObject cityMap3DLOAD;
    public GameObject cityMap3DCam_LOAD;
    public GameObject cityMapGyro_LOAD;
    public GameObject cityMapGyroCam_LOAD;

    public GameObject elevator2DLOAD;
    public GameObject transporter3D_camLOAD;

    public GameObject crypto3D_LOAD;
    public GameObject journalFranz3D_LOAD;

    public static GameObject cityMap3D;
    public static GameObject cityMap3DCam;
    public static GameObject cityMapGyro;
    public static GameObject cityMapGyroCam;

    public static GameObject elevator2D;
    public static GameObject crypto3D;
    public static GameObject journalFranz3D;

    public static GameObject aelitaSaison4UHD;
    public GameObject hopperSpherePrefab;
    public GameObject skidbladnirVmapPrefab;
    public GameObject guardianSpherePrefab;
    public GameObject camLocatorParentLOAD;
    public GameObject camLocatorLOAD;
    public GameObject corePlane;
    public GameObject antiFallMazeClosingCollider;
    public Image filtreRLoad;
    public static Image filtreR;
    public Material sectorDissolveMat;
    public Resolution lastScreenResUpdate;
    public Text System5, System6;
    public GameObject UIHighlight;
    /// <summary>
    /// Set in Awake; the static pause and camera helpers dereference it, so they need Awake to have
    /// run first.
    /// </summary>
    public static GameScene Instance;
    public RuntimeAnimatorController factoryGuideController;

    public MenuBase menuPause;

    public Camera strategyCam;
    public Canvas filtresCam;
    public SepiaTone sepiaToneRTCam;
    public SepiaTone menuPauseSepiaCam;
    public static RectTransform currentRect;
    /// <summary>
    /// Counts frames from 1 to 16 and is reset at 16; the slow switch acts only on 1, 4, 8 and 16.
    /// </summary>
    public int slowLoop = 0;
    /// <summary>
    /// Counts frames from 1 to 4 and is reset at 4, so each case of the fast switch runs on one
    /// frame out of four.
    /// </summary>
    public int fastLoop = 0;

    #region Timeskips
    /// <summary>
    /// Minutes since midnight on the fictional clock, from 0 to 1439; seconds are ignored. For
    /// 14:35:50 it returns 14*60+35 = 875.
    /// </summary>
    public static int GetFictionalTime_TotalMinutesOver24()
    {
        return VarG.fictionalTime.Hour * 60 + VarG.fictionalTime.Minute;
    }


    /// <summary>
    /// Builds the fictional clock from its parts. The DateTime constructor throws
    /// ArgumentOutOfRangeException for invalid values such as month 13 or ms 1000. With
    /// andSetAsStartTime, the start time gets the same value, a copy because DateTime is a struct.
    /// </summary>
    public static void SetupFictionalTime(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime)
    {
        VarG.fictionalTime = new System.DateTime(year, month, day, hour, minute, second, ms);

        if (andSetAsStartTime)
        {
            VarG.fictionalTimeStart = VarG.fictionalTime;
        }
    }
    /// <summary>
    /// Same as the part-by-part overload, but takes a ready-made DateTime.
    /// </summary>
    public static void SetupFictionalTime(System.DateTime ts, bool andSetAsStartTime)
    {
        VarG.fictionalTime = ts;

        if (andSetAsStartTime)
        {
            VarG.fictionalTimeStart = VarG.fictionalTime;
        }
    }

    #endregion
    /// <summary>
    /// startGame runs here only when the transition filter is not active and enabled; otherwise
    /// Start does nothing.
    /// </summary>
    public void Start()
    {
        if (!FiltresSystem.instance._fTransition.isActiveAndEnabled)
        {
            startGame();
        }
    }
    /// <summary>
    /// Resets one session, in order: counters and cameras, static mirrors of the inspector fields,
    /// sprite sheets, scene lookups, monster components and managers, team flags, then preferences.
    /// waitToContinue is set last because Update uses it as the signal that setup is done.
    /// </summary>
    public void startGame()
    {
        if (VarG.dbg)
        {
            VarG.dbgVisible = true;
        }

        VarG.gameTime = 0;


        // The fictional clock starts at the local system time and is also stored as the start
        // time.
        SetupFictionalTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, true);
        filtresCam = GameObject.Find("FiltresSystem").GetComponent<Canvas>();

        // The filter canvas renders through the menu camera when the game is paused and through
        // the RTCam camera otherwise; if either object is missing, Find returns null and
        // GetComponent throws.
        if (VarG.modePause)
        {
            filtresCam.worldCamera = GameObject.Find("MainCameraMENU").GetComponent<Camera>();
        }
        else
        {
            filtresCam.worldCamera = GameObject.Find("RTCam_IFSCL").GetComponent<Camera>();
        }

        VarG.totalFenetresOuvertes = 0;
        VarG.totalDevirtualisationMonstres = 0;
        VarG.totalDevirtualisationLG = 0;

        waitToContinue = false;

        currentRect = this.GetComponent<RectTransform>();

        Cursor.lockState = CursorLockMode.None;

        ActionsF.firstLoadConfirmed = false;
        ActionsF.allCreated = false;

        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", 1f);

        // Uses the static Instance, which Awake set on this same component.
        Instance.menuPause.gameObject.SetActive(false);

        FiltresSystem.instance._fChargement.initialisation();

        // The game always resumes on the main camera, with its animator off so no leftover camera
        // clip keeps playing.
        mainCamAnimator.enabled = false;
        mainCamMENU.enabled = false;
        mainCam.enabled = true;

        bigIconRedAnomaly = iconRedAnomaly;
        bigIconGreenPlus = iconGreenPlus;



        chargeur = chargeurLoad;

        scanographes3D = scanographes3D_LOAD;

        listeTextures = listeTexturesLOAD;

        targetTextureBattleCam = targetTextureBattleCamLOAD;
        targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;

        flecheLaserAnm = flecheLaserAnmLOAD;
        camPivotVisuel = camPivotVisuelLOAD;

        camVisuel = camVisuelLOAD;


        elevator2D = elevator2DLOAD;
        // The elevator view starts hidden each session.
        elevator2D.SetActive(false);

        filtreR = filtreRLoad;
        filtreR.gameObject.SetActive(false);
        FiltresSystem.instance._fScreenshot.SetActive(false);

        combatScenesContainer = combatScenesContainerLOAD;

        // Hidden until LancerInterface shows it to play the loading sequence.
        chargeur.SetActive(false);

        stageRef = this.gameObject;

        crypto3D = crypto3D_LOAD;
        journalFranz3D = journalFranz3D_LOAD;
        cityMap3D = cityMap3DLOAD;
        cityMap3DCam = cityMap3DCam_LOAD;
        cityMapGyroCam = cityMapGyroCam_LOAD;
        cityMapGyro = cityMapGyro_LOAD;
        CGPrefab = cgPrefabLoad;

        BGtexte = BGtexteLoad;
        room3D = room3DLOAD;
        room3D2 = room3D2LOAD;
        defaultSpriteMaterial = PdefaultSpriteMaterial;
        additiveSpriteMaterial = PadditiveSpriteMaterial;
        cursorTextureDefault = LoadCursorTextureDefault;
        cursorTextureDefault_Orange = LoadCursorTextureDefault_Orange;
        cursorTextureCarte = LoadCursorTextureCarte;
        cursorTextureMapHold = LoadCursorTextureMapHold;


        colorParameters = stageRef.GetComponent<ColorParameters>();

        // Resources.LoadAll returns every sprite sliced from the named sheet, and an empty array
        // when the path holds nothing, so later index lookups need the sheets to exist under
        // Resources.
        miniCartes_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCarte");
        miniCartesPoints_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCartePoint");
        carteJeuFond_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/CarteJeuFond");
        carteJeuBF_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuBackFace");
        carteJeuPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuPortrait");
        carteJeuAPPV_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
        carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuCompteur");
        camScanPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanPortraits");

        telephoneFaces_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFaces");
        telephoneMvoices_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneMvoices");
        phoneLocPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_phoneLocPortraits");
        phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFacesFollower");

        scannerGreen_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanner_green");
        gaugeL_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_gaugeL");

        superscanLocalisateur_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_superscan");

        pouls_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/TransitionElements");

        territoiresLogos_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogos");
        cryptoNumber_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cryptoNumbers");
        dnaPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_dnaPortrait");
        aelitaPapers_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_AelitaPapers");
        lorrizoFiles_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_lorrizoFiles");

        // Unity destroys the object at the end of the frame, not at once.
        Destroy(FenetresTests);

        timerSlider = GameObject.Find("DebugTimerSliderPrefab");

        // Resources.Load returns null if no greyMat asset exists.
        greyMaterial = (Material)Resources.Load("greyMat", typeof(Material));

        // GameObject.Find only returns active objects, so each object looked up here must be
        // active at this point.
        fenetresContainer = GameObject.Find("fenetresContainer");

        fondInterface = GameObject.Find("BackgroundInGame").GetComponent<FondInterface>();
        // Hidden only after it has been found, because Find could not reach it once it is
        // inactive.
        fondInterface.gameObject.SetActive(false);

        interfaceHaute = GameObject.Find("InterfaceBoutonsHaut").GetComponent<InterfaceBoutonsHaut>();

        eventSystem = GameObject.Find("EventSystem").GetComponent<EventSystem>();

        // Shows the 3D stage that Awake hid.
        stage3D.SetActive(true);

        objectiveLine = GameObject.Find("ObjectiveLineLoad").GetComponent<ObjectiveLine>();

        lyoko3D = GameObject.Find("lyoko3D").GetComponent<Lyoko3D>();

        // The top button bar starts invisible and ignores clicks; loader stage 4,
        // DemarrerRapidement or DisplayTransfBar_UpperButtons fades it in later.
        interfaceHaute.canvasGroup.alpha = 0;
        interfaceHaute.canvasGroup.blocksRaycasts = false;

        // Each template object is hidden only if Find returns it, which avoids a null dereference
        // when it is absent or already inactive.
        if (GameObject.Find("LyokoGuidePrefab") != null)
        {
            GameObject.Find("LyokoGuidePrefab").SetActive(false);
        }
        if (GameObject.Find("CombatScenePrefab") != null)
        {
            GameObject.Find("CombatScenePrefab").SetActive(false);
        }

        // Adds a fresh set of function components to stageRef on every startGame and stores them
        // in VarG; the fast cycle later calls meduseFonction.
        VarG.gardienFonction = stageRef.AddComponent<GardienFonctions>();
        VarG.meduseFonction = stageRef.AddComponent<MeduseFonctions>();
        VarG.kalamarFonction = stageRef.AddComponent<KalamarFonctions>();
        VarG.kolosseFonction = stageRef.AddComponent<KolosseFonctions>();
        VarG.franzFonction = stageRef.AddComponent<FranzFonctions>();


        gProcedures = new GestionnaireProcedures();
        gVirtData = new GestionnaireVirtData();

        // Initialiser runs before Traduire, so translation works on data that already exists.
        RefLyokoLife.Initialiser();
        RefLyokoLife.Traduire();


        RealWorldStage.instance.playerControls.Initialiser();


        LyokoGuerrier.initialiser();


        #region GESTION_PERSOS_ACTIFS

        // Sets which team members start as known and which are available for missions; end()
        // teleports only the available ones to the scanners.
        VarG.aelita.isKnownFromSC = true;
        VarG.odd.isKnownFromSC = true;
        VarG.ulrich.isKnownFromSC = true;
        VarG.yumi.isKnownFromSC = true;
        VarG.william.isKnownFromSC = false;
        VarG.franz.isKnownFromSC = true;
        VarG.lorrizo.isKnownFromSC = true;

        VarG.aelita.missionDisponible = true;
        VarG.odd.missionDisponible = true;
        VarG.ulrich.missionDisponible = true;
        VarG.yumi.missionDisponible = true;
        VarG.william.missionDisponible = false;
        VarG.franz.missionDisponible = false;
        VarG.lorrizo.missionDisponible = false;

        #endregion


        #region MISE EN PLACE DES VALEURS DE DEPART
        // Saved preferences load first, so the quickgame and editor values below override whatever
        // was saved.
        XMLHandler.chargerPreferences();

        Menu_AudioLayout.StartAUDIO();

        // A quick game forces a fixed setup: most XANA attack types on, garage and sector attacks
        // off, auto connection and all members present, and xanaPolymorphUse at 2.
        if (VarG.gameType_Untranslated == "quickgame")
        {


            SavedPreferences.xanaAttackOnStartup.currentValue = 1;

            SavedPreferences.xanaRandomMonster.currentValue = 1;
            SavedPreferences.xanaInitiativeLevel.currentValue = 1;
            SavedPreferences.xanaCoreAttacks.currentValue = 1;
            SavedPreferences.xanaGarageAttacks.currentValue = 0;
            SavedPreferences.xanaSectorAttacks.currentValue = 0;
            SavedPreferences.xanaCoreAttacks.currentValue = 1;
            SavedPreferences.xanaDnaManipulation.currentValue = 1;
            SavedPreferences.xanaElectricSphere.currentValue = 1;
            SavedPreferences.xanaHumanXanatif.currentValue = 1;
            SavedPreferences.xanaWeatherDisaster.currentValue = 1;
            SavedPreferences.xanaNonHumanXanatif.currentValue = 1;
            SavedPreferences.xanaMeteore.currentValue = 1;
            SavedPreferences.xanaPowerPlantOverload.currentValue = 1;

            SavedPreferences.autoConnexionLyoko.currentValue = 1;
            SavedPreferences.aelitaOnLyoko.currentValue = 1;


            SavedPreferences.earthTroubles.currentValue = 1;
            SavedPreferences.diaryDecyphered.currentValue = 1;
            SavedPreferences.dnaFusion.currentValue = 1;
            SavedPreferences.lyokoOnStartup.currentValue = 1;
            SavedPreferences.franzHopperAlive.currentValue = 1;
            SavedPreferences.aelitaOnStartup.currentValue = 1;
            SavedPreferences.oddOnStartup.currentValue = 1;
            SavedPreferences.ulrichOnStartup.currentValue = 1;
            SavedPreferences.yumiOnStartup.currentValue = 1;
            SavedPreferences.williamOnStartup.currentValue = 1;
            SavedPreferences.lyokoTeamOnStartup.currentValue = 0;
            SavedPreferences.xanaPolymorphUse.currentValue = 2;
        }
        // Marking these done makes end() take its onboarding-finished branch and call
        // afterTutoCommandsMin.
        if (Application.isEditor)
        {//skip the beginner challenge and the tutorials
            SavedPreferences.tutoCamMapFinished.currentValue = 1;
            SavedPreferences.tutoCommandsFinished.currentValue = 1;
            SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
            SavedPreferences.tutoOnboardingFinished.currentValue = 1;
        }

        // Writes default movement keys only when the Up binding is absent; Up alone decides
        // whether all four are written.
        if (!PlayerPrefs.HasKey("keyboardInput_Up"))
        {
            PlayerPrefs.SetString("keyboardInput_Up", "Z");
            PlayerPrefs.SetString("keyboardInput_Left", "Q");
            PlayerPrefs.SetString("keyboardInput_Down", "S");
            PlayerPrefs.SetString("keyboardInput_Right", "D");
        }

        #endregion


        pauseMenuCam.gameObject.SetActive(false);
        // Lets Update's first-load branch fire once ActionsF reports it is ready.
        waitToContinue = true;


		// The phone item is added on every start.
		InventoryManager.AddItem(InventoryItem.phoneJeremy);
        // Loads the readme scene additively once; F10, F11 and F12 in Update only act when it is
        // loaded.
        if (!SceneManager.GetSceneByName("ReadmeScene").isLoaded)
        {
            SceneManager.LoadScene("ReadmeScene", LoadSceneMode.Additive);
        }
    }

    public Camera[] alwaysActiveCams = new Camera[0];

    /// <summary>
    /// Runs before Start: registers Instance, hides stage3D and the cursor (end() shows the cursor
    /// again), and clears the game-over flag.
    /// </summary>
    public void Awake()
    {
        Cursor.visible = false;

        waitToContinue = false;

        mainCamAnimator = mainCam.GetComponent<Animator>();

        Instance = this;
		
        stage3D = stage3D_LOAD;

        stage3D.SetActive(false);

        gameOverCalled = false;

        System52 = System5.text;
    }

    /// <summary>
    /// Real time and fictional time advance separately: gameTime uses unscaled time, while the
    /// fictional clock uses scaled time and so stops at timeScale 0. At timeScale 2 and 60 fps,
    /// deltaTime is about 0.033 s, so the fictional clock gains about 2 s per real second.
    /// </summary>
    public void Update()
    {
        VarG.gameTime += Time.unscaledDeltaTime;
        VarG.fictionalTime = VarG.fictionalTime.AddSeconds(Time.deltaTime);
        // Escape pauses only after everything has loaded and initialisation has ended, outside
        // pause and outside a wait. The early returns below leave Update for the whole frame, so
        // that frame's timers do not run.
        if (ActionsF.allActionsLoaded && Input.GetKeyDown(KeyCode.Escape) && initEnd && !VarG.modePause && !FiltresSystem.instance._fWaitTime.updating)
        {
            if (RealWorldStage.instance.realInfoScreen.currentScreen != RealInfoScreenType.nothing) return;
            if (RealWorldStage.instance.popupImpossible.activated) return;
            enablePause();
        }

        // While Time.timeScale is zero, no load handshake, shortcut or timer below runs.
        if(Time.timeScale > 0)
        {
            // One-time handshake: firstLoadConfirmed is set before createAll so the branch cannot
            // fire twice, and startGame clears it again so a restart rearms it.
            if (ActionsF.firstLoadReady && !ActionsF.firstLoadConfirmed && waitToContinue)
            {
                ActionsF.firstLoadConfirmed = true;
                ActionsF.createAll(VarG.jeuRestart);


                // The speed controller is created in debug mode only when one of the debug flags
                // is set.
                if (!VarG.dbg && !VarG.dbgB)
                {
                    GameSpeedControl.CreateInstance(false, gameObject);
                }
                else
                {
                    GameSpeedControl.CreateInstance(true, gameObject);
                }


                TowerInterior3D.initialisation();
                VarG.modePause = false;
                LancerInterface();
            }

            // Per-frame work runs only after all actions have loaded and never during a restart.
            if (ActionsF.allActionsLoaded && !RAZ.restarting)
            {

                // In debug builds, holding LeftControl changes game speed through GameSpeedControl
                // and releasing it resets the speed, but only while the interface camera is in use
                // and no wait is running.
                if(VarG.dbg || VarG.dbgB)
                {
                    if (VarG.useInterfaceCam && !FiltresSystem.instance._fWaitTime.updating)
                    {
                        GameSpeedControl.CheckShortcut(KeyCode.LeftControl);
                    }
                }

                if (Input.GetKeyUp(KeyCode.LeftControl))
                {
                    if (VarG.dbg || VarG.dbgB)
                    {
                        if (VarG.useInterfaceCam && !FiltresSystem.instance._fWaitTime.updating)
                        {
                            GameSpeedControl.ResetSpeed();
                        }
                    }
                }

                if (Input.GetKeyDown(KeyCode.F10) && SceneManager.GetSceneByName("ReadmeScene").isLoaded)
                {
                    ReadmeOverlay.Instance.SwitchSize();
                }

                if (Input.GetKeyDown(KeyCode.F11) && SceneManager.GetSceneByName("ReadmeScene").isLoaded)
                {
                    ReadmeOverlay.Instance.BackToMain();
                }

                if (Input.GetKeyDown(KeyCode.F12))
                {
                    SwitchHelp();
                }

                // Any debug flag in a non-debug build quits the application here; in a debug
                // build, F9 loads the debug scene the first time and displays its overlay after
                // that.
                if (VarG.dbg || VarG.dbgB)
                {
                    if (!Debug.isDebugBuild)
                    {
                        Application.Quit();
                    }
                    else
                    {
                        if (Input.GetKeyDown(KeyCode.F9))
                        {
                            if (!SceneManager.GetSceneByName("DbgScene").isLoaded)
                            {
                                SceneManager.LoadScene("DbgScene", LoadSceneMode.Additive);
                            }
                            else
                            {
                                DbgOverlay.Display();
                            }
                        }
                    }
                }

                // The terminal's timers run even while paused or after game over; everything in
                // the block below stops in both cases.
                ActionsF.terminal.UpdateTimersFast();

                if (!VarG.modePause && !gameOverCalled)
                {
                    ActionsF.rvlp.UpdateTimersFast();
                    DiffVirtManager.UpdateTimersFast();
                    Meteore.UpdateTimersFast();
                    ActionsF.energieStat.updateTimers();
                    ScannerObject.UpdateTimersFast();
                    GaugeVirtualObject.UpdateTimersFast();
                    ActionsF.journalVideoLorrizo.UpdateTimersFast();
                    ActionsF.journalVideoFranz.UpdateTimersFast();
                    ActionsF.xanaTerrestre.UpdateTimersFast();
                    ActionsF.reseauElectrique.UpdateTimersFast();
                    ActionsF.cryptoSmasher.UpdateTimersFast();
                    ActionsF.telephone.UpdateTimersFast();
                    LyokoGuerrier.updateAllTimerFast();
                    ActionsVirtualHeart.UpdateTimersFastAll();
                    MondeVirtuel.UpdateTimersFast();
                    ActionsF.carthageTunnel.UpdateTimersFast();

                    // In a player build, if any of these five preferences is above zero, the code
                    // zeroes four of them, turns off logging and quits.
                    if (!Application.isEditor)
                    {
                        if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0 || SavedPreferences.garageSkidOnStartup.currentValue > 0 || SavedPreferences.lyokoTeamOnStartup.currentValue > 0 || SavedPreferences.xanaGarageAttacks.currentValue > 0 || SavedPreferences.skidbladnirOnStartup.currentValue > 0)
                        {
							SavedPreferences.xanaScyphozoaXanafie.currentValue = 0;
							SavedPreferences.garageSkidOnStartup.currentValue = 0;
							SavedPreferences.lyokoTeamOnStartup.currentValue = 0;
							SavedPreferences.skidbladnirOnStartup.currentValue = 0;
                            Debug.logger.logEnabled = false;
                            Application.Quit();
                        }
                    }


                    if (!Debug.isDebugBuild)
                    {
                        if (VarG.dbg || VarG.dbgB)
                        {
                            Debug.logger.logEnabled = false;
                            Application.Quit();
                        }
                    }

                    // Both counters advance once per frame that reaches this code, and frames
                    // skipped by pause or timeScale 0 do not count.
                    fastLoop++;
                    slowLoop += 1;

                    // Spreads work over four frames: frame 1 superscan, reboot and transition;
                    // frame 2 map, journal and data flow; frame 3 towers and the UHD view if it is
                    // open; frame 4 combat, guides and focus check, then the counter resets. At 60
                    // fps each group runs 15 times a second.
                    switch (fastLoop)
                    {
                        case 1:
                            ActionsF.superscan.UpdateTimersFast();
                            ActionsF.reboot_reOpenUpdate();
                            ActionsF.transition.UpdateTimersFast();
                            LyokoGuerrier.updateAllTimers();
                            break;
                        case 2:
                            ActionsF.carteVirtuelle.UpdateTimersFast();
                            ActionsF.journalDecrypt.UpdateTimersFast();
                            ActionsF.carthageDataFlux.UpdateTimersFast();
                            break;
                        case 3:
                            Tour.updateAllTimersFast();
                            if (ActionsF.visuelUHD.IsOpen(false))
                            {
                                ActionsF.visuelUHD.UpdateTimersFast();
                            }
                            break;
                        case 4:
                            CombatScene.UpdateTimersFast();
                            LyokoGuide.updateAllTimersFast();
                            ActionsF.superscan.updateTimers();
                            ActionsF.clonageLG.updateTimers();
                            MondeVirtuel.UpdateTimers();
                            VarG.meduseFonction.updateTimersFast();
                            fastLoop = 0;
                            CheckIfFocusStillThere();
                            break;

                    }

                    #region SOLO FUNCTIONS
                    // Slow cycle of 16 frames: groups run on frames 1, 4, 8 and 16 only, and the
                    // other frames do nothing here. At 60 fps each group runs about 3.75 times a
                    // second.
                    switch (slowLoop)
                    {
                        case 1:
                            FrontiereProfile.effacementProgressif();
                            AttaqueTour.updateTimers();
                            Camps.updateTimers();
                            ActionsF.carthageCoreStatus.updateTimers();
                            break;
                        case 4:
                            ActionsF.energieTransfert.updateBarreEnergie();
                            ActionsF.carteVirtuelle.updateTimers();
                            ActionsF.carteVille.updateTimers();
                            break;
                        case 8:
                            ActionsF.telephone.updateTimers();
                            ActionsF.hopperState.updateTimers();
                            ActionsF.liaison.updateTimers();
                            break;
                        // Only combats whose window is visible get their timers updated; the
                        // counter resets here to start the next 16-frame cycle.
                        case 16: foreach (ActionsCombat combat in ActionsCombat.liste)
                            {
                                if (combat.isVisible())
                                {
                                    combat.updateTimers();
                                }
                            }
                            slowLoop = 0;
                            break;
                    }


                    #endregion

                }
            }
        }
    }

    /// <summary>
    /// Called every fourth frame. Focus is recomputed when focusOn is null, or when it is one of
    /// the five heart windows or the terminal and its input field has lost focus; for any other
    /// window nothing happens.
    /// </summary>
    public void CheckIfFocusStillThere()
    {
        if (focusOn == null)
        {
            UpdateFocus();
            return;
        }

        if (focusOn == ActionsF.virtualHeart0)
        {
            if (!ActionsF.virtualHeart0.graph.inputField.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
        else if (focusOn == ActionsF.virtualHeart1)
        {
            if (!ActionsF.virtualHeart1.graph.inputField.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
        else if (focusOn == ActionsF.virtualHeart2)
        {
            if (!ActionsF.virtualHeart2.graph.inputField.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
        else if (focusOn == ActionsF.virtualHeart3)
        {
            if (!ActionsF.virtualHeart3.graph.inputField.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
        else if (focusOn == ActionsF.virtualHeart4)
        {
            if (!ActionsF.virtualHeart4.graph.inputField.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
        else if (focusOn == ActionsF.terminal)
        {
            if (!ActionsF.terminal.graph.commandes.isFocused)
            {
                UpdateFocus();
                return;
            }
        }
    }

    /// <summary>
    /// Clears every focus, then gives it to the first match in priority order: a blocking firewall,
    /// the first open and unconnected heart window from 0 to 4, then an open terminal. If hearts 1
    /// and 3 are open and heart 1 is connected, heart 3 gets focus.
    /// </summary>
    public static void UpdateFocus()
    {
        KillAllFocus();

        if (ActionsF.firewall.bloquage)
        {
            ActionsF.firewall.GiveFocus();
            return;
        }
        if (ActionsF.virtualHeart0.IsOpen(false))
        {
            if (!ActionsF.virtualHeart0.isConnected)
            {
                ActionsF.virtualHeart0.GiveFocus();
                ActionsF.virtualHeart0.GiveFocus2();
                return;
            }
        }
        if (ActionsF.virtualHeart1.IsOpen(false))
        {
            if (!ActionsF.virtualHeart1.isConnected)
            {
                ActionsF.virtualHeart1.GiveFocus();
                ActionsF.virtualHeart1.GiveFocus2();
                return;
            }
        }
        if (ActionsF.virtualHeart2.IsOpen(false))
        {
            if (!ActionsF.virtualHeart2.isConnected)
            {
                ActionsF.virtualHeart2.GiveFocus();
                ActionsF.virtualHeart2.GiveFocus2();
                return;
            }
        }
        if (ActionsF.virtualHeart3.IsOpen(false))
        {
            if (!ActionsF.virtualHeart3.isConnected)
            {
                ActionsF.virtualHeart3.GiveFocus();
                ActionsF.virtualHeart3.GiveFocus2();
                return;
            }
        }
        if (ActionsF.virtualHeart4.IsOpen(false))
        {
            if (!ActionsF.virtualHeart4.isConnected)
            {
                ActionsF.virtualHeart4.GiveFocus();
                ActionsF.virtualHeart4.GiveFocus2();
                return;
            }
        }
        if (ActionsF.terminal.IsOpen(false))
        {
            ActionsF.terminal.GiveFocus();
        }
    }
    /// <summary>
    /// Takes keyboard focus away from the firewall, the terminal and all virtual heart windows.
    /// </summary>
    public static void KillAllFocus()
    {
        ActionsF.firewall.KillFocus();
        ActionsF.terminal.KillFocus();
        ActionsVirtualHeart.KillFocusAll();
    }




    /// <summary>
    /// Does nothing if already paused. modePause is set before CursorVisibility.Check so the check
    /// sees the paused state, and the filter canvas moves to the menu camera so filters draw over
    /// the pause menu.
    /// </summary>
    public static void enablePause() 
    {
        if (!VarG.modePause)
        {
            MenuColorBlock.InitBlocksAnims();
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseStart);
            ActionsF.freezeSounds(true);
            VarG.modePause = true;

            ReadmeOverlay.HideOnPause(true);

            GameSpeedControl.AdjustSpeedFromCode(0);


            Instance.mainCamMENU.enabled = true;
            Instance.mainCam.enabled = false;
            Instance.filtresCam.worldCamera = Instance.mainCamMENU;

            Instance.menuPause.gameObject.SetActive(true);

            CursorVisibility.Check();

            Instance.pauseMenuCam.gameObject.SetActive(true);

            // When the menu was last left in inventory mode, it is rebuilt so the inventory shows
            // current contents.
            if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
            {
                MenuBase.initialisation(MenuBaseModes.inventory);
            }
        }
    }

    /// <summary>
    /// Unlike enablePause, every step runs even when not paused; only the resume sound depends on
    /// modePause. modePause is cleared before CursorVisibility.Check so the check sees the game as
    /// running.
    /// </summary>
    public static void disablePause()
    {
        if (VarG.modePause)
        {
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseReprise);
        }
        Instance.mainCam.enabled = true;
        Instance.mainCamMENU.enabled = false;
        Instance.menuPause.gameObject.SetActive(false);

        ReadmeOverlay.HideOnPause(false);

        Instance.filtresCam.worldCamera = Instance.mainCam;

        GameSpeedControl.ResetSpeed();

        VarG.modePause = false;

        ActionsF.freezeSounds(false);

        CursorVisibility.Check();

        MenuColorBlock.StopBlocksAnims();

        Instance.pauseMenuCam.gameObject.SetActive(false);
    }

    /// <summary>
    /// Priority is dbgB, then dbg, then eTag, each showing its own label; with none set, or with
    /// showIfDebug false, the label is hidden. BGtexte must already have been set by startGame.
    /// </summary>
    public static void SetBGtexte(bool showIfDebug = true)
    {
        if (showIfDebug)
        {
            if (VarG.dbgB)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "beta";
            }
            else if (VarG.dbg)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "dev";
            }
            else if (VarG.eTag)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "early";
            }
            else
            {
                BGtexte.SetActive(false);
            }
        }
        else
        {
            BGtexte.SetActive(false);
        }
    }

    /// <summary>
    /// Plays the first reboot wave at once and the second 9 s later. Invoke finds the method by its
    /// name string, so renaming callSecondaryRebootWave stops the second wave without a compile
    /// error, and the delay counts scaled time.
    /// </summary>
    public void CallRebootWaves()
    {
        VarG.MV_lyoko.CallRebootWave(false);
        Invoke("callSecondaryRebootWave", 9f);//anim length, but dont forget the beginning offset, about 0.5? apres arrive la suite donc en deux temps
    }
    public void callSecondaryRebootWave()
    {
        VarG.MV_lyoko.CallRebootWave(true);
    }

    /// <summary>
    /// Starts the XANA camp, the meteor system and an automatic superscan. When the diary
    /// preference is 1, the diary is unlocked and fully decrypted. afterJournalCloses runs now if
    /// the video journal is closed; otherwise a flag defers it until the journal closes.
    /// </summary>
    public static void afterTutoCommandsMin()
    {
        Debug.Log("afterTutoCommandsMin");

        #region LOAD_ACTIONS
        Camps.xana.initialisation();
        Meteore.initialiserSystemeMeteores();
        ActionsF.superscan.autoSuperscanner(true, true);
        if (SavedPreferences.diaryDecyphered.currentValue == 1)
        {
            ActionsF.journalFranz.Debloquer();
            ActionsF.journalDecrypt.CompleteDirectly();
        }
        if (!ActionsF.journalVideoLorrizo.IsOpen(false))
        {
            afterJournalCloses();
        }
        else
        {
            ActionsF.journalVideoLorrizo.shouldCallAfterClose = true;
        }

        LyokoGuerrierUtilities.AutoSetEverybodyPos();

        if (VarG.dbg)
        {
            ActionsF.horloge.Execution(true);
        }

        #endregion LOAD_ACTIONS

    }


    /// <summary>
    /// Clears the deferral flag before acting. With xanaAttackOnStartup at 1, XANA activates a
    /// random tower; when a real-world code is required, a team member is virtualised at a random
    /// spot.
    /// </summary>
    public static void afterJournalCloses()
    {
        ActionsF.journalVideoLorrizo.shouldCallAfterClose = false;
        if (SavedPreferences.xanaAttackOnStartup.currentValue == 1)
        {
            Camps.xana.activerTourRandom(99, false, true, false);
        }

        if (LyokoGuerrier.codeTerreObligatoire)
        {
            VarG.aelita.virtDirecteAuPif(false);
        }
    }

    /// <summary>
    /// Only checks for the pathfinding object and logs an error when it is missing; it tags
    /// nothing.
    /// </summary>
    public static void tagAerianPaths()
    {
        if (!GameObject.Find("A*Pathfinding"))
        {
            Debug.LogError("A*Pathfinding classique non trouvé");
        }
    }

    /// <summary>
    /// Tags each RecastGraph node by whether ground of the territoireVmap layer lies under it: the
    /// ray starts 5 units above the node and reaches 10 units down. A node at y=2 is tested from
    /// y=7 to y=-3; a hit gives tag 0, a miss gives tag 1.
    /// </summary>
    public static void tagAerianPathsSuite()
    {
        Debug.Log("TAG_aerianPathsSuite");
		
				
		if (!GameObject.Find("A*Pathfinding"))
		{
			Debug.LogError("A*Pathfinding classique non trouvé");	
		}

        #region Recast graph?  RecastGraph
        Vector3 v3 = Vector3.zero;
        int total = 0;

        foreach (Pathfinding.RecastGraph graph in AstarPath.active.astarData.FindGraphsOfType(typeof(Pathfinding.RecastGraph)))
        {
            graph.GetNodes(delegate (GraphNode node)
            {
                RaycastHit hit;
                v3 = (Vector3)node.position;

                if (Physics.Raycast(v3 + Vector3.up * 5, Vector3.down, out hit, 10f, LayerMask.GetMask("territoireVmap")))
                {
                    node.Tag = 0;
                }
                else
                {
                    node.Tag = 1;
                }
                total++;
                // Returning true lets GetNodes continue with the next node.
                return true;
            });
        }

        #endregion RecastGraph
        Debug.Log("TAG_aerianPathsFin");
    }

    //GO
    public static void gameOver(string msg = "", bool withResults = true, bool isWinner = false)
    {
        gameOverCalled = true;

        EndGameStats.gameOverReason = msg;

        if (withResults)
        {
            if (isWinner)
            {
                FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultWin, false);
            }
            else
            {
                FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultGameOver, true);
                BanqueSonore.muteMenuBruitages(true);
                animCamGameOver();
            }
        }
        else
        {
            FiltresSystem.instance._fTransition.lancer(TransitionType.gameToMenu, false);
        }
    }

    //GO
    public static void gameWin(string msg = "")
    {
        gameOverCalled = true;

        EndGameStats.gameOverReason = msg;

        if (VarG.ModeMission)
        {
            MissionGestion.resultat = true;
        }
        MissionGestion.chargeMenu("");
    }
    //GO
    public static void animCamGresillement()
    {
        if (!Instance.mainCamAnimator.enabled)
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("MainCamGresillement", -1, 0f);
        }
    }
    //GO
    public static void animCamGlitch()
    {
        Instance.mainCamAnimator.enabled = true;
        Instance.mainCamAnimator.Play("CamRebootAnm", -1, 0f);
    }

    //GO
    public static void animCamGameOver()
    {
        Instance.mainCamAnimator.enabled = true;
        Instance.mainCamAnimator.speed = 1;

        Instance.mainCamAnimator.Play("CamEndGameAnm", -1, 0f);
    }

    //GO
    public static void clicToURL(string url)
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fChargement.lancer();
        Screen.fullScreen = false;
        Application.OpenURL(url);
    }
    //GO
    public static void fullscreenChange()
    {
        if (Screen.fullScreen)
        {
            MSG.affMultiple(MSG.getWord("peDesactiv"), MSGcolor.blue);
        }
        else
        {
            MSG.affMultiple(MSG.getWord("peActiv"), MSGcolor.blue);
        }

        Screen.fullScreen = !Screen.fullScreen;
    }

    //GO
    public static void razDescription()
    {
    }
    //GO
    public static void end()
    {
        BanqueSonore.checkSuperC_noise();

        Debug.Log("-------------------------------all Actions are loaded-------------------------------");

        Cursor.visible = true;

        if (VarG.jeuRestart)
        {
            Camps.xana.energyManager.set(3000);
            Camps.lorrizo.energyManager.set(1700);
            Camps.neutre.energyManager.set(9999);
            Camps.franz.energyManager.set(9999);
            BarreTransfert.raz(false);
            Scanner.restartALL();
        }
        else
        {
            Camps.xana.init(3000, 0, "xana", colorParameters.towerXana, colorParameters.towerSuperSXana);
            Camps.lorrizo.init(1800, 1, "lorrizo", colorParameters.towerLorrizo, colorParameters.towerSuperSLorrizo);
            Camps.neutre.init(9999, 2, "neutre", colorParameters.towerNeutre, colorParameters.towerSuperSNeutre);
            Camps.franz.init(9999, 3, "franz", colorParameters.towerHopper, colorParameters.towerSuperSHopper);
        }

        VarG.OnGameInit();

        ActionsF.carthageSensors.SetMazeManager(VarG.MV_lyoko.mazeManager);

        AttaqueTour.Initialisation();
        GaugeVirtualObject.initialisation();


        VarG.OnGameInit_Part2();

        LyokoGuide.verifContinuelleON = true;

        ActionsF.energieTransfert.maxE = 2000;


        ActionsF.climSc.activer(false);

        // Mission mode forces a direct Lyoko connection; otherwise the terminal and the Lyoko
        // virtual heart connect only when their autoConnexion is set.
        if (VarG.ModeMission)
        {
            ActionsF.connexionLyoko.connexionObligatoire_et_Directe();

        }
        else
        {
            if (ActionsF.connexionLyoko.autoConnexion)
            {
                ActionsF.connexionLyoko.fastconnexion();
            }

            if (ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).autoConnexion)
            {
                ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).fastconnexion();
            }
        }

        VarG.carthage.materCodesObtenus = SavedPreferences.matercodeCarthage.toBool();

        VarG.carthage.EnableMaze(SavedPreferences.mazeOnStartup.toBool());
        VarG.carthage.EnableGarageSkid(SavedPreferences.garageSkidOnStartup.toBool());


        ActionsF.carthageCoreStatus.InitAfterMV();

        LyokoGuerrier.initPhoneGuides();

        LyokoGuerrier.initFactoryGuides();


        DiffVirtManager.initialisation(ActionsF.transition.graph);
        SuperscanTowerField3D.initialisation();
        VoixAppel.completeInitialisation();//see VoixAppel class

        MSG.affMultiple(MSG.getWord("initTerminer"), MSGcolor.blue);
        initEnd = true;
        VarG.modePause = false;

        // After onboarding, the bars and the terminal, kadikeon and clock windows open; before it,
        // the video journal is centred and plays the intro tutorial.
        if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
        {
            DisplayTransfBar_UpperButtons();
            ActionsF.terminal.Execution(false);
            ActionsF.kadikeon.Execution(false);
            ActionsF.horloge.Execution(false);
        }
        else
        {
            ActionsF.journalVideoLorrizo.repositionner(Vector2.zero);
            ActionsF.journalVideoLorrizo.executerTuto("intro");
        }

        #region Position des personnages dans l'usine
        // Puts every available team member at the scanners.
        foreach (LyokoGuerrier ansk in LyokoGuerrier.liste)
        {
            if (ansk.missionDisponible)
            {
                ansk.realTeleport("obj_scanners");
            }
        }
        #endregion

        if (SavedPreferences.tutoCommandsFinished.currentValue == 1)
        {
            afterTutoCommandsMin();
        }

        // Node tagging comes last, after all the worlds above have been initialised.
        tagAerianPathsSuite();
    }

    /// <summary>
    /// Zero-duration version of loader stages 1, 2 and 4: white background, full bar scale, then
    /// the bars and top interface if onboarding is done, followed by end().
    /// </summary>
    public static void DemarrerRapidement()
    {
        fondInterface.gameObject.GetComponent<Image>().DOColor(Color.white, 0);
        fondInterface.barres.transform.DOScaleY(1, 0);
        fondInterface.gameObject.SetActive(true);
        if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
        {
            BarreTransfert.affichage(true);
            interfaceHaute.canvasGroup.blocksRaycasts = true;
            interfaceHaute.canvasGroup.alpha = 1;
        }
        end();
    }
    /// <summary>
    /// Sets up the interface for the loading sequence. initEnd is cleared so Escape cannot pause
    /// until end() runs, and the background starts black with bars at zero height so the loader
    /// stages can tween them. In dbg mode everything happens at once; otherwise the loader is shown
    /// and plays its sound.
    /// </summary>
    public static void LancerInterface()
    {
        initEnd = false;
        VarG.modePause = false;

        MenuColorBlock.StopBlocksAnims();
        GameSpeedControl.ResetSpeed();

        SetBGtexte(true);

        BarreTransfert.initialisation();

        // Keeps the bars' x scale and sets y and z to 0.
        fondInterface.barres.transform.localScale = new Vector3(fondInterface.barres.transform.localScale.x, 0, 0);
        fondInterface.gameObject.GetComponent<Image>().DOColor(Color.black, 0);
        fondInterface.gameObject.SetActive(true);

        interfaceHaute.initialisation();

        RealWorldStage.instance.Initialisation();

        if (VarG.dbg)
        {
            DemarrerRapidement();
        }
        else
        {
            chargeur.SetActive(true);
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonInitInterface);
        }


    }

    /// <summary>
    /// Performs the loader's numbered stages: 1 fades the background to white over 1 s, 2 grows the
    /// bars to full height over 0.8 s, 4 shows the transfer bar and fades in the top interface
    /// after onboarding, 5 calls end(). Stage 3 and any other value do nothing.
    /// </summary>
    public static void callFromChargeurAnm(int chargeurState)
    {
        switch (chargeurState)
        {
            case 1:
                fondInterface.gameObject.GetComponent<Image>().DOColor(Color.white, 1);
                break;
            case 2:
                fondInterface.barres.transform.DOScaleY(1, 0.8f);
                break;
            case 4:
                if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
                {
                    BarreTransfert.affichage(false);
                    // Clicks stay blocked during the 2 s fade and are enabled only when the tween
                    // completes.
                    interfaceHaute.canvasGroup.DOFade(1, 2).OnComplete(() => interfaceHaute.canvasGroup.blocksRaycasts = true);
                }
                break;
            case 5:
                end();
                break;
        }
    }

    //GO
    public static void SwitchHelp()
    {
        if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
        {
            ReadmeOverlay.Instance.Display();
        }
    }



    //GO
    public static void CloseApp()
    {
        Debug.logger.logEnabled = false;
        Application.Quit();
    }


    public void InvokeSuperscanExecution()
    {
        ActionsF.superscan.Execution(true);
    }
#region RAZ
    /// <summary>
    /// Pause is cleared after the flashback reset so the game resumes running.
    /// </summary>
    public static void RAZ_by_flashback()
    {
        RAZ.by_flashback();
        VarG.modePause = false;
    }
#endregion
    /// <summary>
    /// Devirtualises the five team members with all options false, dematerialises the three
    /// vehicles, devirtualises the guide only if it is virtualised, and empties the scanner list.
    /// </summary>
    public static void FastKill()
    {
        VarG.aelita.setInDevirt(false, false, false, false);
        VarG.odd.setInDevirt(false, false, false, false);
        VarG.yumi.setInDevirt(false, false, false, false);
        VarG.ulrich.setInDevirt(false, false, false, false);
        VarG.william.setInDevirt(false, false, false, false);
        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(false);
        ActionsF.overwing.dematerialiser(false);
        if (VarG.franz.isVirt())
        {
            VarG.franz.GetGuide().devirtualiser(false);
        }
        VarG.scannliste.Clear();
    }
    /// <summary>
    /// Returns at once if the transfer bar is already shown, so the fade is not replayed; otherwise
    /// it shows the bar and fades in the top interface over 2 s, allowing clicks only once the fade
    /// completes.
    /// </summary>
    public static void DisplayTransfBar_UpperButtons()
    {
        if (BarreTransfert.graph.gameObject.activeSelf)
        {
            return;
        }
        BarreTransfert.affichage(false);
        interfaceHaute.canvasGroup.DOFade(1, 2).OnComplete(() => interfaceHaute.canvasGroup.blocksRaycasts = true);
    }

    // appelés par les fenêtres et le menu sous d'autres formes
    public static void __BB_OBFUSCATOR_3()
    {
        animCamGresillement();
    }

    public static void __BB_OBFUSCATOR_21()
    {
        animCamGresillement();
    }

    public static void __BB_OBFUSCATOR_10()
    {
        disablePause();
    }

    /// <summary>
    /// Passes all three arguments to gameOver unchanged, with the same defaults.
    /// </summary>
    public static void __BB_OBFUSCATOR_12(string msg = "", bool withResults = true, bool isWinner = false)
    {
        gameOver(msg, withResults, isWinner);
    }

    public static void __BB_OBFUSCATOR_14()
    {
        KillAllFocus();
    }

    public static void __BB_OBFUSCATOR_33()
    {
        KillAllFocus();
    }

    /// <summary>
    /// Instance method that starts the two reboot waves through CallRebootWaves.
    /// </summary>
    public void __BB_OBFUSCATOR_20()
    {
        CallRebootWaves();
    }
}
