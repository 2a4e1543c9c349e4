using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Scene flow: a fresh player's saved settings, and what each scene file holds that the stand-in cannot know.</summary>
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
        SceneManager.sceneLoaded += Arrange;
        Engine.Logged += OnOpenURL;
    }

    void IDisposable.Dispose()
    {
        SceneManager.sceneLoaded -= Arrange;
        Engine.Logged -= OnOpenURL;
        // Put back the shared state that the scenes changed.
        foreach (var p in LevelPreference.liste) p.resetValue();
        VarG.langage = "en";
        VarG.xmlPath = xmlPath;
        VarG.screenshotPath = screenshotPath;
        DifficultyManager.level = 1;
        FiltreTransition.async = null;
        Dispose();
    }

    /// <summary>The last address the game opened in the browser.</summary>
    protected string OpenedURL;
    void OnOpenURL(string kind, string text) { if (kind == "OpenURL") OpenedURL = text; }

    /// <summary>As a scene file would: the filters' canvas and fading group.</summary>
    void Arrange(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "IntroScene")
        {
            var filters = Live<FiltresSystem>();
            filters.gameObject.AddComponent<Canvas>();
            filters._fTransition.canvasGroup = filters._fTransition.gameObject.AddComponent<CanvasGroup>();
        }
    }

    protected IntroScene Intro()
    {
        Engine.LoadNow("IntroScene");
        Engine.Step();
        return Live<IntroScene>();
    }

    /// <summary>A language flag of the intro's selection panel.</summary>
    protected static FlagButton Flag(GameObject panel, int id)
    {
        var flag = new GameObject("flag" + id).AddComponent<FlagButton>();
        flag.transform.SetParent(panel.transform, false);
        flag.SetupFlag(id);
        return flag;
    }

    protected static string Scene() { return SceneManager.GetActiveScene().name; }
}

/// <summary>The intro: the language on the first launch, the disclaimer, then the transition into the menu.</summary>
public class IntroTests : SceneFlowTest
{
    [Fact]
    public void FirstLaunchAsksTheLanguageShowsTheDisclaimerThenOpensTheMenu()
    {
        var intro = Intro();
        Assert.True(intro.langageSelection.activeSelf);
        Assert.False(intro.clickToStart.gameObject.activeSelf);

        Flag(intro.langageSelection, 1).OnClick();
        Assert.Equal("fr", VarG.langage);
        Assert.False(intro.langageSelection.activeSelf);
        Assert.True(intro.disclaimer.activeSelf);
        Assert.Equal(MSG.getSentence("disclaimer").Replace("$", "\n"), intro.disclaimerTXT.text);

        intro.clickButton();
        Engine.Run(1.5f);
        Assert.Equal("MenuScene", Scene());
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);

        // The menu marks the first launch done; both survive a restart.
        Restart();
        SceneTable.Register();
        SavedPreferences.firstlaunchFinished.currentValue = 0;
        SavedPreferences.langageID.currentValue = 0;
        VarG.langage = "en";
        XMLHandler.chargerPreferences();
        Assert.Equal(1, SavedPreferences.firstlaunchFinished.currentValue);
        Assert.Equal("fr", VarG.langage);
    }

    [Fact]
    public void LaterLaunchSkipsTheLanguageAndAClickLeadsThroughTheDisclaimerToTheMenu()
    {
        SavedPreferences.firstlaunchFinished.currentValue = 1;
        SavedPreferences.langageID.currentValue = 2;
        XMLHandler.sauvegarderPreferences();
        SavedPreferences.firstlaunchFinished.currentValue = 0;

        var intro = Intro();
        Assert.False(intro.langageSelection.activeSelf);
        Assert.True(intro.clickToStart.gameObject.activeSelf);
        Assert.Equal("es", VarG.langage);

        intro.clickScreen();
        Assert.True(intro.disclaimer.activeSelf);
        Assert.False(intro.clickToStart.gameObject.activeSelf);
        intro.clickScreen();
        Assert.Equal("IntroScene", Scene());

        intro.clickButton();
        Engine.Run(1.5f);
        Assert.Equal("MenuScene", Scene());
    }

    [Fact]
    public void ScreenClicksAreIgnoredWhileTheLanguageIsChosen()
    {
        var intro = Intro();
        intro.clickScreen();
        Engine.Run(1.5f);
        Assert.False(intro.disclaimer.activeSelf);
        Assert.Equal("IntroScene", Scene());
    }

    [Fact]
    public void HoveringAFlagNamesItsLanguage()
    {
        var intro = Intro();
        var flag = Flag(intro.langageSelection, 3);
        flag.OnPointerEnter();
        Assert.Equal(MSG.getWord("pl"), intro.langageTXT.text);
        flag.OnPointerExit();
        Assert.Equal("", intro.langageTXT.text);
    }
}
