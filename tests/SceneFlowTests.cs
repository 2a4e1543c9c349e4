using System;
using System.IO;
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
        Environment.SetEnvironmentVariable("UNITY_STUB_WEB", null);
        Dispose();
    }

    /// <summary>The last address the game opened in the browser.</summary>
    protected string OpenedURL;
    void OnOpenURL(string kind, string text) { if (kind == "OpenURL") OpenedURL = text; }

    /// <summary>As a scene file would: each menu's faded layout, its text lines, setting blocs and 0-100 volume sliders.</summary>
    void Arrange(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "MenuScene") ArrangeMenu(Live<MenuBase>());
        if (scene.name == "GameScene")
        {
            // The game scene's object carries the graphics settings that the pause menu's options apply.
            GameScene.Instance.gameObject.AddComponent<OptimizationManager>();
            ArrangeMenu(GameScene.Instance.menuPause);
        }
    }

    static readonly int[] LineIds = Enumerable.Range(0, 14).Concat(Enumerable.Range(20, 8)).ToArray();

    static void ArrangeMenu(MenuBase menu)
    {
        // MenuBase.Awake took the layout's CanvasGroup, which the scene's layout carries.
        typeof(MenuBase).GetField("layoutCanvasGroup", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(menu, menu.layout.AddComponent<CanvasGroup>());
        Line(menu.audioLayout.buttonLine50.gameObject);
        foreach (var slider in new[] { menu.audioLayout.musicSlider, menu.audioLayout.sfxSlider, menu.audioLayout.voiceSlider }) slider.maxValue = 100;
        // The custom game's settings are blocs, each with its picture, level, button and text (the prefab's), on an image.
        for (int i = 0; i < 14; i++)
        {
            var bloc = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("ButtonBloc"), menu.layout.transform)).GetComponent<ButtonBloc>();
            bloc.name = "bloc";
            bloc.gameObject.AddComponent<Image>();
            menu.listeButtonBlocs.Add(bloc);
        }
        foreach (int id in LineIds)
        {
            var go = new GameObject("line" + id);
            go.transform.SetParent(menu.layout.transform, false);
            menu.listeButtonLines.Add(Line(go));
        }
    }

    static ButtonLine Line(GameObject go)
    {
        go.AddComponent<Text>();
        go.AddComponent<Button>();
        return go.GetComponent<ButtonLine>() ?? go.AddComponent<ButtonLine>();
    }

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

    /// <summary>A language flag of the intro's selection panel.</summary>
    protected static FlagButton Flag(GameObject panel, int id)
    {
        var flag = new GameObject("flag" + id).AddComponent<FlagButton>();
        flag.transform.SetParent(panel.transform, false);
        flag.SetupFlag(id);
        return flag;
    }

    /// <summary>Through the intro to the main menu, as a later launch does.</summary>
    protected MenuBase Menu()
    {
        SavedPreferences.firstlaunchFinished.currentValue = 1;
        XMLHandler.sauvegarderPreferences();
        var intro = Intro();
        intro.clickScreen();
        intro.clickButton();
        Engine.Run(1.5f);
        Assert.Equal("MenuScene", Scene());
        return Live<MenuBase>();
    }

    protected static ButtonLine LineOf(MenuBase menu, int id) { return menu.listeButtonLines.First(l => l.id == id); }

    /// <summary>A click on a menu line, and the time the page takes to change.</summary>
    protected static void Click(MenuBase menu, int id)
    {
        LineOf(menu, id).OnPointerClick();
        Engine.Run(0.3f);
    }

    protected static ButtonBloc BlocOf(MenuBase menu, int id) { return menu.listeButtonBlocs.First(b => b.id == id); }

    protected static void Press(string key)
    {
        Engine.PressKey(key);
        Engine.Run(0.3f);
    }

    protected static string Scene() { return SceneManager.GetActiveScene().name; }

    protected static FiltreTransition Transition() { return FiltresSystem.instance._fTransition; }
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
