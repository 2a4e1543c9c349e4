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

        // The phone's places follow the scene's: the factory's floors and arrival points, then the city's.
        var kadic = RealObjectif.getByName("obj_Kadic");
        Host("click destination10");
        Assert.Same(kadic, VarG.ulrich.objectif);
        Assert.Contains(VarG.ulrich.nomTraduit + " -> " + kadic.nomTraduit, LastMessage);
        Host("wait 20");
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
        Assert.True(VarG.aelita.telephoneNum.StartsWith(ActionsF.telephone.graph.txtnumero.text));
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

/// <summary>The factory as GameScene starts it (RealWorldStage.Initialisation), with the elevator window.</summary>
public abstract class FactoryTest : InfoEarthTest
{
    protected RealWorldStage Stage;
    protected Elevator3D Elevator;

    protected FactoryTest()
    {
        Engine.RegisterScene("Factory", "RealWorldStage", "Elevator3D", "HoloManager", "RealInfoScreen", "CameraPupitreSwitch");
        Engine.LoadNow("Factory", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        Stage = Live<RealWorldStage>();
        Elevator = Live<Elevator3D>();
        // What the factory's scene file holds: the five landings from the cathedral (0) down, one door each, the shutter's collider.
        for (int level = 0; level < 5; level++)
        {
            var height = new GameObject("height" + level).transform;
            height.SetParent(Elevator.transform, false);
            height.localPosition = new Vector3(0, -10 * level, 0);
            Elevator.elevatorHeights.Add(height);
            Stage.factoryDoorsList.Add(((GameObject)UnityEngine.Object.Instantiate(Resources.Load("FactoryDoorController"))).GetComponent<FactoryDoorController>());
        }
        Stage.shutterCollider = Stage.gameObject.AddComponent<BoxCollider>();
        // The info screen's button labels sit in their buttons.
        foreach (Text label in new[] { Stage.realInfoScreen.Btn0_txt, Stage.realInfoScreen.Btn1_txt })
        {
            var button = new GameObject(label.name + "Button");
            button.transform.SetParent(Stage.realInfoScreen.transform, false);
            label.transform.SetParent(button.transform, false);
        }
        // The window's 2D shaft: the map sits beside the cab it follows, in the shaft, with a door per landing.
        var shaft = new GameObject("shaft");
        var map = new GameObject("elevator2D");
        map.SetActive(false);
        var map2D = map.AddComponent<ElevatorLockMap2D>();
        map2D.cam = new GameObject("cam").AddComponent<Camera>();
        map2D.miniBox = new GameObject("miniBox", typeof(Animator));
        map2D.miniBox.transform.SetParent(shaft.transform, false);
        map2D.miniBoxAnimator = map2D.miniBox.GetComponent<Animator>();
        for (int level = 0; level < 5; level++) map2D.doors2D.Add(new GameObject("door2D", typeof(Animator)).GetComponent<Animator>());
        map.SetActive(true);
        GameScene.elevator2D = map;
        // The window's direction arrow, hidden until the cab moves.
        var arrow = Prefab<FElevatorPrefab>().arrow;
        if (arrow.GetComponent<Image>() == null) arrow.SetActive(false);
        Need<Image>(arrow);
        Need<Animator>(arrow);
        Elevator3D.locked = false;
        FactoryGuide.liste.Clear();
        Create(ActionsF.elevator);
        Stage.Initialisation();
    }
}

/// <summary>The lab: the player starts at the console and uses the lab's objects.</summary>
public class LabTests : FactoryTest
{
    [Fact]
    public void TheGameStartsSeatedAtTheConsoleWithTheCabAtTheLab()
    {
        Assert.True(VarG.useInterfaceCam);
        Assert.True(Stage.playerControls.onChair);
        Assert.False(Stage.realPlayer_fpsController.enabled);
        Assert.Equal(1, Elevator.positionIndex);
        Assert.False(Elevator3D.locked);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void TheChairLetsThePlayerStandUpAndSitBack()
    {
        var chair = new GameObject("chairBox").AddComponent<InteractiveElement>();
        chair.OnClick();
        Assert.False(Stage.playerControls.onChair);
        Assert.True(Stage.playerControls.charaController.enabled);
        Assert.Equal(Stage.posLeaveChair.transform.position, Stage.playerControls.transform.position);
        chair.OnClick();
        Assert.True(Stage.playerControls.onChair);
        Assert.False(Stage.playerControls.charaController.enabled);
    }

    [Fact]
    public void AChestOpensAndClosesOnEachClick()
    {
        var chest = new GameObject("chest", typeof(Animator), typeof(BoxCollider)).AddComponent<InteractiveElement>();
        Engine.Step();
        chest.OnClick();
        Assert.True(chest.isOpen);
        Assert.True(chest.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("ChestOpen"));
        Assert.False(chest.GetComponent<BoxCollider>().enabled);
        chest.OnClick();
        Assert.False(chest.isOpen);
        Assert.True(chest.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void TheConsoleBoxFirstExplainsHowToSwitchView()
    {
        RealWorldStage.tutoSwitchTAB = true;
        new GameObject("pupitreBox").AddComponent<InteractiveElement>().OnClick();
        Assert.False(RealWorldStage.tutoSwitchTAB);
        Assert.Equal(RealInfoScreenType.tabInfo, Stage.realInfoScreen.currentScreen);
        Assert.True(Stage.realInfoScreen.gameObject.activeSelf);
    }

    [Fact]
    public void TheConsoleBoxSwitchesBetweenTheScreenAndTheLab()
    {
        // The scene's event system and the game's interface canvas.
        new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
        GameScene.stageRef = new GameObject("GameScene", typeof(Canvas));
        RealWorldStage.tutoSwitchTAB = true;
        var box = new GameObject("pupitreBox").AddComponent<InteractiveElement>();
        box.OnClick();
        Stage.realInfoScreen.DoClick_Btn0();
        var cameras = CameraPupitreSwitch.Instance;
        Assert.False(VarG.useInterfaceCam);
        Assert.False(Stage.realInfoScreen.gameObject.activeSelf);
        Assert.Same(cameras.rt_ecran, cameras.mainCamera.targetTexture);
        Assert.True(cameras.playerCamera.enabled);
        Assert.True(Stage.canvasRealStage.activeSelf);
        Assert.Equal(RenderMode.WorldSpace, GameScene.stageRef.GetComponent<Canvas>().renderMode);

        box.OnClick();
        Assert.True(VarG.useInterfaceCam);
        Assert.Null(cameras.mainCamera.targetTexture);
        Assert.False(cameras.playerCamera.gameObject.activeSelf);
        Assert.False(Stage.canvasRealStage.activeSelf);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }
}

/// <summary>The factory elevator and its window.</summary>
public class ElevatorTests : FactoryTest
{
    [Fact]
    public void TheElevatorGoesDownToTheRequestedLevel()
    {
        Open(ActionsF.elevator);
        Assert.Equal(1, Elevator.positionIndex);
        Assert.Equal("-1", ActionsF.elevator.graph.levelNum.text);

        ActionsF.elevator.StackNewMoveCall(3);
        Engine.Run(5);
        Assert.Equal(3, Elevator.positionIndex);
        Assert.False(Elevator.isMoving);
        Assert.Equal(-30f, Elevator.elevatorExtBox.transform.localPosition.y);
        Assert.Equal("-3", ActionsF.elevator.graph.levelNum.text);
        Assert.Equal(DoorStatus.Opening, Elevator.dc.currentStatus);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void ALockedElevatorStaysWhereItIs()
    {
        Open(ActionsF.elevator);
        ActionsF.elevator.LockFromCommand();
        Assert.True(Elevator3D.locked);
        Assert.True(ActionsF.elevator.graph3D.doors2D[0].GetCurrentAnimatorStateInfo(0).IsName("2D_doorShutterLock"));

        ActionsF.elevator.StackNewMoveCall(3);
        Engine.Run(2);
        Assert.Equal(1, Elevator.positionIndex);
        Assert.Contains(MSG.getWord("elevatorLocked"), Terminal);

        ActionsF.elevator.UnlockFromCommand();
        Assert.False(Elevator3D.locked);
    }

    [Fact]
    public void AskingForTheLevelTheCabIsAtIsRefused()
    {
        Open(ActionsF.elevator);
        ActionsF.elevator.StackNewMoveCall(1);
        Assert.Contains(MSG.getWord("elevatorAlreadyAtLevel"), Terminal);
        Assert.Empty(Elevator.calledLevels);
    }

    [Fact]
    public void TheCallButtonOnALandingBringsTheCabToThePlayer()
    {
        Stage.playerControls.transform.position = new Vector3(0, -160, 0);
        var button = new GameObject("elevatorPushBoxUp").AddComponent<InteractiveElement>();
        button.OnClick();
        Engine.Run(5);
        Assert.Equal(3, Elevator.positionIndex);
        Assert.Same(Stage.factoryDoorsList[3], Elevator.dc);
    }

    [Fact]
    public void TheElevatorCannotBeLockedWhileItsDoorOpens()
    {
        Open(ActionsF.elevator);
        ActionsF.elevator.CallOpenFromCommand();
        Assert.Equal(DoorStatus.Opening, Elevator.dc.currentStatus);
        ActionsF.elevator.LockFromCommand();
        Assert.False(Elevator3D.locked);
        Assert.Contains(MSG.getWord("doorAreOpened"), Terminal);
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

        Host("click Fenetre_satcontrol/ihd", "wait 2");
        Assert.False(ActionsF.satPlanif.IsOpen());
        NoFault();
    }
}

/// <summary>Immu's room: two clues to find, then the room opens on the past.</summary>
public class ImmuRoomTests : InfoEarthTest
{
    public ImmuRoomTests()
    {
        GameScene.room3D = new GameObject("room3D");
        GameScene.room3D2 = new GameObject("room3D2");
        ActionsF.liaison.raz();
        Create(ActionsF.liaison);
        Open(ActionsF.liaison);
    }

    [Fact]
    public void FindingBothCluesOpensTheRoomOnAFlashback()
    {
        var liaison = ActionsF.liaison;
        Assert.Equal(liaison.posEnigma.x + ":" + liaison.posEnigma.y + " . " + liaison.territoireID, liaison.graph.enigma.text);
        Assert.Equal((liaison.towerNum + 1) + " . " + liaison.territoireID_2, liaison.graph.enigma2.text);
        Assert.Same(liaison.graph.enigmaLockYellow, liaison.graph.enigmaLock.sprite);

        var hiddenTower = GameScene.room3D.AddComponent<EasterEgg3D>();
        hiddenTower.anm = GameScene.room3D.AddComponent<Animator>();
        hiddenTower.OnMouseDownRaycast();
        Assert.True(liaison.enigma_unlocked);
        Assert.Same(liaison.graph.enigmaLockGreen, liaison.graph.enigmaLock.sprite);
        Assert.False(liaison.graph.circlePress.activeSelf);

        liaison.UnlockEnigma_2();
        Assert.True(liaison.graph.circlePress.activeSelf);
        liaison.graph.openRoom1();
        Engine.Run(2);
        Assert.Equal(0u, liaison.etat);
        Assert.True((bool)VarG.isFl);
        Assert.False(liaison.isFlEnabled);
    }

    [Fact]
    public void TheRoomStaysShutWithOneClue()
    {
        ActionsF.liaison.UnlockEnigma();
        ActionsF.liaison.graph.openRoom1();
        Engine.Run(2);
        Assert.Equal(1u, ActionsF.liaison.etat);
        Assert.False((bool)VarG.isFl);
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
public class TowerInteriorTests : GameTest
{
    [Fact]
    public void TheInterfaceComesUpAfterTheClimbAndShowsTheEarthCodesOutcome()
    {
        // The tower interior as its scene holds it: falling programs, interface, animator.
        var tower = new GameObject("TowerInterior3D");
        tower.SetActive(false);
        var interior = tower.AddComponent<TowerInterior3D>();
        interior.systemeParticules = new GameObject("particles", typeof(ParticleSystem));
        interior.interfaceObject = new GameObject("interface");
        interior.animator = tower.AddComponent<Animator>();
        tower.SetActive(true);
        TowerInterior3D.initialisation();
        Assert.False(interior.interfaceObject.activeSelf);

        TowerInterior3D.afterOp();
        Assert.True(interior.interfaceObject.activeSelf);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Appear"));
        TowerInterior3D.action_codeTerre(false);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Error"));
        TowerInterior3D.action_codeTerre(true);
        Assert.True(interior.animator.GetCurrentAnimatorStateInfo(0).IsName("TowerInterface_Disappear"));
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
    public void ThePhoneSearchShowsTheWarriorsPortraitsAndRunsOnceAtATime()
    {
        OpenMap();
        ActionsF.carteVille.recherche_telephones();
        Assert.True(ActionsF.carteVille.graph.phoneBar.gameObject.activeSelf);
        Assert.True(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        Assert.Equal(4, ActionsF.carteVille.locateLISTE.Count);
        Assert.Same(VarG.aelita, ActionsF.carteVille.graph.portraits_GraphListe[0].GetComponent<PortraitPhoneLoc>().lg);
        Assert.True(VarG.aelita.phoneGuide.gameObject.activeSelf);
        ActionsF.carteVille.recherche_telephones();
        Assert.Contains(MSG.getWord("recherchePhone") + " " + MSG.getWord("deja"), LastMessage);

        ActionsF.carteVille.afficher_Kadic();
        Host("wait 1.5");
        Assert.False(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        NoFault();
    }
}
