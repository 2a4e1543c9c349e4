/*
 * Runs one maze cycle over a territory's special tiles. Opening puts a key blip on one tile and
 * enemy blips on the rest, then starts a countdown. The maze closes when the countdown hits zero
 * or on a reset. Winning the key battle instead clears the tiles and stops the countdown. Status
 * goes closed, opening, opened, closing, and back to closed only in CloseMaze_End, since CloseMaze
 * just hands the close to MazeGenerator. init must run first so the tile list, blip prefabs and
 * timer exist.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class MazeKeyManager
{
    /// <summary>
    /// Set when OpenMaze_Start picks the key tile and read by OnEndBattleForKey to place the key
    /// room bridge.
    /// </summary>
    public GameObject keyTile;
    public MainTimer T_countdown;
    public List<MazeSpecialTile> mazeSpecialTiles;
    public MazeStatus status;
    /// <summary>
    /// Static, so the two blip prefabs are loaded once in init and shared by every manager.
    /// </summary>
    public static UnityEngine.Object prefabBlipkey;
    public static UnityEngine.Object prefabBlipenemy;
    public bool affMessage1Unique;
    public bool affMessage2Unique;
    /// <summary>
    /// Holds the blips made by the last opening; ClearMaze empties it.
    /// </summary>
    public List<GameObject> tilesFX = new List<GameObject>();

    public MazeKeyManager()
    {
    }

    private void CloseMaze(bool direct = false)
    {
        // Makes repeated close requests no-ops while a close is running or done.
        if (status == MazeStatus.closed || status == MazeStatus.closing)
        {
            return;
        }
        
        status = MazeStatus.closing;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        ClearMaze();

        Debug.Log("debutFermetureLabyrinthe");
        MSG.affMultiple(MSG.getWord("mazeClosing"), MSGcolor.blue);
        ActionsF.carthageSensors.MazeClosing_CallAnim();

        T_countdown.Stop();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeClosing();
        MazeGenerator.Instance.StartClose(direct);
    }

    public void OpenMaze_Start()
    {
        // Opening is allowed only from a fully closed maze, so a second call while opened or
        // closing does nothing.
        if (status != MazeStatus.closed)
        {
            return;
        }

        if (!ActionsF.carthageSensors.IsOpen(false))
        {
            ActionsF.carthageSensors.Execution(true);
        }

        ActionsF.carthageCountdown.graph.ResetCountdown();
        
        status = MazeStatus.opening;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        VarG.meduseFonction.usedOncePerMaze = false;
        // Removes any leftover blips and resets every tile before new ones are made.
        ClearMaze();

        // The int overload excludes its upper bound, so r lies in 0..Count-2; with 4 tiles the key
        // lands on tile 0, 1 or 2.
        int r = UnityEngine.Random.Range(0, this.mazeSpecialTiles.Count - 1);
        for (int i = 0; i < this.mazeSpecialTiles.Count; i++)
        {
            GameObject blip;
            if (i == r)
            {
                // KEY BLIP

                blip = UnityEngine.Object.Instantiate(
                    prefabBlipkey,
                    this.mazeSpecialTiles[i].gameObject.transform) as GameObject;
                blip.SetActive(true);
                this.mazeSpecialTiles[i].Init(this, true);

                blip.GetComponent<Animator>().enabled = true;
                blip.GetComponent<Animator>().Play("fx_BlipCarthageKey", -1, 0f);
                
                this.keyTile = this.mazeSpecialTiles[i].gameObject;
            }
            else
            {
                // ENEMY BLIP

                blip = UnityEngine.Object.Instantiate(
                    prefabBlipenemy,
                    this.mazeSpecialTiles[i].gameObject.transform) as GameObject;
                blip.SetActive(true);
                // Only enemy tiles are switched active here; the key tile keeps whatever active
                // state it had.
                this.mazeSpecialTiles[i].gameObject.SetActive(true);
                this.mazeSpecialTiles[i].Init(this, false);
                blip.GetComponent<Animator>().enabled = true;
                blip.GetComponent<Animator>().Play("fx_BlipCarthageEnemy", -1, 0f);
            }

            // A zero local offset and rotation puts the blip at the centre of its parent tile.
            blip.transform.localPosition = Vector3.zero;
            blip.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);

            this.tilesFX.Add(blip);
        }

        T_countdown.Start();
        ActionsF.carthageSensors.OnMazeOpenEvent();

        ActionsF.carthageCountdown.Execution(true);
        
        // Called straight away, so status is 'opening' only for the length of this method.
        OpenMaze_End();

    }

    public void UpdateTimer()
    {
        // Moves on only on ticks where the timer reports a reached increment. Each such tick takes
        // one step off the shown countdown, and when its timer vector is exactly zero the maze
        // closes.
        if (!this.T_countdown.incrementReach())
            return;
        ActionsF.carthageCountdown.graph.GetCountdownObj().decrement();
        if (!(ActionsF.carthageCountdown.graph.GetCountdownObj().timer == Vector3.zero))
            return;
        Debug.Log("COUNTDOWN REACHED 0");
        this.CloseMaze();
        this.T_countdown.Stop();
    }

    public void raz()
    {
        // Uses direct closing, and does nothing if the maze is already closed or closing.
        this.CloseMaze(true);
        this.T_countdown.Stop();
        ActionsF.carthageCountdown.graph.ResetCountdown();
        // Runs after CloseMaze, so a close that CloseMaze just began is interrupted here.
        MazeGenerator.Instance.InterruptClosing_IfStarted();
    }

    public void OpenMaze_End()
    {
        status = MazeStatus.opened;
        MazeGenerator.Instance.ResetColliders();
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
    }

    public void ClearMaze()
    {
        MazeGenerator.Instance.InterruptClosing_IfStarted();
        this.tilesFX.Clear();
        foreach (MazeSpecialTile mazeSpecialTile in this.mazeSpecialTiles)
        {
            // Destroys every child of each tile, which includes the blips parented there in
            // OpenMaze_Start.
            foreach (UnityEngine.Transform transform in mazeSpecialTile.gameObject.transform)
                UnityEngine.Object.Destroy(transform.gameObject);
            mazeSpecialTile.Reset();
        }
    }

    public MazeSpecialTile GetSpecialTile_IfClose(Vector3 guidePosition)
    {
        foreach (MazeSpecialTile mazeSpecialTile in this.mazeSpecialTiles)
        {
            // Takes the first tile in list order within 5 units, even if a later one is nearer.
            if ((double) Vector3.Distance(guidePosition, mazeSpecialTile.gameObject.transform.position) < 5.0)
                return mazeSpecialTile;
        }

        return null;
    }

    public GameObject GetKeyTile()
    {
        return this.keyTile;
    }

    public void init(Territoire t)
    {
        this.mazeSpecialTiles = t.mazeSpecialTiles;
        // Only the key prefab is tested, on the basis that both are loaded together.
        if (MazeKeyManager.prefabBlipkey == null)
        {
            MazeKeyManager.prefabBlipkey = Resources.Load("FX/FX_BlipCarthageKey_Prefab");
            MazeKeyManager.prefabBlipenemy = Resources.Load("FX/FX_BlipCarthageEnemy_Prefab");
        }
        if (this.T_countdown == null)
            this.T_countdown = new MainTimer(0.0f);
        this.T_countdown.Stop();
        ActionsF.carthageCountdown.graph.ResetCountdown();
    }


    public bool CallIfSpecialTile(Vector3 tilePos, Vector3 tileLocalPos)
    {
        foreach (MazeSpecialTile current in this.mazeSpecialTiles)
        {
            // Skips inactive tiles and tiles whose monster was already called. Only the first tile
            // within 4 units fires, so one call triggers at most one action.
            if (current.isActiveAndEnabled && !current.isMonsterCalled && (double) Vector3.Distance(tilePos, current.gameObject.transform.position) < 4.0)
            {
                current.CallAction();
                return true;
            }
        }

        return false;
    }

    public void CloseMaze_End()
    {
        Debug.Log("CloseMaze_End");
        // The only place status returns to closed, which lets OpenMaze_Start run again.
        status = MazeStatus.closed;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        if (ActionsF.carthageCountdown.IsOpen(false))
        {
            ActionsF.carthageCountdown.fermer();
        }
    }

    /// <summary>
    /// Same test and 4-unit radius as CallIfSpecialTile, applied to a guide position.
    /// </summary>
    public bool CallIfSpecialTileClose(Vector3 lgPos)
    {
        foreach (MazeSpecialTile current in this.mazeSpecialTiles)
        {
            if (current.isActiveAndEnabled && !current.isMonsterCalled && (double) Vector3.Distance(lgPos, current.gameObject.transform.position) < 4.0)
            {
                current.CallAction();
                return true;
            }
        }

        return false;
    }

    public void OnEndBattleForKey()
    {
        // Must read keyTile before ClearMaze resets the tiles.
        CarthageBridge.SetKeyRoomBridge_Position(this.keyTile.transform.position);
        this.ClearMaze();
        this.T_countdown.Stop();
        ActionsF.carthageCountdown.graph.GetCountdownObj().endAll(false, false);
        MSG.affMultiple(MSG.getWord("mazeResolved"), MSGcolor.blue);
        VarG.carthage.EnableMaze(false);
        ActionsF.carthageSensors.KeyActivated_CallAnim();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeResolved();
        // The countdown window closes after a delay run as a coroutine on its graph.
        ActionsF.carthageCountdown.graph.StartCoroutine(ActionsF.carthageCountdown.graph.StartCloseDelay());
    }

    /// <summary>
    /// Thin aliases that forward to UpdateTimer, raz and GetSpecialTile_IfClose.
    /// </summary>
    public void UpdateTimerB() { UpdateTimer(); }
    public void razB() { raz(); }
    public void razC() { raz(); }
    public MazeSpecialTile getSpecialTileNear(Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
}
