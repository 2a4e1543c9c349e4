using UnityEngine;
using Xunit;

/// <summary>Job 26's countdown clock: the maze's countdown in Carthage runs down from the difficulty's time (what
/// its end closes is Carthage's).</summary>
public class WidgetTests : GameStart
{
    [Fact]
    public void TheMazesCountdownRunsDownFromTheDifficultysTime()
    {
        NewGame();
        var maze = VarG.MV_lyoko.mazeManager;
        // A warrior going into Carthage's maze opens it (LyokoGuide's maze entry calls this).
        maze.OpenMaze_Start();
        var clock = ActionsF.carthageCountdown.graph.GetCountdownObj();
        int seconds = 360 / (SavedPreferences.difficultyLevel.currentValue + 1) + 30;
        Assert.Equal(seconds, clock.timer.x * 60 + clock.timer.y);
        // The maze's timer steps the clock every frame (its window, which shows it, is Carthage's and asks for the virtual
        // access first).
        Host("wait 2");
        Assert.InRange(clock.timer.x * 60 + clock.timer.y, seconds - 3, seconds - 1);
        Assert.Equal(MazeStatus.opened, maze.status);

        NoFault();
    }
}
