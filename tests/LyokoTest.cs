using UnityEngine;
using UnityStub;

/// <summary>
/// The virtual world as the game scene holds it: the four sides set up as GameScene.end does on a
/// first run, and sectors built from scene objects with their towers below them.
/// </summary>
public abstract class LyokoTest : GameTest
{
    protected LyokoTest()
    {
        // Static state survives between tests: the lists the world registers into start empty.
        Tour.liste.Clear();
        Tour.listeDispo.Clear();
        Territoire.liste.Clear();
        MondeVirtuel.liste.Clear();
        AttaqueTour.liste.Clear();
        LyokoGuide.liste.Clear();
        LyokoGuide.listeRecyclable.Clear();
        VarG.virtliste.Clear();
        VarG.campNames.Clear();
        Camps.liste.Clear();
        ActionsF.superscan.autoSuperscann = false;
        // What ActionsF.createAll leaves before the world is built: the virtual map's strategy camera.
        ActionsF.carteVirtuelle.camStrategicRTS = new GameObject("strategyCam").AddComponent<CamStrategicRTS>();

        // The stage object carries the colours GameScene.startGame reads.
        GameScene.colorParameters = new GameObject("stage").AddComponent<ColorParameters>();
        Camps.xana.init(3000, 0, "xana", Color.red, Color.red);
        Camps.lorrizo.init(1800, 1, "lorrizo", Color.green, Color.green);
        Camps.neutre.init(9999, 2, "neutre", Color.white, Color.white);
        Camps.franz.init(9999, 3, "franz", Color.white, Color.white);
    }

    /// <summary>A scene object carrying T, its serialized references filled as a scene file would.</summary>
    protected static T SceneObject<T>(Transform parent = null) where T : Component
    {
        var go = (GameObject)Object.Instantiate(Resources.Load(typeof(T).Name));
        if (parent != null) go.transform.SetParent(parent, false);
        return go.GetComponent<T>();
    }

    /// <summary>A sector object named as the scene names it, with its towers below it.</summary>
    protected static Territoire SectorObject(string name, int towers)
    {
        var t = SceneObject<Territoire>();
        t.name = name;
        for (int i = 0; i < towers; i++)
        {
            var tour = SceneObject<Tour>(t.transform);
            tour.transform.localPosition = new Vector3(40f * i, 0f, 0f);
            // The tower prefab has its mesh on the tower and a sprite on its map marker.
            tour.gameObject.AddComponent<MeshRenderer>();
            tour.gameObject.AddComponent<MeshFilter>();
            tour.miniCarteT.gameObject.AddComponent<SpriteRenderer>();
        }
        return t;
    }

    /// <summary>A built surface sector of the lyoko world, its towers initialised by Creer.</summary>
    protected static Territoire Sector(string nom, int id, int towers, MondeVirtuel mv = null)
    {
        var t = SectorObject("GetTerritoire" + nom, towers);
        t.initialisation(nom, id, mv, TerritoireType.surface, false, true);
        t.Creer(true);
        Engine.Step();
        return t;
    }
}
