using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Job 13: the desktop's windows, opened from the terminal by their names and handled through their frames.</summary>
public class WindowTests : GameStart
{
    /// <summary>A command typed into the terminal and validated with Return, as the player does.</summary>
    internal static void Command(string text) { Host("type commandes " + text, "key Return"); }

    internal static Fenetre Frame(ActionsF window) { return window.fGameObject.GetComponent<Fenetre>(); }

    /// <summary>Runs frames while the window opens or closes (its flicker waits while the game is paused), at most a minute.</summary>
    internal static void Settle(ActionsF window) { for (int i = 0; i < 3000 && (window.etat == 2 || window.etat == 3); i++) Engine.Step(); }

    static void Click(GameObject button) { PointerInput.Click(button); Engine.Step(); }

    [Fact]
    public void EveryWindowOpensFromTheTerminalByItsNameAndClosesAgain()
    {
        NewGame();
        // Each window by the name that its title shows (windows of one name open the first of them).
        var windows = typeof(ActionsF).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => typeof(ActionsF).IsAssignableFrom(f.FieldType)).Select(f => (ActionsF)f.GetValue(null))
            .Where(a => a != ActionsF.terminal).GroupBy(a => Frame(a).nf).Select(g => g.First()).ToList();
        Assert.Contains(ActionsF.xanaTerrestre, windows);
        foreach (var window in windows)
        {
            string before = ActionsF.terminal.graph.aff.text;
            Command(Frame(window).nf);
            // The return to the past and Lyoko's creation are configured in the code console, which opens in their place.
            if (window is ActionsRvlp || window is ActionsCreationLyoko)
            {
                Settle(ActionsF.consoleCode);
                Click(Frame(ActionsF.consoleCode).ihd);
                Settle(ActionsF.consoleCode);
                Assert.Equal(0u, ActionsF.consoleCode.etat);
                continue;
            }
            // A window that does not open is answered in the terminal (its procedure, the connection, unavailable...), but a
            // com card, which opens for the warrior named after the point, when none is virtualised.
            if (window.etat == 0)
            {
                Assert.True(window is ActionsComCarte || before != ActionsF.terminal.graph.aff.text, Frame(window).nf);
                continue;
            }
            // Some close again by themselves (an anomaly's pop-up, Aelita's visual while she is not on Lyoko).
            Settle(window);
            if (window.etat == 1) Click(Frame(window).ihd);
            Settle(window);
            if (window.etat != 0)
            {
                // The frame refuses to close this one (scan cards, reboot, return to the past...); the game closes it itself.
                Assert.True(LastMessage.Contains(MSG.getWord("fermetureIndispo")), Frame(window).nf + ": " + LastMessage);
                window.fermer();
                Settle(window);
            }
            Assert.Equal(0u, window.etat);
            // What freezes the game on its own ends first, and the terminal comes back if it went with the other windows.
            for (int second = 0; second < 60 && VarG.modePause; second++) Host("wait 1");
            if (!ActionsF.terminal.IsOpen()) Host("click InterfaceBoutonsHaut/terminal", "wait 2");
            Assert.True(Exceptions.Count == 0, Frame(window).nf + ":\n" + string.Join("\n", Exceptions));
        }
        NoFault();
    }

    [Fact]
    public void AnOpenWindowIsSaidToBeOpenAndWithoutTheConnectionOrItsEnergyTheyAreRefused()
    {
        NewGame();
        var legend = ActionsF.legend;
        var cloning = ActionsF.clonageLG;
        Command(Frame(legend).nf);
        Command(Frame(cloning).nf);
        Settle(legend);
        Settle(cloning);
        Command(Frame(legend).nf);
        Assert.Equal(1u, legend.etat);
        Assert.Contains("- " + Frame(legend).nf + " " + MSG.getWord("deja") + " " + MSG.getWord("ouvert"), LastMessage);

        // The connection window's switch cuts the connection: the windows that need it close, the others stay.
        var connection = ActionsF.connexionLyoko;
        Command(Frame(connection).nf);
        Settle(connection);
        connection.connexion(false);
        Settle(cloning);
        Assert.False(connection.etatConnexion);
        Assert.Equal(0u, cloning.etat);
        Assert.True(legend.IsOpen(true));
        Assert.True(ActionsF.terminal.IsOpen(true));
        Command(Frame(cloning).nf);
        Settle(cloning);
        Assert.Equal(0u, cloning.etat);
        Assert.Contains(MSG.getWord("connexionLyokoNeeded"), LastMessage);

        // Without the energy it keeps, the connection is refused (the pool emptied as a long game would).
        Camps.lorrizo.energyManager.set(0);
        connection.connexion(true);
        Host("wait 2");
        Assert.False(connection.etatConnexion);
        Assert.Contains(MSG.getWord("pasAssezEnergie"), LastMessage);
        NoFault();
    }

    [Fact]
    public void TheFrameMinimisesResizesDragsAndRaisesItsWindow()
    {
        NewGame();
        var legend = ActionsF.legend;
        Command(Frame(legend).nf);
        Settle(legend);
        var frame = legend.fGameObject.GetComponent<RectTransform>();
        Vector2 size = frame.sizeDelta;
        Vector3 place = frame.localPosition;

        Host("click Fenetre_legend/ihg");
        Assert.True(legend.isMinimized());
        Assert.Equal(0f, frame.sizeDelta.y);
        Host("click Fenetre_legend/ihg");
        Assert.False(legend.isMinimized());
        Assert.Equal(size, frame.sizeDelta);
        Assert.Equal((Vector2)place, (Vector2)frame.localPosition);

        Host("click Fenetre_legend/ibg", "wait 1");
        Assert.True(legend.isTailleReduite());
        Assert.Equal(size * 0.75f, frame.sizeDelta);
        Host("click Fenetre_legend/ibg", "wait 1");
        Assert.Equal(size, frame.sizeDelta);
        // The clock keeps its size.
        Host("click Fenetre_horloge/ibg");
        Assert.Contains(MSG.getWord("redimensionneIndispo"), LastMessage);

        // Dragged by its frame, it moves by the pointer's way and stays on the desktop.
        Host("drag Fenetre_legend 100 50");
        Assert.Equal((Vector2)place + new Vector2(100f, 50f), (Vector2)frame.localPosition);
        Host("drag Fenetre_legend 5000 0");
        Assert.Equal(960f - size.x / 2f, frame.localPosition.x);

        // A window opened later comes in front; pressing the first brings it back in front.
        Command(Frame(ActionsF.carteVille).nf);
        Settle(ActionsF.carteVille);
        Assert.True(ActionsF.carteVille.fGameObject.transform.GetSiblingIndex() > frame.GetSiblingIndex());
        Host("drag Fenetre_legend 0 0");
        Assert.Equal(frame.parent.childCount - 1, frame.GetSiblingIndex());
        NoFault();
    }

    [Fact]
    public void AfterARebootTheWindowsThatWereOpenComeBackOneByOne()
    {
        NewGame();
        Command(Frame(ActionsF.legend).nf);
        Settle(ActionsF.legend);

        // The reboot's own steps: the connection goes down with every window, then comes back and reopens them.
        ActionsF.connexionLyoko.connexionFromReboot(false);
        Host("wait 2");
        Assert.False(ActionsF.terminal.IsOpen());
        Assert.False(ActionsF.legend.IsOpen());
        ActionsF.connexionLyoko.connexionFromReboot(true);
        for (int frames = 0; frames < 500 && !ActionsF.terminal.IsOpen(); frames++) Engine.Step();
        int open = new ActionsF[] { ActionsF.terminal, ActionsF.kadikeon, ActionsF.horloge, ActionsF.legend }.Count(a => a.IsOpen());
        Assert.Equal(1, open);
        Host("wait 10");
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.True(ActionsF.kadikeon.IsOpen(true));
        Assert.True(ActionsF.horloge.IsOpen(true));
        Assert.True(ActionsF.legend.IsOpen(true));
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        NoFault();
    }
}
