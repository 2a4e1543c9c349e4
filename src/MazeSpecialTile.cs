/*
 * A maze tile that, unless it is a key, keeps stepping on its own to neighbouring maze cells, and
 * that, when triggered, either reports to its MazeKeyManager or calls
 * Camps.xana.CreateMonsters_ForMaze. Init stores the manager, key flag and starting local
 * position, then activates the object, which fires OnEnable and starts AutoMove for non-key tiles.
 * CallAction stops that movement before acting. Reset clears the flags, deactivates the tile and
 * puts it back where Init found it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MazeSpecialTile : MonoBehaviour
{
    public bool isKey = false, isMonsterCalled = false;

    public MazeKeyManager manager;

    /// <summary>
    /// Zero means "not recorded", so Reset skips restoring it; a tile that really starts at the
    /// local origin is never moved back.
    /// </summary>
    public Vector3 original_localPos = Vector3.zero;

    public GameObject GetKeyTile()
    {
        return manager.keyTile;
    }

    public void OnMazeTileBattleEnded()
    {
        Debug.Log("OnMazeTileBattleEnded");
        if(isKey)
        {
            manager.OnEndBattleForKey();
        }
    }

    public void Reset()
    {
        isKey = false;
        isMonsterCalled = false;
        // Stopping by name only matches coroutines started by name, as OnEnable does.
        StopCoroutine("AutoMove");
        gameObject.SetActive(false);
        if(original_localPos != Vector3.zero)
        {
            transform.localPosition = original_localPos;
        }
    }

    public void OnEnable()
    {
        // Init sets isKey before SetActive(true), so this check sees the right value.
        if(!isKey)
            StartCoroutine("AutoMove");
    }

    public IEnumerator AutoMove()
    {
        while(isActiveAndEnabled)
        {
            float distance = LyokoGuide.tileDistance;
            Vector3 direction;
            switch(Random.Range(0,4))
            {
                case 0:
                    direction = new Vector3(0, 0, 1);
                    break;
                case 1:
                    direction = new Vector3(1, 0, 0);
                    break;
                case 2:
                    direction = new Vector3(-1, 0, 0);
                    break;
                default:
                    direction = new Vector3(0, 0, -1);
                    break;
            }
            Vector3 rayPos = transform.position + (Vector3.up*6f);
            RaycastHit hit, hit2;
            // The path is probed at a third, two thirds and the full tile distance: no obstacle
            // sideways from 6 units up, and ground within 10 units below each point. For a
            // tileDistance of 3, the probes sit at 1, 2 and 3 units.
            if(! Physics.Raycast(rayPos, direction, out hit, distance*0.33f) && Physics.Raycast(rayPos + (direction * distance*0.33f), Vector3.down, out hit, 10f)
                && ! Physics.Raycast(rayPos, direction, out hit, distance*0.66f) && Physics.Raycast(rayPos + (direction * distance*0.66f), Vector3.down, out hit, 10f)
                && ! Physics.Raycast(rayPos, direction, out hit, distance) && Physics.Raycast(rayPos + (direction * distance), Vector3.down, out hit, 10f))
            {
                // Only ground whose object name contains "maze" is a valid target. Otherwise it
                // retries on the next physics step.
                if((Physics.Raycast(rayPos + (direction * distance), Vector3.down, out hit2, 10f)) && (hit2.collider.gameObject.name.Contains("maze")))
                {
                    this.transform.DOMoveX(hit2.collider.gameObject.transform.position.x, 1f).SetEase(Ease.Linear);
                    this.transform.DOMoveZ(hit2.collider.gameObject.transform.position.z, 1f).SetEase(Ease.Linear);
                    // The X and Z tweens take 1 second, then a 2-second wait, so the tile moves at
                    // most once every 2 seconds.
                    yield return new WaitForSeconds(2f);
                }
                else
                    yield return new WaitForFixedUpdate();
            }
            else
                yield return new WaitForFixedUpdate();
        }
    }

    public void CallAction()
    {
        if(isActiveAndEnabled)
        {
            StopCoroutine("AutoMove");
            // Kills any tween still moving the tile, so it halts where it was triggered.
            DOTween.Kill(transform);
            Debug.Log("CallAction for SpecialTile");
            isMonsterCalled = true;
            Vector3 pos = new Vector3(transform.localPosition.x, -1.5f, transform.localPosition.z);
            // isMonsterCalled was just set true, so only isKey decides this branch.
            if (isKey && isMonsterCalled == true)
            {
                bool shouldCreateMonster = true;
                // Any live xana entry that is not recyclable, not being destroyed and already in
                // the key room stops the manager from being notified.
                for (int i = 0; i < LyokoGuide.liste.Count; ++i)
                {
                    if (LyokoGuide.liste[i].recyclable == false)
                    {
                        if (LyokoGuide.liste[i].enDestruction == false)
                        {
                            if (LyokoGuide.liste[i].camp == Camps.xana)
                            {
                                if (LyokoGuide.liste[i].carthagePos == CarthagePos.inKeyRoom)
                                {
                                    shouldCreateMonster = false;
                                }
                            }
                        }
                    }
                }
                if (shouldCreateMonster == true)
                {
                    manager.OnEndBattleForKey();
                }
            }
            else
            {
                Camps.xana.CreateMonsters_ForMaze(isKey, pos);
            }
            // Key tiles stay active after being triggered.
            if (!isKey)
                gameObject.SetActive(false);
        }
    }

    public void Init(MazeKeyManager _manager, bool _isKey)
    {
        isKey = _isKey;
        manager = _manager;
        isMonsterCalled = false;
        original_localPos = transform.localPosition;
        gameObject.SetActive(true);
    }
}
