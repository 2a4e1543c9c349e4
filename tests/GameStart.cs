using System;
using System.IO;
using UnityEngine.SceneManagement;
using UnityStub;
using Xunit;

/// <summary>The game tests share one program, as a player's games share one process; it ends after the last of them.</summary>
[CollectionDefinition("A game")]
public class GameCollection : ICollectionFixture<GameProgram> { }

public sealed class GameProgram : IDisposable
{
    /// <summary>The player's folder (preferences, saves) for all the games of the run.</summary>
    public static readonly string Folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        Engine.Reset();
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

/// <summary>
/// A game, started as the host starts it and as a player plays it: the program (scene table, launcher), the intro, the main
/// menu's quick game, the transition's "click to continue", then the loading animation's events as its clip calls them, up
/// to GameScene.end. The game's statics outlive a test, so a test's game is a new game of the same program: the first one
/// from the program's start, a later one as a player's second game comes, through pause, quit, the results and restart.
/// </summary>
[Collection("A game")]
public abstract class GameStart : GameTest
{
    protected GameStart() : base(GameProgram.Folder) { }

    protected static GameScene Game { get { return GameScene.Instance; } }

    protected static string Scene() { return SceneManager.GetActiveScene().name; }

    /// <summary>The terminal's log, where MSG writes every message, newest first.</summary>
    protected static string LastMessage { get { return ActionsF.terminal.graph.aff.text.Split('\n')[0]; } }

    /// <summary>Nothing the engine ran failed since the test began.</summary>
    protected void NoFault() { Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions)); }

    /// <summary>The main menu: from the program's start (launcher, intro, the language on a first launch), or from the game
    /// that the test before left, as a player leaves it (pause, quit, the results, back to the menu).</summary>
    protected static void Menu()
    {
        if (Scene() == "GameScene" || Scene() == "Results")
        {
            ToResults();
            Host("click retourMenu", "wait 3");
        }
        else if (Scene() != "MenuScene")
        {
            Engine.Reset();
            StartProgram();
            Host("click start", "wait 1");
            if (IntroScene.Instance.langageSelection.activeSelf) Host("click flag_en");
            else Host("click screen");
            Host("click confirmButton", "wait 3");
        }
        Assert.Equal("MenuScene", Scene());
    }

    /// <summary>The results of the game under way, as a player quits it: pause (Escape), the options tab, quit. A game still
    /// loading is first loaded (a player cannot pause before); a game over under way ends there on its own.</summary>
    static void ToResults()
    {
        if (Scene() == "GameScene" && !GameScene.gameOverCalled)
        {
            if (FiltreTransition.async != null) Host("click confirmStart", "wait 2");
            if (!GameScene.initEnd) Loading();
            // What freezes the game on its own (a return to the past, a reboot) ends first, as a player waits for it.
            for (int second = 0; second < 60 && VarG.modePause && !Game.menuPause.gameObject.activeSelf; second++) Host("wait 1");
            if (!VarG.modePause) Host("key Escape");
            Host("click line24", "wait 1", "click line8");
        }
        Host("wait 3");
        Assert.Equal("Results", Scene());
    }

    /// <summary>A new game up to the click that continues once it is loaded: GameScene.startGame has run, every window is
    /// created, the loading animation is on screen. The program's first game comes from the menu's quick game, a later one
    /// through the results' restart.</summary>
    protected static void GameStarting()
    {
        if (Scene() == "GameScene" || Scene() == "Results")
        {
            ToResults();
            Host("click recommencer", "wait 3");
        }
        else
        {
            Menu();
            Host("click line2", "wait 3");
        }
        Host("click confirmStart", "wait 2");
        Assert.True(ActionsF.allCreated);
    }

    /// <summary>A new game, loaded: GameScene.end has run; a first game's tutorial is stepped through as a player does, so
    /// the desk is as a later game opens it (terminal, Kadikeon, clock).</summary>
    protected static void NewGame()
    {
        GameStarting();
        Loading();
        if (ActionsF.journalVideoLorrizo.currentTuto == -3) Tutorial();
        Assert.True(GameScene.initEnd);
    }

    /// <summary>The loading animation's clip, through its events (ChargeurCLP is the loading animation's script).</summary>
    protected static void Loading()
    {
        Host("ChargeurCLP.callFromChargeurAnm 1", "wait 1", "ChargeurCLP.callFromChargeurAnm 2", "wait 1", "ChargeurCLP.callFromChargeurAnm 3",
            "wait 1", "ChargeurCLP.callFromChargeurAnm 4", "wait 2", "ChargeurCLP.callFromChargeurAnm 6", "ChargeurCLP.callFromChargeurAnm 5", "wait 2");
    }

    /// <summary>The first game's tutorial in the video diary: its intro clip's end, a click for each step, then the diary closed.</summary>
    protected static void Tutorial()
    {
        Host("Lorrizo3D.afterIntro", "wait 5");
        for (int step = 1; step <= 3; step++) Host("click panelClick", "wait 5");
        Host("click Fenetre_journalVideoLorrizo/ihd", "wait 3");
    }

    /// <summary>The end of the commands tutorial, the call that the video diary makes there (GameScene.afterTutoCommandsMin:
    /// XANA, the meteors, the automatic superscan, a custom game's startup options). Nothing in this build starts that
    /// tutorial (the terminal's hook names it by a scrambled literal, left as it is), so a test and a host run make this call.</summary>
    protected static void CommandsTutorialEnd()
    {
        Host("GameScene.afterTutoCommandsMin");
    }
}

/// <summary>Jobs 9 and 10: a game starts from the menu, its interface boots, the first game teaches, later ones open the desk.</summary>
public class GameStartTests : GameStart
{
    [Fact]
    public void QuickGameLoadsWithAHintThenStartsOnTheClick()
    {
        Menu();
        Host("click line2");
        Assert.Equal("quickgame", VarG.gameType_Untranslated);
        var transition = FiltresSystem.instance._fTransition;
        Assert.True(transition.hintBox.gameObject.activeSelf);
        Assert.True(transition.bootIcon.activeSelf);
        Host("wait 3");
        Assert.Equal("GameScene", Scene());
        Assert.Equal("100%", transition.texteNum.text);
        Assert.True(transition.confirmStartTXT.enabled);
        Assert.False(GameScene.waitToContinue);

        Host("key Return", "wait 0.1");
        Assert.True(GameScene.waitToContinue);
        Assert.True(ActionsF.allCreated);
        Assert.True(Game.chargeurLoad.activeSelf);
        NoFault();
    }

    [Fact]
    public void TheInterfaceBootsThenAFirstGameTeachesAndALaterOneOpensTheDesk()
    {
        // Reset all (options) makes the next game a first one again.
        Menu();
        Host("click line3", "wait 1", "click line26", "wait 1", "click line22", "wait 1", "click line2", "wait 3", "click confirmStart", "wait 2");
        Assert.True(ActionsF.allCreated);
        Assert.False(ActionsF.terminal.IsOpen());
        Assert.Same(GameScene.fenetresContainer.transform, ActionsF.xanaTerrestre.fGameObject.transform.parent);
        Loading();
        Assert.True(GameScene.initEnd);
        Assert.Contains(MSG.getWord("initTerminer"), ActionsF.terminal.graph.aff.text);
        Assert.Equal(-3, ActionsF.journalVideoLorrizo.currentTuto);
        Assert.False(ActionsF.terminal.IsOpen());

        Tutorial();
        Assert.Equal(1, SavedPreferences.tutoOnboardingFinished.currentValue);
        Assert.Contains("<tutoOnboardingFinished>1<", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));
        Assert.True(ActionsF.terminal.IsOpen(true));
        Assert.True(ActionsF.kadikeon.IsOpen(true));
        Assert.True(ActionsF.horloge.IsOpen(true));

        NewGame();
        Assert.False(ActionsF.journalVideoLorrizo.IsOpen());
        Assert.True(ActionsF.terminal.IsOpen());
        Assert.True(ActionsF.kadikeon.IsOpen());
        Assert.True(ActionsF.horloge.IsOpen());
        Host("wait 30");
        NoFault();
    }
}
