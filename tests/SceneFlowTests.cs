using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Scene flow: a fresh player's saved settings.</summary>
public abstract class SceneFlowTest : GameTest, IDisposable
{
    readonly string xmlPath = VarG.xmlPath, screenshotPath = VarG.screenshotPath;

    protected SceneFlowTest()
    {
        // A new process: every preference at its default, the language unset, nothing owned, no load under way; the preferences file in this test's folder.
        foreach (var p in LevelPreference.liste) p.resetValue();
        InventoryManager.possessedItems.Clear();
        VarG.langage = "en";
        VarG.xmlPath = VarG.screenshotPath = Application.persistentDataPath;
        FiltreTransition.async = null;
        ButtonBloc.idb = 0;
        Engine.Logged += OnOpenURL;
    }

    void IDisposable.Dispose()
    {
        Engine.Logged -= OnOpenURL;
        // Put back the shared state that the scenes changed.
        foreach (var p in LevelPreference.liste) p.resetValue();
        VarG.langage = "en";
        VarG.xmlPath = xmlPath;
        VarG.screenshotPath = screenshotPath;
        DifficultyManager.level = 1;
        FiltreTransition.async = null;
        Environment.SetEnvironmentVariable("UNITY_STUB_WEB", null);
        Dispose();
    }

    /// <summary>The last address the game opened in the browser.</summary>
    protected string OpenedURL;
    void OnOpenURL(string kind, string text) { if (kind == "OpenURL") OpenedURL = text; }

    /// <summary>A later launch of the program: what was in memory is gone, the saved files stay.</summary>
    protected void Relaunch()
    {
        Restart();
        foreach (var p in LevelPreference.liste) p.resetValue();
        VarG.langage = "en";
        StartProgram();
    }

    protected IntroScene Intro()
    {
        Engine.LoadNow("IntroScene");
        Engine.Step();
        return Live<IntroScene>();
    }

    protected static string Scene() { return SceneManager.GetActiveScene().name; }
}

/// <summary>The intro: the language on the first launch, the disclaimer and legal texts, then the transition into the menu.</summary>
public class IntroTests : SceneFlowTest
{
    [Fact]
    public void FirstLaunchAsksTheLanguageShowsTheDisclaimerThenOpensTheMenu()
    {
        StartProgram();
        Host("click start", "wait 1", "hover flag_fr");
        var intro = Live<IntroScene>();
        Assert.False(intro.clickToStart.gameObject.activeSelf);
        Assert.Equal(MSG.getWord("fr"), intro.langageTXT.text);

        Host("click flag_fr");
        Assert.Equal("fr", VarG.langage);
        Assert.Contains("<langageID>1</langageID>", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));
        Assert.False(intro.langageSelection.activeSelf);
        Assert.Equal(MSG.getSentence("disclaimer").Replace("$", "\n"), intro.disclaimerTXT.text);
        Assert.Equal(MSG.getSentence("legal").Replace("$", "\n"), intro.legalTXT.text);

        Host("click confirmButton", "wait 1.5");
        Assert.Equal("MenuScene", Scene());
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void LaterLaunchSkipsTheLanguage()
    {
        StartProgram();
        Host("click start", "wait 1", "click flag_es", "click confirmButton", "wait 1.5");
        Assert.Equal("MenuScene", Scene());

        Relaunch();
        Host("click start", "wait 1");
        var intro = Live<IntroScene>();
        Assert.False(intro.langageSelection.activeSelf);
        Assert.Equal("es", VarG.langage);
        Host("click screen");
        Assert.True(intro.disclaimer.activeSelf);
        Assert.False(intro.clickToStart.gameObject.activeSelf);
        Host("click screen");
        Assert.Equal("IntroScene", Scene());
        Host("click confirmButton", "wait 1.5");
        Assert.Equal("MenuScene", Scene());
    }

    [Fact]
    public void ScreenClicksAreIgnoredWhileTheLanguageIsChosen()
    {
        StartProgram();
        Host("click start", "wait 1", "click screen", "wait 1.5");
        var intro = Live<IntroScene>();
        Assert.True(intro.langageSelection.activeSelf);
        Assert.False(intro.disclaimer.activeSelf);
        Assert.Equal("IntroScene", Scene());
    }
}
