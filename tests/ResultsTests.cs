using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStub;
using Xunit;

/// <summary>The results screen after a game: the game's stats, then back to the menu or into a new game.</summary>
public class ResultsTests : SceneFlowTest
{
    Results Open(string reason)
    {
        Intro();
        EndGameStats.raz();
        EndGameStats.nbReboots = 2;
        EndGameStats.anomalyCaused = 3;
        EndGameStats.gameOverReason = reason;
        VarG.gameTime = 125.7f;
        VarG.gameType_Untranslated = "quickgame";
        VarG.ModeMission = false;
        Engine.LoadNow("Results");
        Engine.Step();
        return Live<Results>();
    }

    [Fact]
    public void ResultsShowTheGameThenLeadBackToTheMenu()
    {
        var results = Open("xana");
        Assert.Equal(MSG.getWord("quickgame") + "_", results.partieType.text);
        Assert.Contains(MSG.getWord("totalTime") + ": 2:05\n", results.resultats.text);
        Assert.Contains(MSG.getWord("rebootCaused") + ": 2\n", results.resultats.text);
        Assert.Contains(MSG.getWord("anomalyCaused") + ": 3\n", results.resultats.text);
        Assert.True(results.gameOverBg.activeSelf);
        Assert.Equal(MSG.getWord("mission_resultats") + ": xana", results.gameOverReason.text);
        Assert.False(results.nextMission.enabled);

        results.btnToMenu();
        Assert.Equal(0, EndGameStats.nbReboots);
        Assert.Equal("", EndGameStats.gameOverReason);
        Engine.Run(1.5f);
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
    }

    [Fact]
    public void WithoutAReasonTheReasonIsHiddenAndRestartLoadsANewGame()
    {
        var results = Open("");
        Assert.False(results.gameOverReason.enabled);
        Assert.False(results.gameOverBg.activeSelf);

        results.btnToRestart();
        Engine.Run(2.5f);
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }
}
