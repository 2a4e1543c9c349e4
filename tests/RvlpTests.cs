using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>The return to the past: its countdown runs down to zero, then the game freezes and the screen turns white.</summary>
public class RvlpTests : GameStart
{
    [Fact]
    public void TheCountdownRunsDownThenFreezesTheGameAndFadesToWhite()
    {
        NewGame();
        var rvlp = ActionsF.rvlp;
        // As the code console launches it, with the seconds chosen there.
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
}
