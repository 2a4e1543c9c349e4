using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>The desktop's windows: created at boot, opened and closed through ActionsF and their Fenetre.</summary>
public class WindowTests : DesktopTest
{
    [Fact]
    public void BootCreatesEveryWindowClosedAndLaunchesTheInterface()
    {
        Boot();
        Assert.True(ActionsF.allCreated);
        Assert.Equal(ActionsF.xanaTerrestre.fGameObject, Fenetre.liste[Fenetre.liste.Count - 1]);
        Assert.False(ActionsF.terminal.IsOpen());
        Assert.False(ActionsF.terminal.fGameObject.activeSelf);
        Assert.Same(GameScene.fenetresContainer.transform, ActionsF.terminal.fGameObject.transform.parent);
        Assert.True(Game.chargeurLoad.activeSelf);
        NoFault();
    }

    [Fact]
    public void AWindowOpensThenClosesThroughItsFrame()
    {
        Boot();
        var terminal = ActionsF.terminal;
        terminal.Execution();
        Assert.Equal(2u, terminal.etat);
        Assert.True(terminal.fGameObject.activeSelf);
        Engine.Run(2);
        Assert.True(terminal.IsOpen(true));
        Assert.True(terminal.isVisible());

        terminal.fermer();
        Assert.Equal(3u, terminal.etat);
        Engine.Run(2);
        Assert.False(terminal.IsOpen());
        Assert.False(terminal.fGameObject.activeSelf);
        NoFault();
    }
}
