using UnityEngine;
using Xunit;

/// <summary>Jobs 21 and 22: Carthage (its windows, the maze, its interface, its tunnels, the core), the vehicles, the
/// Skidbladnir's windows and the transporter.</summary>
public class CarthageTests : GameStart
{
    static int Energy { get { return Camps.lorrizo.energyManager.tauxACTUEL; } }

    /// <summary>A window's name typed in the terminal, validated with Enter.</summary>
    static void Terminal(string command) { Host("type commandes " + command, "key Return", "wait 2"); }

    /// <summary>The custom game's general page: the virtual heart connected at the start (its line 10) and Carthage's
    /// materialisation codes obtained (line 11). A click switches each; leaving the page saves them.</summary>
    static void CarthageSettings() { Host("click line1", "wait 0.5", "click line0", "wait 0.5", "click bloc10", "click bloc11", "click line22", "wait 0.5"); }

    /// <summary>A test in a custom game with access to Carthage from its start, as a player sets it up on the general page;
    /// the settings are switched back after it for the games that follow (a failure of the test is the one reported).</summary>
    static void InCarthageGame(System.Action test)
    {
        Menu();
        CarthageSettings();
        Host("click line27", "wait 3", "click confirmStart", "wait 2");
        Loading();
        if (ActionsF.journalVideoLorrizo.currentTuto == -3) Tutorial();
        Assert.True(GameScene.initEnd);
        try { test(); }
        catch
        {
            try { QuickSettings(); } catch (System.Exception) { }
            throw;
        }
        QuickSettings();
    }

    static void QuickSettings()
    {
        Menu();
        CarthageSettings();
        Host("click line22", "wait 0.5");
    }

    /// <summary>A warrior on Lyoko at that place, as the link's virtualisation puts it there at the end of its animation
    /// (ActionsTransition.endAnimVirt): the transfer, scan and virtualisation that lead there are job 16's.</summary>
    static LyokoGuide Virtualised(string warrior, CRDManager place)
    {
        LyokoGuide.create(warrior, place, 0, true);
        Host("wait 2");
        return LyokoGuerrier.getByName(warrior).GetGuide();
    }

    [Fact]
    public void Job21_CarthagesWindowsOpenWithTheVirtualAccessAndCloseWithIt()
    {
        InCarthageGame(() =>
        {
            Assert.True(GameScene.gProcedures.virtualAccess.etat);
            Assert.True(ActionsF.virtualHeart0.IsOpen(true));
            Assert.True(VarG.carthage.materCodesObtenus);

            Terminal("5th sector sensors");
            Assert.True(ActionsF.carthageSensors.IsOpen(true));
            Assert.Equal(MSG.getName("maze"), ActionsF.carthageSensors.graph.statutTXT.text);
            // The maze's countdown follows the difficulty (normal: 360 / 2 + 30 s).
            Terminal("key chrono");
            Assert.True(ActionsF.carthageCountdown.IsOpen(true));
            Assert.Equal(new Vector3(3, 30, 0), ActionsF.carthageCountdown.graph.GetCountdownObj().timer);
            Terminal("core status");
            Assert.True(ActionsF.carthageCoreStatus.IsOpen(true));
            Assert.Equal(1f, ActionsF.carthageCoreStatus.graph.jaugeCoeur.fillAmount);
            Terminal("5th sector key");
            Assert.True(ActionsF.carthageKey.IsOpen(true));
            Terminal("5th sector tunnel");
            Assert.True(ActionsF.carthageTunnel.IsOpen(true));

            // Closing the virtual heart ends the access: Carthage's windows close with it, and none opens without it.
            Host("click Fenetre_virtualHeart/ihd", "wait 3");
            Assert.False(GameScene.gProcedures.virtualAccess.etat);
            Assert.False(ActionsF.carthageSensors.IsOpen());
            Assert.False(ActionsF.carthageTunnel.IsOpen());
            Terminal("5th sector sensors");
            Assert.False(ActionsF.carthageSensors.IsOpen());
            Assert.Contains(GameScene.gProcedures.virtualAccess.nom, LastMessage);
            NoFault();
        });
    }

    [Fact]
    public void Job22_TheSkidsWindowsAndTheTransporterOpenAndAVehicleIsRefusedToAWarriorOffLyoko()
    {
        NewGame();
        foreach (var (name, window, key) in new (string, ActionsF, string)[] { ("skid energyze", ActionsF.skidEmbarquement, "skidEnergyze"),
            ("skid docking", ActionsF.skidArrimage, "skidDocking"), ("garage skid", ActionsF.skidGarage, "skidGarage"),
            ("skid materialization", ActionsF.skidCreation, "skidCreation"), ("skid control", ActionsF.skidControl, "skidControl") })
        {
            Terminal(name);
            Assert.True(window.IsOpen(true), name);
            Host("click Fenetre_" + key + "/ihd", "wait 2");
            Assert.False(window.IsOpen(), name);
        }

        // The transporter opens on Carthage, its stop, and finds nobody to carry.
        Terminal("transporter");
        Assert.True(ActionsF.transporteur.IsOpen(true));
        Assert.True(GameScene.gProcedures.transp.etat);
        Assert.Same(VarG.carthage, ActionsF.transporteur.origin);
        Assert.Empty(ActionsTransporteur.lgToSurface);

        // A vehicle for a warrior still on Earth is refused, and takes no energy.
        int energy = Energy;
        Terminal("overbike.ulrich");
        Assert.False(ActionsF.overbike.IsOpen());
        Assert.Equal(energy, Energy);
        Assert.Contains("ulrich " + MSG.getWord("pasVirt") + ", overbike " + MSG.getWord("pasMater"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AVehicleMaterialisesForAWarriorOnLyokoWhoRidesIt()
    {
        NewGame();
        LyokoGuide odd = Virtualised("odd", CRDManager.c(VarG.desert, 1));
        int energy = Energy;
        Terminal("overbike.odd");
        Assert.True(ActionsF.overbike.IsOpen());
        Assert.Same(VarG.odd, ActionsF.overbike.LGRef);
        // The summon pays its upkeep once.
        Assert.Equal(energy - DepensesEnergy.overvehicule.maintien, Energy);
        // The end of the window's appear animation: the vehicle is on Lyoko, in the warrior's sector.
        Host("FOvervehiculePrefab.anmOverVehicleEnd", "wait 1");
        Assert.True(VarG.overbike.isMater());
        LyokoGuide bike = VarG.overbike.GetGuide();
        Assert.Same(VarG.desert, bike.GetTerritoire());
        Assert.InRange(Vector3.Distance(odd.transform.position, bike.transform.position), 2f, 13f);

        // Beside him, it is offered at once on his com card's actions: the warrior goes onto it and drives it.
        Terminal("com.odd");
        var card = ActionsComCarte.liste.Find(c => c.nom == "odd");
        Host("click FComCard_odd/FComCartePrefab(Clone)/menuPrincipal/btn5", "wait 0.5");
        int ride = card.graph.menuSecondaire.btnList.FindIndex(b => b.gameObject.activeSelf && b.txt.text == MSG.getWord("monter") + " " + bike.nomTraduit);
        Host("click FComCard_odd/FComCartePrefab(Clone)/menuSecondaire/btn" + ride, "wait 2");
        Assert.Same(bike, odd._currentVehicule);
        Assert.Equal("odd", ActionsF.overbike.getConducteur());
        Assert.True(odd.isConducteur());
        NoFault();
    }

    [Fact]
    public void TheMazeOpensForAWarriorFromTheArenaAndClosesWhenItsCountdownEnds()
    {
        InCarthageGame(() =>
        {
            LyokoGuide odd = Virtualised("odd", CRDManager.c("carthage", "arena"));
            Assert.Equal(CarthagePos.inArena, odd.carthagePos);
            MazeKeyManager maze = VarG.carthage.GetMaze();
            Assert.Equal(MazeStatus.closed, maze.status);

            // The com card's order to enter the maze (ActionsComCarte.BTN, entrerLabyrinthe).
            odd.deleteObjectif();
            odd.enterMaze(false);
            Host("wait 3");
            Assert.Equal(MazeStatus.opened, maze.status);
            Assert.Equal(CarthagePos.inMaze, odd.carthagePos);
            // One of its special tiles holds the key, the others a monster each; the sensors and the countdown open.
            Assert.Single(maze.mazeSpecialTiles, tile => tile.isKey);
            Assert.All(maze.mazeSpecialTiles, tile => Assert.True(tile.gameObject.activeSelf));
            Assert.True(ActionsF.carthageSensors.IsOpen(true));
            Assert.Equal(MSG.getWord("mazeStarted"), ActionsF.carthageSensors.graph.statutTXT.text);
            Assert.True(ActionsF.carthageCountdown.IsOpen(true));
            Assert.True(ActionsF.carthageCountdown.graph.GetCountdownObj().timer.y < 30);

            // Back out onto the arena (his com card's maze button): at zero (then the closing ring's shrinking) the maze closes.
            Terminal("com.odd");
            Host("click " + MazeMove + "back", "wait 233");
            Assert.Equal(MazeStatus.closed, maze.status);
            Assert.True(VarG.odd.isVirt());
            Assert.Equal(CarthagePos.inArena, odd.carthagePos);
            Assert.False(ActionsF.carthageCountdown.IsOpen());
            Assert.Equal(MSG.getName("maze"), ActionsF.carthageSensors.graph.statutTXT.text);
            NoFault();
        });
    }

    /// <summary>Odd's com card's maze menu, where its moves are.</summary>
    const string MazeMove = "FComCard_odd/FComCartePrefab(Clone)/menuCarthage/";

    [Fact]
    public void AWarriorInTheMazeMovesTileByTileStopsAtItsEdgeAndStepsBackOutOfIt()
    {
        NewGame();
        LyokoGuide odd = Virtualised("odd", CRDManager.c("carthage", "arena"));
        odd.deleteObjectif();
        odd.enterMaze(false);
        Host("wait 3");
        Vector3 entry = odd.mazeTarget.transform.position;

        // His com card opens on its maze menu: forward one tile, then stop.
        Terminal("com.odd");
        Host("click " + MazeMove + "forward", "wait 1", "click " + MazeMove + "stop", "wait 3");
        Assert.Equal(entry + Vector3.right * LyokoGuide.tileDistance, odd.mazeTarget.transform.position);
        Assert.Equal(odd.mazeTarget.transform.position, odd.transform.position);
        // No tile on its right: it stays.
        Host("click " + MazeMove + "right", "wait 1");
        Assert.Equal(entry + Vector3.right * LyokoGuide.tileDistance, odd.mazeTarget.transform.position);
        Assert.Equal(MazeMoveAction.stop, odd.GetNextMazeAction());
        // The card lights the button of his next move.
        Assert.True(UnityStub.PointerInput.Find(MazeMove + "stop").GetComponent<BtnMaze>().highlightSelected.enabled);
        Assert.False(UnityStub.PointerInput.Find(MazeMove + "right").GetComponent<BtnMaze>().highlightSelected.enabled);
        // Back to the first tile, and on back onto the arena: out of the maze.
        Host("click " + MazeMove + "back", "wait 10");
        Assert.Equal(CarthagePos.inArena, odd.carthagePos);
        NoFault();
    }

    [Fact]
    public void CarthagesInterfaceGivesTheMaterialisationCodesToAWarriorWhoStaysAtIt()
    {
        NewGame();
        Assert.False(VarG.carthage.materCodesObtenus);
        LyokoGuide odd = Virtualised("odd", CRDManager.c("carthage", "arena"));
        // The dome's elevator takes the warrior up to the dome's bridge, as it ends the com card's order to go there: the
        // warrior in it, its ride, the end of its animation.
        CarthageAscenseur elevator = CarthageAscenseur.ascenseurDome;
        odd.EnterCarthageElevator_END(true, elevator);
        elevator.MoveToSecondaryPosition();
        elevator.AnmEvent_EndMoveToSecondary();
        Host("wait 3");
        Assert.True(odd.hasInterfaceProximity());

        // The com card's order to use the interface (ActionsComCarte.BTN, approachInterface): the data window opens and fills
        // (its timer counts only the frames it is called on, one in four), then the warrior steps back.
        odd.approcher_interface();
        Host("wait 4");
        Assert.Same(odd, LyokoElement.carthageInterfaceUser);
        Assert.True(ActionsF.carthageDataFlux.IsOpen());
        Host("wait 50");
        Assert.True(VarG.carthage.materCodesObtenus);
        Assert.Null(LyokoElement.carthageInterfaceUser);
        Assert.False(ActionsF.carthageDataFlux.IsOpen());
        NoFault();
    }

    [Fact]
    public void TheKeysTileReachedInTheMazeResolvesIt()
    {
        InCarthageGame(() =>
        {
            LyokoGuide odd = Virtualised("odd", CRDManager.c("carthage", "arena"));
            odd.deleteObjectif();
            odd.enterMaze(false);
            Host("wait 3");
            MazeKeyManager maze = VarG.carthage.GetMaze();
            // The warrior's arrival on the key's tile calls it (MazeSpecialTile.CallAction); no monster guards the key room.
            maze.GetKeyTile().GetComponent<MazeSpecialTile>().CallAction();
            Host("wait 1");
            Assert.Equal(MazeStatus.resolved, maze.status);
            Assert.False(maze.T_countdown.IsRunning());
            Assert.Equal(MSG.getWord("mazeResolved"), ActionsF.carthageSensors.graph.statutTXT.text);
            Assert.All(maze.mazeSpecialTiles, tile => Assert.False(tile.gameObject.activeSelf));
            NoFault();
        });
    }

    [Fact]
    public void TheCoreLosesItsShieldsFirstAndShowsItsStatus()
    {
        InCarthageGame(() =>
        {
            VirtualCore core = VarG.MV_lyoko.core;
            // A monster's attack on the core (LyokoGuide's attackCore order) strikes it so; its status window opens by itself.
            core.DoDamage(100, true);
            Host("wait 2");
            Assert.Equal(25, core.shield0_Hp);
            Assert.Equal(VirtualCore.shield_HpMAX, core.shield1_Hp);
            Assert.True(ActionsF.carthageCoreStatus.IsOpen());
            Assert.Equal(0.2f, ActionsF.carthageCoreStatus.graph.jaugeBouclier0.fillAmount, 3);
            // A shield takes a whole blow: what is left of the blow is lost.
            core.DoDamage(100, true);
            Assert.Equal(0, core.shield0_Hp);
            Assert.Equal(VirtualCore.shield_HpMAX, core.shield1_Hp);
            Assert.Equal(VirtualCore.core_HpMAX, core.core_Hp);
            NoFault();
        });
    }

    [Fact]
    public void TheTransporterFetchesAWarriorWaitingAtASectorsLimitAndBringsItToCarthage()
    {
        NewGame();
        Virtualised("odd", CRDManager.c(VarG.desert, "limite"));
        Assert.True(VarG.odd.isReadyForTransporteur());
        Terminal("transporter");
        Host("wait 10");
        Assert.Same(VarG.carthage, VarG.odd.GetGuide().GetTerritoire());
        Assert.False(VarG.odd.isInTransporteur());
        NoFault();
    }
}
