using UnityStub;
using Xunit;

/// <summary>Job 27, the full reboot: the CD player's reboot program (ActionsReboot.lancer) blacks the screen out, cuts the
/// link to Lyoko, closes the windows and reopens them one by one, then cools down for two days, during which it is refused
/// with the time left.</summary>
public class RebootTests : GameStart
{
    /// <summary>The CD player's reboot program, as it launches the reboot.</summary>
    static void RebootProgram() { ActionsF.reboot.lancer(); }

    [Fact]
    public void ARebootBlacksOutReopensTheWindowsThenIsRefusedWithTheTimeLeft()
    {
        NewGame();
        // The quick game connects to Lyoko by itself.
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        RebootProgram();
        Assert.True(VarG.modePauseRebootRVLP);
        Assert.True(GameScene.filtreR.gameObject.activeSelf);
        Assert.Equal(1, EndGameStats.nbReboots);
        Host("wait 1.5");
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        Host("wait 1");
        Assert.False(ActionsF.terminal.IsOpen());

        Host("wait 3");
        Assert.False(VarG.modePauseRebootRVLP);
        Assert.False(GameScene.filtreR.gameObject.activeSelf);
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        Assert.True(ActionsF.reboot.IsOpen());
        Host("wait 3");
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.InRange(ActionsF.reboot.GetSpanTime_TillNextReuse().TotalHours, 47.9, 48.1);

        // Asked again: refused, with the time left, in hours (the two days counted).
        RebootProgram();
        Assert.False(VarG.modePauseRebootRVLP);
        Assert.Equal(1, EndGameStats.nbReboots);
        Assert.StartsWith(MSG.getWord("programNotCompiledBefore") + "\n" + MSG.getWord("timeleft") + " 47:59:", ActionsF.anomalie0.graph.descriptionTXT.text);
        NoFault();
    }
}
