using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>The desktop's windows: opened, closed, minimised and resized through ActionsF and their Fenetre.</summary>
public class WindowTests : GameStart
{
    [Fact]
    public void AWindowOpensThenClosesThroughItsFrame()
    {
        NewGame();
        var legend = ActionsF.legend;
        Assert.False(legend.fGameObject.activeSelf);
        int opened = (int)VarG.totalFenetresOuvertes;
        legend.Execution();
        Assert.Equal(2u, legend.etat);
        Assert.True(legend.fGameObject.activeSelf);
        Assert.Equal(opened + 1, (int)VarG.totalFenetresOuvertes);
        Engine.Run(2);
        Assert.True(legend.IsOpen(true));
        Assert.True(legend.isVisible());

        legend.fermer();
        Assert.Equal(3u, legend.etat);
        Engine.Run(2);
        Assert.False(legend.IsOpen());
        Assert.False(legend.fGameObject.activeSelf);
        NoFault();
    }

    [Fact]
    public void AnOpenWindowIsNotOpenedAgainButSaidToBeOpen()
    {
        NewGame();
        var legend = ActionsF.legend;
        legend.Execution();
        Engine.Run(2);
        int opened = (int)VarG.totalFenetresOuvertes;
        legend.Execution();
        Assert.Equal(1u, legend.etat);
        Assert.Equal(opened, (int)VarG.totalFenetresOuvertes);
        Assert.Contains("- " + MSG.getWName("legend") + " " + MSG.getWord("deja") + " " + MSG.getWord("ouvert"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AWindowThatNeedsTheLyokoConnectionOpensOnlyOnceConnected()
    {
        NewGame();
        var window = ActionsF.jeremification;
        ActionsF.connexionLyoko.etatConnexion = false;
        window.Execution();
        Assert.Equal(0u, window.etat);
        Assert.Contains("- " + MSG.getWord("connexionLyokoNeeded"), LastMessage);

        ActionsF.connexionLyoko.etatConnexion = true;
        window.Execution();
        Engine.Run(2);
        Assert.True(window.IsOpen(true));
        NoFault();
    }

    [Fact]
    public void MinimisingFoldsTheWindowAndMaximisingUnfoldsIt()
    {
        NewGame();
        var legend = ActionsF.legend;
        legend.Execution();
        Engine.Run(2);
        var frame = legend.fGameObject.GetComponent<RectTransform>();
        float height = frame.sizeDelta.y;
        float y = frame.localPosition.y;

        legend.minimiser();
        Assert.True(legend.isMinimized());
        Assert.False(legend.isVisible());
        Assert.Equal(0f, frame.sizeDelta.y);
        Assert.Equal(y + height / 2f, frame.localPosition.y, 3);

        legend.maximiser();
        Assert.False(legend.isMinimized());
        Assert.True(legend.isVisible());
        Assert.Equal(height, frame.sizeDelta.y, 3);
        Assert.Equal(y, frame.localPosition.y, 3);
        NoFault();
    }

    [Fact]
    public void ReducingShrinksTheWindowToThreeQuartersAndEnlargingRestoresIt()
    {
        NewGame();
        var legend = ActionsF.legend;
        legend.Execution();
        Engine.Run(2);
        var frame = legend.fGameObject.GetComponent<RectTransform>();
        Vector2 size = frame.sizeDelta;

        legend.agrandirTaille();
        Assert.Contains("- " + MSG.getWord("redimensionneIndispo"), LastMessage);

        legend.reduireTaille();
        Engine.Run(1);
        Assert.True(legend.isTailleReduite());
        Assert.Equal(size.x * 0.75f, frame.sizeDelta.x, 2);
        Assert.Equal(size.y * 0.75f, frame.sizeDelta.y, 2);

        legend.agrandirTaille();
        Engine.Run(1);
        Assert.False(legend.isTailleReduite());
        Assert.Equal(size.x, frame.sizeDelta.x, 2);
        NoFault();
    }

    [Fact]
    public void ALostConnectionClosesTheWindowsThatNeedItButTheTerminal()
    {
        NewGame();
        ActionsF.connexionLyoko.etatConnexion = true;
        ActionsF.jeremification.Execution();
        ActionsF.terminal.Execution();
        ActionsF.legend.Execution();
        Engine.Run(2);

        ActionsF.closeByLyokoDeconnexion();
        Engine.Run(2);
        Assert.False(ActionsF.jeremification.IsOpen());
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.True(ActionsF.legend.IsOpen(true));
        NoFault();
    }

    [Fact]
    public void AfterARebootTheWindowsThatWereOpenComeBackOneByOne()
    {
        NewGame();
        ActionsF.terminal.Execution();
        ActionsF.legend.Execution();
        Engine.Run(2);

        ActionsF.closeAllByReboot();
        Engine.Run(2);
        Assert.False(ActionsF.terminal.IsOpen());
        Assert.False(ActionsF.legend.IsOpen());

        ActionsF.openAllByReboot();
        for (int frames = 0; frames < 500 && !ActionsF.terminal.IsOpen(); frames++) Engine.Step();
        Assert.True(ActionsF.terminal.IsOpen());
        Assert.False(ActionsF.legend.IsOpen());
        // One window each half second of the timer, which the game's loop runs one frame in four (the clock and Kadikeon are open too).
        Engine.Run(10);
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.True(ActionsF.legend.IsOpen(true));
        NoFault();
    }
}
