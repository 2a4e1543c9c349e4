using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Jobs 15 and 16: the Lyoko connection and the transfer bar; scanning, virtualisation and what the link does for
/// the warriors (deferred virtualisation, devirtualisation, DNA, memory, individual scanners, cloning, weapons).</summary>
public class WindowsScanTests : GameStart
{
    static int Energy { get { return Camps.lorrizo.energyManager.tauxACTUEL; } }

    /// <summary>A window's name typed in the terminal, validated with Enter.</summary>
    static void Terminal(string name) { Host("type commandes " + name, "key Return", "wait 2"); }

    [Fact]
    public void TheConnectionTakesItsEnergyThenTheBarSlidesInAndDealsAWarriorsCard()
    {
        NewGame();
        // A quick game connects by itself: the player drops the connection from its window, then connects again.
        Terminal("lyoko connection");
        var connection = ActionsF.connexionLyoko;
        Assert.True(connection.IsOpen(true));
        int energy = Energy;
        Host("ActionsF.connexionLyoko.connexion false");
        Assert.False(connection.etatConnexion);
        Assert.Equal(energy + DepensesEnergy.connexionLyoko.maintien, Energy);

        // The bar does not slide in while disconnected.
        Host("click barreTransfert_btn", "wait 1.5");
        Assert.False(BarreTransfert.moved);
        Assert.Contains(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), LastMessage);

        // Connecting takes the energy at once; the squares light one after the other, then the connection is up.
        Host("ActionsF.connexionLyoko.connexion true");
        Assert.Equal(energy, Energy);
        Assert.False(connection.etatConnexion);
        Host("wait 4.5");
        Assert.True(connection.etatConnexion);

        Host("click barreTransfert_btn", "wait 1.5");
        Assert.True(BarreTransfert.moved);
        bool popups = ActionsAnomalie.activation, autoClose = ActionsF.transition.autoCloseVirtDevirt;
        Host("click barreTransfert_btn1", "click barreTransfert_btn2");
        Assert.Equal(!popups, ActionsAnomalie.activation);
        Assert.Equal(!autoClose, ActionsF.transition.autoCloseVirtDevirt);

        // A warrior is transferred: the cards are dealt, the first one on the bar, the warrior in a scanner.
        Host("BarreTransfert.transferer odd", "wait 1");
        Assert.True(BarreTransfert.graph.cadreTransf.activeSelf);
        Assert.True(BarreTransfert.cartes[0].gameObject.activeSelf);
        Assert.Contains(BarreTransfert.cartes, card => card.LGref == VarG.odd);
        Assert.Contains("odd", VarG.transfertliste);
        Assert.True(VarG.odd.isTransf());
        // The switches are the player's, kept from game to game: switched back.
        Host("click barreTransfert_btn1", "click barreTransfert_btn2");
        Assert.Equal(popups, ActionsAnomalie.activation);
        Assert.Equal(autoClose, ActionsF.transition.autoCloseVirtDevirt);
        NoFault();
    }

    [Fact]
    public void AConnectionClosedBeforeItEndsGivesItsEnergyBack()
    {
        NewGame();
        Terminal("lyoko connection");
        var connection = ActionsF.connexionLyoko;
        Host("ActionsF.connexionLyoko.connexion false");
        int energy = Energy;
        // The player connects, then closes the window while the squares are still lighting up.
        Host("ActionsF.connexionLyoko.connexion true", "wait 1");
        Assert.Equal(energy - DepensesEnergy.connexionLyoko.maintien, Energy);
        Host("click Fenetre_lyokoconnect/ihd", "wait 5");
        Assert.False(connection.etatConnexion);
        Assert.Equal(energy, Energy);
        NoFault();
    }

    [Fact]
    public void AWarriorTransferredIsScannedThenVirtualisedAtTheChosenTower()
    {
        NewGame();
        Host("click barreTransfert_btn", "wait 1.5", "BarreTransfert.transferer ulrich", "wait 1");
        // The link slides the bar back; the transferred warrior is in its first case.
        Terminal("link");
        Assert.True(ActionsF.transition.IsOpen(true));
        Assert.False(BarreTransfert.moved);
        Assert.Equal("ulrich", ActionsF.transition.graph.transfcases[0].txtC.text);

        // The scan, up to the end of its animation.
        Host("ActionsF.transition.scannexecut ulrich false", "wait 2", "TransLG.EndAnimScan");
        Assert.True(VarG.ulrich.isScann());
        Assert.Contains("ulrich", VarG.scannliste);

        // The sector and tower, then the virtualisation case: at the end of its animation the warrior is on Lyoko.
        Host("ActionsF.transition.setVirtCRD_secteurTour desert 2");
        Assert.Same(VarG.desert.listeTours[1], GameScene.gVirtData.tour);
        Host("click case8", "wait 2", "AnimationEvents.endAnimVirt", "wait 1");
        Assert.Contains("ulrich", VarG.virtliste);
        Assert.True(VarG.ulrich.isVirt());
        Assert.Same(VarG.desert, VarG.ulrich.GetGuide().GetTerritoire());
        Assert.Empty(VarG.scannliste);
        // He stands at the tower, on the ground of its zone (a guide appears above the point that the ray finds).
        Assert.Equal(VarG.desert.listeTours[1].zoneVirt.transform.position + LyokoGuide.virtOffset, VarG.ulrich.GetGuide().transform.position);
        NoFault();
    }

    /// <summary>A warrior transferred, scanned and virtualised at the desert's second tower, as the job above does it.</summary>
    internal static void Virtualise(string warrior)
    {
        Host("click barreTransfert_btn", "wait 1.5", "BarreTransfert.transferer " + warrior, "wait 1");
        Terminal("link");
        Host("ActionsF.transition.scannexecut " + warrior + " false", "wait 2", "TransLG.EndAnimScan",
            "ActionsF.transition.setVirtCRD_secteurTour desert 2", "click case8", "wait 2", "AnimationEvents.endAnimVirt", "wait 1");
        Assert.True(LyokoGuerrier.getByName(warrior).isVirt());
    }

    [Fact]
    public void VirtualisingWithoutAScannedWarriorIsRefused()
    {
        NewGame();
        Terminal("link");
        Host("ActionsF.transition.setVirtCRD_secteurTour desert 2", "click case8", "wait 1");
        Assert.Contains(MSG.getWord("virt") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("noScann"), ActionsF.terminal.graph.aff.text);
        Assert.Empty(VarG.virtliste);
        NoFault();
    }

    [Fact]
    public void ScannersWindowSwitchesAScannerOffAndOnButNotAnOccupiedOne()
    {
        NewGame();
        Terminal("scanners");
        var scanners = ActionsF.scanners;
        int upkeep = DepensesEnergy.scanner.maintien, energy = Energy;

        scanners.selectionner(2);
        scanners.selectionAction(false);
        Assert.False(Scanner.getScanner(1).activable);
        Assert.Equal(energy + upkeep, Energy);
        Assert.Equal(2, scanners.GetTotalScannerLibres());
        Host("wait 0.5");
        Assert.True(scanners.graph.scannersListe[1].box.activeSelf);
        scanners.selectionAction(true);
        Assert.True(Scanner.getScanner(1).activable);
        Assert.Equal(energy, Energy);

        // A transferred warrior takes the first scanner: it stays on.
        Host("click barreTransfert_btn", "wait 1.5", "BarreTransfert.transferer odd", "wait 1");
        scanners.selectionner(1);
        scanners.selectionAction(false);
        Assert.True(Scanner.getScanner(0).activable);
        Assert.Contains(MSG.getWord("depowerScannerImpoPeople"), LastMessage);

        // Closing forgets the selection.
        scanners.fermer();
        Host("wait 2");
        scanners.selectionAction(false);
        Assert.Contains(MSG.getWord("noScannerSelected"), LastMessage);
        NoFault();
    }

    [Fact]
    public void DeferredVirtualisationCountsDownADelayOfTenToHundredEightySecondsThenVirtualisesBesideTheLastWarrior()
    {
        NewGame();
        Virtualise("odd");
        // The deferred virtualisation's tab of the link, a warrior added to it.
        Terminal("link");
        Host("click case7", "DiffVirtManager.addLG ulrich", "wait 1");
        Assert.Equal(7, ActionsF.transition.caseAffichee);
        Assert.True(VarG.transfertliste.Contains("ulrich"), ActionsF.terminal.graph.aff.text);
        var countdown = ActionsF.transition.graph.CRB;
        Host("DiffVirtManager.setTimer 5");
        Assert.Contains(MSG.getWord("countdownDiffVirtImpo"), LastMessage);
        Host("DiffVirtManager.setTimer 181");
        Assert.Equal(Vector3.zero, countdown.timer);

        Host("DiffVirtManager.setTimer 12");
        Assert.Equal(new Vector3(0, 12, 0), countdown.timer);
        Host("DiffVirtManager.executer");
        Assert.True(DiffVirtManager.T_diffVirt.IsRunning());
        Host("wait 6");
        Assert.Equal(6f, Mathf.Ceil(countdown.timer.y));
        // At zero the cards are visited one a second and the warrior's scans him; at the end of his scan he is virtualised
        // beside the last one.
        Host("wait 10");
        Assert.False(DiffVirtManager.T_diffVirt.IsRunning());
        Assert.Contains(MSG.getWord("upVcalibrage"), ActionsF.terminal.graph.aff.text);
        Assert.Contains("ulrich", VarG.scannliste);
        ActionsF.carteScannDiffer0.graph.onScanEnded();
        Host("wait 1");
        Assert.True(VarG.ulrich.isVirt());
        Assert.Same(VarG.odd.GetGuide().GetTerritoire(), VarG.ulrich.GetGuide().GetTerritoire());
        Assert.InRange(Vector3.Distance(VarG.odd.GetGuide().transform.position, VarG.ulrich.GetGuide().transform.position), 2f, 5f);
        NoFault();
    }

    [Fact]
    public void AFallenWarriorIsDevirtualisedThroughHisScanCardBackToTheScanners()
    {
        NewGame();
        Virtualise("odd");
        // On Earth's side he steps out of his scanner as he is virtualised (3.5 s).
        Host("wait 3");
        // Its DNA sound (a virtualisation may alter it; a tower's repair leaves it so), the warrior falls, as a lost battle
        // devirtualises him: a devirtualisation card opens for him.
        VarG.odd.dna_setState(DnaModes.nothing);
        VarG.odd.setInDevirt(false, false, false, false);
        Host("wait 2");
        var card = ActionsF.carteDevirt0;
        Assert.True(card.IsOpen());
        Assert.Same(VarG.odd, card.LGselect);
        Assert.Contains("odd", VarG.devirtliste);
        Assert.False(VarG.odd.isVirt());
        // The end of its devirtualisation, then of its disappearance: the scanner is emptied, the card closes.
        card.graph.onEndDevirt();
        card.graph.onEndDisappear();
        Host("wait 2");
        Assert.Empty(VarG.devirtliste);
        Assert.False(card.IsOpen());
        Assert.All(Scanner.liste, scanner => Assert.Equal(string.Empty, scanner.id_int));
        // He is back in the factory, in his scanner; once he has stepped out of it, his transfer is refused while more than
        // six of the twelve hours that his return costs are left (the link closed first: no transfer while it is open).
        Assert.Equal(WorldType.factory, VarG.odd.world);
        Assert.Same(Scanner.getScanner(0).scanographe.inside, VarG.odd.objectifLastReached);
        Host("wait 4", "click Fenetre_transition/ihd", "wait 2", "click barreTransfert_btn", "wait 1.5", "BarreTransfert.transferer odd", "wait 1");
        Assert.Contains(MSG.getWord("cannotRevirtYet"), LastMessage);
        Assert.False(VarG.odd.isTransf());
        Assert.All(Scanner.liste, scanner => Assert.Equal(string.Empty, scanner.id_int));
        // The clock's wait screen runs those hours (it needs the automatic superscan, which only a first game has on:
        // ClockTests); then he is transferred and virtualised again.
        ActionsF.superscan.autoSuperscanner(true, true);
        Host("click barreTransfert_btn", "wait 1.5", "click waitButton");
        for (int t = 0; t < 30 && VarG.odd.GetSpanTime_TillNextVirt().Hours >= 6; t++) Host("wait 1");
        Host("key KeypadEnter", "wait 2");
        Virtualise("odd");
        NoFault();
    }

    [Fact]
    public void TwoWarriorsInATowerExchangeTheirDna()
    {
        NewGame();
        Host("click barreTransfert_btn", "wait 1.5", "BarreTransfert.transferer odd", "wait 1", "BarreTransfert.transferer ulrich", "wait 1");
        Terminal("link");
        Host("ActionsF.transition.scannexecut odd false", "wait 2", "TransLG.EndAnimScan",
            "ActionsF.transition.scannexecut ulrich false", "wait 2", "TransLG.EndAnimScan",
            "ActionsF.transition.setVirtCRD_secteurTour desert 2", "click case8", "wait 2", "AnimationEvents.endAnimVirt", "wait 3");
        // Their DNA sound (a tower's repair leaves it so), both enter the tower they stand at (their com cards' order).
        foreach (var warrior in new[] { VarG.odd, VarG.ulrich })
        {
            warrior.dna_setState(DnaModes.nothing);
            warrior.GetGuide().entrer_tour(false, true, false);
        }
        Host("wait 5");
        Assert.True(VarG.odd.GetGuide().inTour);
        // The first is ready and waits; the second in the same tower starts the exchange with him.
        Assert.True(VarG.odd.dna_trySetReadyExchange());
        Assert.Equal(DnaModes.nothing, VarG.odd.dna_getState());
        Assert.True(VarG.ulrich.dna_trySetReadyExchange());
        Assert.Equal(DnaModes.exchange, VarG.odd.dna_getState());
        Assert.Equal(DnaModes.exchange, VarG.ulrich.dna_getState());
        Assert.Same(VarG.ulrich, VarG.odd.dna_getCounterpart());
        Host("wait 5");
        Assert.True(VarG.odd.exchangeDNA_quantity > 0);
        NoFault();
    }

    [Fact]
    public void AelitaIsClonedThroughTheIndividualScannerBesideHer()
    {
        NewGame();
        Virtualise("aelita");
        // Her com card's self-cloning order (its actions): the clone window opens, its individual scanner loads.
        Terminal("com.aelita");
        Host("click FComCard_aelita/FComCartePrefab(Clone)/menuPrincipal/btn5", "wait 0.5", "click " + MSG.getWord("cloneDoCreate"), "wait 2");
        Assert.True(ActionsF.clonageLG.IsOpen(true));
        Assert.Equal(1, ActionsF.clonageLG.cloneStatus);
        Assert.True(ActionsF.scannerIndivClonage.IsOpen());
        // The end of the scanner's loading animation: the clone appears where Aelita is.
        Host("ActionsF.scannerIndivClonage.graph.OnCompleteAnim", "wait 2");
        Assert.Equal(2, ActionsF.clonageLG.cloneStatus);
        Assert.False(ActionsF.scannerIndivClonage.IsOpen());
        Assert.Same(VarG.aelita.GetGuide().GetTerritoire(), ActionsF.clonageLG.lGuide.GetTerritoire());
        // A second clone is refused while this one lives.
        ActionsF.clonageLG.VirtClone();
        Assert.Contains(MSG.getWord("cloneErreur2"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AWarriorsWeaponsAreReloadedOncePerVirtualisation()
    {
        NewGame();
        // Odd's com card's reload order (its actions; his only).
        Virtualise("odd");
        Terminal("com.odd");
        string actions = "click FComCard_odd/FComCartePrefab(Clone)/menuPrincipal/btn5";
        Host(actions, "wait 0.5", "click " + MSG.getWord("reloadAP"), "wait 2");
        Assert.True(ActionsF.reloadLw.IsOpen(true));
        Assert.True(GameScene.gProcedures.reloadLw.isActivated());
        Assert.True(GameScene.flecheLaserAnm.GetCurrentAnimatorStateInfo(0).IsName("ammoLwReload"));
        // The end of the reload's animation closes it.
        Host("ReloadLwAnmScript.callEndAnim", "wait 2");
        Assert.False(ActionsF.reloadLw.IsOpen());
        Assert.False(GameScene.gProcedures.reloadLw.isActivated());

        Host(actions, "wait 0.5", "click " + MSG.getWord("reloadAP"), "wait 1");
        Assert.False(ActionsF.reloadLw.IsOpen());
        Assert.Contains(MSG.getWord("uneSeuleRechargeFleches"), LastMessage);
        NoFault();
    }

    [Fact]
    public void MemoryAnalysisShowsAVirtualisedWarriorsMemoryAndXanasHoldOnIt()
    {
        NewGame();
        var memory = ActionsF.memoireLG;
        memory.ExecuteFor(VarG.yumi);
        Host("wait 1");
        Assert.False(memory.IsOpen());
        Assert.Contains("yumi " + MSG.getWord("noVirt"), LastMessage);

        Virtualise("yumi");
        memory.ExecuteFor(VarG.yumi);
        Host("wait 2");
        Assert.Same(VarG.yumi, memory.LwSelected);
        Assert.Equal(string.Format("{0:0000}", VarG.yumi.memoire), memory.graph.memoryTextField.text);
        Assert.Equal(2, memory.modeMemoire);

        // XANA takes the warrior over: the next refresh shows it.
        VarG.yumi.controleXana = true;
        memory.maj();
        Assert.Equal(3, memory.modeMemoire);
        Assert.True(memory.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("memoryWindowXanafied"));
        Assert.True(memory.graph.xanaLogo.activeSelf);
        VarG.yumi.controleXana = false;
        NoFault();
    }

    [Fact]
    public void AutomaticSuperscanTakesItsUpkeepWhileOnAndSeesCarthageOnlyWithTheVirtualAccess()
    {
        NewGame();
        var superscan = ActionsF.superscan;
        bool on = superscan.autoSuperscann;
        superscan.autoSuperscanner(false);
        int energy = Energy;
        superscan.autoSuperscanner(true);
        Assert.True(superscan.autoSuperscann);
        Assert.Equal(energy - DepensesEnergy.autoSuperscann.maintien, Energy);
        superscan.autoSuperscanner(false);
        Assert.Equal(energy, Energy);

        Assert.True(superscan.IsTowerDetectable(VarG.desert));
        Assert.False(superscan.IsTowerDetectable(VarG.carthage));
        GameScene.gProcedures.virtualAccess.initialiser();
        Assert.True(superscan.IsTowerDetectable(VarG.carthage));
        superscan.autoSuperscanner(on);
        NoFault();
    }

    [Fact]
    public void VirtualMapEffectsArePlacedOnTheirSectorAndReusedOnceEnded()
    {
        NewGame();
        Territoire desert = VarG.desert;
        Fx_Vmap first = Fx_Vmap.create(FxType.towerAttacked, new Vector3(10, 0, 20), desert, 5);
        Assert.Same(desert.graph.transform, first.transform.parent);
        // Tower effects sit 21 units up.
        Assert.Equal(new Vector3(10, 21, 20), first.transform.localPosition);
        Assert.True(first.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("towerAttacked"));
        // While it plays, another effect of its type is a new one.
        Assert.NotSame(first, Fx_Vmap.create(FxType.towerAttacked, Vector3.zero, desert, 5));

        first.EndAnim();
        Assert.False(first.gameObject.activeSelf);
        Fx_Vmap again = Fx_Vmap.create(FxType.towerAttacked, new Vector3(-5, 0, 5), desert, 5);
        Assert.Same(first, again);
        Assert.Equal(new Vector3(-5, 21, 5), again.transform.localPosition);
        Fx_Vmap other = Fx_Vmap.create(FxType.attack, new Vector3(1, 0, 1), desert, 5);
        Assert.NotSame(first, other);
        Assert.Equal(new Vector3(1, 1, 1), other.transform.localPosition);
        NoFault();
    }
}
