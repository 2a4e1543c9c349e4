using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The interface around the windows: the loading animation, the top buttons and the transfer bar.</summary>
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

        Host("click InterfaceBoutonsHaut/menu");
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Host("key Escape");
        Assert.False(VarG.modePause);
        NoFault();
    }

    [Fact]
    public void AShortcutButtonRunsItsCommandExceptDuringAFlashback()
    {
        NewGame();
        string legend = MSG.getWName("legend");
        // The player's first shortcut, as the preferences hold it.
        FKeyCommandes.F1command.nom = legend;
        GameScene.interfaceHaute.MajNames();
        Assert.Equal(legend, TopButton("shortcut1").texte.text);

        VarG.isFl = true;
        GameScene.interfaceHaute.MajNames();
        TopButton("shortcut1").Clic();
        VarG.isFl = false;
        Assert.Equal(string.Empty, TopButton("shortcut1").texte.text);
        Assert.Equal(0u, ActionsF.legend.etat);

        TopButton("shortcut1").Clic();
        Assert.Equal(2u, ActionsF.legend.etat);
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
}
