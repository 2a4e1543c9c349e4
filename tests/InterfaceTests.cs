using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The interface around the windows: the loading animation, the top buttons (job 13) and the transfer bar; its
/// language and subtitles (job 29).</summary>
public class InterfaceTests : GameStart
{
    static UpperButton TopButton(string name) { return GameScene.interfaceHaute.buttons.Find(b => b.name == name); }

    [Fact]
    public void TheLoadingAnimationBringsInTheBackgroundTheBarsAndTheTopButtons()
    {
        // A later game's loading (a first game shows the tutorial instead of the top buttons).
        if (SavedPreferences.tutoOnboardingFinished.currentValue == 0) NewGame();
        GameStarting();
        var background = GameScene.fondInterface;
        Assert.Equal(Color.black, background.GetComponent<Image>().color);
        Assert.Equal(0f, background.barres.transform.localScale.y);
        Assert.Equal(0f, GameScene.interfaceHaute.canvasGroup.alpha);

        Host("ChargeurCLP.callFromChargeurAnm 1", "ChargeurCLP.callFromChargeurAnm 2", "ChargeurCLP.callFromChargeurAnm 4", "wait 2.1");
        Assert.Equal(Color.white, background.GetComponent<Image>().color);
        Assert.Equal(1f, background.barres.transform.localScale.y);
        Assert.True(BarreTransfert.graph.gameObject.activeSelf);
        Assert.Equal(1f, BarreTransfert.graph.GetComponent<CanvasGroup>().alpha);
        Assert.Equal(1f, GameScene.interfaceHaute.canvasGroup.alpha);
        Assert.True(GameScene.interfaceHaute.canvasGroup.blocksRaycasts);
        NoFault();
    }

    [Fact]
    public void TheTopButtonsAreNamedAtLaunchAndOpenTheTerminalOrPause()
    {
        NewGame();
        Assert.Equal("terminal", TopButton("terminal").texte.text);
        Assert.Equal("menu", TopButton("menu").texte.text);

        Host("click Fenetre_console/ihd", "wait 2");
        Assert.False(ActionsF.terminal.IsOpen());
        Host("click InterfaceBoutonsHaut/terminal");
        Assert.Equal(2u, ActionsF.terminal.etat);

        // Search opens the web connection and Kiwi's search together.
        Host("click InterfaceBoutonsHaut/search");
        Assert.Equal(2u, ActionsF.web.etat);
        Assert.Equal(2u, ActionsF.kiwi.etat);

        Host("click InterfaceBoutonsHaut/menu");
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Host("key Escape");
        Assert.False(VarG.modePause);
        NoFault();
    }

    [Fact]
    public void TheTransferBarSlidesUpAndBackOnlyWithTheLyokoConnection()
    {
        NewGame();
        GameScene.DisplayTransfBar_UpperButtons();
        Engine.Run(1.1f);
        var bar = BarreTransfert.graph.GetComponent<RectTransform>();

        ActionsF.connexionLyoko.etatConnexion = false;
        BarreTransfert.transfbtn1();
        Engine.Run(1.1f);
        Assert.False(BarreTransfert.moved);
        Assert.Contains(MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), LastMessage);

        ActionsF.connexionLyoko.etatConnexion = true;
        BarreTransfert.transfbtn1();
        Assert.True(BarreTransfert.isMoving);
        Engine.Run(1.1f);
        Assert.True(BarreTransfert.moved);
        Assert.Equal(new Vector2(0, 200), bar.anchoredPosition);

        BarreTransfert.transfbtn1();
        Engine.Run(1.1f);
        Assert.False(BarreTransfert.moved);
        Assert.False(BarreTransfert.isMoving);
        Assert.Equal(Vector2.zero, bar.anchoredPosition);
        Assert.Contains(MSG.getWord("transfsave"), LastMessage);
        NoFault();
    }

    /// <summary>The main menu's options, as the player opens them, changes what the clicks say and goes back (which saves).</summary>
    static void Options(params string[] clicks)
    {
        Menu();
        Host("click line3", "wait 0.5");
        foreach (var click in clicks) Host("click " + click, "wait 0.5");
        Host("click line22", "wait 0.5");
    }

    [Fact]
    public void TextsFollowTheChosenLanguageAndMissingRowsReportTheirKey()
    {
        Options("flag_fr");
        Assert.Equal("fr", VarG.langage);
        NewGame();
        // Window titles, the warriors' hints and the names typed in the terminal are French.
        Assert.Equal("légende carte virtuelle", WindowTests.Frame(ActionsF.legend).nf);
        Assert.Contains(FiltresSystem.instance._fTransition.hintBox.TXT.text, new[] { "Aelita", "Odd", "Ulrich", "Lorrizo", "Yumi", "Franz" }
            .SelectMany(name => Enumerable.Range(0, 3).Select(i => MSG.getSentence("hint" + name + "_" + i))));
        WindowTests.Command("legende carte virtuelle");
        Assert.Equal(2u, ActionsF.legend.etat);
        // A text that no table row holds is shown by its key.
        Assert.Contains("- NOTFOUND : initTerminer", ActionsF.terminal.graph.aff.text);

        Options("flag_en");
        Assert.Equal("en", VarG.langage);
        NoFault();
    }

    [Fact]
    public void SubtitlesFollowTheOption()
    {
        NewGame();
        // The factory's voice (the return to the past's cinematic calls it) shows its subtitle in a banner, by its key here.
        RealWorldStage.instance.playVoice.callVoice("franz_weAreGoing_0");
        Host("wait 0.5");
        var banner = SubtitleManager.bannersList.Find(b => b.gameObject.activeSelf);
        Assert.Equal("NOTFOUND : franz_weAreGoing_0", banner.textfield.text);
        Assert.Equal(MSG.getName("franz"), banner.namefield.text, true);
        Host("wait 5");
        Assert.DoesNotContain(SubtitleManager.bannersList, b => b.gameObject.activeSelf);

        // Subtitles switched off in the options: the voice speaks without a banner.
        Options("line2");
        Assert.Equal(SavedPreferencesValue.SubtitleValues.SubtitleDisabled, SavedPreferences.subtitles.currentValue);
        NewGame();
        RealWorldStage.instance.playVoice.callVoice("franz_weAreGoing_0");
        Host("wait 0.5");
        Assert.Equal("franz_weAreGoing_EN", RealWorldStage.instance.playVoice.audioSource.clip.name);
        Assert.DoesNotContain(SubtitleManager.bannersList, b => b.gameObject.activeSelf);
        Options("line2");
        NoFault();
    }
}
