using UnityStub;
using Xunit;

/// <summary>The terminal: a typed command, validated with Enter, runs the window that it names.</summary>
public class TerminalTests : GameStart
{
    ActionsTerminal OpenTerminal()
    {
        // A later game opens the terminal by itself.
        NewGame();
        return ActionsF.terminal;
    }

    static void Type(string line)
    {
        ActionsF.terminal.graph.commandes.text = line;
        Engine.PressKey("Return");
        Engine.Step();
    }

    [Fact]
    public void TheOpenTerminalTakesTheKeyboardFocus()
    {
        var terminal = OpenTerminal();
        Assert.Same(terminal, GameScene.focusOn);
        Assert.True(terminal.graph.commandes.isFocused);
        NoFault();
    }

    [Fact]
    public void ATypedWindowNameValidatedWithEnterOpensThatWindow()
    {
        var terminal = OpenTerminal();
        // In French the name has an accent and spaces: the player may type it in capitals, accented or not.
        string language = VarG.langage;
        VarG.langage = "fr";
        string name = MSG.getWName("legend");
        Assert.Contains("é", name);
        Type(" " + name.ToUpper() + " ");
        VarG.langage = language;
        Assert.Equal(2u, ActionsF.legend.etat);
        Assert.Equal(string.Empty, terminal.graph.commandes.text);
        string typed = name.ToLower().Replace(" ", string.Empty).Replace("é", "e");
        Assert.Equal(typed, terminal.graph.dernierecmd.text);
        Assert.Equal(typed, terminal.dernieresCommandes[terminal.dernieresCommandes.Count - 1]);
        Assert.Same(terminal, GameScene.focusOn);
        NoFault();
    }

    [Fact]
    public void AnUnknownCommandIsReportedAndOpensNothing()
    {
        var terminal = OpenTerminal();
        Type("zzz");
        Assert.Contains("zzz : " + MSG.getWord("indispo"), LastMessage);
        Assert.Equal("zzz", terminal.graph.dernierecmd.text);
        NoFault();
    }

    [Fact]
    public void EnterDoesNothingWithoutTheFocusOrDuringAPause()
    {
        var terminal = OpenTerminal();
        string name = MSG.getWName("legend");
        terminal.KillFocus();
        Type(name);
        Assert.Equal(name, terminal.graph.commandes.text);

        terminal.GiveFocus();
        VarG.modePause = true;
        Type(name);
        VarG.modePause = false;
        Assert.Equal(name, terminal.graph.commandes.text);
        Assert.Equal(0u, ActionsF.legend.etat);
        NoFault();
    }
}
