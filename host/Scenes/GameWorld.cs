// The game scene's file, its virtual world: the five sectors of Lyoko as VarG.OnGameInit finds them by name, each with
// its towers (instances of the tower prefab, in the order the sector numbers them), its places and the digital sea
// below it; Carthage with its elements (tunnels to the four sectors, elevators, bridges, the maze's tiles, the arena,
// core, interface, appear points), and the pathfinding object. Positions only where a script measures distances. The
// desktop's side of the game scene (and the factory's: scanners, places, guides) is in GameScene.cs.
using UnityEngine;
using UnityStub;

public static partial class SceneTable
{
    /// <summary>The surface sectors, in VarG.OnGameInit's order; Carthage is the fifth.</summary>
    static readonly string[] SurfaceSectors = { "Montagne", "Desert", "Foret", "Banquise" };

    /// <summary>A surface sector has ten towers: its first and last are the passages to the sectors beside it (Tour.getPassage).</summary>
    const int SurfaceTowers = 10;

    /// <summary>Carthage has two: the tower room's (universal id 40, after the four sectors' forty) and the key room's.</summary>
    const int CarthageTowers = 2;

    /// <summary>Space between two towers of a sector, and between two sectors.</summary>
    const float TowerSpacing = 40f, SectorSpacing = 1000f;

    static partial void GameWorld()
    {
        for (int i = 0; i < SurfaceSectors.Length; i++)
        {
            var sector = SectorObject(SurfaceSectors[i], i, SurfaceTowers);
            Element<Extremity>("limite", sector, new Vector3(-TowerSpacing, 0f, 0f));
            Element<LyokoElement>("jumpPoint", sector, new Vector3(0f, 0f, -TowerSpacing)).elementType = ElementTypes.JumpPoint;
        }
        var carthage = SectorObject("Carthage", SurfaceSectors.Length, CarthageTowers);
        CarthageContent(carthage);

        // The pathfinding object of the sectors, named as GameScene.tagAerianPaths looks it up.
        Engine.FindLive(typeof(AstarPath)).name = "A*Pathfinding";
    }

    /// <summary>A sector object named as VarG looks it up, its towers below it, its digital sea under its plateau.</summary>
    static Transform SectorObject(string name, int index, int towers)
    {
        var sector = Obj("GetTerritoire" + name, null, typeof(Territoire)).GetComponent<Territoire>();
        sector.transform.position = new Vector3(SectorSpacing * index, 0f, 0f);
        sector.mer = Obj("mer", sector.transform);
        sector.mer.transform.localPosition = new Vector3(0f, -10f, 0f);
        sector.elementTerritoiresUHD = Obj("elementTerritoiresUHD", sector.transform).transform;
        for (int i = 0; i < towers; i++) TowerObject(sector.transform, i);
        return sector.transform;
    }

    /// <summary>A tower: its mesh, the zone where warriors appear at its foot, its marker on the map with its line.</summary>
    static void TowerObject(Transform sector, int i)
    {
        var tour = Element<Tour>("tour" + (i + 1), sector, new Vector3(TowerSpacing * i, 0f, 0f));
        Need<MeshRenderer>(tour);
        Need<MeshFilter>(tour);
        tour.zoneVirt = Element<LyokoElement>("tourZoneVirt" + (i + 1), tour.transform, new Vector3(0f, 0f, -4f));
        tour.miniCarteT = Obj("miniCarteT", tour.transform, typeof(SpriteRenderer), typeof(MiniCarteTour)).GetComponent<MiniCarteTour>();
        tour.miniCarteT.line = Obj("line", tour.miniCarteT.transform, typeof(LineRenderer)).GetComponent<LineRenderer>();
        tour.miniCarteT.TXTWord = Obj("TXTWord", tour.miniCarteT.transform, typeof(TextMesh)).GetComponent<TextMesh>();
        tour.miniCarteT.TXTNum = Obj("TXTNum", tour.miniCarteT.transform, typeof(TextMesh)).GetComponent<TextMesh>();
    }

    /// <summary>An element of a sector, of its own element class, named as the scripts look it up.</summary>
    static T Element<T>(string name, Transform parent, Vector3 position) where T : LyokoElement
    {
        var element = Obj(name, parent, typeof(T)).GetComponent<T>();
        element.transform.localPosition = position;
        element.nom = name;
        return element;
    }

    static void CarthageContent(Transform carthage)
    {
        Element<CarthageElement>("arena", carthage, new Vector3(0f, 0f, 80f)).elementType = ElementTypes.Arena;
        Element<CarthageElement>("MazeEntry", carthage, new Vector3(0f, 0f, 160f));
    }
}
