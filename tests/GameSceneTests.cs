using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStub;
using Xunit;

/// <summary>The game scene's own jobs once the desktop runs: pause with Escape, the clocks, focus and game over.</summary>
public class GameSceneTests : DesktopTest
{
    /// <summary>The interface's loading animation ends (its last event runs GameScene.end, which needs the virtual world): Escape is then allowed.</summary>
    void Loaded()
    {
        Boot();
        GameScene.initEnd = true;
    }

    [Fact]
    public void EscapePausesTheGameAndResumingRestoresTheSpeed()
    {
        Loaded();
        Engine.PressKey("Escape");
        Engine.Step();
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Game.menuPause.gameObject.activeSelf);
        Assert.True(Game.mainCamMENU.enabled);
        Assert.False(Game.mainCam.enabled);

        GameScene.disablePause();
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Game.menuPause.gameObject.activeSelf);
        Assert.True(Game.mainCam.enabled);
        NoFault();
    }

    [Fact]
    public void EscapeIsIgnoredBeforeTheInterfaceHasLoadedOrOverADetailScreen()
    {
        Boot();
        Engine.PressKey("Escape");
        Engine.Step();
        Assert.False(VarG.modePause);

        GameScene.initEnd = true;
        RealWorldStage.instance.realInfoScreen.currentScreen = RealInfoScreenType.tabInfo;
        Engine.PressKey("Escape");
        Engine.Step();
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        NoFault();
    }

    [Fact]
    public void TheFictionalClockFollowsTheGameSpeedWhileGameTimeRunsOn()
    {
        Loaded();
        DateTime before = VarG.fictionalTime;
        float gameTime = VarG.gameTime;
        Engine.Run(1);
        Assert.Equal(1.0, (VarG.fictionalTime - before).TotalSeconds, 1);

        // The speed that the pause sets.
        GameSpeedControl.AdjustSpeedFromCode(0);
        before = VarG.fictionalTime;
        gameTime = VarG.gameTime;
        Engine.Run(1);
        Assert.Equal(before, VarG.fictionalTime);
        Assert.Equal(1f, VarG.gameTime - gameTime, 1);
        NoFault();
    }

    [Fact]
    public void AGameOverStopsTheTimerLoopsAndStartsTheTransition()
    {
        Loaded();
        Engine.Run(0.1f);
        int fast = Game.fastLoop, slow = Game.slowLoop;
        Engine.Step();
        Assert.NotEqual(fast, Game.fastLoop);

        GameScene.gameOver("won", true, true);
        Assert.True(GameScene.gameOverCalled);
        Assert.Equal("won", EndGameStats.gameOverReason);
        Assert.True(FiltresSystem.instance._fTransition.gameObject.activeSelf);
        fast = Game.fastLoop;
        slow = Game.slowLoop;
        Engine.Run(0.5f);
        Assert.Equal(fast, Game.fastLoop);
        Assert.Equal(slow, Game.slowLoop);
        NoFault();
    }
}
