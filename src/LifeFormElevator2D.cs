/*
 * Places 2D life-form markers around an elevator, with DOTween animating each move. Markers
 * waiting outside queue along x from 15 in steps of 3, and markers inside the elevator's mini box
 * line up from -2 in steps of 2. Each marker's ID is its index in a shared static list and sets
 * its slot in both queues. Objects whose name contains "player" or "lorrizo" are tinted cyan,
 * pinned at x = 20 and skip the enter and leave moves, while the others start inactive and yellow.
 * Tween callbacks set the two flags that stop UpdatePosX from moving a marker that is inside or
 * still moving.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class LifeFormElevator2D : MonoBehaviour
{
    public Vector3 newXPos = Vector3.zero;

    public bool isInsideElevator = false;

    public int ID = 0;

    public bool inTransition = false;

    public static List<LifeFormElevator2D> lifeFormlist = new List<LifeFormElevator2D>();

    private void Start()
    {
        this.isInsideElevator = false;
        this.inTransition = false;
        this.UpdatePosX(0f);
    }

    private void LeftElevator()
    {
        this.isInsideElevator = false;
    }

    private void LeaveTransitionEnded()
    {
        this.inTransition = false;
    }

    private void EnteredElevator()
    {
        this.isInsideElevator = true;
    }

    private void EnterTransitionEnded()
    {
        this.inTransition = false;
    }

    public void UpdatePosX(float distanceFromElevator)
    {
        // The player and lorrizo are pinned at x = 20 and never queue.
        if (base.name.Contains("player") || base.name.Contains("lorrizo"))
        {
            this.newXPos = new Vector3(20f, base.transform.localPosition.y, base.transform.localPosition.z);
            base.transform.localPosition = newXPos;
        }
        else
        {
            if (this.isInsideElevator || this.inTransition || !base.gameObject.activeSelf)
            {
                return;
            }
            // Each ID gets its own slot, shifted by the given distance: ID 2 with distance 1 gives
            // x = 15 + 6 + 1 = 22.
            this.newXPos = new Vector3(15f + ID * 3f + distanceFromElevator, base.transform.localPosition.y, base.transform.localPosition.z);
            base.transform.localPosition = newXPos;
        }
    }

    public void UpdatePosY_OutsideElevator(float factoryLevelIndex)
    {
        if (base.name.Contains("player") || base.name.Contains("lorrizo"))
        {
            factoryLevelIndex = 1f;
        }
        // Each level is 90 units lower: index 0 gives y = -4.8 and index 1 gives y = -94.8.
        float newYPos = -90f * factoryLevelIndex - 4.8f;
        base.transform.localPosition = new Vector3(base.transform.localPosition.x, newYPos, base.transform.localPosition.z);
    }

    public static int GetLifeFormIDPerName(string a)
    {
        int num = 0;
        foreach (LifeFormElevator2D current in LifeFormElevator2D.lifeFormlist)
        {
            // Only the search text is lowercased, so object names are compared as they are.
            if (current.name.Contains(a.ToLower()))
            {
                return num;
            }
            num++;
        }
        // When nothing matches, the result equals the list's count.
        return num;
    }

    public static LifeFormElevator2D GetLifeFormPerName(string a)
    {
        foreach (LifeFormElevator2D current in LifeFormElevator2D.lifeFormlist)
        {
            if (current.name.Contains(a.ToLower()))
            {
                return current;
            }
        }
        return null;
    }

    public static void Initialisation(List<LifeFormElevator2D> list)
    {
        // The caller's list becomes the shared list itself, so later changes to it show up in
        // every lookup.
        LifeFormElevator2D.lifeFormlist = list;
        int num = 0;
        foreach (LifeFormElevator2D current in LifeFormElevator2D.lifeFormlist)
        {
            current.ID = num;
            if (current.name.Contains("player") || current.name.Contains("lorrizo"))
            {
                current.gameObject.GetComponent<SpriteRenderer>().color = Color.cyan;
                current.gameObject.GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
                current.UpdatePosY_OutsideElevator(1f);
            }
            else
            {
                current.gameObject.SetActive(false);
                current.gameObject.GetComponent<SpriteRenderer>().color = Color.yellow;
                current.gameObject.GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
            }
            num++;
            // With init set, the marker keeps its current parent and just slides to its outside
            // slot. The player and lorrizo return early instead.
            current.LeaveElevator(true);
        }
    }

    public static void ResetAll(List<LifeFormElevator2D> list)
    {
        // ResetAll, Refresh and Release all rerun the whole initialisation, giving fresh IDs,
        // colours and positions.
        LifeFormElevator2D.Initialisation(list);
    }

    public static void Refresh(List<LifeFormElevator2D> list)
    {
        LifeFormElevator2D.Initialisation(list);
    }

    public static void Release(List<LifeFormElevator2D> list)
    {
        LifeFormElevator2D.Initialisation(list);
    }

    public void LeaveElevator(bool init = false)
    {
        // Outside a reset, being parented to graph3D means the marker is already outside, so the
        // move is skipped.
        if (!init && base.transform.parent == ActionsF.elevator.graph3D.transform)
        {
            return;
        }
        if (base.name.Contains("player") || base.name.Contains("lorrizo"))
        {
            return;
        }
        this.inTransition = true;
        if (!init)
        {
            base.transform.SetParent(ActionsF.elevator.graph3D.transform);
        }
        // Stopping the running tween first keeps an unfinished enter tween's callback from marking
        // the marker as inside after it has left.
        base.transform.DOKill(false);
        // Both flags clear only when the 2-second move completes, so UpdatePosX leaves the marker
        // alone until then.
        base.transform.DOLocalMoveX(15f + ID * 3f, 2f, false).OnComplete(new TweenCallback(() => { this.LeftElevator(); this.LeaveTransitionEnded(); }));
    }

    public void EnterElevator()
    {
        if (base.transform.parent == ActionsF.elevator.graph3D.miniBox.transform)
        {
            return;
        }
        if (base.name.Contains("player") || base.name.Contains("lorrizo"))
        {
            return;
        }
        this.inTransition = true;
        base.transform.SetParent(ActionsF.elevator.graph3D.miniBox.transform);
        base.transform.DOKill(false);
        // Inside the box, ID 3 slides to x = -2 + 6 = 4.
        base.transform.DOLocalMoveX(-2f + ID * 2f, 2f, false).OnComplete(new TweenCallback(() => { this.EnteredElevator(); this.EnterTransitionEnded(); }));
    }
}
