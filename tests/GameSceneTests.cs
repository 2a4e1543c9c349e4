using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStub;
using Xunit;

/// <summary>The game scene's own jobs once the desktop runs: pause with Escape, the clocks, focus and game over.</summary>
public class GameSceneTests : GameStart
{
    [Fact]
    public void EscapePausesTheGameAndResumingRestoresTheSpeed()
    {
        NewGame();
        Host("key Escape");
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Game.menuPause.gameObject.activeSelf);
        Assert.True(Game.mainCamMENU.enabled);
        Assert.False(Game.mainCam.enabled);

        Host("key Escape");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Game.menuPause.gameObject.activeSelf);
        Assert.True(Game.mainCam.enabled);
        NoFault();
    }

    [Fact]
    public void EscapeIsIgnoredBeforeTheInterfaceHasLoadedOrOverADetailScreen()
    {
        GameStarting();
        Host("key Escape");
        Assert.False(VarG.modePause);

        Loading();
        RealWorldStage.instance.realInfoScreen.currentScreen = RealInfoScreenType.tabInfo;
        Host("key Escape");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        RealWorldStage.instance.realInfoScreen.currentScreen = RealInfoScreenType.nothing;
        NoFault();
    }

    [Fact]
    public void TheFictionalClockFollowsTheGameSpeedWhileGameTimeRunsOn()
    {
        NewGame();
        DateTime before = VarG.fictionalTime;
        float gameTime = VarG.gameTime;
        Engine.Run(1);
        Assert.Equal(1.0, (VarG.fictionalTime - before).TotalSeconds, 1);

        // The pause sets the game speed to 0.
        Host("key Escape");
        before = VarG.fictionalTime;
        gameTime = VarG.gameTime;
        Engine.Run(1);
        Assert.Equal(before, VarG.fictionalTime);
        Assert.Equal(1f, VarG.gameTime - gameTime, 1);
        Host("key Escape");
        NoFault();
    }

    [Fact]
    public void AGameOverStopsTheTimerLoopsAndStartsTheTransition()
    {
        NewGame();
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
