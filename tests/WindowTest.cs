using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStub;

/// <summary>
/// Windows of the supercomputer's desktop, each joined to its view as ActionsF.createAll joins it (one window
/// at a time: createAll stops at the first window whose scene objects the stand-in cannot know).
/// </summary>
public abstract class WindowTest : GameTest
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    protected WindowTest()
    {
        // The desktop's scene objects that the windows reach: the sound bank and the windows' container.
        Engine.RegisterScene("WindowsDesk", "BanqueSonore");
        Engine.LoadNow("WindowsDesk");
        // The game scene's root object (GameScene.Instance, which its Awake sets), kept asleep: the test drives the loop.
        GameObject stage = new GameObject("GameScene");
        stage.SetActive(false);
        GameScene.Instance = stage.AddComponent<GameScene>();
        // its main camera's animator, as Awake takes it and startGame leaves it idle
        GameScene.Instance.mainCamAnimator = new GameObject("MainCamera").AddComponent<Animator>();
        GameScene.Instance.mainCamAnimator.enabled = false;
        GameScene.fenetresContainer = new GameObject("fenetresContainer");
        GameScene.colorParameters = new GameObject("stage").AddComponent<ColorParameters>();
        // What the window prefab (Autres/Fenetre) holds beside its script: its trigger, hover check, sound
        // source, title text and highlight image.
        GameObject prefab = (GameObject)Resources.Load("Autres/Fenetre");
        if (prefab.GetComponent<Fenetre>().txtf.GetComponent<Text>() == null)
        {
            prefab.AddComponent<EventTrigger>();
            prefab.AddComponent<OverCheck>();
            prefab.AddComponent<AudioSource>();
            prefab.GetComponent<Fenetre>().txtf.AddComponent<Text>();
            prefab.GetComponent<Fenetre>().surbrillanceInterne.AddComponent<Image>();
            prefab.GetComponent<Fenetre>().surbrillance.AddComponent<Image>();
        }
        // Every window starts closed, as createAll leaves them (windows joined by an earlier test are gone with it).
        foreach (ActionsF a in (List<ActionsF>)typeof(ActionsF).GetField("liste", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
        {
            a.etape = 0;
            a.etat = 0;
        }
        // Messages are written in the terminal.
        Join(ActionsF.terminal);
        ActionsF.connexionLyoko.etatConnexion = true;
        VarG.isFl = false;
        GameScene.gProcedures = new GestionnaireProcedures();
    }

    /// <summary>What the terminal shows, newest message first.</summary>
    protected static string Terminal => ActionsF.terminal.graph.aff.text;

    /// <summary>The four sides and their energy pools, as GameScene.end sets them up on a first run (once a test run:
    /// the sides are static); the player's pool is then set to the given level.</summary>
    protected static EnergieFournisseur PlayerPool(int initial = 1800)
    {
        if (Camps.lorrizo.energyManager == null)
        {
            Camps.xana.init(3000, 0, "xana", Color.red, Color.red);
            Camps.lorrizo.init(1800, 1, "lorrizo", Color.yellow, Color.yellow);
            Camps.neutre.init(9999, 2, "neutre", Color.white, Color.white);
            Camps.franz.init(9999, 3, "franz", Color.blue, Color.blue);
        }
        Camps.lorrizo.tauxEnergieInitial = initial;
        Camps.lorrizo.energyManager.set(initial);
        return Camps.lorrizo.energyManager;
    }

    /// <summary>An inactive holder: the world's objects put under it keep still (their own scripts, movement and AI, are
    /// not part of these windows).</summary>
    protected static Transform Still(Transform parent = null)
    {
        GameObject still = new GameObject("still");
        still.SetActive(false);
        still.transform.SetParent(parent, false);
        return still.transform;
    }

    /// <summary>A sector of Lyoko (its scene object and initialisation, as VarG.OnGameInit gives it).</summary>
    protected static Territoire Sector(string name, int id)
    {
        return new GameObject("GetTerritoire" + name).AddComponent<Territoire>()
            .initialisation(name, id, null, TerritoireType.surface, false, true);
    }

    /// <summary>A tower of a sector (its scene object, under the sector's, listed as the sector's initialisation lists it).</summary>
    protected static Tour Tower(Territoire sector, int idInSector)
    {
        Tour tour = ((GameObject)Object.Instantiate(Resources.Load("Tour"), Still(sector.transform))).GetComponent<Tour>();
        sector.listeTours.Add(tour);
        tour.elementType = ElementTypes.Tour;
        tour.ID_de_secteur = idInSector;
        tour.type_secteur = sector.Id;
        tour.SetTerritoire(sector);
        return tour;
    }

    /// <summary>The view (FContentPrefab/F*Prefab) that Fenetre.Init will instantiate for this window.</summary>
    protected static GameObject View(ActionsF a)
    {
        return (GameObject)Resources.Load("FContentPrefab/F" + a.ToString().Remove(0, 7) + "Prefab");
    }

    /// <summary>ActionsF.createAll's work for one window: a Fenetre from Autres/Fenetre, set up from the
    /// values the window's constructor stored, left inactive until opened.</summary>
    protected static T Join<T>(T a) where T : ActionsF
    {
        FieldInfo Field(string name) => typeof(ActionsF).GetField(name, Private);
        a.etape = 0;
        a.etat = 0;
        a.fGameObject = Object.Instantiate(Resources.Load("Autres/Fenetre")) as GameObject;
        Fenetre fenetre = a.fGameObject.GetComponent<Fenetre>();
        Field("fenetre").SetValue(a, fenetre);
        fenetre.Init(a, (float)Field("reset_crdX").GetValue(a), (float)Field("reset_crdY").GetValue(a),
            (string)Field("reset_Nfenetre").GetValue(a), (bool)Field("reset_LYOKOCONNECTneed").GetValue(a),
            (int)Field("reset_sizeX").GetValue(a), (int)Field("reset_sizeY").GetValue(a));
        a.fGameObject.SetActive(false);
        Field("needLyokoConnect").SetValue(a, Field("reset_LYOKOCONNECTneed").GetValue(a));
        a.audioSourceFenetre = fenetre.audioSourceFenetre;
        return a;
    }

    /// <summary>Opens the window as the player does (Execution) and runs frames until it is fully open.</summary>
    protected static T Open<T>(T a) where T : ActionsF
    {
        a.Execution();
        return RunUntilOpen(a);
    }

    /// <summary>Runs frames until the window is fully open.</summary>
    protected static T RunUntilOpen<T>(T a) where T : ActionsF
    {
        for (int i = 0; i < 200 && !a.IsOpen(true); i++) Engine.Step();
        return a;
    }

    /// <summary>Runs frames until the window is closed.</summary>
    protected static void RunUntilClosed(ActionsF a)
    {
        for (int i = 0; i < 200 && a.etat != 0; i++) Engine.Step();
    }
}
