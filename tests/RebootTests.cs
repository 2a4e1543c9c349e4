using System;
using UnityStub;
using Xunit;

/// <summary>The supercomputer's reboot: black screen, windows closed and reopened, then a long cooldown.</summary>
public class RebootTests : GameStart
{
    [Fact]
    public void ARebootBlacksOutReopensTheWindowsAndCoolsDown()
    {
        NewGame();
        // The quick game connects to Lyoko and opens the terminal by itself.
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        Assert.True(ActionsF.terminal.IsOpen(true));

        ActionsF.reboot.lancer();
        Assert.True(VarG.modePauseRebootRVLP);
        Assert.True(GameScene.filtreR.gameObject.activeSelf);
        Engine.Run(1.5f);
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        Engine.Run(1);
        Assert.False(ActionsF.terminal.IsOpen());

        Engine.Run(3);
        Assert.False(VarG.modePauseRebootRVLP);
        Assert.False(GameScene.filtreR.gameObject.activeSelf);
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        Assert.True(ActionsF.reboot.IsOpen());
        Engine.Run(3);
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.InRange(ActionsF.reboot.GetSpanTime_TillNextReuse().TotalHours, 47.9, 48.1);
        NoFault();
    }

    [Fact]
    public void DuringTheCooldownARebootIsRefusedWithTheTimeLeft()
    {
        NewGame();
        ActionsF.reboot.SetReuseTime(VarG.fictionalTime.AddHours(2));
        ActionsF.reboot.lancer();
        Assert.False(VarG.modePauseRebootRVLP);
        Assert.False(GameScene.filtreR.gameObject.activeSelf);
        Assert.Equal(2u, ActionsF.anomalie0.etat);
        Assert.Equal(MSG.getWord("programNotCompiledBefore") + "\n" + MSG.getWord("timeleft") + " 02:00:00", ActionsF.anomalie0.graph.descriptionTXT.text);
        NoFault();
    }
}
