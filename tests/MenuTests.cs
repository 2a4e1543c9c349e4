/*
 * Drives the main menu from a fresh program start through simulated host commands (clicks, hovers,
 * keys, slider drags and waits), then checks the menu mode, the popup, line texts, opened
 * addresses and the preferences saved to preferences.xml. Each test first calls OpenMenu, which
 * passes the launcher and intro with English chosen, so the expected texts come from MSG in that
 * language. Saved values are proven by resetting every preference and reading the file back, so
 * only what reached the file counts. MenuBase's static instance and mode, SavedPreferences and
 * OpenedURL are the shared state the tests read.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The main menu from the program's start: its lines, the options, the key mapping and audio pages, the custom
/// game's settings, the links, other games and credits; what is changed is saved to preferences.xml.</summary>
public class MenuTests : SceneFlowTest
{
    /// <summary>From the program's first start, through the launcher and the intro, into the main menu.</summary>
    void OpenMenu()
    {
        StartProgram();
        // Launcher start, a second for the intro, the English flag confirmed, then two seconds for
        // the menu scene to load.
        Host("click start", "wait 1", "click flag_en", "click confirmButton", "wait 2");
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
    }

    /// <summary>A click on a line that opens another page, and the time the page takes to change.</summary>
    static void Open(params string[] lines)
    {
        // Each click is followed by half a second, so the next click lands on the page that has
        // finished changing.
        foreach (var line in lines) Host("click " + line, "wait 0.5");
    }

    /// <summary>
    /// Read from the static instance on every use rather than stored.
    /// </summary>
    static MenuBase Menu { get { return MenuBase.Instance; } }
    /// <summary>
    /// First throws if no line has that id, so a missing line fails the test at once.
    /// </summary>
    static ButtonLine Line(int id) { return Menu.listeButtonLines.First(l => l.id == id); }

    /// <summary>The preferences as the next start reads them from preferences.xml.</summary>
    static void ReloadPreferences()
    {
        // Every preference is reset before loading, so a value that was changed in memory but
        // never written reads back as its reset value.
        foreach (var p in LevelPreference.liste) p.resetValue();
        XMLHandler.chargerPreferences();
    }

    // ---------- job 3: the main menu ----------

    [Fact]
    public void MainMenuDescribesItsLinesRefusesTheCampaignAndAsksBeforeQuitting()
    {
        OpenMenu();
        Host("hover line2");
        Assert.True(Menu.Descr.gameObject.activeSelf);
        // Descriptions, like line labels, end with an underscore after the translated text.
        Assert.Equal(MSG.getSentence("quickgameDESCR") + "_", Menu.Descr.text);
        Host("hover line0", "click line0", "wait 0.5");
        // The campaign line is disabled: a click only shows the unavailable text and the mode
        // stays main.
        Assert.False(Line(0).bt.interactable);
        Assert.Equal(MSG.getWord("indispoVersion"), Menu.Descr.text);
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);

        Host("click line8");
        Assert.True(Menu.popup.activated);
        Assert.Equal(MSG.getWord("quitConfirm"), Menu.popup.TXT.text);
        Host("click buttonCancel");
        Assert.False(Menu.popup.activated);
        Assert.False(UnityStub.Engine.QuitRequested);
        // Cancel left no quit request; confirming is what sets it.
        Host("click line8", "click buttonConfirm");
        Assert.True(UnityStub.Engine.QuitRequested);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void EscapeStepsBackAPageAndOnTheMainPageTogglesTheQuitPopup()
    {
        OpenMenu();
        // On the main page Escape opens the quit confirmation and a second Escape closes it.
        Host("key Escape");
        Assert.Equal(TypePopup.quitConfirm, Menu.popup.typePopup);
        Assert.True(Menu.popup.activated);
        Host("key Escape");
        Assert.False(Menu.popup.activated);

        Open("line3", "line5");
        Assert.Equal(MenuBaseModes.audio, MenuBase.currentMenuMode);
        // From audio, each Escape goes back one page: audio to options, then options to main.
        Host("key Escape", "wait 0.5");
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Host("key Escape", "wait 0.5");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(Menu.popup.activated);
    }

    [Fact]
    public void QuickGameLoadsTheGameScene()
    {
        OpenMenu();
        Open("line2");
        // The game type is set by the click, before the scene has loaded.
        Assert.Equal("quickgame", VarG.gameType_Untranslated);
        Host("wait 2");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }

    // ---------- job 4: options ----------

    [Fact]
    public void OptionsChangeEachSettingAndSaveThemOnLeavingThePage()
    {
        OpenMenu();
        Open("line3");
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.True(Menu.flagSelection.activeSelf);
        // Captured first so the checks hold whatever the starting screen mode and quality were.
        bool fullScreen = Screen.fullScreen;
        int quality = QualitySettings.GetQualityLevel();
        Host("click line0", "click line1", "click line2", "click line3", "click line6", "click line8");
        // Quality advances by one and wraps past maxValue: with maxValue 5, level 5 goes to 0 and
        // level 2 to 3.
        Assert.Equal((quality + 1) % (SavedPreferences.quality.maxValue + 1), QualitySettings.GetQualityLevel());
        Assert.Equal(!fullScreen, Screen.fullScreen);
        Assert.Equal(MSG.getWord("difficulty") + ": " + MSG.getWord("hard") + "_", Line(6).texte.text);

        Open("line22");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(Menu.flagSelection.activeSelf);
        // Leaving the options page writes the file, which holds the quality as a number element.
        Assert.Contains("<quality>" + QualitySettings.GetQualityLevel() + "</quality>", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));
        ReloadPreferences();
        // One click on each line yields these four values; difficulty 2 agrees with the hard label
        // checked above.
        Assert.Equal(new[] { 1, 0, 2, 1 }, new[] { SavedPreferences.motionBlur, SavedPreferences.subtitles, SavedPreferences.difficultyLevel, SavedPreferences.countdownDesign }.Select(p => p.currentValue));
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void ResetAllPutsBackAndSavesTheDefaults()
    {
        OpenMenu();
        Open("line3");
        Host("click line6");
        // Reset all keeps the options page open and brings difficulty back from hard to normal.
        Open("line26");
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("difficulty") + ": " + MSG.getWord("normal") + "_", Line(6).texte.text);
        // Changed in memory only; reading back 1 proves the reset default was written to the file.
        SavedPreferences.difficultyLevel.currentValue = 2;
        ReloadPreferences();
        Assert.Equal(1, SavedPreferences.difficultyLevel.currentValue);
    }

    [Fact]
    public void AMissingScreenshotFolderIsCreatedThenOpened()
    {
        OpenMenu();
        Open("line3");
        // A folder under the test root that does not yet exist, so the click must create it before
        // opening it.
        VarG.screenshotPath = Path.Combine(Root, "screenshots");
        Host("click line7");
        Assert.True(Directory.Exists(VarG.screenshotPath));
        Assert.Equal(VarG.screenshotPath, OpenedURL);
        Assert.True(FiltresSystem.instance._fChargement.gameObject.activeSelf);
        // Opening the folder shows the loading filter and leaves full screen off.
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void ALanguageFlagRewritesTheOptionsPageAndIsSaved()
    {
        OpenMenu();
        Open("line3", "flag_fr");
        Assert.Equal("fr", VarG.langage);
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        // The page is rebuilt in French, and MSG now returns French, so its audio word plus
        // underscore matches.
        Assert.Equal(MSG.getWord("audio") + "_", Line(5).texte.text);
        ReloadPreferences();
        // French is stored as language id 1.
        Assert.Equal(1, SavedPreferences.langageID.currentValue);
    }

    // ---------- job 5: key mapping and audio ----------

    [Fact]
    public void MappingKeysAreNotAvailableAndTheVolumeSlidersSetTheMixerAndAreSaved()
    {
        // Set before the menu opens, so the mapping page shows Z for up.
        PlayerPrefs.SetString("keyboardInput_Up", "Z");
        OpenMenu();
        Open("line3", "line4");
        Assert.Equal(MenuBaseModes.mapping, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("controlUp") + ": Z_", Line(1).texte.text);
        Host("click line1");
        Assert.Equal(MSG.getWord("indispoVersion"), Menu.popup.TXT.text);
        // The unavailable popup offers only confirm, which closes it.
        Assert.False(Menu.popup.buttonCancel.activeSelf);
        Host("click buttonConfirm");
        Assert.False(Menu.popup.activated);

        Open("line22", "line5");
        Host("drag musicSlider 50", "drag sfxSlider 0");
        Assert.Equal("50%", Menu.audioLayout.musicPercentageTxt.text);
        float db;
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeMusique", out db);
        // Half volume is 20·log10(0.5) ≈ -6.02 dB on the mixer.
        Assert.Equal(-6.02f, db, 2);
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeSfx", out db);
        // Zero volume gives -100 dB, not the logarithm's minus infinity.
        Assert.Equal(-100f, db);

        // Back twice: audio to options, options to main, which saves the volumes.
        Open("line22", "line22");
        Assert.False(Menu.audioLayout.gameObject.activeSelf);
        ReloadPreferences();
        Assert.Equal(50, SavedPreferences.musicVolume.currentValue);
        Assert.Equal(0, SavedPreferences.sfxVolume.currentValue);
        Assert.Empty(Exceptions);
    }

    // ---------- job 6: custom game ----------

    [Fact]
    public void CustomGameSettingPagesChangeAndSaveTheirPreferencesThenTheGameStarts()
    {
        OpenMenu();
        // Custom game, then its general page; each later pair leaves a page and opens the next
        // one.
        Open("line1", "line0");
        Assert.Equal(MenuBaseModes.config_generale, MenuBase.currentMenuMode);
        Host("click bloc0");
        Open("line22", "line1");
        Host("click bloc2");
        Open("line22", "line2");
        Host("click bloc1");
        Open("line22", "line3");
        Host("click bloc7");
        Open("line22");
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
        ReloadPreferences();
        // One click on each page's block gives these values, read back from the file.
        Assert.Equal(new[] { 3, 1, 1, 2 }, new[] { SavedPreferences.xanaInitiativeLevel, SavedPreferences.xanaMeteore, SavedPreferences.xanaScyphozoaSteal, SavedPreferences.earthTroubles }.Select(p => p.currentValue));

        // Start sets the custom game type; the scene loads two seconds later.
        Open("line27");
        Assert.Equal("customgame", VarG.gameType_Untranslated);
        Assert.Empty(Exceptions);
        Host("wait 2");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TheXanaOnEarthPageIsNotLeftWithoutAnAttackAndItsUnavailableSettingsDoNotChange()
    {
        OpenMenu();
        Open("line1", "line1");
        // The three attacks that are on by default, each turned round to off; toxic gas is not in this version.
        foreach (var bloc in new[] { "bloc0", "bloc1", "bloc3" }) Host("click " + bloc, "click " + bloc, "click " + bloc);
        Host("click bloc6");
        // Clicking toxic gas leaves it at 0.
        Assert.Equal(0, SavedPreferences.xanaToxicGaz.currentValue);
        Assert.False(MenuBase.isMinimumAttack());
        Assert.False(MenuBase.IsDifficult());

        // Back, the credits line and Escape are each refused: the page stays and the
        // minimum-attack popup opens, and confirm only closes it.
        foreach (var leave in new[] { "click line22", "click line25", "key Escape" })
        {
            Host(leave, "wait 0.5");
            Assert.Equal(MenuBaseModes.config_xanaEarth, MenuBase.currentMenuMode);
            Assert.Equal(TypePopup.earthAttackMin, Menu.popup.typePopup);
            Assert.True(Menu.popup.activated);
            Host("click buttonConfirm");
        }
        // With one attack turned back on, leaving works.
        Host("click bloc0");
        Open("line22");
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
    }

    [Fact]
    public void StartIsRefusedWhileTheSavedPreferencesHoldNoAttack()
    {
        // Every attack is saved off before the program starts, so the menu reads a file with no
        // attack.
        foreach (var attack in SavedPreferences.attackPrefList) attack.currentValue = 0;
        XMLHandler.sauvegarderPreferences();
        OpenMenu();
        Open("line1", "line27");
        Assert.Equal(TypePopup.earthAttackMin, Menu.popup.typePopup);
        Assert.True(Menu.popup.activated);
        // The refusal holds: after two seconds the menu scene is still active.
        Host("wait 2");
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
    }

    // ---------- job 7: links, other games, credits ----------

    [Fact]
    public void LinksAndOtherGamesOpenTheirAddressesAndCreditsToggle()
    {
        OpenMenu();
        Host("click line4");
        Assert.StartsWith("http://www.youtube.com/", OpenedURL);
        // An opened link shows the loading filter with its loading text.
        Assert.True(FiltresSystem.instance._fChargement.gameObject.activeSelf);
        Assert.Equal(MSG.getWord("loading") + "...", FiltresSystem.instance._fChargement.texte.text);
        Host("click line20");
        Assert.Equal("http://author.example/", OpenedURL);

        // The credits line toggles the credits page: once to open it, once to go back to main.
        Open("line25");
        Assert.Equal(MenuBaseModes.credits, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("credits_createdBy"), Menu.graphCreditsLoad.createdBy.text);
        Open("line25");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.False(Menu.graphCreditsLoad.gameObject.activeSelf);

        // Other games, then one game's own page with its name and trailer button.
        Open("line7", "line3");
        Assert.Equal(MenuBaseModes.insideOther, MenuBase.currentMenuMode);
        Assert.Equal("Lyoko Wanderers", Menu.graphInsideOGLoad.gameName.text);
        Host("click gameTrailer");
        Assert.Equal("https://chat.example/invite", OpenedURL);
        Open("line22");
        Assert.Equal(MenuBaseModes.othergames, MenuBase.currentMenuMode);
        // A description page with a picture shows the circle image; with no arguments it hides
        // that and shows the raw image.
        MenuBase.DescrPage("lw_0", MenuBase.cercleOtherGames_sp);
        Assert.True(Menu.cercleImage.gameObject.activeSelf);
        MenuBase.DescrPage();
        Assert.False(Menu.cercleImage.gameObject.activeSelf);
        Assert.True(Menu.RAWimg.gameObject.activeSelf);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void TheForumAndSiteLinksFollowTheLanguage()
    {
        OpenMenu();
        Host("click line5");
        string forum = OpenedURL;
        Host("click line21");
        string site = OpenedURL;
        Open("line3", "flag_fr", "line22");
        Host("click line5");
        // After switching to French, the forum and site lines open addresses other than the
        // English ones.
        Assert.NotEqual(forum, OpenedURL);
        Host("click line21");
        Assert.NotEqual(site, OpenedURL);
    }

    [Fact]
    public void AnOtherGameWithoutATrailerShowsNoneAndOpensNothing()
    {
        OpenMenu();
        Open("line7", "line2");
        Assert.Equal("", Menu.graphInsideOGLoad.gameTrailer.texte.text);
        // Cleared so that null after the click proves nothing was opened.
        OpenedURL = null;
        Host("click gameTrailer");
        Assert.Null(OpenedURL);
    }
}
