using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The phone window: dialling, calling a warrior, hanging up.</summary>
public class PhoneTests : DesktopTest
{
    public PhoneTests()
    {
        // The portrait that slides in when a call is answered, and the keypad's digit buttons.
        var phone = Prefab<FTelephonePrefab>();
        if (phone.slidePortrait.GetComponent<Image>() == null)
        {
            phone.slidePortrait.AddComponent<Image>();
            for (int i = 0; i < 10; i++)
            {
                var key = new GameObject("key" + i, typeof(Button));
                key.transform.SetParent(phone.transform, false);
                phone.buttonList.Add(key);
            }
        }
        foreach (var list in new[] { VarG.perdusliste, VarG.frontiereliste, VarG.transfertliste, VarG.scannliste }) list.Clear();
        VarG.ulrich.world = WorldType.factory;
        ActionsF.telephone.brouilleur = false;
        Create(ActionsF.telephone);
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
public abstract class FactoryTest : DesktopTest
{
    protected RealWorldStage Stage;
    protected Elevator3D Elevator;

    protected FactoryTest()
    {
        Engine.RegisterScene("Factory", "RealWorldStage", "Elevator3D", "HoloManager", "CameraPupitreSwitch");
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
        if (arrow.GetComponent<Image>() == null) { arrow.AddComponent<Image>(); arrow.AddComponent<Animator>(); arrow.SetActive(false); }
        Elevator3D.locked = false;
        FactoryGuide.liste.Clear();
        Create(ActionsF.elevator);
        Stage.Initialisation();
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
