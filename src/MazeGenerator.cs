/*
 * Collects each child tile's renderer and collider into static lists on Awake, then runs a
 * maze-closing sequence over them. StartClose either finishes at once through DirectClose or turns
 * off the tile colliders and lets the Closing coroutine shrink a radius before calling
 * CloseMaze_End. ResetColliders undoes the closing state and runs in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MazeGenerator : MonoBehaviour
{
    public static MazeGenerator Instance;
    public static List<MeshRenderer> alltilesMeshes = new List<MeshRenderer>();
    public static List<Collider> alltilesColliders = new List<Collider>();
    public static float distance = 300f;
    private void Start()
    {
        ResetColliders();
    }

    private void Awake()
    {
        Instance = this;
        // Clearing first keeps entries from an earlier instance out of the static lists, so index
        // i in both lists refers to the same child.
        alltilesMeshes.Clear();
        alltilesColliders.Clear();
        foreach (Transform item in transform)
        {
            alltilesMeshes.Add(item.GetComponent<MeshRenderer>());
            alltilesColliders.Add(item.GetComponent<Collider>());
        }
        // Needs at least one child tile, or the index-0 access throws.
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1, 1), "Particle Texture", 0.1f);
    }

    public void ResetColliders()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = true;
            alltilesMeshes[i].gameObject.layer = 25;
            alltilesColliders[i].enabled = true;
        }
        // Tweening the shared material changes it for every renderer that uses it, not only tile
        // 0.
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1, 1), "_MainTex", 0.1f);
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);
    }

    public void DirectClose()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesColliders[i].enabled = false;
        }
        CarthageElement.KillRadius();
        VarG.carthage.GetMaze().CloseMaze_End();
    }

    public void StartClose(bool direct = false)
    {
        if (direct)
        {
            DirectClose();
        }
        else
        {
            distance = 300f;
            CarthageElement.EnableRadius(distance);
            for (int i = 0; i < alltilesColliders.Count; i++)
            {
                alltilesColliders[i].enabled = false;
            }
            alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(0, 0), "_MainTex", 2f);
            GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);
            StartCoroutine("Closing");
        }
    }

    public void InterruptClosing_IfStarted()
    {
        CarthageElement.KillRadius();
        StopCoroutine("Closing");
    }

    public IEnumerator Closing()
    {
        // Pause and restart are checked once, before the loop, not on each step.
        if (RAZ.restarting || VarG.modePause)
        {
            yield break;
        }
        // From 300, steps of 0.5 reach 25 after 550 steps, at least 11 seconds at 0.02 s each.
        while (distance > 25f)
        {
            distance = Mathf.Clamp(distance - 0.5f, 0f, 300f);
            CarthageElement.UpdateRadiusSize(distance);
            yield return new WaitForSeconds(0.02f);
        }
        CarthageElement.DisableRadius();
        StopCoroutine("Closing");
        VarG.carthage.GetMaze().CloseMaze_End();
    }
}
