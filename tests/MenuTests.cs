using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStub;
using Xunit;

/// <summary>The main menu: its lines lead to the game, the options, the custom game's settings and the quit popup.</summary>
public class MenuTests : SceneFlowTest
{
    [Fact]
    public void MainPageShowsItsLines()
    {
        var menu = Menu();
        Assert.Equal(MSG.getWord("quickgame") + "_", LineOf(menu, 2).texte.text);
        Assert.True(LineOf(menu, 2).gameObject.activeSelf);
        Assert.False(LineOf(menu, 22).gameObject.activeSelf);
    }

    [Fact]
    public void HoveringALineDescribesItAndAnUnavailableOneSaysSo()
    {
        var menu = Menu();
        LineOf(menu, 2).OnPointerEnter();
        Assert.True(menu.Descr.gameObject.activeSelf);
        Assert.Equal(MSG.getSentence("quickgameDESCR") + "_", menu.Descr.text);
        LineOf(menu, 2).OnPointerExit();
        Assert.False(menu.Descr.gameObject.activeSelf);

        Assert.False(LineOf(menu, 0).bt.interactable);
        LineOf(menu, 0).OnPointerEnter();
        Assert.Equal(MSG.getWord("indispoVersion"), menu.Descr.text);
    }

    [Fact]
    public void QuickGameLoadsTheGameSceneAndWaitsForTheClick()
    {
        var menu = Menu();
        Click(menu, 2);
        Assert.Equal("quickgame", VarG.gameType_Untranslated);
        Assert.True(Transition().hintBox.gameObject.activeSelf);
        Assert.StartsWith(MSG.getWord("hint") + " ", Transition().hintBox.Title.text);
        Assert.True(Transition().bootIcon.activeSelf);
        Engine.Run(2f);
        Assert.Equal("GameScene", Scene());
        Assert.NotNull(FiltreTransition.async);

        VarG.fictionalTimeStart = System.DateTime.MinValue;
        Engine.Run(1f);
        Assert.Equal(System.DateTime.MinValue, VarG.fictionalTimeStart);
        Press("Return");
        Assert.NotEqual(System.DateTime.MinValue, VarG.fictionalTimeStart);
    }

    [Fact]
    public void OptionsOpenAndBackReturnsToMainSavingTheChangedOption()
    {
        var menu = Menu();
        Click(menu, 3);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.True(menu.flagSelection.activeSelf);
        Assert.True(LineOf(menu, 22).gameObject.activeSelf);

        Assert.Equal(1, SavedPreferences.difficultyLevel.currentValue);
        Click(menu, 6);
        Assert.Equal(2, SavedPreferences.difficultyLevel.currentValue);
        Assert.Equal(MSG.getWord("difficulty") + ": " + MSG.getWord("hard") + "_", LineOf(menu, 6).texte.text);

        Click(menu, 22);
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(menu.flagSelection.activeSelf);
        SavedPreferences.difficultyLevel.currentValue = 0;
        XMLHandler.chargerPreferences();
        Assert.Equal(2, SavedPreferences.difficultyLevel.currentValue);
    }

    [Fact]
    public void ResetAllPutsBackAndSavesTheDefaults()
    {
        var menu = Menu();
        Click(menu, 3);
        Click(menu, 6);
        Assert.Equal(2, SavedPreferences.difficultyLevel.currentValue);
        Click(menu, 26);
        Assert.Equal(1, SavedPreferences.difficultyLevel.currentValue);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("difficulty") + ": " + MSG.getWord("normal") + "_", LineOf(menu, 6).texte.text);
        SavedPreferences.difficultyLevel.currentValue = 0;
        XMLHandler.chargerPreferences();
        Assert.Equal(1, SavedPreferences.difficultyLevel.currentValue);
    }

    [Fact]
    public void QuitAsksForConfirmationFirst()
    {
        var menu = Menu();
        Click(menu, 8);
        Assert.True(menu.popup.activated);
        Assert.True(menu.popup.gameObject.activeSelf);
        Assert.True(menu.popup.buttonCancel.activeSelf);
        Assert.Equal(MSG.getWord("quitConfirm"), menu.popup.TXT.text);
        menu.popup.Cancel();
        Assert.False(menu.popup.activated);
        Assert.False(Engine.QuitRequested);

        Click(menu, 8);
        menu.popup.Confirm();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void EscapeStepsBackAPageAndOnTheMainPageTogglesTheQuitPopup()
    {
        var menu = Menu();
        Press("Escape");
        Assert.True(menu.popup.activated);
        Assert.Equal(TypePopup.quitConfirm, menu.popup.typePopup);
        Press("Escape");
        Assert.False(menu.popup.activated);

        Click(menu, 3);
        Click(menu, 5);
        Assert.Equal(MenuBaseModes.audio, MenuBase.currentMenuMode);
        Press("Escape");
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Press("Escape");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(menu.popup.activated);
    }

    [Fact]
    public void CustomGameCannotBeLeftOrStartedWithoutAnEarthAttack()
    {
        var menu = Menu();
        Click(menu, 1);
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
        Click(menu, 1);
        Assert.Equal(MenuBaseModes.config_xanaEarth, MenuBase.currentMenuMode);
        foreach (var attack in SavedPreferences.attackPrefList) attack.currentValue = 0;

        Click(menu, 22);
        Assert.Equal(MenuBaseModes.config_xanaEarth, MenuBase.currentMenuMode);
        Assert.True(menu.popup.activated);
        Assert.Equal(TypePopup.earthAttackMin, menu.popup.typePopup);
        menu.popup.Confirm();

        BlocOf(menu, 0).OnPointerClick();
        Assert.Equal(1, SavedPreferences.xanaHumanXanatif.currentValue);
        Click(menu, 22);
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
        Click(menu, 27);
        Assert.Equal("customgame", VarG.gameType_Untranslated);
        Engine.Run(2f);
        Assert.Equal("GameScene", Scene());
    }

    [Fact]
    public void AudioPageSetsTheSavedVolumesAndTheMixer()
    {
        var menu = Menu();
        Click(menu, 3);
        Click(menu, 5);
        Assert.True(menu.audioLayout.gameObject.activeSelf);
        menu.audioLayout.musicSlider.value = 50;
        menu.audioLayout.sfxSlider.value = 0;
        Engine.Step();
        Assert.Equal(50, SavedPreferences.musicVolume.currentValue);
        Assert.Equal("50%", menu.audioLayout.musicPercentageTxt.text);
        float db;
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeMusique", out db);
        Assert.Equal(-6.02f, db, 2);
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeSfx", out db);
        Assert.Equal(-100f, db);

        Click(menu, 22);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.False(menu.audioLayout.gameObject.activeSelf);
    }

    [Fact]
    public void KeyMappingShowsTheSavedKeysAndRebindingIsNotOffered()
    {
        PlayerPrefs.SetString("keyboardInput_Up", "Z");
        var menu = Menu();
        Click(menu, 3);
        Click(menu, 4);
        Assert.Equal(MenuBaseModes.mapping, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("controlUp") + ": Z_", LineOf(menu, 1).texte.text);
        Click(menu, 1);
        Assert.True(menu.popup.activated);
        Assert.Equal(MSG.getWord("indispoVersion"), menu.popup.TXT.text);
        Assert.False(menu.popup.buttonCancel.activeSelf);
        menu.popup.Confirm();
        Click(menu, 22);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
    }

    [Fact]
    public void CreditsLineOpensAndClosesTheCredits()
    {
        var menu = Menu();
        Click(menu, 25);
        Assert.Equal(MenuBaseModes.credits, MenuBase.currentMenuMode);
        Assert.True(menu.graphCreditsLoad.gameObject.activeSelf);
        Assert.Equal(MSG.getWord("credits_createdBy"), menu.graphCreditsLoad.createdBy.text);
        Click(menu, 25);
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(menu.graphCreditsLoad.gameObject.activeSelf);
    }

    [Fact]
    public void OtherGamesShowTheChosenGameAndBackReturnsToTheList()
    {
        var menu = Menu();
        Click(menu, 7);
        Assert.Equal(MenuBaseModes.othergames, MenuBase.currentMenuMode);
        Click(menu, 3);
        Assert.Equal(MenuBaseModes.insideOther, MenuBase.currentMenuMode);
        Assert.True(menu.graphInsideOGLoad.gameObject.activeSelf);
        Assert.Equal("Lyoko Wanderers", menu.graphInsideOGLoad.gameName.text);
        Assert.Equal(MSG.getSentence("lyokoWandererDESCR"), menu.graphInsideOGLoad.gameDescription.text);
        Assert.Equal("discord_", menu.graphInsideOGLoad.gameTrailer.texte.text);
        menu.graphInsideOGLoad.gameTrailer.OnPointerClick();
        Assert.Equal("https://chat.example/invite", OpenedURL);
        Click(menu, 22);
        Assert.Equal(MenuBaseModes.othergames, MenuBase.currentMenuMode);
        Assert.False(menu.graphInsideOGLoad.gameObject.activeSelf);
    }

    [Fact]
    public void ChoosingALanguageInTheOptionsRewritesThePageAndIsSaved()
    {
        var menu = Menu();
        Click(menu, 3);
        Flag(menu.flagSelection, 1).OnClick();
        Engine.Run(0.3f);
        Assert.Equal("fr", VarG.langage);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("audio") + "_", LineOf(menu, 5).texte.text);
        SavedPreferences.langageID.currentValue = 0;
        XMLHandler.chargerPreferences();
        Assert.Equal(1, SavedPreferences.langageID.currentValue);
    }

    [Fact]
    public void OutsideLinksOpenInTheBrowserBehindTheLoadingFilter()
    {
        var menu = Menu();
        Assert.False(FiltresSystem.instance._fChargement.gameObject.activeSelf);
        Click(menu, 4);
        Assert.True(FiltresSystem.instance._fChargement.gameObject.activeSelf);
        Assert.Equal(MSG.getWord("loading") + "...", FiltresSystem.instance._fChargement.texte.text);
        Assert.StartsWith("http://www.youtube.com/", OpenedURL);
    }

    [Fact]
    public void PauseMenuOpensOnTheInventoryAndItsTabsSwitchToTheOptions()
    {
        var menu = Menu();
        Click(menu, 2);
        Engine.Run(2f);
        var pause = GameScene.Instance.menuPause;
        Assert.True(MenuBase.isPAUSEMENU);
        Assert.Equal(MenuBaseModes.inventory, MenuBase.currentMenuMode);
        // As GameScene.enablePause shows it.
        pause.gameObject.SetActive(true);
        Assert.True(LineOf(pause, 23).gameObject.activeSelf);
        Assert.Equal(MSG.getWord("retourP") + "_", LineOf(pause, 22).texte.text);
        Click(pause, 24);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("options") + "_", LineOf(pause, 25).texte.text);
        Assert.False(LineOf(pause, 26).gameObject.activeSelf);
        Click(pause, 23);
        Assert.Equal(MenuBaseModes.inventory, MenuBase.currentMenuMode);
    }
}
