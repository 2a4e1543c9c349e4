// The virtual world's prefabs and assets that Resources loads, as their files hold them beyond their scripts' references:
// the guide, the no-virtualisation zone, the map's effects, the life forms' reference sheets. What a script points at
// while the game runs (a guide's objective, the sector it is in) is not part of a file: those references start empty.
using System.Reflection;
using UnityEngine;
using UnityStub;

public static partial class SceneTable
{
    /// <summary>
    /// The life forms whose reference sheet (Resources/DatabaseRef) RefLyokoLife.Initialiser loads: those the legend window
    /// lists, and the others that the game creates guides for or reads a sheet of.
    /// </summary>
    static readonly string[] LyokoLives =
    {
        "aelita", "odd", "ulrich", "yumi", "william", "franz", "lorrizo", "clone",
        "kankrelat", "block", "frolion", "megatank", "tarentule", "manta", "rampant", "meduse", "gardien", "krabe", "rekin",
        "kongre", "kolosse", "manta_franz", "rampant_franz",
        "overbike", "overwing", "overboard", "skidbladnir", "navskid",
    };

    /// <summary>The map's effects, by Fx_Vmap.create's resource names, each with its kind (FxType), which names its animation.</summary>
    static readonly (string resource, FxType type)[] MapEffects =
    {
        ("Transporter", FxType.transporter), ("MantaBirth", FxType.mantaBirth), ("ChuteColumn", FxType.chuteColumn), ("CloneAnalysis", FxType.cloneAnalysis),
        ("BlipTower", FxType.blipTower), ("Attack", FxType.attack), ("TowerAttacked", FxType.towerAttacked), ("TowerRgen", FxType.towerRegen),
    };

    static partial void WorldPrefabs()
    {
        // A guide: its path follower, avoidance and smoothing on itself; sprites on its map markers.
        Prefab("Autres/LyokoGuidePrefab", go =>
        {
            var lg = go.GetComponent<LyokoGuide>();
            Unset(lg, "AI", "rvoController", "simpleSmoothModifier", "objectif", "objectifAlternatif", "carthageObjective", "closestJump",
                "nestedIN", "_currentVehicule", "insideTunnel", "waitForElevator", "currentCombatScene", "mazeTarget", "territoire");
            lg.AI = Need<AIPath>(go);
            lg.rvoController = Need<Pathfinding.RVO.RVOController>(go);
            lg.simpleSmoothModifier = Need<Pathfinding.SimpleSmoothModifier>(go);
            Need<SpriteRenderer>(lg.Mpoint);
            Need<SpriteRenderer>(lg.McarteSYMB);
            Need<SpriteRenderer>(lg.Mcarte);
            // Its map card follows the guide itself (MiniCarte works out linkedGuide from it each frame).
            Unset(lg.Mcarte, "linkedPoint", "linkedGuide");
            lg.Mcarte.linkedPoint = lg;
            lg.Mcarte.linkedGuide = lg;
        });
        // The zone around a tower where nobody is virtualised: its effect is animated.
        Prefab("Autres/NoVirtZone_Prefab", go =>
        {
            var zone = go.GetComponent<NoVirtZone>();
            Unset(zone, "linkedElement", "territoire");
            Need<Animator>(zone.FxNoVirt);
        });
        // The map's effects carry their script and animation; so does the blip of a guide's fall.
        foreach (var fx in MapEffects)
        {
            Prefab("FX/Fx_" + fx.resource + "_Prefab", go =>
            {
                Need<Animator>(go);
                var effect = Need<Fx_Vmap>(go);
                effect.fxType = fx.type;
                effect.animName = fx.type.ToString();
            });
        }
        Prefab("FX/FX_BlipChute_Prefab", go => Need<Animator>(go));
        // The blips that Carthage's maze puts on its key's tile and its enemies' tiles (MazeKeyManager.OpenMaze_Start).
        foreach (var blip in new[] { "FX/FX_BlipCarthageKey_Prefab", "FX/FX_BlipCarthageEnemy_Prefab" }) Prefab(blip, go => Need<Animator>(go));
        // Each sheet is named as its life form. The fighting values are the guide's own before it reads a sheet (1). A
        // vehicle's sheet holds its animated model, which the vehicle shows when ridden (Overvehicule.SetUHD).
        foreach (string nom in LyokoLives)
        {
            Engine.RegisterAsset("DatabaseRef/" + nom, asset =>
            {
                var sheet = (RefLyokoLife)asset;
                sheet.nom = nom;
                sheet.attack = sheet.defense = 1f;
                if (Overvehicule.isOverV(nom)) sheet.UhdRef = (GameObject)Resources.Load("UHD/" + nom);
            });
            Prefab("UHD/" + nom, go => Need<Animator>(go));
        }
    }

    /// <summary>References that the file leaves empty (set while the game runs): the object the stand-in filled them with goes.</summary>
    static void Unset(Component c, params string[] fields)
    {
        foreach (string name in fields)
        {
            FieldInfo field = null;
            for (var t = c.GetType(); field == null && t != null; t = t.BaseType)
                field = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            var part = field.GetValue(c) as Object;
            var go = part as GameObject ?? (part as Component)?.gameObject;
            if (go != null && go != c.gameObject && go.transform.IsChildOf(c.transform)) Object.DestroyImmediate(go);
            field.SetValue(c, null);
        }
    }
}
