using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>
/// The desktop as GameScene sets it up for its windows (sounds, window container, procedures), with only the
/// windows under test created by ActionsF.createAll: creating all of them needs every window's prefab content.
/// </summary>
public abstract class InfoEarthTest : GameTest, IDisposable
{
    static readonly FieldInfo Liste = typeof(ActionsF).GetField("liste", BindingFlags.NonPublic | BindingFlags.Static);
    readonly object allWindows = Liste.GetValue(null);
    readonly bool addedSound;

    protected InfoEarthTest()
    {
        Engine.RegisterScene("Desktop", "BanqueSonore");
        Engine.LoadNow("Desktop");
        GameScene.fenetresContainer = new GameObject("fenetresContainer");
        GameScene.colorParameters = new GameObject("colorParameters").AddComponent<ColorParameters>();
        GameScene.gProcedures = new GestionnaireProcedures();
        VarG.modePause = false;
        VarG.langage = "en";
        VarG.isFl = false;
        // The window prefab's own parts, as its prefab file holds them: root components, title text, frame images.
        var fenetre = ((GameObject)Resources.Load("Autres/Fenetre")).GetComponent<Fenetre>();
        addedSound = fenetre.GetComponent<AudioSource>() == null;
        Need<AudioSource>(fenetre.gameObject);
        Need<OverCheck>(fenetre.gameObject);
        Need<EventTrigger>(fenetre.gameObject);
        Need<Text>(fenetre.txtf);
        foreach (GameObject g in new[] { fenetre.barreh, fenetre.barreb, fenetre.cbd, fenetre.cbg, fenetre.chg, fenetre.chd, fenetre.surbrillance, fenetre.surbrillanceInterne })
            Need<Image>(g);
    }

    /// <summary>A component that a prefab holds (prefabs are shared by the whole test run, so each part is added once).</summary>
    protected static T Need<T>(GameObject g) where T : Component
    {
        return g.GetComponent<T>() ?? g.AddComponent<T>();
    }

    /// <summary>The content prefab of a window, to arrange what its prefab file holds before the windows are created.</summary>
    protected static T Prefab<T>() where T : FContentPrefab
    {
        return ((GameObject)Resources.Load("FContentPrefab/" + typeof(T).Name)).GetComponent<T>();
    }

    /// <summary>A part of a prefab, its references filled as its prefab file would.</summary>
    protected static T Child<T>(Component prefab) where T : MonoBehaviour
    {
        var part = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load(typeof(T).Name))).GetComponent<T>();
        part.transform.SetParent(prefab.transform, false);
        return part;
    }

    /// <summary>Creates these windows and the terminal (where MSG writes) as createAll does.</summary>
    protected void Create(params ActionsF[] windows)
    {
        var liste = new List<ActionsF> { ActionsF.terminal };
        liste.AddRange(windows);
        foreach (ActionsF window in liste) window.isFlEnabled = true;
        Liste.SetValue(null, liste);
        ActionsF.createAll();
        // The windows have their sound source; the shared prefab is left as found, since other tests arrange it
        // only while it has none.
        if (addedSound) UnityEngine.Object.DestroyImmediate(((GameObject)Resources.Load("Autres/Fenetre")).GetComponent<AudioSource>());
        Engine.Step();
    }

    /// <summary>Opens a window as its desktop icon does and waits for the opening to end.</summary>
    protected void Open(ActionsF window)
    {
        window.Execution();
        Engine.Run(1.5f);
        Assert.True(window.etat == 1u, "not open: " + string.Join("\n", Exceptions));
    }

    protected static string Terminal { get { return ActionsF.terminal.graph.aff.text; } }

    public new void Dispose()
    {
        foreach (ActionsF window in (List<ActionsF>)Liste.GetValue(null)) window.isFlEnabled = true;
        VarG.isFl = false;
        Liste.SetValue(null, allWindows);
        base.Dispose();
    }
}

/// <summary>The clock window.</summary>
public class ClockTests : InfoEarthTest
{
    public ClockTests()
    {
        // The clock's tiles: the danger tile and the five program tiles (no warrior is on a mission, so no portrait is needed).
        var horloge = Prefab<FHorlogePrefab>();
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) lg.missionDisponible = false;
        while (horloge.dangerBlock.Count < 1) horloge.dangerBlock.Add(Child<ClockDanger>(horloge));
        while (horloge.programWait.Count < 5) horloge.programWait.Add(Child<ClockWaitProgram>(horloge));
        VarG.fictionalTime = new DateTime(2024, 5, 10, 14, 30, 0);
        Create(ActionsF.horloge);
        // The tiles' countdowns are other windows' business.
        foreach (var tile in ActionsF.horloge.graph.GetComponentsInChildren<MonoBehaviour>(true))
            if (tile is ClockDanger || tile is ClockWaitProgram || tile is ClockPortrait) tile.enabled = false;
    }

    [Fact]
    public void SettingTheAlarmGivesTheTimeLeftUntilIt()
    {
        ActionsF.horloge.SetAlarmTime(16, 45);
        Assert.Equal(new TimeSpan(2, 15, 0), ActionsF.horloge.GetSpanTime_TillNextAlarm());
        Assert.True(ActionsF.horloge.graph.alarmEnabled);
        Assert.Contains("16:45", Terminal);
    }

    [Fact]
    public void AnAlarmAlreadyPassedTodayRingsTomorrow()
    {
        ActionsF.horloge.SetAlarmTime(9, 0);
        Assert.Equal(new TimeSpan(18, 30, 0), ActionsF.horloge.GetSpanTime_TillNextAlarm());
    }

    [Fact]
    public void AnAlarmPastMidnightStopsAtTwentyThreeFiftyNine()
    {
        ActionsF.horloge.SetAlarmTime(25, 10);
        Assert.Equal(new DateTime(2024, 5, 10, 23, 59, 0), ActionsF.horloge.graph.alarmTime);
        Assert.Contains(MSG.getWord("alarmCanNotBeOver"), Terminal);
    }

    [Fact]
    public void TheClockFaceShowsTheAlarmAndTurnsRedWhenItsMinuteComes()
    {
        Open(ActionsF.horloge);
        var graph = ActionsF.horloge.graph;
        Assert.Equal("--:--:<size=50>--</size>", graph.alarmTimeTXT.text);
        Assert.Equal("14:30:<size=50>00</size>", graph.timeTXT.text);

        ActionsF.horloge.SetAlarmTime(14, 31);
        Engine.Step();
        Assert.Equal("14:31:<size=50>00</size>", graph.alarmTimeTXT.text);
        Assert.True(graph.alarmTimeAnimator.GetCurrentAnimatorStateInfo(0).IsName("crbTXT_idle"));

        VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1);
        Engine.Step();
        Assert.True(graph.alarmTimeAnimator.GetCurrentAnimatorStateInfo(0).IsName("crbTXT_end"));

        graph.DisableAlarmClick();
        Engine.Step();
        Assert.Equal("--:--:<size=50>--</size>", graph.alarmTimeTXT.text);
        Assert.False(graph.alarmEnabled);
    }

    [Fact]
    public void TheArrowButtonUnfoldsAndFoldsTheClock()
    {
        Open(ActionsF.horloge);
        var content = ActionsF.horloge.graph.GetComponent<RectTransform>();
        ActionsF.horloge.graph.OnClickGoDown();
        Assert.True(ActionsF.horloge.isExpanded);
        Assert.Equal(new Vector2(335, 320), content.sizeDelta);
        ActionsF.horloge.graph.OnClickGoDown();
        Assert.False(ActionsF.horloge.isExpanded);
        Assert.Equal(new Vector2(335, 160), content.sizeDelta);
        Assert.Empty(Exceptions);
    }
}

/// <summary>The CD drive's programs, Lorrizo's files it gives access to and the picture viewers they open.</summary>
public class CdFilesPicturesTests : InfoEarthTest
{
    public CdFilesPicturesTests()
    {
        // The drive's background picture, the files window's buttons and the viewer's fading parts, as their prefabs hold them.
        var files = Prefab<FFichiersLorrizoPrefab>();
        Need<Image>(Prefab<FLecteurCDPrefab>().cdFondAppli);
        while (files.listeFilesButtons.Count < 3)
        {
            var button = new GameObject("file", typeof(Animator));
            button.transform.SetParent(files.transform, false);
            files.listeFilesButtons.Add(button.GetComponent<Animator>());
        }
        var viewer = Prefab<FPictureViewerPrefab>();
        Need<CanvasGroup>(viewer.fileSprite.gameObject);
        Need<CanvasGroup>(viewer.photoEnsemble);
        GameScene.lorrizoFiles_sp = new[] { new Sprite { name = "sps_lorrizoFiles_odd" }, new Sprite { name = "sps_lorrizoFiles_friends" } };
        ActionsPictureViewer.razAll();
        ActionsF.connexionLyoko.etatConnexion = true;   // the drive's programs need the virtual world's connection
        Create(ActionsF.lecteurCD, ActionsF.fichiersLorrizo, ActionsF.hopperEncrypt, ActionsF.pictureViewer0, ActionsF.pictureViewer1);
    }

    [Fact]
    public void TheDataProgramOpensLorrizosFilesAndChoosingItAgainClosesThem()
    {
        Open(ActionsF.lecteurCD);
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Engine.Run(1.5f);
        Assert.Equal(1u, ActionsF.fichiersLorrizo.etat);
        Assert.Equal(1f, ActionsF.lecteurCD.graph.cdTournant.speed);
        Assert.StartsWith("............................................................ ACCESSING LORRIZO'S PERSONAL FILES", ActionsF.lecteurCD.graph.cdText.text);

        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Engine.Run(1.5f);
        Assert.Equal(0u, ActionsF.fichiersLorrizo.etat);
        Assert.Equal(ProgramsTypes.nothing, ActionsF.lecteurCD.programSelected);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void NoProgramRunsBeforeTheDriveHasLoaded()
    {
        ActionsF.lecteurCD.Execution();
        Assert.Equal(2u, ActionsF.lecteurCD.etat);
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Engine.Run(1.5f);
        Assert.Equal(0u, ActionsF.fichiersLorrizo.etat);
        Assert.Contains(GameScene.gProcedures.cdprog.nom + " : " + MSG.getWord("procedure"), Terminal);
    }

    [Fact]
    public void TheFilesAppearOneAfterTheOther()
    {
        Open(ActionsF.fichiersLorrizo);
        var buttons = ActionsF.fichiersLorrizo.graph.listeFilesButtons;
        Assert.True(buttons[0].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        Assert.False(buttons[2].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        Engine.Run(0.2f * buttons.Count);
        Assert.True(buttons[2].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void AFileOpensInAViewerThatLoadsIt()
    {
        Open(ActionsF.fichiersLorrizo);
        ActionsF.fichiersLorrizo.graph.clickLorrizoFile(6);
        Engine.Run(4);
        var viewer = ActionsF.pictureViewer0;
        Assert.Equal(1u, viewer.etat);
        Assert.Equal("sps_lorrizoFiles_friends", viewer.fileName);
        Assert.Same(GameScene.lorrizoFiles_sp[1], viewer.graph.fileSprite.sprite);
        Assert.Equal(new Vector2(430, 340), viewer.graph.GetComponent<RectTransform>().sizeDelta);
        Assert.Equal("100%", viewer.graph.loaderTxt.text);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void AFileAlreadyShownIsNotOpenedTwice()
    {
        Open(ActionsF.fichiersLorrizo);
        ActionsF.fichiersLorrizo.graph.clickLorrizoFile(8);
        Engine.Run(1.5f);
        ActionsF.fichiersLorrizo.graph.clickLorrizoFile(8);
        Engine.Run(1.5f);
        Assert.Equal(0u, ActionsF.pictureViewer1.etat);
        Assert.Contains(MSG.getWord("deja") + " " + MSG.getWord("ouvert"), Terminal);

        ActionsF.fichiersLorrizo.graph.clickLorrizoFile(6);
        Engine.Run(1.5f);
        Assert.Equal("sps_lorrizoFiles_friends", ActionsF.pictureViewer1.fileName);
    }

    [Fact]
    public void ClosingTheFilesClosesTheirPictures()
    {
        Open(ActionsF.fichiersLorrizo);
        ActionsF.fichiersLorrizo.graph.clickLorrizoFile(8);
        Engine.Run(1.5f);
        ActionsF.fichiersLorrizo.fermer();
        Engine.Run(2);
        Assert.Equal(0u, ActionsF.pictureViewer0.etat);
        Assert.Equal(string.Empty, ActionsF.pictureViewer0.fileName);
    }
}

/// <summary>Franz Hopper's diary and its decryption.</summary>
public class DiaryTests : InfoEarthTest
{
    public DiaryTests()
    {
        // The diary's 3D book with its camera, the decryption window's tile group and the video's play button picture.
        GameScene.journalFranz3D = new GameObject("journalFranz3D", typeof(Animator));
        new GameObject("cam", typeof(Camera)).transform.SetParent(GameScene.journalFranz3D.transform, false);
        var decrypt = Prefab<FJournalDecryptPrefab>();
        Need<CanvasGroup>(decrypt.ensemble);
        Need<Image>(Prefab<FJournalVideoFranzPrefab>().btnPlayPause.gameObject);
        // The video log's 3D scene: Franz's recording with its voice.
        var video = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("VideoFranz3D")));
        video.name = "journalVideoFranz3D";
        video.AddComponent<Animator>();
        var voice = video.AddComponent<PlayVoice>();
        voice.audioSource = video.AddComponent<AudioSource>();
        voice.AudioClipList.Add(new AudioClip { name = "franz_day35_EN" });
        Tour.liste.Clear();
        // The window objects outlive a test: a new game's diary is not decrypted yet.
        ActionsF.journalDecrypt.decryptEnded = false;
        Create(ActionsF.journalFranz, ActionsF.journalDecrypt, ActionsF.journalVideoFranz);
    }

    [Fact]
    public void TheDiaryStaysLockedUntilItIsDecrypted()
    {
        Open(ActionsF.journalFranz);
        Assert.Equal(ActionsJournalFranz.unlockingState.notUnlocked, ActionsF.journalFranz.state);
        Assert.Contains(MSG.getSentence("decryptIncomplete"), Terminal);
        Assert.True(GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled);
    }

    [Fact]
    public void ADecryptedDiaryOpensUnlocked()
    {
        ActionsF.journalDecrypt.CompleteDirectly();
        Open(ActionsF.journalFranz);
        Assert.Equal(ActionsJournalFranz.unlockingState.hasUnlock, ActionsF.journalFranz.state);
        Assert.False(ActionsF.journalDecrypt.tryOpen());
        Assert.Contains(MSG.getWord("decryptDejaEffect"), Terminal);

        ActionsF.journalFranz.fermer();
        Engine.Run(2);
        Assert.False(GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled);
    }

    [Fact]
    public void DecryptionNeedsATowerActivatedByLorrizoOrFranz()
    {
        Assert.False(ActionsF.journalDecrypt.tryOpen());
        Assert.Contains(MSG.getWord("aucuneTourForDecrypt"), Terminal);
        Assert.Equal(0u, ActionsF.journalDecrypt.etat);
    }

    [Fact]
    public void AVideoLogOpensOnItsFirstWordsAndPlaysWithFranzsVoice()
    {
        ActionsF.journalVideoFranz.queueVideo("franz_day35_0", 2, 38f);
        Engine.Run(1.5f);
        var video = ActionsF.journalVideoFranz;
        Assert.True(video.etat == 1u, string.Join("\n", Exceptions));
        Assert.Equal("LOG : FRANZ\n<size=25>" + MSG.getSubtitle("franz_day35_0").Split('.')[0].Replace("$1", "").Replace("$2", "") + "</size>", video.graph.upperCornerText.text);
        Assert.True(video.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("franz_pos2"));
        Assert.True(video.graph.panel.activeSelf);

        video.graph.confirm1();
        Assert.Equal("franz_day35_EN", video.playVoice.audioSource.clip.name);
        Assert.True(video.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("franz_day35_0_mouth"));
        Assert.False(video.graph.panel.activeSelf);

        video.graph.confirm1();
        Assert.Null(video.playVoice.audioSource.clip);
        Assert.True(video.graph.panel.activeSelf);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }
}

/// <summary>Franz Hopper's status window: his life points while he is on Lyoko.</summary>
public class FranzStateTests : InfoEarthTest
{
    readonly LyokoGuide franz;

    public FranzStateTests()
    {
        // The status panel's animator, and Franz's guide on Lyoko (kept asleep: only its life points matter here).
        var panel = Prefab<FFranzStatePrefab>();
        Need<Animator>(panel.gameObject);
        var holder = new GameObject("franzGuide");
        holder.SetActive(false);
        franz = holder.AddComponent<LyokoGuide>();
        franz.PV = 60;
        VarG.franz.setGuide(franz);
        VarG.virtliste.Clear();
        VarG.virtliste.Add("franz");
        Create(ActionsF.hopperState);
        Open(ActionsF.hopperState);
    }

    [Fact]
    public void TheGaugeShowsFranzsLifeAndFollowsIt()
    {
        Assert.Equal(0.6f, ActionsF.hopperState.graph.hpBar.fillAmount, 3);
        franz.PV = 55;
        for (int i = 0; i < 10; i++) ActionsF.hopperState.updateTimers();
        Assert.InRange(ActionsF.hopperState.graph.hpBar.fillAmount, 0.539f, 0.561f);
    }

    [Fact]
    public void TheWindowFadesOutWhenFranzLeavesLyoko()
    {
        VarG.virtliste.Clear();
        ActionsF.hopperState.updateTimers();
        Assert.True(ActionsF.hopperState.graph.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("hopperStateDisappear"));
    }
}

/// <summary>The code console: a scripted console that runs one configuration (RVLP, Lyoko creation...) at a time.</summary>
public class CodeConsoleTests : InfoEarthTest
{
    public CodeConsoleTests()
    {
        ActionsAnomalie.liste.Clear();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
        ActionsF.rvlp.etape = 0;
        Create(ActionsF.consoleCode);
    }

    [Fact]
    public void TheRvlpConfigurationTypesItsScriptAndStartsTheProcedure()
    {
        ActionsF.consoleCode.configurer(ConfigConsoleType.rvlp);
        Engine.Run(1.5f);
        Assert.Equal(1u, ActionsF.consoleCode.etat);
        // The console's intro animation ends on this event.
        ActionsF.consoleCode.startingCodeIntro();
        Assert.Equal(1, ActionsF.rvlp.etape);
        Assert.True(GameScene.gProcedures.rvlp.etat);
        Engine.Run(0.5f);
        string typed = ActionsF.consoleCode.graph.texte.text;
        Assert.StartsWith("initConsoleCode", typed);
        Assert.True(typed.Length < ActionsF.consoleCode.textToAdd.Length);
        Assert.Contains("Chemical Memory Saving Configuration enabled", ActionsF.consoleCode.textToAdd);

        ActionsF.consoleCode.fermer();
        Engine.Run(2);
        Assert.Equal(0, ActionsF.rvlp.etape);
        Assert.False(GameScene.gProcedures.rvlp.etat);
        Assert.Equal(ConfigConsoleType.nothing, ActionsF.consoleCode.configConsole);
    }

    [Fact]
    public void ASecondConfigurationWaitsForTheFirstToClose()
    {
        ActionsF.consoleCode.configurer(ConfigConsoleType.rvlp);
        ActionsF.consoleCode.configurer(ConfigConsoleType.lyoko);
        Assert.Equal(ConfigConsoleType.rvlp, ActionsF.consoleCode.configConsole);
        Assert.Contains(MSG.getSentence("configImpossible"), Terminal);
    }
}

/// <summary>Lorrizo's video diary, which runs the tutorials step by step.</summary>
public class TutorialDiaryTests : InfoEarthTest
{
    public TutorialDiaryTests()
    {
        // The diary's 3D Lorrizo, in its own scene object.
        new GameObject("journalVideoLorrizo3D", typeof(Animator), typeof(Lorrizo3D));
        VarG.xmlPath = Application.persistentDataPath;
        SavedPreferences.tutoCamMapFinished.currentValue = 0;
        Create(ActionsF.journalVideoLorrizo);
    }

    /// <summary>GameScene's loop ticks the diary's typewriter every frame.</summary>
    static void Type(float seconds)
    {
        for (float t = 0; t < seconds; t += Engine.StepSeconds)
        {
            Engine.Step();
            ActionsF.journalVideoLorrizo.UpdateTimersFast();
        }
    }

    [Fact]
    public void ATutorialOpensTheDiaryAndTypesItsFirstStep()
    {
        ActionsF.journalVideoLorrizo.executerTuto("vmap");
        Engine.Run(1.5f);
        var diary = ActionsF.journalVideoLorrizo;
        Assert.Equal(1u, diary.etat);
        Assert.Equal(20, diary.currentTuto);
        Assert.False(diary.graph.panelClick.activeSelf);
        Type(0.2f);
        Assert.True(diary.graph.texte.text.Length > 0 && diary.graph.texte.text.Length < MSG.getJournalJ("tutoVmap0").Length);
        Type(MSG.getJournalJ("tutoVmap0").Length * 0.02f + 0.1f);
        Assert.Equal(MSG.getJournalJ("tutoVmap0"), diary.graph.texte.text);
        Assert.True(diary.graph.panelClick.activeSelf);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void ReachingTheLastStepMarksTheTutorialDoneAndTheNextClickLeavesIt()
    {
        ActionsF.journalVideoLorrizo.executerTuto("vmap");
        Engine.Run(1.5f);
        for (int step = 21; step <= 25; step++) ActionsF.journalVideoLorrizo.graph.suite1();
        Assert.Equal(25, ActionsF.journalVideoLorrizo.currentTuto);
        Assert.Equal(1, SavedPreferences.tutoCamMapFinished.currentValue);
        ActionsF.journalVideoLorrizo.graph.suite1();
        Assert.Equal(-1, ActionsF.journalVideoLorrizo.currentTuto);
    }

    [Fact]
    public void AFinishedTutorialIsNotReplayed()
    {
        SavedPreferences.tutoCamMapFinished.currentValue = 1;
        ActionsF.journalVideoLorrizo.executerTuto("vmap");
        Engine.Run(1.5f);
        Assert.Equal(0u, ActionsF.journalVideoLorrizo.etat);
    }

    [Fact]
    public void ClosingDuringATutorialAsksFirst()
    {
        ActionsF.journalVideoLorrizo.executerTuto("vmap");
        Engine.Run(1.5f);
        ActionsF.journalVideoLorrizo.callClose();
        Assert.True(ActionsF.journalVideoLorrizo.graph.panelQuit.activeSelf);
        Assert.Equal(1u, ActionsF.journalVideoLorrizo.etat);
    }
}
