using System.IO;
using UnityStub;
using Xunit;

/// <summary>Job 14: the terminal runs the window that a typed name names, reports what it does not know, keeps the history,
/// and sets the top bar's shortcuts.</summary>
public class TerminalTests : GameStart
{
    static ActionsTerminal Terminal { get { return ActionsF.terminal; } }

    [Fact]
    public void ATypedNameOpensItsWindowWhateverItsCapitalsAccentsSpacesAndSeparators()
    {
        // A later game opens the terminal by itself, with the keyboard's focus.
        NewGame();
        Assert.Same(Terminal, GameScene.focusOn);
        Assert.True(Terminal.graph.commandes.isFocused);

        WindowTests.Command("  VIRTUAL MAP LÉGEND ");
        Assert.Equal(2u, ActionsF.legend.etat);
        Assert.Equal(string.Empty, Terminal.graph.commandes.text);
        WindowTests.Command("Jeremy's Files");
        Assert.Equal(2u, ActionsF.fichiersLorrizo.etat);
        // The history keeps each command as it was folded, the last one shown under the line.
        Assert.Equal(new[] { "virtualmaplegend", "jeremy.sfiles" }, Terminal.dernieresCommandes.GetRange(Terminal.dernieresCommandes.Count - 2, 2));
        Assert.Equal("jeremy.sfiles", Terminal.graph.dernierecmd.text);
        Assert.Same(Terminal, GameScene.focusOn);
        NoFault();
    }

    [Fact]
    public void AnUnknownCommandIsReportedAndOpensNothing()
    {
        NewGame();
        WindowTests.Command("zzz");
        Assert.Contains("zzz : " + MSG.getWord("indispo"), LastMessage);
        Assert.Equal("zzz", Terminal.graph.dernierecmd.text);
        // A window that opens only for what it shows (a warrior's weapons) is not opened by its bare name.
        WindowTests.Command(WindowTests.Frame(ActionsF.reloadLw).nf);
        Assert.Equal(0u, ActionsF.reloadLw.etat);
        Assert.Contains(MSG.getWord("indispo"), LastMessage);
        // A vehicle's word after the point that names no warrior is unknown too.
        WindowTests.Command("overwing.bob");
        Assert.Contains("overwing.bob : " + MSG.getWord("indispo"), LastMessage);
        Assert.Equal(0u, ActionsF.overwing.etat);
        NoFault();
    }

    [Fact]
    public void EnterDoesNothingWithoutTheFocusOrDuringAPause()
    {
        NewGame();
        string name = WindowTests.Frame(ActionsF.legend).nf;
        Terminal.KillFocus();
        Host("type commandes " + name);
        Assert.Equal(string.Empty, Terminal.graph.commandes.text);

        Terminal.GiveFocus();
        Host("type commandes " + name, "key Escape", "key Return");
        Assert.True(VarG.modePause);
        Assert.Equal(name, Terminal.graph.commandes.text);
        Assert.Equal(0u, ActionsF.legend.etat);
        Host("key Escape");
        NoFault();
    }

    [Fact]
    public void AShortcutSetInTheTerminalIsSavedAndRunsFromTheTopBarButNotDuringAFlashback()
    {
        NewGame();
        WindowTests.Command("F2: Virtual Map Legend");
        Assert.Equal("virtualmaplegend", FKeyCommandes.F2command.nom);
        Assert.Contains(MSG.getWord("toucheConfig"), LastMessage);
        Assert.Equal("virtualmaplegend", GameScene.interfaceHaute.buttons.Find(b => b.name == "shortcut2").texte.text);
        Assert.Contains("<F2command>virtualmaplegend<", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));

        // During a flashback the shortcuts show nothing and run nothing (the game's own switch, as a return to the past sets it).
        VarG.isFl = true;
        GameScene.interfaceHaute.MajNames();
        Host("click InterfaceBoutonsHaut/shortcut2");
        VarG.isFl = false;
        GameScene.interfaceHaute.MajNames();
        Assert.Equal(0u, ActionsF.legend.etat);

        Host("click InterfaceBoutonsHaut/shortcut2");
        Assert.Equal(2u, ActionsF.legend.etat);
        // An empty command empties the slot.
        WindowTests.Command("f2.");
        Assert.Equal(string.Empty, FKeyCommandes.F2command.nom);
        NoFault();
    }
}
