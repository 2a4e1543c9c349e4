using System;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Job 12: a game ends (the player quits, or a game-over cause that the code has comes), the results show the
/// game's statistics and the reason, then lead into a new game through the restart path, or back to the main menu.</summary>
public class ResultsTests : GameStart
{
    static Results Results { get { return Live<Results>(); } }

    /// <summary>A line of the results' statistics, as Results writes it.</summary>
    static string Line(string word, object value) { return MSG.getWord(word) + ": " + value + "\n"; }

    /// <summary>A lost game: the main camera's game-over animation runs to its end, whose event (AnimationEvents, no object
    /// on screen carries it) takes the transition on to the results, which show the reason.</summary>
    static void LostWith(string reason)
    {
        Assert.True(GameScene.gameOverCalled);
        Host("wait 2", "AnimationEvents.anmEndGameEnd", "wait 3");
        Assert.Equal("Results", Scene());
        Assert.Equal(MSG.getWord("mission_resultats") + ": " + MSG.getWord(reason), Results.gameOverReason.text);
        Assert.True(Results.gameOverBg.activeSelf);
    }

    [Fact]
    public void QuittingShowsTheResultsThenRestartStartsANewGameAndTheMenuLeadsBackToTheMainMenu()
    {
        NewGame();
        Host("wait 5", "key Escape", "click line24", "wait 1", "click line8", "wait 3");
        Assert.Equal("Results", Scene());
        Assert.Equal(MSG.getWord("quickgame") + "_", Results.partieType.text);
        int played = (int)VarG.gameTime;
        TimeSpan fictional = VarG.fictionalTime - VarG.fictionalTimeStart;
        Assert.InRange(fictional.TotalSeconds, 5, 60);
        Assert.StartsWith(Line("totalTime", string.Format("{0}:{1:00}", played / 60, played % 60))
            + Line("totalFictionalTime", string.Format("{0}:{1:00}:{2:00}", fictional.Hours, fictional.Minutes, fictional.Seconds)), Results.resultats.text);
        foreach (var line in new[] { Line("timelineCreated", 0), Line("rebootCaused", 0), Line("virtTotal", 0), Line("lostLG", 0), Line("anomalyCaused", 0) })
            Assert.Contains(line, Results.resultats.text);
        // Quitting gives no reason; the next mission is offered in a mission only.
        Assert.False(Results.gameOverReason.enabled);
        Assert.False(Results.gameOverBg.activeSelf);
        Assert.False(Results.nextMission.enabled);

        Host("click recommencer", "wait 3", "click confirmStart", "wait 2");
        Assert.Equal("GameScene", Scene());
        Assert.True(VarG.jeuRestart);
        Loading();
        Assert.True(GameScene.initEnd);
        Assert.True(ActionsF.terminal.IsOpen());
        Assert.True(VarG.gameTime < 10f);

        Host("key Escape", "click line24", "wait 1", "click line8", "wait 3", "click retourMenu", "wait 3");
        Assert.Equal("MenuScene", Scene());
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        NoFault();
    }

    [Fact]
    public void APowerPlantOverloadThatChargesTheNetworkToTheFullExplodesAndEndsTheGame()
    {
        NewGame();
        Host("type commandes electricity network", "key Return", "wait 2");
        // XANA, started as the commands tutorial's end starts it, overloads a power plant; the game runs fifty times faster.
        CommandsTutorialEnd();
        Camps.xana.lancerAttaque(5, true, TypeAttaque.PowerPlantOverload);
        GameSpeedControl.AdjustSpeed(50);
        for (int second = 0; second < 40 && !GameScene.gameOverCalled; second++) Host("wait 1");
        Assert.Equal(100, ActionsF.reseauElectrique.decompte);
        LostWith("gameOver_explosion");
        NoFault();
    }

    [Fact]
    public void TheSpectresLastChanceRunsOutAndEndsTheGame()
    {
        NewGame();
        // XANA's Earth attack has done its worst to a supercomputer (AttaqueTour: damages at 100): a last chance of 60:99.
        ActionsF.xanaTerrestre.launchLastChance();
        Host("wait 30");
        Assert.True(ActionsF.xanaTerrestre.IsOpen());
        Assert.Equal("31", ActionsF.xanaTerrestre.graph.crbSec.text);
        Assert.False(GameScene.gameOverCalled);
        Host("wait 33");
        LostWith("gameOver_spectre");
        NoFault();
    }

    [Fact]
    public void AWarriorLostOutsideAMissionIsAnAnomalyAndTheGameGoesOnToTheResultsCount()
    {
        NewGame();
        // Odd's data lost in the digital frontier (FrontiereProfile's erasure ends in frontiereGameOver).
        VarG.odd.frontiereGameOver();
        Host("wait 1");
        Assert.True(VarG.odd.isPerdu());
        Assert.False(GameScene.gameOverCalled);
        Assert.True(ActionsF.anomalie0.IsOpen());

        Host("key Escape", "click line24", "wait 1", "click line8", "wait 3");
        Assert.Contains(Line("anomalyCaused", 1), Results.resultats.text);
        Assert.False(Results.gameOverReason.enabled);
        NoFault();
    }

    [Fact]
    public void TheEndOfTheDemoAskedInTheLiftEndsTheGameWonOnYesAndGoesOnOnNo()
    {
        NewGame();
        // The lift's button pressed inside its cab (Elevator3D.PushBoxAction) asks whether to end the demo; the screen's two
        // buttons answer (RealInfoScreen.DoClick_Btn1 / DoClick_Btn0).
        var screen = RealWorldStage.instance.realInfoScreen;
        screen.Display(RealInfoScreenType.warningEndDemo);
        Assert.Equal(MSG.getSentence("immusRoom_quit"), screen.TXT.text);
        screen.DoClick_Btn1();
        Assert.False(screen.gameObject.activeSelf);
        Assert.False(GameScene.gameOverCalled);

        screen.Display(RealInfoScreenType.warningEndDemo);
        screen.DoClick_Btn0();
        Assert.True(GameScene.gameOverCalled);
        Host("wait 3");
        Assert.Equal("Results", Scene());
        Assert.False(Results.gameOverReason.enabled);
        NoFault();
    }
}
