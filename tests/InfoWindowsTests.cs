using System;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Job 26: the fictional clock, its alarm and the wait screen, which runs time fast until something stops it.</summary>
public class ClockTests : GameStart
{
    static FiltreWaitTime Wait { get { return FiltresSystem.instance._fWaitTime; } }

    /// <summary>A new game with the automatic superscan, which waiting needs. A restart turns it off and only the end of the
    /// commands tutorial turns it on again (GameScene.afterTutoCommandsMin), a tutorial that nothing in this build starts
    /// (ActionsJournalVideoLorrizo.executerTuto "commandes" has no caller): the superscan's own call stands in.</summary>
    static void NewGameWithTheAutoSuperscan()
    {
        NewGame();
        ActionsF.superscan.autoSuperscanner(true, true);
    }

    [Fact]
    public void TheClocksWaitButtonRunsTimeFastUntilEnter()
    {
        NewGameWithTheAutoSuperscan();
        Assert.True(ActionsF.horloge.IsOpen());
        var before = VarG.fictionalTime;
        Host("click waitButton", "wait 2");
        Assert.True(Wait.updating);
        Assert.True(VarG.fictionalTime - before > TimeSpan.FromHours(1));
        // The screen shows the time from before its last step (a minute and a second at first), the day before past midnight.
        var shown = VarG.fictionalTime.AddSeconds(-61);
        Assert.Equal(string.Format("{0:00}.{1:00}.{2:0000}_", shown.Day, shown.Month, shown.Year), Wait.dateTXT.text);
        // The hour's schedule: where the warriors are, Kadic from 2 a.m. and the factory.
        Assert.Contains(MSG.getName("obj_kadic") + " - 02h00", Wait.timeInformations.text);
        // The place of the hour, Kadic or the factory, is named under its picture.
        Assert.Equal(MSG.getName("obj_" + Wait.newPosition), Wait.currentLocation.text);

        Host("key KeypadEnter");
        Assert.False(Wait.updating);
        var stopped = VarG.fictionalTime;
        Host("wait 1");
        Assert.InRange((VarG.fictionalTime - stopped).TotalSeconds, 0.9, 1.1);
        Host("wait 1");
        Assert.False(Wait.gameObject.activeSelf);
        NoFault();
    }

    [Fact]
    public void EscapeOrTheAlarmStopsTheWaitAndTheAlarmMovesToTheNextDay()
    {
        NewGameWithTheAutoSuperscan();
        Host("click waitButton", "wait 1", "key Escape");
        Assert.False(Wait.updating);
        // The same Escape opens the pause menu when the wait screen's frame comes first; the screen fades out.
        if (VarG.modePause) Host("key Escape");
        Host("wait 2");

        // The alarm three hours ahead (the window's own call: nothing on screen sets it in this version).
        var alarm = VarG.fictionalTime.AddHours(3);
        ActionsF.horloge.SetAlarmTime(alarm.Hour, alarm.Minute);
        Host("click waitButton", "wait 5");
        Assert.False(Wait.updating);
        Assert.InRange(VarG.fictionalTime - ActionsF.horloge.graph.alarmTime.AddDays(-1), TimeSpan.Zero, TimeSpan.FromMinutes(2));
        Assert.True(ActionsF.horloge.graph.alarmTime > VarG.fictionalTime.AddHours(23));
        NoFault();
    }

    [Fact]
    public void XanasAttackStopsTheWaitWhichIsThenRefusedWhileItsTowerIsActive()
    {
        NewGameWithTheAutoSuperscan();
        // XANA, which the same tutorial's end starts: it may attack once a day has passed.
        Camps.xana.initialisation();
        Host("click waitButton", "wait 20");
        Assert.False(Wait.updating);
        Assert.True(Camps.xana.isOrAimsTo_Attack(true, true, true));
        // The XANA code window comes up; once it is closed, its tower is active.
        if (ActionsF.xanaCode.IsOpen(false)) Host("click Fenetre_xanac/ihd", "wait 3");
        Host("click waitButton");
        Assert.False(Wait.updating);
        Assert.True(RealWorldStage.instance.popupImpossible.activated);
        Assert.Contains(MSG.getWord("indispo") + ": ", RealWorldStage.instance.popupImpossible.TXT.text);
        Host("click buttonConfirm");
        Assert.False(RealWorldStage.instance.popupImpossible.activated);
        NoFault();
    }

    [Fact]
    public void TheAlarmIsSetForItsNextTimeAndHeldWithinTheDay()
    {
        NewGame();
        var now = VarG.fictionalTime;
        var passed = now.AddMinutes(-30);
        ActionsF.horloge.SetAlarmTime(passed.Hour, passed.Minute);
        Assert.InRange(ActionsF.horloge.GetSpanTime_TillNextAlarm(), TimeSpan.FromHours(23), TimeSpan.FromHours(24));
        Assert.Contains(string.Format("{0:00}:{1:00}", passed.Hour, passed.Minute), LastMessage);

        ActionsF.horloge.SetAlarmTime(25, 10);
        Assert.Equal(23, ActionsF.horloge.graph.alarmTime.Hour);
        Assert.Equal(59, ActionsF.horloge.graph.alarmTime.Minute);
        NoFault();
    }

    [Fact]
    public void TheFaceTurnsRedAtTheAlarmsMinuteAndItsButtonsSilenceAndUnfoldIt()
    {
        NewGame();
        var graph = ActionsF.horloge.graph;
        Assert.Equal("--:--:<size=50>--</size>", graph.alarmTimeTXT.text);
        var next = VarG.fictionalTime.AddMinutes(1);
        ActionsF.horloge.SetAlarmTime(next.Hour, next.Minute);
        Host("wait 0.1");
        Assert.Equal(string.Format("{0:00}:{1:00}:<size=50>00</size>", next.Hour, next.Minute), graph.alarmTimeTXT.text);
        // Into the alarm's minute, whatever second the clock started at (the real time's).
        Host("wait " + ((int)ActionsF.horloge.GetSpanTime_TillNextAlarm().TotalSeconds + 2));
        Assert.True(graph.alarmTimeAnimator.GetCurrentAnimatorStateInfo(0).IsName("crbTXT_end"));
        Host("click alarmTimeTXT", "wait 0.1");
        Assert.False(graph.alarmEnabled);
        Assert.Equal("--:--:<size=50>--</size>", graph.alarmTimeTXT.text);

        Host("click buttonScale", "wait 1");
        Assert.True(ActionsF.horloge.isExpanded);
        Host("click buttonScale", "wait 1");
        Assert.False(ActionsF.horloge.isExpanded);
        NoFault();
    }

    [Fact]
    public void TheWaitStartedByChangeUpdateClockShowsItsScreenAndRunsTime()
    {
        NewGame();
        var before = VarG.fictionalTime;
        // The wait screen's other start, called by name (nothing on screen calls it with true).
        Wait.changeUpdateClock(true);
        Host("wait 2");
        Assert.True(Wait.gameObject.activeSelf);
        Assert.True(VarG.fictionalTime - before > TimeSpan.FromHours(1));
        Host("key KeypadEnter", "wait 2");
        Assert.False(Wait.updating);
        NoFault();
    }
}


/// <summary>A game's desk, reached as a player reaches it: window names typed into the terminal, validated with Enter.</summary>
public abstract class DeskTest : GameStart
{
    /// <summary>Types the command into the terminal, presses Enter and waits for the window's opening.</summary>
    protected static void Command(string typed)
    {
        Host("type commandes " + typed, "key Return", "wait 2");
    }
}

/// <summary>Job 23: the maps and communications, reached from the terminal, Kadikeon's buttons, the phone's keys and the web.</summary>
public class MapsAndCommunicationsTests : DeskTest
{
    [Fact]
    public void TheMapsThePhoneAndTheWebOpenFromTheDesk()
    {
        NewGame();
        Command("virtual map");
        Assert.True(ActionsF.carteVirtuelle.IsOpen(true));
        Assert.Same(VarG.carthage, ActionsF.carteVirtuelle.secteurAff);

        Command("phone");
        foreach (char digit in VarG.ulrich.telephoneNum.Replace("-", "")) Host("click phone_" + digit);
        Host("click phone_call", "wait 1");
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);

        // Kadikeon's first button opens the city map; its third is not in this version.
        Host("click kadikeon_btn0", "wait 2");
        Assert.True(ActionsF.carteVille.IsOpen(true));
        Host("click kadikeon_btn2");
        Assert.Contains(MSG.getWord("indispoVersion"), LastMessage);

        Command("web connection");
        Host("click tv", "wait 2");
        Assert.True(ActionsF.television.IsOpen(true));
        Command("chat");
        Command("virtual map legend");
        Command("help");
        Command("kiwi search");
        Assert.True(ActionsF.chat.IsOpen(true) && ActionsF.legend.IsOpen(true) && ActionsF.help.IsOpen(true) && ActionsF.kiwi.IsOpen(true));
        // Kiwi's FAQ opens its page in the browser.
        Host("click faq");
        Assert.Equal("http://en.game-site.example/faq", ActionsF.kiwi.graph.listeBTN.Find(b => b.name == "faq").lien);
        NoFault();
    }
}

/// <summary>The virtual map: a warrior arriving on Lyoko is located, the map shows his sector and follows him.</summary>
public class VirtualMapTests : DeskTest
{
    [Fact]
    public void AWarriorArrivingOnLyokoIsLocatedThenShownAndFollowed()
    {
        NewGame();
        Command("virtual map");
        // Aelita virtualised straight into a tower, as the game does it with the Earth code (its own call).
        VarG.aelita.virtDirecteAuPif(false);
        var map = ActionsF.carteVirtuelle;
        Assert.True(map.localisation_en_cours);
        Assert.Equal("aelita", map.graph.rawLocator.nomTarget.text);
        Host("wait 4");
        Assert.False(map.localisation_en_cours);
        Assert.Same(VarG.aelita.GetGuide().GetTerritoire(), map.secteurAff);
        Assert.Same(VarG.aelita.GetGuide().transform, map.camStrategicRTS.FollowTarget);
        NoFault();
    }
}

/// <summary>Franz Hopper's status while he is on Lyoko: his life's gauge, and a button that locates him on the virtual map.</summary>
public class FranzStatusTests : DeskTest
{
    [Fact]
    public void TheGaugeFollowsFranzsLifeAndItsButtonLocatesHim()
    {
        NewGame();
        // Franz on Lyoko, as the game brings him there to save Aelita from the digital sea (its own call).
        var franz = LyokoGuide.create("franz", CRDManager.c("montagne", 1), 0, true);
        Command("franz hopper status");
        Assert.True(ActionsF.hopperState.IsOpen(true));
        Assert.Equal(franz.PV / 100f, ActionsF.hopperState.graph.hpBar.fillAmount, 3);

        Host("click locateFranz");
        Assert.True(ActionsF.carteVirtuelle.localisation_en_cours);
        Host("wait 4");
        Assert.Same(VarG.montagne, ActionsF.carteVirtuelle.secteurAff);
        Assert.Same(franz.transform, ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget);
        NoFault();
    }
}

/// <summary>Job 24: the journals and files, from the terminal and the CD player's programs.</summary>
public class JournalsAndFilesTests : DeskTest
{
    [Fact]
    public void TheCdPlayersFilesShowAPictureAndFranzsDiaryOpensLockedUntilDecrypted()
    {
        NewGame();
        Command("cd player");
        Assert.True(ActionsF.lecteurCD.IsOpen(true));
        // The drive's programs are chosen on the drive's logic, which no object on screen carries.
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Host("wait 3", "click file6", "wait 4");
        Assert.True(ActionsF.fichiersLorrizo.IsOpen(true));
        Assert.Equal("sps_lorrizoFiles_friends", ActionsF.pictureViewer0.fileName);
        Assert.Same(SpriteSheet.getByName(GameScene.lorrizoFiles_sp, "sps_lorrizoFiles_friends"), ActionsF.pictureViewer0.graph.fileSprite.sprite);
        Assert.Equal("100%", ActionsF.pictureViewer0.graph.loaderTxt.text);

        Command("franz hopper diary");
        Assert.True(ActionsF.journalFranz.IsOpen(true));
        Assert.Equal(ActionsJournalFranz.unlockingState.notUnlocked, ActionsF.journalFranz.state);
        Assert.Contains(MSG.getSentence("decryptIncomplete"), LastMessage);

        // Both video diaries: Franz's shows his recording's 3D, Jeremy's has no tutorial left to give.
        Command("video diary (franz)");
        Assert.True(ActionsF.journalVideoFranz.IsOpen(true));
        Assert.True(Live<VideoFranz3D>().cam.enabled);
        Command("video diary (jeremy)");
        Assert.True(ActionsF.journalVideoLorrizo.IsOpen(true));
        Assert.Equal(-1, ActionsF.journalVideoLorrizo.currentTuto);
        NoFault();
    }
}

/// <summary>The CD player's programs: the drive loads first, a program opens its window, choosing it again closes it.</summary>
public class CdPlayerTests : DeskTest
{
    [Fact]
    public void NoProgramRunsBeforeTheDriveHasLoaded()
    {
        NewGame();
        Host("type commandes cd player", "key Return");
        Assert.Equal(2u, ActionsF.lecteurCD.etat);
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Host("wait 2");
        Assert.False(ActionsF.fichiersLorrizo.IsOpen());
        Assert.Contains(GameScene.gProcedures.cdprog.nom + " : " + MSG.getWord("procedure"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AProgramOpensItsWindowAndChoosingItAgainClosesIt()
    {
        NewGame();
        Command("cd player");
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
        Host("wait 2");
        Assert.True(ActionsF.matAelita.IsOpen(true));
        Assert.Equal(1f, ActionsF.lecteurCD.graph.cdTournant.speed);
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Host("wait 2");
        Assert.True(ActionsF.fichiersLorrizo.IsOpen(true));
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Host("wait 2");
        Assert.False(ActionsF.fichiersLorrizo.IsOpen());
        Assert.Equal(ProgramsTypes.nothing, ActionsF.lecteurCD.programSelected);
        NoFault();
    }

    [Fact]
    public void TheFirewallHoldsTheKeyboardUntilItsPadlockOpensThenEnterClosesIt()
    {
        NewGame();
        Command("cd player");
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.firewall);
        Host("wait 2");
        Assert.True(ActionsF.firewall.IsOpen(true));
        Assert.Same(ActionsF.firewall, GameScene.focusOn);
        // Typed commands and Enter do nothing while the padlock turns.
        Command("phone");
        Assert.False(ActionsF.telephone.IsOpen());
        Assert.True(ActionsF.firewall.IsOpen(true));

        // The padlock's animation ends on this event.
        Host("FFirewallPrefab.setCanCloseTrue", "key Return", "wait 2");
        Assert.False(ActionsF.firewall.IsOpen());
        Assert.Same(ActionsF.terminal, GameScene.focusOn);
        NoFault();
    }
}

/// <summary>A virtual heart: a wrong code scrolls away, "scipio" connects it and opens the
/// virtual access; its centre locates the core's arena.</summary>
public class VirtualHeartTests : DeskTest
{
    [Fact]
    public void AWrongCodeScrollsAwayAndScipioOpensTheVirtualAccess()
    {
        NewGame();
        Command("virtual heart");
        var heart = ActionsF.virtualHeart0;
        Assert.True(heart.IsOpen(true));
        // The heart's animations call its view's events: the end of a scroll (the opening's first), of the confirmation and of
        // the big opening. The code field takes the keyboard once the scroll has ended; its sixth letter submits the code.
        Assert.True(heart.isScrolling);
        heart.graph.EndScroll();
        Assert.Same(heart, GameScene.focusOn);
        Host("type inputField abcdef", "wait 0.1");
        Assert.True(heart.isScrolling);
        Assert.False(heart.isConnected);
        heart.graph.EndScroll();
        Assert.Equal("\nabcdef\n\n______\n______", heart.graph.textField.text);

        Host("type inputField SCIPIO", "wait 1");
        Assert.True(heart.isConnected);
        Assert.Same(ActionsF.terminal, GameScene.focusOn);
        heart.graph.EndConfirm();
        Host("wait 1");
        heart.graph.OnBigAnimDone();
        Assert.True(GameScene.gProcedures.virtualAccess.etat);

        Host("click heartCentre");
        Assert.True(ActionsF.carteVirtuelle.localisation_en_cours);
        Host("wait 4");
        Assert.False(ActionsF.carteVirtuelle.localisation_en_cours);
        Assert.Same(VarG.carthage, ActionsF.carteVirtuelle.secteurAff);
        NoFault();
    }
}

/// <summary>Jeremy's files: they appear one after the other; a file opens in a picture viewer, once; closing the files closes them.</summary>
public class JeremysFilesTests : DeskTest
{
    static void OpenFiles()
    {
        NewGame();
        Command("cd player");
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
        Host("wait 1.5");
    }

    [Fact]
    public void TheFilesAppearOneAfterTheOther()
    {
        OpenFiles();
        var buttons = ActionsF.fichiersLorrizo.graph.listeFilesButtons;
        Assert.True(buttons[0].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        Assert.False(buttons[9].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        Host("wait 2");
        Assert.True(buttons[9].GetCurrentAnimatorStateInfo(0).IsName("fileLorrizo_appear"));
        NoFault();
    }

    [Fact]
    public void AFileAlreadyShownIsNotOpenedTwiceAndClosingTheFilesClosesTheirPictures()
    {
        OpenFiles();
        Host("click file8", "wait 1.5", "click file8", "wait 1.5");
        Assert.Equal("sps_lorrizoFiles_odd", ActionsF.pictureViewer0.fileName);
        Assert.False(ActionsF.pictureViewer1.IsOpen());
        Assert.Contains(MSG.getWord("deja") + " " + MSG.getWord("ouvert"), LastMessage);

        Host("click file0", "wait 1.5");
        Assert.True(ActionsF.hopperEncrypt.IsOpen(true));
        Host("click Fenetre_fichiersLorrizo/ihd", "wait 2");
        Assert.False(ActionsF.pictureViewer0.IsOpen());
        Assert.Equal(string.Empty, ActionsF.pictureViewer0.fileName);
        Assert.False(ActionsF.hopperEncrypt.IsOpen());
        NoFault();
    }
}

/// <summary>Franz Hopper's diary: its decryption takes the energy of a tower that Jeremy or Franz has activated, with Aelita
/// deciphering in it, once the tower's inhibitors are off.</summary>
public class DiaryDecryptTests : DeskTest
{
    /// <summary>Aelita in a tower that Jeremy activates, as the transfer, the com cards and the tower's control bring her there
    /// (their own calls).</summary>
    static Tour AelitaInJeremysTower()
    {
        VarG.aelita.virtDirecteAuPif(false);
        var tower = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        Camps.lorrizo.activerTour(tower.ID_universel);
        Host("wait 1");
        return tower;
    }

    [Fact]
    public void DecryptionNeedsATowerOfJeremyOrFranzWithoutInhibitors()
    {
        NewGame();
        // What the com card's "decypher diary" button asks.
        Assert.False(ActionsF.journalDecrypt.tryOpen());
        Assert.Contains(MSG.getWord("aucuneTourForDecrypt"), LastMessage);

        var tower = AelitaInJeremysTower();
        Assert.True(tower.inhbiteursActifs);
        VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
        Assert.Contains(MSG.getWord("protectionInhib"), LastMessage);
        Assert.False(ActionsF.journalDecrypt.IsOpen());
        Assert.False(VarG.aelita.GetGuide().isDecypheringDiary);
        NoFault();
    }

    [Fact]
    public void ATowersEnergyDecryptsTheDiaryWhichThenOpensUnlocked()
    {
        NewGame();
        var tower = AelitaInJeremysTower();
        // The inhibitors window's work.
        tower.desactiverInhibiteurs();
        int energy = Camps.lorrizo.energyManager.tauxACTUEL;
        VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
        Host("wait 2");
        Assert.True(ActionsF.journalDecrypt.IsOpen(true));
        Assert.True(ActionsF.journalFranz.IsOpen(true));
        Assert.True(Camps.lorrizo.energyManager.tauxACTUEL < energy);
        Assert.True(ActionsF.journalDecrypt.TDecryptage.IsRunning());
        // A step every 0.7 s of the timer, which the game ticks every fourth frame.
        Host("wait 6");
        Assert.InRange(ActionsF.journalDecrypt.graph.decryptageTaux, 1, 99);

        // The rest of the run takes minutes: the game's own completion brings it to its end.
        ActionsF.journalDecrypt.CompleteDirectly();
        Host("wait 3");
        Assert.Equal(ActionsJournalFranz.unlockingState.hasUnlock, ActionsF.journalFranz.state);
        Assert.False(ActionsF.journalDecrypt.IsOpen());
        Assert.False(ActionsF.journalDecrypt.tryOpen());
        Assert.Contains(MSG.getWord("decryptDejaEffect"), LastMessage);

        // The unlocked diary's second file is Franz's first video: his video diary opens on it and its button plays it.
        Host("click diaryFile1", "wait 2");
        Assert.True(ActionsF.journalVideoFranz.IsOpen(true));
        Assert.StartsWith("LOG : FRANZ", ActionsF.journalVideoFranz.graph.upperCornerText.text);
        Host("click btnPlayPause");
        Assert.True(ActionsF.journalVideoFranz.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("franz_day35_0_mouth"));
        NoFault();
    }
}

/// <summary>The code console runs one configuration (a return to the past's memory saving, Lyoko's creation) at a time.</summary>
public class CodeConsoleTests : DeskTest
{
    [Fact]
    public void TheRvlpConfigurationTypesItsScriptAndStartsTheProcedureAndASecondWaits()
    {
        NewGame();
        // The return to the past and Lyoko's creation, typed in the terminal, each configure the console.
        Command(MSG.getWName("rvlpMIN"));
        Command(MSG.getWName("lyokocreate"));
        Assert.Equal(ConfigConsoleType.rvlp, ActionsF.consoleCode.configConsole);
        Assert.Contains(MSG.getSentence("configImpossible"), ActionsF.terminal.graph.aff.text);
        // The console's intro animation ends on this event.
        Host("ActionsF.consoleCode.startingCodeIntro", "wait 0.5");
        Assert.Equal(1, ActionsF.rvlp.etape);
        Assert.True(GameScene.gProcedures.rvlp.etat);
        string typed = ActionsF.consoleCode.graph.texte.text;
        Assert.True(typed.Length > 0 && typed.Length < ActionsF.consoleCode.textToAdd.Length);
        Assert.Contains("Chemical Memory Saving Configuration enabled", ActionsF.consoleCode.textToAdd);

        Host("click Fenetre_consolecode/ihd", "wait 2");
        Assert.Equal(0, ActionsF.rvlp.etape);
        Assert.False(GameScene.gProcedures.rvlp.etat);
        Assert.Equal(ConfigConsoleType.nothing, ActionsF.consoleCode.configConsole);
        NoFault();
    }
}

