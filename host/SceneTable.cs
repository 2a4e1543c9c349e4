// The scene table: each scene of the game by name, with the root classes that its scene file would hold, and what its file
// holds beyond the references that the stand-in fills (objects found by name, components that scripts get, list rows,
// the calls that its buttons and triggers make). Prefabs that Resources loads get theirs by path. The host and the tests
// use this one table. Each scene's content is in host/Scenes/, one file per scene or per family of prefabs.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityStub;
using Object = UnityEngine.Object;

public static partial class SceneTable
{
    public const string First = "LauncherScene";

    public static void Register()
    {
        Engine.RegisterScene("LauncherScene", () => LauncherScene(), "LauncherScene");
        Engine.RegisterScene("IntroScene", () => IntroScene(), "IntroScene", "FiltresSystem", "BanqueSonore");
        Engine.RegisterScene("MenuScene", () => { MenuScene(); NewsfeedScene(); }, "MenuBase", "Newsfeed", "BanqueSonore");
        Engine.RegisterScene("GameScene", () =>
        {
            GameScene(); GameWorld(); PauseMenu(); MapsJournals(); EndOfGame(); ConnectionScanEnergy(); FactoryStage(); CarthageScene(); DesktopScene(); LyokoScene();
        }, "GameScene", "VarG", "RealWorldStage", "TowerInterior3D", "BanqueSonore", "AstarPath");
        Engine.RegisterScene("ReadmeScene", () => ReadmeScene(), "ReadmeOverlay");
        Engine.RegisterScene("DbgScene", () => DbgScene(), "DbgOverlay");
        Engine.RegisterScene("Results", () => Results(), "Results", "BanqueSonore");
        MenuPrefabs();
        GamePrefabs();
        DesktopPrefabs();
        WorldPrefabs();
        CarthagePrefabs();
        ConnectionScanEnergyPrefabs();
        InputManager();
        LyokoOrders();
    }

    static partial void LauncherScene();
    static partial void IntroScene();
    static partial void MenuScene();
    static partial void NewsfeedScene();
    static partial void GameScene();
    static partial void GameWorld();
    static partial void PauseMenu();
    static partial void PauseInventory();
    static partial void EndOfGame();
    static partial void ConnectionScanEnergy();
    static partial void DesktopScene();
    static partial void ReadmeScene();
    static partial void DbgScene();
    static partial void Results();
    static partial void MenuPrefabs();
    static partial void GamePrefabs();
    static partial void DesktopPrefabs();
    static partial void WorldPrefabs();
    static partial void CarthageScene();
    static partial void CarthagePrefabs();
    static partial void CarthageContents(System.Collections.Generic.Dictionary<Type, Action<GameObject>> contents);
    static partial void MapsJournals();
    static partial void MapsJournalsPrefabs(System.Collections.Generic.Dictionary<Type, Action<GameObject>> contents);
    static partial void ConnectionScanEnergyPrefabs();
    static partial void ConnectionScanEnergyViews(System.Collections.Generic.Dictionary<Type, Action<GameObject>> contents);
    static partial void FactoryStage();
    static partial void InputManager();
    static partial void DesktopWindows(System.Collections.Generic.Dictionary<Type, Action<GameObject>> contents);
    static partial void LyokoOrders();
    static partial void LyokoViews(System.Collections.Generic.Dictionary<Type, Action<GameObject>> contents);
    static partial void LyokoScene();

    // ---------- what the scene files are made of ----------

    /// <summary>An object of the scene, under the parent (or a root), carrying those components.</summary>
    static GameObject Obj(string name, Transform parent, params Type[] components)
    {
        var go = new GameObject(name, components);
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>The component that the object carries in its file (added once).</summary>
    static T Need<T>(GameObject go) where T : Component { return go.GetComponent<T>() ?? go.AddComponent<T>(); }
    static T Need<T>(Component c) where T : Component { return Need<T>(c.gameObject); }

    /// <summary>A button's call that the file holds: a click calls that public method of the target (with the file's argument, if any).</summary>
    static void OnClick(GameObject go, Object target, string method, object argument = null)
    {
        Need<UnityEngine.UI.Button>(go).onClick.AddPersistentCall(target, method, argument);
    }

    /// <summary>An event trigger's entry that the file holds: the pointer event calls that public method of the target.</summary>
    static void OnEvent(GameObject go, EventTriggerType type, Object target, string method)
    {
        var entry = new EventTrigger.Entry { eventID = type };
        entry.callback.AddPersistentCall(target, method);
        Need<EventTrigger>(go).triggers.Add(entry);
    }

    /// <summary>The prefab that Resources.Load gives for that path, with what its file holds.</summary>
    static void Prefab(string path, Action<GameObject> content) { Engine.RegisterPrefab(path, content); }
}
