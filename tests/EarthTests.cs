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
