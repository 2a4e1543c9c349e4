using System;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Job 27, the return to the past: its countdown runs down, the game freezes and the screen turns white, the
/// windows close and the clock goes twelve hours back, then the white fades out and the game goes on; in a flashback it
/// goes back to its date.</summary>
public class RvlpTests : GameStart
{
    /// <summary>The return to the past typed in the terminal, configured in the code console: its intro clip's event, then
    /// its steps, which the view that asks for the seconds would call (not in the code: no seconds are chosen).</summary>
    static void ConfiguredInTheConsole()
    {
        Host("type commandes " + MSG.getWName("rvlpMIN"), "key Return", "wait 2", "ActionsF.consoleCode.startingCodeIntro", "wait 1",
            "ActionsF.consoleCode.part2", "wait 1", "ActionsF.consoleCode.part3", "wait 0.5");
    }

    [Fact]
    public void AReturnToThePastTypedInTheTerminalTurnsWhiteAndTakesTheGameTwelveHoursBack()
    {
        NewGame();
        DateTime clock = VarG.fictionalTime;
        int energy = Camps.lorrizo.energyManager.tauxACTUEL;
        Host("type commandes " + MSG.getWName("legend"), "key Return", "wait 1");
        ConfiguredInTheConsole();
        Assert.True(ActionsF.legend.IsOpen());
        // The console's last step takes the energy, opens the return window and closes itself.
        var rvlp = ActionsF.rvlp;
        Assert.True(rvlp.IsOpen());
        Assert.Equal(energy - DepensesEnergy.rvlp.maintien, Camps.lorrizo.energyManager.tauxACTUEL);
        Assert.False(ActionsF.consoleCode.IsOpen(true));
        Assert.Equal(string.Format("{0:00} / {1:00} / {2:00}", clock.Day, clock.Month, clock.Year), rvlp.graph.date.text);

        // No seconds chosen: the countdown is over at once.
        Host("wait 1");
        Assert.Equal("00", rvlp.graph.decomptesec.text);
        Assert.True(VarG.modePause);
        Assert.True(GameScene.filtreR.gameObject.activeSelf);
        Assert.Equal(Color.white, new Color(GameScene.filtreR.color.r, GameScene.filtreR.color.g, GameScene.filtreR.color.b));

        // All white: a new timeline, the windows closed but the terminal, Kadikeon and the clock, twelve hours back.
        Host("wait 2");
        Assert.Equal(1, EndGameStats.timelineCreated);
        Assert.InRange((clock - VarG.fictionalTime).TotalHours, 11.99, 12);
        Assert.False(ActionsF.legend.IsOpen());
        Assert.True(ActionsF.terminal.IsOpen());
        Assert.InRange(rvlp.GetSpanTime_TillNextReuse().TotalHours, 5.99, 6.01);

        // The white fades out, the energy comes back.
        Host("wait 4");
        Assert.False(VarG.modePause);
        Assert.False(GameScene.filtreR.gameObject.activeSelf);
        Assert.False(rvlp.IsOpen());
        Assert.Equal(energy, Camps.lorrizo.energyManager.tauxACTUEL);

        // Asked again within six hours: the console's last step refuses it, with the time left.
        ConfiguredInTheConsole();
        Assert.False(rvlp.IsOpen());
        Assert.Equal(1, EndGameStats.timelineCreated);
        Assert.StartsWith(MSG.getWord("programNotCompiledBefore") + "\n" + MSG.getWord("timeleft") + " 05:59:", ActionsF.anomalie0.graph.descriptionTXT.text);
        NoFault();
    }

    [Fact]
    public void TheCountdownOfTheChosenSecondsRunsDownThenFreezesTheGameAndFadesToWhite()
    {
        NewGame();
        var rvlp = ActionsF.rvlp;
        // As the code console launches it (part3), with the seconds chosen there.
        rvlp.graph.secondes = 5;
        rvlp.ouvrir();
        rvlp.gestionRetour(false, rvlp.graph.secondes);
        Assert.True(rvlp.hasMinimumSec());
        Engine.Run(1.1f);
        Assert.Equal("03", rvlp.graph.decomptesec.text);
        Assert.False(VarG.modePause);

        // Each second of the countdown lasts its hundredths run down, one frame more than a second.
        Engine.Run(4.5f);
        Assert.True(VarG.modePause);
        Assert.True(GameScene.filtreR.gameObject.activeSelf);
        Assert.InRange(GameScene.filtreR.color.a, 0.01f, 0.99f);
        NoFault();
    }

    [Fact]
    public void TheCountdownHoldsWhileTheCoolingIsOffAndOnlyARunningOneForbidsAttacks()
    {
        NewGame();
        var rvlp = ActionsF.rvlp;
        rvlp.graph.secondes = 5;
        rvlp.ouvrir();
        rvlp.gestionRetour(false, rvlp.graph.secondes);
        ActionsF.climSc.etatclim = false;
        Engine.Run(2);
        Assert.True(rvlp.isFreezed);
        Assert.Equal(4f, rvlp.graph.secondes);
        Assert.True(rvlp.canAttack());

        ActionsF.climSc.etatclim = true;
        Engine.Run(1.1f);
        Assert.False(rvlp.isFreezed);
        Assert.Equal(3f, rvlp.graph.secondes);
        Assert.False(rvlp.canAttack());
        NoFault();
    }

    [Fact]
    public void InAFlashbackTheWindowsRefuseAndTheReturnToThePastGoesBackToItsDateUntilARestart()
    {
        NewGame();
        // The flashback's cutscene, as the lab's demo warning starts it (RealInfoScreen.NextStep).
        FlashbackManager.StartCine();
        Assert.True(VarG.isFl);
        Assert.Same(BanqueSonore.Instance.musicFlashback, BanqueSonore.Instance.sourceMusic.clip);
        Host("type commandes " + MSG.getWName("rvlpMIN"), "key Return", "wait 1");
        Assert.False(ActionsF.rvlp.IsOpen());

        // The code console's launch opens it all the same, orange, dated in the past.
        var rvlp = ActionsF.rvlp;
        rvlp.graph.secondes = 5;
        rvlp.ouvrir();
        rvlp.gestionRetour(false, rvlp.graph.secondes);
        Host("wait 1");
        Assert.Equal("06 / 06 / 1994", rvlp.graph.date.text);
        Host("wait 12");
        Assert.Equal(new DateTime(1994, 6, 6), VarG.fictionalTime.Date);
        Assert.False(VarG.modePause);

        // The restart ends the flashback.
        Host("key Escape", "click line24", "wait 1", "click line8", "wait 3");
        Assert.False(VarG.isFl);
        NoFault();
    }
}
