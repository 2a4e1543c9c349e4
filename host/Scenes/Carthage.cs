// Carthage's and the vehicles' windows and prefabs: what their files hold beyond their scripts' references (the objects
// the scripts find by name, the components they get). Carthage's own elements and the maze are in GameWorld.cs.
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class SceneTable
{
    static partial void CarthageContents(Dictionary<Type, Action<GameObject>> contents)
    {
        // The transporter's view: its dot's trips are animations of its own root.
        More(contents, typeof(FTransporteurPrefab), go => Need<Animator>(go));
    }

    static partial void CarthageScene()
    {
        // The transporter's camera, animated along its trips.
        Need<Animator>(((GameScene)UnityStub.Engine.FindLive(typeof(GameScene))).transporter3D_camLOAD);
    }

    static partial void CarthagePrefabs()
    {
        // The project's layers that the maze's tiles are put on (MazeGenerator: 25, LyokoGuide.SetmazeTarget: 9): floors that
        // the rays looking for the next tile find; and the sectors' ground, which the rays looking for a place to stand find.
        LayerMask.Define("terrainSurvol", 9);
        LayerMask.Define("cryptoCube", 25);
        LayerMask.Define("territoireVmap", 8);
        // The mark of the tile a warrior in the maze goes to: an element of its sector.
        Prefab("Autres/MazeTargetPrefab", go => Need<LyokoElement>(go));
    }

    /// <summary>What a window's content holds, added to what another family's file gives it.</summary>
    static void More(Dictionary<Type, Action<GameObject>> contents, Type type, Action<GameObject> more)
    {
        contents.TryGetValue(type, out var before);
        contents[type] = before + more;
    }
}
