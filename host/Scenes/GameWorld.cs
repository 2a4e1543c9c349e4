// The game scene's file, its virtual world: the five sectors of Lyoko as VarG.OnGameInit finds them by name, each with
// its towers (instances of the tower prefab, in the order the sector numbers them), its places, its ground and the digital
// sea below it; where guides appear around a point; Carthage with its elements (tunnels to the four sectors, elevators, bridges, the maze's tiles, the arena,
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

    /// <summary>Space between two towers of a sector.</summary>
    const float TowerSpacing = 40f;

    /// <summary>Space between two points where guides appear around one place.</summary>
    const float AppearSpacing = 3f;

    static partial void GameWorld()
    {
        for (int i = 0; i < SurfaceSectors.Length; i++)
        {
            var sector = SectorObject(SurfaceSectors[i], SurfaceTowers);
            Element<Extremity>("limite", sector, new Vector3(-TowerSpacing, 0f, 0f));
            Element<LyokoElement>("jumpPoint", sector, new Vector3(0f, 0f, -TowerSpacing)).elementType = ElementTypes.JumpPoint;
        }
        var carthage = SectorObject("Carthage", CarthageTowers);
        CarthageContent(carthage);

        // Where guides appear around a point that the rays find on the ground (VirtTargetConfig): the point itself, then the
        // points around it, each far enough from the others that two guides never stand on one.
        var config = Obj("virtTargetConfig", null, typeof(VirtTargetConfig)).GetComponent<VirtTargetConfig>();
        foreach (var offset in new[] { Vector3.zero, Vector3.right, Vector3.left, Vector3.forward, Vector3.back,
            Vector3.right + Vector3.forward, Vector3.left + Vector3.forward, Vector3.right + Vector3.back, Vector3.left + Vector3.back })
        {
            var point = Obj("offset", config.transform).transform;
            point.localPosition = offset * AppearSpacing;
            config.offsetListLOAD.Add(point);
        }

        // The pathfinding object of the sectors, named as GameScene.tagAerianPaths looks it up.
        Engine.FindLive(typeof(AstarPath)).name = "A*Pathfinding";
    }

    /// <summary>A sector object named as VarG looks it up, its towers below it, its plateau's ground around its towers and places
    /// (its top at the sector's height 0, on the layer that the rays looking for the ground find), its digital sea under it.
    /// Every sector lies at the scene's origin (each on its own layer): a place's coordinates are read in the world
    /// (LyokoElement.GetCrdToVirt) and put back in the sector's own space (LyokoGuide.determiner).</summary>
    static Transform SectorObject(string name, int towers)
    {
        var sector = Obj("GetTerritoire" + name, null, typeof(Territoire)).GetComponent<Territoire>();
        sector.mer = Obj("mer", sector.transform);
        sector.mer.transform.localPosition = new Vector3(0f, -10f, 0f);
        sector.elementTerritoiresUHD = Obj("elementTerritoiresUHD", sector.transform).transform;
        var ground = Obj("sol", sector.transform, typeof(BoxCollider));
        ground.layer = LayerMask.NameToLayer("territoireVmap");
        ground.transform.localPosition = new Vector3(TowerSpacing * (towers - 1) / 2f, -0.5f, -TowerSpacing / 2f);
        ground.transform.localScale = new Vector3(TowerSpacing * (towers + 2), 1f, TowerSpacing * 2f);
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

    /// <summary>Carthage's rooms and passages, each as the scripts look it up: by its element type, its name or its kind.</summary>
    static void CarthageContent(Transform carthage)
    {
        // The places whose element type registers them (CarthageElement.Init): the arena, the core and the room below it,
        // the south pole, the Skid's garage, the dome's bridge and void, the interface (its animated screen below it),
        // the ring that shows how far the closing maze has come (its mesh on itself: it is hidden when its mesh is looked up).
        var places = new (string name, ElementTypes type, Vector3 position)[]
        {
            ("arena", ElementTypes.Arena, new Vector3(0f, 0f, 80f)), ("core", ElementTypes.Core, new Vector3(0f, -168f, 0f)),
            ("coreDown", ElementTypes.CoreDown, new Vector3(0f, -200f, 0f)), ("southPole", ElementTypes.SouthPole, new Vector3(0f, -240f, 0f)),
            ("garageSkid", ElementTypes.GarageSkid, new Vector3(80f, -40f, 0f)), ("domeBridge", ElementTypes.DomeBridge, new Vector3(0f, 40f, 0f)),
            ("domeVoid", ElementTypes.DomeVoid, new Vector3(0f, 60f, 0f)), ("interface", ElementTypes.InterfaceCarthage, new Vector3(-80f, 0f, 0f)),
            ("mazeClosingRadius", ElementTypes.MazeClosingRadius, new Vector3(0f, 0f, 160f)),
        };
        foreach (var place in places) Element<CarthageElement>(place.name, carthage, place.position).elementType = place.type;
        Obj("screen", carthage.Find("interface"), typeof(Animator));
        Need<MeshRenderer>(carthage.Find("mazeClosingRadius"));
        Element<CarthageElement>("MazeEntry", carthage, new Vector3(0f, 0f, 160f));

        // The tunnels from Carthage to the four sectors, each closed by its mesh until opened along its path.
        var tunnels = new[] { ElementTypes.TunnelMontagne, ElementTypes.TunnelDesert, ElementTypes.TunnelForet, ElementTypes.TunnelBanquise };
        for (int i = 0; i < tunnels.Length; i++)
        {
            var tunnel = Element<CarthageTunnelElement>("tunnel" + SurfaceSectors[i], carthage, new Vector3(-200f + 100f * i, 0f, -80f));
            tunnel.elementType = tunnels[i];
            tunnel.relatedSector = GameObject.Find("GetTerritoire" + SurfaceSectors[i]).GetComponent<Territoire>();
            tunnel.mesh = Obj("mesh", tunnel.transform, typeof(MeshRenderer));
            tunnel.meshPath = Obj("meshPath", tunnel.transform, typeof(MeshRenderer));
            tunnel.exit = Obj("exit", tunnel.transform).transform;
            tunnel.exitEnd = Obj("exitEnd", tunnel.transform).transform;
        }

        // The dome's and the garage's elevators: animated, with the spot guides wait on and the two levels they serve.
        foreach (var type in new[] { ElementTypes.AscenseurDome, ElementTypes.AscenseurGarage })
        {
            var elevator = Element<CarthageAscenseur>(type.ToString(), carthage, new Vector3(type == ElementTypes.AscenseurDome ? 40f : 80f, 0f, 40f));
            elevator.elementType = type;
            elevator.animator = Need<Animator>(elevator);
            elevator.objectiveTarget = Obj("objectiveTarget", elevator.transform).transform;
            elevator.outTarget_Primary = Obj("outTarget_Primary", elevator.transform).transform;
            elevator.outTarget_Secondary = Obj("outTarget_Secondary", elevator.transform).transform;
        }

        // The bridges between the rooms, one of each kind (the tower room's is named as CarthageBridge.Awake keeps it shown).
        foreach (CarthageBridgeType type in System.Enum.GetValues(typeof(CarthageBridgeType)))
        {
            var bridge = Obj("carthageBridge_" + type, carthage, typeof(CarthageBridge)).GetComponent<CarthageBridge>();
            bridge.bridgeType = type;
            bridge.exit = Obj("exit", bridge.transform).transform;
        }

        // Where monsters and vehicles appear, in the fortress and at the south pole.
        foreach (AppearPointType type in System.Enum.GetValues(typeof(AppearPointType)))
        {
            foreach (bool south in new[] { false, true })
            {
                var point = Element<CarthageAppearPointElement>("appear_" + type + (south ? "_south" : ""), carthage, new Vector3(0f, south ? -240f : 0f, -40f));
                point.type = type;
                point.isSouthPole_Point = south;
            }
        }

        // The maze: its floor's tiles (MazeGenerator), and its special tiles, hidden until it opens. Its first tile lies under
        // its entry; each tile is a box as wide as a step, whose top is where a warrior in the maze stands (1.5 below the
        // entry): the rays that find the next tile and the tile under a place hit it.
        var maze = Obj("maze", carthage, typeof(MazeGenerator));
        maze.transform.localPosition = new Vector3(0f, -2f, 160f);
        for (int x = 0; x < MazeSize; x++)
        {
            for (int z = 0; z < MazeSize; z++)
            {
                var tile = Obj("mazeTile", maze.transform, typeof(MeshRenderer), typeof(BoxCollider));
                tile.transform.localPosition = new Vector3(LyokoGuide.tileDistance * x, 0f, LyokoGuide.tileDistance * z);
                tile.transform.localScale = new Vector3(LyokoGuide.tileDistance, 1f, LyokoGuide.tileDistance);
            }
        }
        // The arena's floor, behind the maze's first tile: a step back onto it leads out of the maze.
        var arenaFloor = Obj("arenaFloor", carthage, typeof(BoxCollider));
        arenaFloor.transform.localPosition = maze.transform.localPosition - new Vector3(LyokoGuide.tileDistance, 0f, 0f);
        arenaFloor.transform.localScale = new Vector3(LyokoGuide.tileDistance, 1f, LyokoGuide.tileDistance);
        arenaFloor.layer = LayerMask.NameToLayer("terrainSurvol");
        for (int i = 0; i < MazeSpecialTiles; i++)
        {
            var special = Obj("mazeSpecialTile" + i, carthage, typeof(MazeSpecialTile));
            special.transform.localPosition = new Vector3(LyokoGuide.tileDistance * i, -1.5f, maze.transform.localPosition.z + LyokoGuide.tileDistance * (MazeSize - 1));
            special.SetActive(false);
        }
    }

    /// <summary>The maze's floor is a square of tiles; four of its tiles hold a key or a monster when it opens.</summary>
    const int MazeSize = 4, MazeSpecialTiles = 4;
}
