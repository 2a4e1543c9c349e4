using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The phone: its keys dial, call and hang up; a warrior who answers is sent to a place of the city and walks there.</summary>
public class PhoneTests : DeskTest
{
    static void Dial(string number)
    {
        foreach (char c in number) if (char.IsDigit(c)) Host("click phone_" + c);
    }

    static void OpenPhone()
    {
        NewGame();
        Command("phone");
    }

    [Fact]
    public void AWarriorWhoAnswersIsSentToAPlaceAndWalksThere()
    {
        OpenPhone();
        Dial(VarG.ulrich.telephoneNum);
        Assert.Equal(VarG.ulrich.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        Host("click phone_call", "wait 1");
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);
        Assert.True(ActionsF.telephone.graph.phoneDestinationSystem.gameObject.activeSelf);

        // The phone's places follow the scene's: the factory's floors and arrival points, then the city's; each is named as
        // the game names it, the factory's too.
        int lab = ActionsF.telephone.graph.phoneDestinationSystem.boutonsDestinations.FindIndex(b => b.nom == "obj_labo");
        Host("click destination" + lab);
        Assert.Contains(VarG.ulrich.nomTraduit + " -> " + MSG.getName("obj_labo"), LastMessage);
        var kadic = RealObjectif.getByName("obj_Kadic");
        Host("click destination10");
        Assert.Same(kadic, VarG.ulrich.objectif);
        Assert.Contains(VarG.ulrich.nomTraduit + " -> " + kadic.nomTraduit, LastMessage);
        // From the scanners' floor he takes the lift up to the factory's way out, then walks the city.
        FactoryTest.WithDoors(120, () => VarG.ulrich.objectifLastReached == kadic);
        Assert.Same(kadic, VarG.ulrich.objectifLastReached);

        Host("click phone_hangUp", "wait 1");
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Equal(string.Empty, ActionsF.telephone.graph.txtnumero.text);
        Assert.False(ActionsF.telephone.graph.phoneDestinationSystem.gameObject.activeSelf);
        NoFault();
    }

    [Fact]
    public void TheNumberIsShownInPairsTheBackKeyTakesTheDashAndALongNumberStartsOver()
    {
        OpenPhone();
        Dial("123");
        Assert.Equal("12-3", ActionsF.telephone.graph.txtnumero.text);
        Host("click phone_back");
        Assert.Equal("12-", ActionsF.telephone.graph.txtnumero.text);
        Host("click phone_back");
        Assert.Equal("1", ActionsF.telephone.graph.txtnumero.text);
        Dial("1553291334");
        Assert.Equal("4", ActionsF.telephone.graph.txtnumero.text);
        NoFault();
    }

    [Fact]
    public void WilliamDoesNotAnswer()
    {
        OpenPhone();
        Dial(VarG.william.telephoneNum);
        Host("click phone_call");
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Contains(MSG.getWord("noreponse"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AQuickCallDialsTheWarriorDigitByDigitThenCalls()
    {
        OpenPhone();
        Dial(VarG.ulrich.telephoneNum);
        Host("click phone_call", "wait 1", "click quickPhone0", "wait 0.5");
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.StartsWith(ActionsF.telephone.graph.txtnumero.text, VarG.aelita.telephoneNum);
        Host("wait 5");
        Assert.Equal(VarG.aelita.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        Assert.Same(VarG.aelita, ActionsF.telephone.appelLG);
        NoFault();
    }

    [Fact]
    public void TheScramblerKeyTogglesTheScramblerAndTheVoicesKeyTheVoiceLegend()
    {
        OpenPhone();
        bool scrambler = ActionsF.telephone.brouilleur;
        Host("click phone_scrambler");
        Assert.NotEqual(scrambler, ActionsF.telephone.brouilleur);
        Host("click phone_scrambler");
        Assert.Equal(scrambler, ActionsF.telephone.brouilleur);

        Host("click phone_voices", "wait 2");
        Assert.True(ActionsF.voiceDoc.IsOpen(true));
        Assert.Same(ActionsF.voiceDoc.graph.picEN, ActionsF.voiceDoc.graph.image.sprite);
        Host("click phone_voices", "wait 2");
        Assert.False(ActionsF.voiceDoc.IsOpen());
        NoFault();
    }
}

/// <summary>The factory's first-person side in a started game: the lab, its lift, what the player reaches there.</summary>
public abstract class FactoryTest : GameStart
{
    protected static RealWorldStage Stage { get { return RealWorldStage.instance; } }
    protected static Elevator3D Lift { get { return Elevator3D.Instance; } }
    protected static Vector3 Player { get { return Stage.playerControls.transform.position; } }
    protected static string Key(string name) { return PlayerPrefs.GetString("keyboardInput_" + name); }

    /// <summary>From the console's screen to the lab (TAB), a look aside and a click on nothing: the player stands up.</summary>
    protected static void StandUp() { Host("key Tab", "mouse 45 0", "key E"); }

    /// <summary>A few steps forward, then left: in front of the lab's call button for the lift.</summary>
    protected static void ToTheCallButton() { Host("key " + Key("Up") + " 1", "key " + Key("Left") + " 1"); }

    /// <summary>Runs until the condition holds (at most that long) as the doors' clips run: each ends with its event (which no
    /// object on screen carries): an opening door is then open, a closing one has the cab's sliding door close.</summary>
    internal static void WithDoors(float seconds, Func<bool> until)
    {
        bool closing = false;
        for (float t = 0; t < seconds && !until(); t += 0.5f)
        {
            Host("wait 0.5");
            var status = Lift.dc.currentStatus;
            if (status == DoorStatus.Opening && !Lift.delayedOpenDoor) Host("Elevator3D.OnOpenDoorEnded");
            if (status == DoorStatus.Closing && !closing) Host("Elevator3D.CallClose_PorteCoulissante");
            closing = status == DoorStatus.Closing;
        }
    }
}

/// <summary>Job 25: the lab, reached from the console's screen and walked with the saved keys.</summary>
public class LabTests : FactoryTest
{
    [Fact]
    public void FromTheConsoleThePlayerWalksTheLabWithTheSavedKeysAndUsesWhatIsThere()
    {
        NewGame();
        Host("key Tab");
        Assert.False(VarG.useInterfaceCam);
        Assert.True(Stage.playerControls.onChair);
        Host("mouse 45 0", "key E");
        Assert.False(Stage.playerControls.onChair);
        Assert.Equal(Stage.posLeaveChair.transform.position, Player);

        // The saved layout's forward key walks, 3 units a second; the other layout's does nothing.
        var start = Player;
        Host("key " + (Key("Up") == "W" ? "Z" : "W") + " 1");
        Assert.Equal(start, Player);
        Host("key " + Key("Up") + " 1");
        Assert.Equal(3f, Vector3.Distance(start, Player), 1);

        Host("key E");
        Assert.True(GameObject.Find("chest").GetComponent<InteractiveElement>().isOpen);
        // The lift's call button: the cab is on this floor, so its door opens.
        Host("key " + Key("Left") + " 1", "key E");
        Assert.Same(Stage.factoryDoorsList[1], Lift.dc);
        Assert.Equal(DoorStatus.Opening, Lift.dc.currentStatus);
        // The ladder is not in this version.
        Host("key " + Key("Right") + " 2", "key E");
        Assert.True(Stage.popupImpossible.activated);
        Assert.Equal(MSG.getWord("indispoVersion"), Stage.popupImpossible.TXT.text);
        Host("click buttonConfirm", "key Tab");
        Assert.False(Stage.popupImpossible.activated);
        Assert.True(VarG.useInterfaceCam);
        NoFault();
    }

    [Fact]
    public void TheConsolesScreenFirstTellsTheTabKeyThenSwitchesAtOnce()
    {
        NewGame();
        // Seated, the player faces the console's screen.
        Host("key Tab", "key E");
        Assert.Equal(MSG.getSentence("tabToChangeMode"), Stage.realInfoScreen.TXT.text);
        Host("key Tab");
        Assert.False(VarG.useInterfaceCam);
        Host("click Btn0");
        Assert.True(VarG.useInterfaceCam);
        Assert.False(Stage.realInfoScreen.gameObject.activeSelf);

        Host("key Tab", "key E");
        Assert.True(VarG.useInterfaceCam);
        Assert.Equal(RealInfoScreenType.nothing, Stage.realInfoScreen.currentScreen);
        NoFault();
    }

    [Fact]
    public void TheChairHoldsThePlayerWhoSitsBackFacingTheConsole()
    {
        NewGame();
        Host("key Tab");
        var seat = Player;
        Host("key " + Key("Up") + " 1");
        Assert.Equal(seat, Player);
        Host("mouse 45 0", "key E");
        Assert.NotEqual(seat, Player);
        // Turned round, the console's screen ahead.
        Host("mouse 90 0", "key E");
        Assert.True(Stage.playerControls.onChair);
        Assert.Equal(seat, Player);
        Assert.False(Stage.playerControls.charaController.enabled);
        NoFault();
    }
}

/// <summary>The factory's lift serves its floors: a warrior rides it, the player calls it, its window's lock holds it.</summary>
public class ElevatorTests : FactoryTest
{
    [Fact]
    public void AWarriorSentToTheLabCallsTheLiftDownToTheScannersAndRidesItUp()
    {
        NewGame();
        Host("type commandes elevator", "key Return", "wait 2");
        Assert.Equal("-1", ActionsF.elevator.graph.levelNum.text);
        var ulrich = VarG.ulrich;
        var lab = RealObjectif.getByName("obj_labo");
        Assert.Equal(RoSousGroupes.scanners, ulrich.factoryGuide.sousGroupe);
        // What the phone's destination button does (PhoneDestinations.BTN).
        ulrich.setObjectif(lab);
        WithDoors(30, () => Lift.positionIndex == 2 && Lift.isOpened());
        Assert.Equal("-2", ActionsF.elevator.graph.levelNum.text);
        WithDoors(60, () => ulrich.objectifLastReached == lab);
        Assert.Same(lab, ulrich.objectifLastReached);
        Assert.Equal(1, Lift.positionIndex);
        Assert.Equal(RoSousGroupes.labo, ulrich.factoryGuide.sousGroupe);
        Assert.False(ulrich.factoryGuide.isInsideElevator);
        NoFault();
    }

    [Fact]
    public void TheCallButtonBringsTheCabBackUpToThePlayersFloor()
    {
        NewGame();
        // A warrior on the supercomputer's floor calls it (FactoryGuide's call).
        Lift.StackNewMoveCall(3);
        WithDoors(30, () => Lift.positionIndex == 3 && Lift.isOpened());
        StandUp();
        ToTheCallButton();
        Host("key E");
        WithDoors(60, () => Lift.positionIndex == 1 && Lift.isOpened());
        Assert.Equal(1, Lift.positionIndex);
        Assert.Same(Stage.factoryDoorsList[1], Lift.dc);
        Assert.True(Lift.isOpened());
        NoFault();
    }

    [Fact]
    public void ALockedLiftIgnoresCallsAndOnlyAShutDoorLocks()
    {
        NewGame();
        Host("type commandes elevator", "key Return", "wait 2");
        // The window's lock and unlock (its commands; no object on screen carries them in this version).
        ActionsF.elevator.LockFromCommand();
        Assert.True(Elevator3D.locked);
        Assert.True(ActionsF.elevator.graph3D.doors2D[0].GetCurrentAnimatorStateInfo(0).IsName("2D_doorShutterLock"));
        StandUp();
        ToTheCallButton();
        Host("key E");
        Assert.Equal(DoorStatus.Closed, Lift.dc.currentStatus);
        Assert.Empty(Lift.calledLevels);

        ActionsF.elevator.UnlockFromCommand();
        Host("key E");
        Assert.Equal(DoorStatus.Opening, Lift.dc.currentStatus);
        ActionsF.elevator.LockFromCommand();
        Assert.False(Elevator3D.locked);
        Assert.Contains(MSG.getWord("doorAreOpened"), LastMessage);
        NoFault();
    }
}

/// <summary>The satellites: the web page calls the control panel, locked until the cryptosmasher finds its code; a chosen
/// satellite opens its meteor's planning.</summary>
public class SatelliteTests : DeskTest
{
    static void OpenPanel()
    {
        NewGame();
        // The meteors run once the commands tutorial ends (GameScene.afterTutoCommandsMin), which nothing starts in this
        // version: they are started as it starts them.
        Meteore.initialiserSystemeMeteores();
        Command("web connection");
        Host("click satinfo", "wait 2", "click callSat", "wait 2");
        Assert.True(ActionsF.satControl.IsOpen(true));
    }

    [Fact]
    public void ALockedPanelRefusesTheChoice()
    {
        OpenPanel();
        Assert.True(ActionsF.satControl.graph.passwordEnsemble.gameObject.activeSelf);
        Host("click sat2", "wait 2");
        Assert.Contains(GameScene.gProcedures.stringPasDispo(), ActionsF.terminal.graph.aff.text);
        Assert.False(ActionsF.satPlanif.IsOpen());
        NoFault();
    }

    [Fact]
    public void TheCryptosmasherUnlocksThePanelAndAChosenSatelliteOpensItsPlanning()
    {
        OpenPanel();
        Command("cryptosmasher");
        // The cryptosmasher's configuration is chosen on its logic, which no object on screen carries.
        ActionsF.cryptoSmasher.configurer(1);
        Host("wait 10");
        Assert.True(ActionsF.satControl.debloquage);

        Host("click sat2");
        Assert.Contains("sat selection : " + Meteore.liste[2].nom, LastMessage);
        Host("wait 2.5");
        Assert.Equal(ActionsF.satControl.graph.CrdSats[2].localPosition, ActionsF.satControl.graph.cible.transform.localPosition);
        Assert.True(ActionsF.satPlanif.IsOpen(true));
        Assert.Equal(2, ActionsF.satPlanif.selectMeteoreID);
        // XANA's meteor attack retargets another meteor (VG747): the chosen one's countdown still runs.
        Camps.xana.activerTour(VarG.foret.listeTours[0].ID_universel, true, TypeAttaque.Meteore);
        string decompte = ActionsF.satPlanif.graph.decompte.text;
        Host("wait 2");
        Assert.NotEqual(decompte, ActionsF.satPlanif.graph.decompte.text);
        // The first satellite's planning shows its meteor's countdown.
        Host("click sat0", "wait 2.5");
        Assert.Equal(string.Format("{0:00}:{1:00}", Meteore.m0.comptereboursminute, (int)Meteore.m0.comptereboursseconde), ActionsF.satPlanif.graph.decompte.text);

        Host("click Fenetre_satcontrol/ihd", "wait 2");
        Assert.False(ActionsF.satPlanif.IsOpen());
        NoFault();
    }
}

/// <summary>Immu's room: its two clues found, the room opens; the player goes to the lab, chooses the keyboard, then the past.</summary>
public class ImmuRoomTests : GameStart
{
    [Fact]
    public void TheOpenedRoomLeadsToTheLabsKeyboardChoiceThenIntoThePast()
    {
        NewGame();
        Host("type commandes immu's room", "key Return", "wait 2");
        var liaison = ActionsF.liaison;
        Assert.True(liaison.IsOpen());
        // The clues as a player finds them: the hidden tower clicked on the virtual map, then the mark seen from inside its
        // tower (the window's own unlock when Aelita stands there). With one clue the room stays shut.
        GameScene.room3D.GetComponent<EasterEgg3D>().OnMouseDownRaycast();
        Assert.Same(liaison.graph.enigmaLockGreen, liaison.graph.enigmaLock.sprite);
        Assert.False(liaison.graph.circlePress.activeSelf);
        liaison.UnlockEnigma_2();
        Host("click circlePress", "wait 2");
        Assert.False(liaison.IsOpen());
        Assert.False(VarG.useInterfaceCam);
        Assert.Equal(MSG.getSentence("quickControlAsk"), RealWorldStage.instance.realInfoScreen.TXT.text);

        // QWERTY, saved; then the controls' help and the room's presentation lead into the past.
        Host("click Btn1");
        Assert.Equal("W", PlayerPrefs.GetString("keyboardInput_Up"));
        Assert.Equal(KeyCode.W, CustomFpsController.keyUp);
        Host("click Btn0", "click Btn0");
        Assert.True((bool)VarG.isFl);
        Assert.False(liaison.isFlEnabled);
        Assert.True(RealWorldStage.instance.realPlayer_fpsController.enabled);
        NoFault();
    }
}

/// <summary>The TV: the news follow XANA's attacks, otherwise everyday items run; the web connection opens it and closes it.</summary>
public class TelevisionTests : DeskTest
{
    [Fact]
    public void WithoutNewsTheTickerRunsEverydayItemsAndClosingTheConnectionClosesTheTv()
    {
        NewGame();
        Command("web connection");
        Assert.Equal("tv", ActionsF.web.graph.textButtons[1].text);
        Assert.False(ActionsF.web.graph.buttons[3].gameObject.activeSelf);
        Assert.True(GameScene.gProcedures.connexionWeb.etat);
        Host("click tv", "wait 2");
        Assert.True(ActionsF.television.IsOpen(true));
        Assert.False(ActionsF.television.graph.BandeauEditionSpeciale.activeSelf);
        Assert.StartsWith(" // ", ActionsF.television.graph.txtBandeau1.text);

        Host("click Fenetre_connexionWeb/ihd", "wait 2");
        Assert.False(ActionsF.television.IsOpen());
        Assert.False(GameScene.gProcedures.connexionWeb.etat);
        NoFault();
    }

    [Fact]
    public void AnAttackInProgressMakesASpecialEdition()
    {
        NewGame();
        // XANA activates a tower with its attack on Earth, as it does over time.
        Camps.xana.activerTourRandom(99, true, true, true);
        Host("wait 3");
        Command("television");
        var tv = ActionsF.television;
        Assert.NotEmpty(tv.listeInfos);
        Assert.True(tv.graph.BandeauEditionSpeciale.activeSelf);
        Assert.Equal(" // " + MSG.getWord("tv" + tv.listeInfos[0]).ToUpper() + " ", tv.graph.txtBandeau1.text);
        NoFault();
    }
}

/// <summary>Inside a tower: the interface comes up after the climb, and the Earth code succeeds or fails on it.</summary>
public class TowerInteriorTests : GameStart
{
    [Fact]
    public void TheInterfaceComesUpAfterTheClimbAndShowsTheEarthCodesOutcome()
    {
        NewGame();
        var interior = Live<TowerInterior3D>();
        Assert.False(interior.interfaceObject.activeSelf);
        // What a guide's climb and its code call (LyokoGuide, ActionsMatAelita).
        TowerInterior3D.afterOp();
        Assert.True(interior.interfaceObject.activeSelf);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Appear"));
        TowerInterior3D.action_codeTerre(false);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Error"));
        TowerInterior3D.action_codeTerre(true);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Disappear"));
        NoFault();
    }
}

/// <summary>The 3D city map: Kadikeon opens it, it zooms on the city's places and searches the warriors' phones.</summary>
public class CityMapTests : DeskTest
{
    static void OpenMap()
    {
        NewGame();
        Host("click kadikeon_btn0", "wait 2");
        Assert.True(ActionsF.carteVille.IsOpen(true));
        Assert.True(GameScene.gProcedures.carteville.etat);
    }

    [Fact]
    public void ZoomingOnKadicLeavesTheGyroViewForTheSchool()
    {
        OpenMap();
        Assert.True(GameScene.cityMapGyro.activeSelf);
        // The map's zoom buttons call its logic, which no object on screen carries.
        ActionsF.carteVille.afficher_Kadic();
        Host("wait 1.5");
        Assert.Equal(zoomOnType.kadic, ActionsF.carteVille.zoomType);
        Assert.True(GameScene.cityMap3D.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("camCity_kadik"));
        Assert.True(GameScene.cityMap3DCam.activeSelf);
        Assert.False(GameScene.cityMapGyro.activeSelf);
        NoFault();
    }

    [Fact]
    public void TheMapMustBeOpenToZoom()
    {
        NewGame();
        ActionsF.carteVille.afficher_Kadic();
        Assert.Contains(GameScene.gProcedures.carteville.nom + " : " + MSG.getWord("procedure"), LastMessage);
        Host("wait 1.5");
        Assert.False(GameScene.cityMap3D.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("camCity_kadik"));
        NoFault();
    }

    [Fact]
    public void ThePhoneSearchShowsTheWarriorsPortraitsEachClickableInItsPlace()
    {
        OpenMap();
        // The phone's locate key, during a call, starts the map's search.
        Command("phone");
        foreach (char c in VarG.ulrich.telephoneNum) if (char.IsDigit(c)) Host("click phone_" + c);
        Host("click phone_call", "wait 1", "click phone_locate");
        Assert.True(ActionsF.carteVille.graph.phoneBar.gameObject.activeSelf);
        Assert.True(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        Assert.Equal(4, ActionsF.carteVille.locateLISTE.Count);
        var first = ActionsF.carteVille.graph.portraits_GraphListe[0].GetComponent<PortraitPhoneLoc>();
        Assert.Same(VarG.aelita, first.lg);
        Assert.True(VarG.aelita.phoneGuide.gameObject.activeSelf);
        // A portrait answers a click once its clip has slid it to its place (the clip's events: the slide, then the next one).
        Host("click PortraitPhonePrefab(Clone)");
        Assert.False(first.selected);
        first.portraitPhoneCallslide();
        Host("wait 1", "click PortraitPhonePrefab(Clone)");
        Assert.True(first.selected);
        Assert.Same(PhoneGuide.get("aelita"), CityMapObjects.Instance.locOnPhone);
        first.portraitPhoneCallnext();
        ActionsF.carteVille.graph.portraits_GraphListe[1].GetComponent<PortraitPhoneLoc>().portraitPhoneCallnext();
        Host("wait 0.1");
        // Pressed again during the search, the locate key shows the warrior on the line.
        Host("click phone_locate");
        Assert.False(first.selected);
        Assert.Same(PhoneGuide.get("ulrich"), CityMapObjects.Instance.locOnPhone);
        // The last portrait's clip asks past the end of the list: the next call starts again at the first (its clip plays again).
        for (int i = 2; i < 4; i++) ActionsF.carteVille.graph.portraits_GraphListe[i].GetComponent<PortraitPhoneLoc>().portraitPhoneCallnext();
        first.portraitPhoneCallnext();
        Assert.True(first.animator.enabled);

        ActionsF.carteVille.afficher_Kadic();
        Host("wait 1.5");
        Assert.False(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        NoFault();
    }
}
