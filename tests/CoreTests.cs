using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>
/// The core: preferences kept in preferences.xml, the text tables and the terminal, timers, procedures,
/// the inventory, energy needs, difficulty, the cursor and the sound bank (voices and subtitles: VoiceTests).
/// </summary>
public class CoreTests : GameTest, IDisposable
{
    readonly List<string> errors = new List<string>();
    readonly FTerminalPrefab terminalGraph = ActionsF.terminal.graph;

    public CoreTests()
    {
        // Errors the engine logs are gathered for the missing-key test.
        Engine.Logged += OnLog;
        VarG.langage = "en";
        FreshPreferences();
    }

    void OnLog(string kind, string text) { if (kind == "Error") errors.Add(text); }

    /// <summary>
    /// Preferences, text rows, the terminal view and the difficulty are static and outlive a test,
    /// so each is put back here.
    /// </summary>
    void IDisposable.Dispose()
    {
        Engine.Logged -= OnLog;
        Google2u.Words.Instance.Rows.Clear();
        ActionsF.terminal.graph = terminalGraph;
        DifficultyManager.level = 1;
        FreshPreferences();
        Dispose();
    }

    /// <summary>The preferences as a new start of the program has them: defaults, no shortcut, this test's folder.</summary>
    static void FreshPreferences()
    {
        // preferences.xml is written under this folder, so a restart in the same test reads the
        // same file.
        VarG.xmlPath = VarG.screenshotPath = Application.persistentDataPath;
        foreach (LevelPreference p in LevelPreference.liste) p.resetValue();
        FKeyCommandes.initialisation();
        // With every F-key name blank, any name seen after loading came from the file.
        foreach (FKeyCommandes f in FKeyCommandes.liste) f.nom = string.Empty;
        SavedPreferences.shortcutFliste.Clear();
        SavedPreferences.totalGamesPlayed = 0;
        VarG.gamePlayedcount = 1;
        VarG.langage = "en";
    }

    /// <summary>The terminal window's view, as the host's table gives its prefab: the text that MSG writes to.</summary>
    static Text Terminal()
    {
        ActionsF.terminal.graph = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("FContentPrefab/FTerminalPrefab"))).GetComponent<FTerminalPrefab>();
        return ActionsF.terminal.graph.aff;
    }

    /// <summary>A row of the Words sheet, as the sheet would hold it.</summary>
    static void Word(Google2u.Words.rowIds id, string fr, string en)
    {
        var rows = Google2u.Words.Instance.Rows;
        while (rows.Count <= (int)id) rows.Add(new Google2u.WordsRow("", "", "", "", "", "", ""));
        rows[(int)id] = new Google2u.WordsRow(id.ToString(), fr, en, "", "", "", "");
    }

    static void SetUpCamps()
    {
        Camps.liste.Clear();
        // The second argument is the camp's index, which getCampDominant and getCampMineur return:
        // xana 0, lorrizo 1.
        Camps.xana.init(3000, 0, "xana", default, default);
        Camps.lorrizo.init(1800, 1, "lorrizo", default, default);
        Camps.neutre.init(9999, 2, "neutre", default, default);
        Camps.franz.init(9999, 3, "franz", default, default);
    }

    // ---------- preferences.xml ----------

    [Fact]
    public void PreferencesSavedByXmlHandlerComeBackAfterARestart()
    {
        SavedPreferences.quality.currentValue = 3;
        SavedPreferences.langageID.currentValue = 1;
        SavedPreferences.xanaMeteore.currentValue = 2;
        SavedPreferences.musicVolume.currentValue = 40;
        SavedPreferences.difficultyLevel.currentValue = 2;
        SavedPreferences.firstlaunchFinished.currentValue = 1;
        FKeyCommandes.SetValue(3, "superscan");

        // Nothing set above survives the restart except what preferences.xml kept. Loading
        // IntroScene reads it back.
        Restart();
        SceneTable.Register();
        FreshPreferences();
        Engine.LoadNow("IntroScene");
        Engine.Step();

        Assert.Equal(3, SavedPreferences.quality.currentValue);
        Assert.Equal(2, SavedPreferences.xanaMeteore.currentValue);
        Assert.Equal(40, SavedPreferences.musicVolume.currentValue);
        // sfxVolume was never set, so it comes back at its default of 100.
        Assert.Equal(100, SavedPreferences.sfxVolume.currentValue);
        Assert.Equal(2, SavedPreferences.difficultyLevel.currentValue);
        // langageID 1 gives French.
        Assert.Equal("fr", VarG.langage);
        Assert.Equal("superscan", FKeyCommandes.F3command.nom);
        Assert.Equal(string.Empty, FKeyCommandes.F1command.nom);
        var intro = Live<IntroScene>();
        // With the first launch finished, the intro asks for a click rather than a language.
        Assert.True(intro.clickToStart.gameObject.activeSelf);
        Assert.False(intro.langageSelection.activeSelf);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void GamesPlayedThisSessionAreAddedToTheSavedTotalOnce()
    {
        SavedPreferences.totalGamesPlayed = 10;
        XMLHandler.sauvegarderPreferences();
        VarG.gamePlayedcount = 2;

        // Loading adds this session's 2 games to the saved 10, giving 12, and zeroes the session
        // count. A second load then adds nothing.
        XMLHandler.chargerPreferences();
        Assert.Equal(12, SavedPreferences.totalGamesPlayed);
        Assert.Equal(0, VarG.gamePlayedcount);

        XMLHandler.sauvegarderPreferences();
        XMLHandler.chargerPreferences();
        Assert.Equal(12, SavedPreferences.totalGamesPlayed);
    }

    [Fact]
    public void PreferencesLoadedInTheMenuSetTheDifficultyAndTheStartOptions()
    {
        SavedPreferences.difficultyLevel.currentValue = 2;
        SavedPreferences.autoConnexionLyoko.currentValue = 0;
        SavedPreferences.aelitaOnLyoko.currentValue = 1;
        XMLHandler.sauvegarderPreferences();
        FreshPreferences();
        DifficultyManager.level = 1;

        // The loaded preferences only take effect once the menu scene is live.
        Engine.LoadNow("MenuScene");
        XMLHandler.chargerPreferences();

        Assert.Equal(2, DifficultyManager.level);
        // Level 2 makes a combo cost 5 action points and polymorphing cost 2.
        Assert.Equal(5, DifficultyManager.getDifficultyAtk().getAPcost_atkCombo());
        Assert.Equal(2, DifficultyManager.getCoutPolymorphage());
        // autoConnexionLyoko 0 turns automatic connection off, and aelitaOnLyoko 1 makes the Earth
        // code compulsory.
        Assert.False(ActionsF.connexionLyoko.autoConnexion);
        Assert.True(LyokoGuerrier.codeTerreObligatoire);
        Assert.Equal(11, SavedPreferences.attackPrefList.Count);
        Assert.Equal(QualitySettings.GetQualityLevel(), SavedPreferences.quality.currentValue);
    }

    [Fact]
    public void DifficultyLevelPicksTheActionPointCostsOfEachAttack()
    {
        DifficultyManager.level = 0;
        Assert.Equal(3, DifficultyManager.getDifficultyAtk().getAPcost_atkCombo());
        Assert.Equal(2, DifficultyManager.getDifficultyAtk().getAPcost_byIndex(3));
        Assert.Equal(3, DifficultyManager.getCompleteTurn_BeforeAtkVehicule());
        DifficultyManager.level = 2;
        Assert.Equal(4, DifficultyManager.getDifficultyAtk().getAPcost_atkSpeciale());
        Assert.Equal(0.01f, DifficultyManager.getBattleTurnSpeed());
    }

    [Fact]
    public void LevelPreferencesCycleAndNameTheirLevels()
    {
        var meteor = SavedPreferences.xanaMeteore;   // 0..3 with a "none" level
        meteor.currentValue = 3;
        // Increasing past the top level wraps back to 0, the "none" level.
        meteor.Increase();
        Assert.Equal(0, meteor.currentValue);
        Assert.Equal(MSG.getWord("aucun"), meteor.toLevelValue());
        meteor.currentValue = 2;
        Assert.Equal(MSG.getWord("normal"), meteor.toLevelValue());
        // true asks for the feminine form of the level name.
        Assert.Equal(MSG.getWord("normal_fem"), meteor.toLevelValue(true));

        var sensibility = SavedPreferences.camSensibility;   // 0..3, no "none" level
        sensibility.currentValue = 2;
        // Without a "none" level, 2 already reads as high.
        Assert.Equal(MSG.getWord("high"), sensibility.toLevelValue());

        var subtitles = SavedPreferences.subtitles;   // a switch
        Assert.Equal(MSG.getWord("oui"), subtitles.toLevelValue());
        // Subtitles start on, and Increase turns the switch off.
        subtitles.Increase();
        Assert.False(subtitles.toBool());
        Assert.Equal(MSG.getWord("non"), subtitles.toLevelValue());
    }

    // ---------- text tables and the terminal ----------

    [Fact]
    public void WordsAreShownInTheChosenLanguageAndFallBackToEnglish()
    {
        // A '$' in the sheet becomes a line break. The empty French cell makes init fall back to
        // the English text.
        Word(Google2u.Words.rowIds.procedure, "procédure$lancée", "procedure");
        Word(Google2u.Words.rowIds.init, "", "started");
        VarG.langage = "fr";

        Assert.Equal("procédure\nlancée", MSG.getWord("procedure"));
        Assert.Equal("started", MSG.getWord("init"));
        VarG.langage = "en";
        Assert.Equal("procedure", MSG.getWord("procedure"));
    }

    [Fact]
    public void AMissingKeyIsReportedAndShownAsNotFound()
    {
        // Each table names a missing key in its own form, after NOTFOUND.
        Assert.Equal("NOTFOUND : noSuchWord", MSG.getWord("noSuchWord"));
        Assert.Contains(errors, e => e.Contains("noSuchWord"));
        Assert.Equal("NOTFOUND : noSuchName", MSG.getName("noSuchName"));
        Assert.Equal("NOTFOUND photo : 99", MSG.getPhoto("99"));
        Assert.Equal("NOTFOUND inventory : noSuchItem", MSG.getInventory("noSuchItem"));
    }

    [Fact]
    public void TheTerminalShowsTheNewestLineFirstInItsColour()
    {
        var aff = Terminal();
        Word(Google2u.Words.rowIds.deja, "déjà", "already");
        Word(Google2u.Words.rowIds.ouvert, "ouvert", "open");

        MSG.affMultiple("first");
        MSG.aff("deja", MSGcolor.red);
        MSG.affDEJAouvert("scanner", MSGcolor.green);

        // The newest line goes on top. Colours are written as RGBA hex, and affDEJAouvert puts the
        // name before "already open".
        Assert.Equal("<color=#28FF00FF>- scanner already open</color>\n"
            + "<color=#B93E41FF>- already</color>\n"
            + "- first\n", aff.text);
    }

    // ---------- procedures ----------

    [Fact]
    public void AProcedureStartsOnceAndEndsWithItsMessages()
    {
        var aff = Terminal();
        var procedures = new GestionnaireProcedures();
        var virt = procedures.virt;
        Assert.Contains(virt, Procedure.liste);
        string head = "- virt : " + MSG.getWord("procedure") + " ";

        virt.initialiser();
        Assert.True(virt.isActivated());
        Assert.Equal(head + MSG.getWord("init") + "\n", aff.text);

        // Starting a running procedure prints nothing, so only one init line is shown.
        virt.initialiser();
        virt.terminer();
        Assert.False(virt.isActivated());
        Assert.Equal(head + MSG.getWord("terminer") + "\n" + head + MSG.getWord("init") + "\n", aff.text);

        string before = aff.text;
        // Stopping a stopped procedure prints nothing, and stopper(false) stops one silently. Only
        // the new init line is added.
        virt.stopper();
        virt.initialiser();
        virt.stopper(false);
        Assert.False(virt.isActivated());
        Assert.Equal(head + MSG.getWord("init") + "\n" + before, aff.text);
    }

    // ---------- timers ----------

    /// <summary>Frames until the timer fires, calling incrementReach once a frame as the game's Update does.</summary>
    static List<int> Fires(MainTimer timer, int frames)
    {
        var fired = new List<int>();
        for (int i = 1; i <= frames; i++)
        {
            Engine.Step();
            if (timer.incrementReach()) fired.Add(i);
        }
        return fired;
    }

    [Fact]
    public void MainTimerFiresAfterItsPeriodAndNotWhilePaused()
    {
        // At 0.02 s a frame, the count passes 0.19 on the tenth frame.
        var timer = new MainTimer(0.19f);   // ten frames of 0.02 s
        timer.Start();
        Assert.Equal(new[] { 10, 20 }, Fires(timer, 25));   // five frames counted towards the next

        // Frames pass uncounted both while paused and while timeScale is 0. It then fires after
        // the five frames still needed.
        timer.Pause();
        Assert.Empty(Fires(timer, 30));
        timer.UnPause();
        Time.timeScale = 0f;
        Assert.Empty(Fires(timer, 30));
        Time.timeScale = 1f;
        Assert.Equal(new[] { 5 }, Fires(timer, 10));
    }

    [Fact]
    public void AStoppedMainTimerOnlyRestartsFromZeroAndTheDefaultSpeedNeverFires()
    {
        var timer = new MainTimer(0.19f);
        timer.Start();
        Fires(timer, 5);
        // UnPause does not restart a stopped timer. Start counts from zero, firing at frame 10
        // rather than 5.
        timer.Stop();
        timer.UnPause();
        Assert.False(timer.IsRunning());
        Assert.Empty(Fires(timer, 20));
        timer.Start();
        Assert.Equal(new[] { 10 }, Fires(timer, 12));

        // A timer built with the default speed never fires. After setSpeed(0.09) it fires on frame
        // 5, so its idle frames did not count.
        var idle = new MainTimer();
        idle.Start();
        Assert.Empty(Fires(idle, 20));
        idle.setSpeed(0.09f);
        Assert.Equal(new[] { 5 }, Fires(idle, 5));
    }

    // ---------- inventory ----------

    [Fact]
    public void AClickedObjectThatIsAnItemGoesToTheInventoryUntilTheGameRestarts()
    {
        Engine.LoadNow("IntroScene");
        InventoryManager.RAZ();
        // An object named after an item plus "Prefab" is taken into the inventory and hidden. Any
        // other stays in place.
        var glasses = new GameObject("glassesJeremyPrefab").AddComponent<InteractiveElement>();
        var chair = new GameObject("somethingPrefab").AddComponent<InteractiveElement>();

        glasses.OnClick();
        chair.OnClick();
        Assert.Equal(new[] { InventoryItem.glassesJeremy }, InventoryManager.possessedItems);
        Assert.False(glasses.gameObject.activeSelf);
        Assert.True(chair.gameObject.activeSelf);
        Assert.Null(InventoryItem.GetByName("something"));

        InventoryManager.RAZ();
        Assert.Empty(InventoryManager.possessedItems);
    }

    // ---------- energy ----------

    [Fact]
    public void AnEnergyNeedIsPaidFromTheCampPoolAndGivenBack()
    {
        SetUpCamps();
        var pool = Camps.lorrizo.energyManager;
        var clone = new EnergieNeeder(DepensesEnergy.clone);
        Assert.Contains(DepensesEnergy.clone, Depense.liste);

        // The clone's upkeep is 150, taken from lorrizo's 1800.
        Assert.True(pool.hasEnoughEnergie(DepensesEnergy.clone.maintien));
        pool.SendTo(clone, DepensesEnergy.clone.maintien, false);
        Assert.Equal(1800 - 150, pool.tauxACTUEL);
        Assert.Equal(150, clone.getTaux());
        Assert.Equal("lorrizo", clone.getCampDominant_name());

        clone.rendreEnergie();
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.Equal(0, clone.getTaux());
        // With no energy left, the need reports the neutral camp as dominant.
        Assert.Equal("neutre", clone.getCampDominant_name());
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void TheDominantAndMinorCampsDecideWhoGetsTheirEnergyBack()
    {
        SetUpCamps();
        var aff = Terminal();
        var needer = new EnergieNeeder(DepensesEnergy.scanner);
        // Lorrizo gave more, 150 against 100, so it is dominant and xana minor.
        Camps.xana.energyManager.SendTo(needer, 100);
        Camps.lorrizo.energyManager.SendTo(needer, 150);
        Assert.Equal(1, needer.getCampDominant());
        Assert.Equal(0, needer.getCampMineur());

        // Only the minor camp is repaid here. Xana returns to 3000 while the 150 from lorrizo
        // stays with the need.
        needer.rendreEnergie(true, false);
        Assert.Equal(3000, Camps.xana.energyManager.tauxACTUEL);
        Assert.Equal(1650, Camps.lorrizo.energyManager.tauxACTUEL);
        Assert.Equal(150, needer.getTaux());

        needer.rendreEnergieCamp(1);
        Assert.Equal(1800, Camps.lorrizo.energyManager.tauxACTUEL);

        Camps.lorrizo.energyManager.set(100);
        // When the pool cannot cover the amount, nothing moves and the terminal shows a grey
        // warning.
        Camps.lorrizo.energyManager.SendTo(needer, DepensesEnergy.scanner.maintien + 1, true);
        Assert.Equal(100, Camps.lorrizo.energyManager.tauxACTUEL);
        Assert.Equal(0, needer.getTaux());
        Assert.StartsWith("<color=#65727DFF>- " + MSG.getWord("pasAssezEnergie"), aff.text);
    }

    // ---------- cursor and sound ----------

    [Fact]
    public void OutsideTheGameSceneTheCursorIsFreedAndShown()
    {
        Engine.LoadNow("IntroScene");
        // Locked and hidden first, so Check has something to undo.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        CursorVisibility.Check();
        Assert.True(Cursor.visible);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
    }

    [Fact]
    public void TheIntroMusicStartsWithAFadeIn()
    {
        Engine.LoadNow("IntroScene");
        Engine.Step();
        var bank = BanqueSonore.Instance;
        Assert.Same(bank.musicIntroScene, bank.sourceMusic.clip);
        // The intro music starts below half volume and reaches full volume within 0.6 s.
        Assert.True(bank.sourceMusic.volume < 0.5f);
        Engine.Run(0.6f);
        Assert.Equal(1f, bank.sourceMusic.volume);
    }
}

/// <summary>Voices and subtitles in a game: the game scene's SubtitleManager and its banners, as the host's table gives them.</summary>
public class VoiceTests : GameStart
{
    /// <summary>A new game, and a speaker in it with these clips.</summary>
    static PlayVoice Voices(params string[] clips)
    {
        NewGame();
        var voice = new GameObject("voice").AddComponent<PlayVoice>();
        // The speaker plays through the AudioSource on its own object.
        voice.audioSource = voice.GetComponent<AudioSource>();
        foreach (string c in clips) voice.AudioClipList.Add(new AudioClip { name = c });
        return voice;
    }

    /// <summary>The banner on screen, if any.</summary>
    static SubtitleBanner Shown() { return SubtitleManager.bannersList.Find(b => b.gameObject.activeSelf); }

    [Fact]
    public void AVoicePlaysInTheChosenLanguageWithASubtitleThatLeavesAfterItsTime()
    {
        var voice = Voices("franz_journal_EN", "franz_journal_FR");
        VarG.langage = "fr";

        // The call key picks the clip for the current language, so French plays the _FR clip.
        voice.callVoice("franz_journal01");
        Assert.Equal("franz_journal_FR", voice.audioSource.clip.name);
        var banner = Shown();
        Assert.Equal("franz", banner.nomVoice);
        // The name field shows the translated name with its first letter in capitals.
        Assert.Equal(char.ToUpper(VarG.franz.nomTraduit[0]) + VarG.franz.nomTraduit.Substring(1), banner.namefield.text);

        Host("wait 0.3");
        Assert.Equal(MSG.getSubtitle("franz_journal01"), banner.textfield.text);
        Assert.Equal(1f, banner.canvasObject.alpha);

        // Invariant culture keeps the decimal point that the host's wait reads. Past waitToEnd,
        // the banner hides and is free for reuse.
        Host("wait " + (banner.waitToEnd + 1.2f).ToString(System.Globalization.CultureInfo.InvariantCulture));
        VarG.langage = "en";
        Assert.False(banner.gameObject.activeSelf);
        Assert.True(banner.recyclable);
        NoFault();
    }

    [Fact]
    public void AMissingLanguageClipFallsBackToEnglishAndSubtitlesOffShowNothing()
    {
        var voice = Voices("franz_journal_EN");
        VarG.langage = "fr";
        // With subtitles at 0, the voice plays but no banner shows.
        SavedPreferences.subtitles.currentValue = 0;

        voice.callVoice("franz_journal01");
        // There is no French clip, so the English one plays.
        Assert.Equal("franz_journal_EN", voice.audioSource.clip.name);
        Assert.Null(Shown());

        SavedPreferences.subtitles.currentValue = 1;
        // A key with no matching clip leaves the source with no clip and shows no banner.
        voice.callVoice("odd_call01");
        VarG.langage = "en";
        Assert.Null(voice.audioSource.clip);
        Assert.Null(Shown());
    }

    [Fact]
    public void StoppingAVoiceTakesItsSubtitleAway()
    {
        var voice = Voices("franz_journal_EN");
        ActionsF.allActionsLoaded = false;   // still loading: the banner would stay on its own
        voice.callVoice("franz_journal01");
        Host("wait 0.5");
        var banner = Shown();

        // Stopping clears the clip, and the banner goes away within 1.1 s.
        voice.stopVoice();
        Assert.Null(voice.audioSource.clip);
        Host("wait 1.1");
        ActionsF.allActionsLoaded = true;
        Assert.False(banner.gameObject.activeSelf);
        Assert.True(banner.recyclable);
    }
}
