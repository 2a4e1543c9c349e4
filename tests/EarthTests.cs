using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The phone window: dialling, calling a warrior, hanging up.</summary>
public class PhoneTests : InfoEarthTest
{
    public PhoneTests()
    {
        // The portrait that slides in when a call is answered, and the keypad's digit buttons.
        var phone = Prefab<FTelephonePrefab>();
        Need<Image>(phone.slidePortrait);
        while (phone.buttonList.Count < 10)
        {
            var key = new GameObject("key", typeof(Button));
            key.transform.SetParent(phone.transform, false);
            phone.buttonList.Add(key);
        }
        foreach (var list in new[] { VarG.perdusliste, VarG.frontiereliste, VarG.transfertliste, VarG.scannliste }) list.Clear();
        VarG.ulrich.world = WorldType.factory;
        ActionsF.telephone.brouilleur = false;
        Create(ActionsF.telephone, ActionsF.voiceDoc);
        Open(ActionsF.telephone);
    }

    static void Dial(string number)
    {
        foreach (char c in number) if (char.IsDigit(c)) ActionsF.telephone.graph.telephone_boutonNum(c - '0');
    }

    [Fact]
    public void DiallingAWarriorsNumberAndCallingReachesHim()
    {
        Dial(VarG.ulrich.telephoneNum);
        Assert.Equal(VarG.ulrich.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(12);
        Assert.Equal("ulrich", ActionsF.telephone.appel);
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);
        Assert.True(ActionsF.telephone.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("PhoneHoverBipping"));

        ActionsF.telephone.graph.telephone_boutonNum(14);
        Assert.Equal(string.Empty, ActionsF.telephone.appel);
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Equal(string.Empty, ActionsF.telephone.graph.txtnumero.text);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void TheNumberIsShownInPairsAndTheBackKeyTakesTheDashWithTheDigit()
    {
        Dial("123");
        Assert.Equal("12-3", ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(13);
        Assert.Equal("12-", ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(13);
        Assert.Equal("1", ActionsF.telephone.graph.txtnumero.text);
    }

    [Fact]
    public void ANumberLongerThanAPhoneNumberStartsOver()
    {
        Dial("01553291334");
        Assert.Equal("4", ActionsF.telephone.graph.txtnumero.text);
    }

    [Fact]
    public void ALostWarriorDoesNotAnswer()
    {
        VarG.perdusliste.Add("ulrich");
        Dial(VarG.ulrich.telephoneNum);
        ActionsF.telephone.graph.telephone_boutonNum(12);
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Contains(MSG.getWord("noreponse"), Terminal);
    }

    [Fact]
    public void AutoDialComposesTheNumberDigitByDigitThenCalls()
    {
        ActionsF.telephone.autoComposer(VarG.ulrich.telephoneNum.Replace("-", ""));
        // GameScene's loop ticks the phone every frame.
        for (int i = 0; i < 200 && ActionsF.telephone.appelLG == null; i++)
        {
            Engine.Step();
            ActionsF.telephone.UpdateTimersFast();
        }
        Assert.Equal(VarG.ulrich.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);
    }

    [Fact]
    public void TheVoicesKeyShowsTheVoiceLegendInTheGamesLanguage()
    {
        ActionsF.telephone.graph.telephone_boutonNum(17);
        Engine.Run(1.5f);
        Assert.Equal(1u, ActionsF.voiceDoc.etat);
        var legend = ActionsF.voiceDoc.graph;
        Assert.Same(legend.picEN, legend.image.sprite);
        ActionsF.telephone.graph.telephone_boutonNum(17);
        Engine.Run(2);
        Assert.Equal(0u, ActionsF.voiceDoc.etat);
    }

    [Fact]
    public void TheScramblerKeyTogglesTheScrambler()
    {
        ActionsF.telephone.graph.telephone_boutonNum(15);
        Assert.True(ActionsF.telephone.brouilleur);
        Assert.Contains(MSG.getWord("brouillagePhone"), Terminal);
        ActionsF.telephone.graph.telephone_boutonNum(15);
        Assert.False(ActionsF.telephone.brouilleur);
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
    protected static void WithDoors(float seconds, Func<bool> until)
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

/// <summary>The satellite control panel and its planning window.</summary>
public class SatelliteTests : InfoEarthTest
{
    public SatelliteTests()
    {
        // The panel's satellite marks, one per satellite.
        var panel = Prefab<FSatControlPrefab>();
        while (panel.CrdSats.Count < 9)
        {
            var mark = new GameObject("sat").transform;
            mark.SetParent(panel.transform, false);
            mark.localPosition = new Vector3(panel.CrdSats.Count * 30, panel.CrdSats.Count * 10, 0);
            panel.CrdSats.Add(mark);
        }
        Meteore.liste = new List<Meteore>();
        foreach (string name in new[] { "VG155", "VG747", "VG653" }) Meteore.liste.Add(new Meteore { nom = name });
        ActionsF.satControl.raz();
        Create(ActionsF.satControl, ActionsF.satPlanif);
    }

    [Fact]
    public void ChoosingASatelliteOnTheUnlockedPanelOpensItsPlanning()
    {
        ActionsF.satControl.Debloquer();
        Open(ActionsF.satControl);
        ActionsF.satControl.graph.selectionnerSat_fromBtn(2);
        Assert.Contains("sat selection : VG653", Terminal);
        Engine.Run(2.5f);
        Assert.Equal(ActionsF.satControl.graph.CrdSats[2].localPosition, ActionsF.satControl.graph.cible.transform.localPosition);
        Assert.Equal(2, ActionsF.satPlanif.selectMeteoreID);
        Assert.Equal(1u, ActionsF.satPlanif.etat);

        ActionsF.satControl.fermer();
        Engine.Run(2);
        Assert.Equal(0u, ActionsF.satPlanif.etat);
        Assert.Equal(0u, ActionsF.satControl.etat);
    }

    [Fact]
    public void ALockedPanelRefusesTheChoice()
    {
        Open(ActionsF.satControl);
        Assert.True(ActionsF.satControl.graph.passwordEnsemble.gameObject.activeSelf);
        ActionsF.satControl.graph.selectionnerSat_fromBtn(2);
        Engine.Run(2);
        Assert.Contains(GameScene.gProcedures.stringPasDispo(), Terminal);
        Assert.Equal(0u, ActionsF.satPlanif.etat);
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

/// <summary>The TV: the news follow XANA's attacks, otherwise everyday items run.</summary>
public class TelevisionTests : InfoEarthTest
{
    public TelevisionTests()
    {
        AttaqueTour.liste = new List<AttaqueTour>();
        VarG.fictionalTime = new DateTime(2024, 5, 10, 14, 0, 0);
        Create(ActionsF.television);
    }

    [Fact]
    public void AnAttackInProgressMakesASpecialEdition()
    {
        AttaqueTour.liste.Add(new AttaqueTour { typeAttaque = TypeAttaque.PowerPlantOverload });
        AttaqueTour.liste.Add(new AttaqueTour { typeAttaque = TypeAttaque.Crows, recyclable = true });
        Open(ActionsF.television);
        var tv = ActionsF.television.graph;
        Assert.True(tv.BandeauEditionSpeciale.activeSelf);
        Assert.Equal(" // " + MSG.getWord("tvPowerPlantOverload").ToUpper() + " ", tv.txtBandeau1.text);
        Assert.Equal(new List<TypeAttaque> { TypeAttaque.PowerPlantOverload }, ActionsF.television.listeInfos);
    }

    [Fact]
    public void AWeatherDisasterStaysOnAirAfterItsAttackEnds()
    {
        AttaqueTour.liste.Add(new AttaqueTour { typeAttaque = TypeAttaque.WeatherDisaster });
        Open(ActionsF.television);
        Assert.Same(ActionsF.television.graph.bgDayCold, ActionsF.television.graph.mainBG.sprite);
        AttaqueTour.liste.Clear();
        ActionsF.television.updateTXT();
        Assert.Equal(new List<TypeAttaque> { TypeAttaque.WeatherDisaster }, ActionsF.television.listeInfos);
    }

    [Fact]
    public void WithoutNewsTheTickerRunsEverydayItems()
    {
        Open(ActionsF.television);
        Assert.False(ActionsF.television.graph.BandeauEditionSpeciale.activeSelf);
        Assert.StartsWith(" // ", ActionsF.television.graph.txtBandeau1.text);
        Assert.Same(ActionsF.television.graph.bgDay, ActionsF.television.graph.mainBG.sprite);
        Assert.Empty(Exceptions);
    }
}

/// <summary>The web connection window, from which the TV, Kiwi and the satellites are reached.</summary>
public class WebConnectionTests : InfoEarthTest
{
    public WebConnectionTests()
    {
        // The window's four buttons and their labels.
        var web = Prefab<FConnexionWebPrefab>();
        while (web.buttons.Count < 4)
        {
            var button = new GameObject("button", typeof(Button));
            button.transform.SetParent(web.transform, false);
            web.buttons.Add(button.GetComponent<Button>());
            var label = new GameObject("label", typeof(Text));
            label.transform.SetParent(button.transform, false);
            web.textButtons.Add(label.GetComponent<Text>());
        }
        AttaqueTour.liste = new List<AttaqueTour>();
        Create(ActionsF.web, ActionsF.television);
        Open(ActionsF.web);
    }

    [Fact]
    public void TheTvButtonOpensTheTvAndClosingTheConnectionClosesIt()
    {
        Assert.Equal("tv", ActionsF.web.graph.textButtons[1].text);
        Assert.False(ActionsF.web.graph.buttons[3].gameObject.activeSelf);
        Assert.True(GameScene.gProcedures.connexionWeb.etat);
        ActionsF.web.graph.buttons[1].onClick.Invoke();
        Engine.Run(1.5f);
        Assert.Equal(1u, ActionsF.television.etat);

        ActionsF.web.fermer();
        Engine.Run(2);
        Assert.Equal(0u, ActionsF.television.etat);
        Assert.False(GameScene.gProcedures.connexionWeb.etat);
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

/// <summary>The 3D city map: zooms on the city's places, and the search for the warriors' phones.</summary>
public class CityMapTests : InfoEarthTest
{
    public CityMapTests()
    {
        // The city model with its cameras, and the gyro view shown while no place is chosen.
        Engine.RegisterScene("CityMap", "CityMapObjects");
        Engine.LoadNow("CityMap", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        GameScene.cityMap3D = CityMapObjects.Instance.gameObject;
        GameScene.cityMap3D.AddComponent<Animator>();
        GameScene.cityMap3DCam = new GameObject("cityMap3DCam");
        GameScene.cityMapGyro = new GameObject("cityMapGyro");
        GameScene.cityMapGyroCam = new GameObject("cityMapGyroCam");
        Need<Image>(Prefab<FCarteVillePrefab>().phoneBar.gameObject);
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) lg.missionDisponible = false;
        PhoneGuide.razAll();
        Create(ActionsF.carteVille, ActionsF.kadikeon);
    }

    [Fact]
    public void KadikeonsFirstButtonOpensTheMapAndTheOthersAreNotInThisVersion()
    {
        Open(ActionsF.kadikeon);
        ActionsF.kadikeon.BTN(2);
        Assert.Contains(MSG.getWord("indispoVersion"), Terminal);
        ActionsF.kadikeon.BTN(0);
        Engine.Run(1.5f);
        Assert.Equal(1u, ActionsF.carteVille.etat);
        Assert.True(GameScene.gProcedures.carteville.etat);
    }

    [Fact]
    public void ZoomingOnKadicLeavesTheGyroViewForTheSchool()
    {
        Open(ActionsF.carteVille);
        Assert.True(GameScene.cityMapGyro.activeSelf);
        ActionsF.carteVille.afficher_Kadic();
        Engine.Run(1.5f);
        Assert.Equal(zoomOnType.kadic, ActionsF.carteVille.zoomType);
        Assert.True(GameScene.cityMap3D.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("camCity_kadik"));
        Assert.True(GameScene.cityMap3DCam.activeSelf);
        Assert.False(GameScene.cityMapGyro.activeSelf);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void TheMapMustBeOpenToZoom()
    {
        ActionsF.carteVille.afficher_Kadic();
        Assert.Contains(GameScene.gProcedures.carteville.nom + " : " + MSG.getWord("procedure"), Terminal);
        Engine.Run(1.5f);
        Assert.False(GameScene.cityMap3D.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("camCity_kadik"));
    }

    [Fact]
    public void ThePhoneSearchShowsItsBarAndRunsOnceAtATime()
    {
        Open(ActionsF.carteVille);
        ActionsF.carteVille.recherche_telephones();
        Assert.True(ActionsF.carteVille.graph.phoneBar.gameObject.activeSelf);
        Assert.True(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        ActionsF.carteVille.recherche_telephones();
        Assert.Contains(MSG.getWord("recherchePhone") + " " + MSG.getWord("deja"), Terminal);

        ActionsF.carteVille.afficher_Kadic();
        Engine.Run(1.5f);
        Assert.False(GameScene.gProcedures.cartevilleRecherchePhone.etat);
    }
}

/// <summary>A warrior in the city, sent somewhere by phone, walks there on the city map.</summary>
public class PhoneGuideTests : InfoEarthTest
{
    [Fact]
    public void AWarriorSentByPhoneWalksToThePlaceOnTheMap()
    {
        // The city model with its map plane and two of its places; the first-person stage that holds the markers.
        Engine.RegisterScene("City", "CityMapObjects", "RealWorldStage");
        Engine.LoadNow("City", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        GameScene.cityMap3D = CityMapObjects.Instance.gameObject;
        Need<FaceCam>((GameObject)Resources.Load("Autres/PhoneGuidePrefab"));
        RealObjectif.razAll();
        PhoneGuide.razAll();
        foreach (var place in new[] { "obj_factory", "obj_kadic" })
            new GameObject(place, typeof(RealObjectif)).transform.SetParent(CityMapObjects.Instance.planTr, false);
        var kadic = RealObjectif.getByName("obj_kadic");
        kadic.transform.localPosition = new Vector3(0.05f, 0, 0);
        var ulrich = VarG.ulrich;
        ulrich.world = WorldType.city;
        ulrich.objectif = null;
        ulrich.objectifAlternatif = null;
        ulrich.phoneGuide = PhoneGuide.createNew(ulrich.nom, ulrich);
        GameScene.initEnd = true;
        Create();
        try
        {
            ActionsF.telephone.appelLG = ulrich;
            PhoneDestinations.BTN(TypeMenu.principal, 0, "obj_kadic");
            Assert.Same(kadic, ulrich.objectif);
            Assert.Contains(ulrich.nomTraduit + " -> " + kadic.nomTraduit, Terminal);
            Engine.Run(4);
            Assert.Same(kadic, ulrich.objectifLastReached);
            Assert.True(Vector3.Distance(kadic.transform.position, ulrich.phoneGuide.transform.position) <= 0.005f);
            Engine.Run(1.5f);
            Assert.Equal("<" + kadic.nomTraduit + ">", ulrich.phoneGuide.cardText.text);
            Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
        }
        finally { GameScene.initEnd = false; ActionsF.telephone.appelLG = null; PhoneGuide.razAll(); RealObjectif.razAll(); }
    }
}
