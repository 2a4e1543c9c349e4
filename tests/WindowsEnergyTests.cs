using System.Linq;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Job 20: energy and infrastructure (energy stats and transfer, power network, inhibitors, cooling, XANA's code
/// and link windows); and the Carthage, vehicle and transporter windows that share their energy.</summary>
public class WindowsEnergyTests : GameStart
{
    static int Energy { get { return Camps.lorrizo.energyManager.tauxACTUEL; } }

    /// <summary>A window's name typed in the terminal, validated with Enter.</summary>
    static void Terminal(string name) { Host("type commandes " + name, "key Return", "wait 2"); }

    /// <summary>Runs frames until the window is closed.</summary>
    static void UntilClosed(ActionsF window)
    {
        for (int i = 0; i < 500 && window.etat != 0; i++) Engine.Step();
    }

    [Fact]
    public void TheEnergyWindowsShowThePoolAndTheCoolingGivesItsBonusBack()
    {
        NewGame();
        Terminal("energy stats");
        Terminal("energy transfer");
        Terminal("s.c. cooldown");
        Host("wait 3");
        var stats = ActionsF.energieStat;
        var transfer = ActionsF.energieTransfert;
        Assert.True(stats.IsOpen(true));
        Assert.True(transfer.IsOpen(true));
        // The transfer gauge is the pool's share of the most it shows.
        Assert.Equal((float)Energy / transfer.maxE, transfer.graph.barreVerte.fillAmount, 3);
        // The stats show the pool as a share of the starting level, less each block's own shift.
        int share = Mathf.FloorToInt(100f * Energy / Camps.lorrizo.tauxEnergieInitial);
        Assert.Equal(share - stats.graph.blocEnergie0.decalageBarres + "%", stats.graph.blocEnergie0.jauges.pourcentage.text);

        // The game starts with the cooling on, its bonus in the pool: switched off, the bonus goes back.
        Assert.True(ActionsF.climSc.etatclim);
        int energy = Energy;
        Host("ActionsF.climSc.desactiver", "wait 1", "FClimScPrefab.animEnd");
        Assert.False(ActionsF.climSc.etatclim);
        Assert.Equal(energy - DepensesEnergy.climsc.bonus, Energy);
        NoFault();
    }

    [Fact]
    public void CoolingCannotBeSwitchedAgainWhileItsAnimationRuns()
    {
        NewGame();
        Terminal("s.c. cooldown");
        int energy = Energy;
        Host("ActionsF.climSc.desactiver", "ActionsF.climSc.activer true");
        Assert.False(ActionsF.climSc.etatclim);
        Assert.Equal(energy - DepensesEnergy.climsc.bonus, Energy);
        Assert.Contains(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), LastMessage);
        // Once its animation has ended, it switches again.
        Host("FClimScPrefab.animEnd", "ActionsF.climSc.activer true");
        Assert.True(ActionsF.climSc.etatclim);
        Assert.Equal(energy, Energy);
        NoFault();
    }

    [Fact]
    public void EnergyTransferTargetsATowerAndSendsToItButDropsAnyOtherTarget()
    {
        NewGame();
        Terminal("energy transfer");
        var transfer = ActionsF.energieTransfert;
        // Nothing in the code calls its target and send (README): they are called with a tower, then a place of the sector.
        Tour tower = VarG.desert.listeTours[3];
        transfer.cibler(tower);
        Assert.Same(tower, transfer.cibleTransfert);
        Assert.EndsWith(" " + (tower.ID_de_secteur + 1), transfer.graph.TXTcible.text);
        Assert.Equal(MSG.getName(VarG.desert.getBasicName()), transfer.graph.TXTsector.text);
        transfer.envoyer();
        Assert.True(transfer.graph.fondTour.GetCurrentAnimatorStateInfo(0).IsName("energieTourSend"));

        LyokoElement place = VarG.desert.listeJumps[0];
        transfer.cibler(place);
        Assert.Equal(string.Empty, transfer.graph.TXTcible.text);
        transfer.envoyer();
        Assert.Null(transfer.cibleTransfert);
        NoFault();
    }

    [Fact]
    public void PowerNetworkChargesDuringAPowerPlantOverloadThenDrainsAndCloses()
    {
        NewGame();
        Terminal("electricity network");
        var network = ActionsF.reseauElectrique;
        // XANA's systems start as the commands tutorial's end starts them; it overloads a power plant from a tower it
        // activates (what its attacks do in time).
        CommandsTutorialEnd();
        Camps.xana.lancerAttaque(5, true, TypeAttaque.PowerPlantOverload);
        AttaqueTour overload = AttaqueTour.liste.First(a => !a.recyclable && a.typeAttaque == TypeAttaque.PowerPlantOverload);
        Engine.Run(30.5f);
        Assert.Equal(3, network.decompte);
        Assert.Equal("03", network.graph.chargeTXT.text);
        Assert.Equal(0.03f, network.graph.chargeJauge.transform.localScale.y, 3);

        // The attack is over: the next charge step hands over to the drain, one point each 0.1 s.
        overload.raz();
        Engine.Run(10.5f);
        Assert.Equal(0, network.decompte);
        UntilClosed(network);
        Assert.False(network.IsOpen());
        NoFault();
    }

    /// <summary>A tower of the forest that the player's side activated (what a warrior deactivating it does in time).</summary>
    static Tour PlayersTower()
    {
        Tour tower = VarG.foret.listeTours[2];
        Camps.lorrizo.activerTour(tower.ID_universel);
        Assert.Equal("lorrizo", tower.activation);
        return tower;
    }

    [Fact]
    public void InhibitorsOfThePlayersTowerAreUnlockedThenTheWindowCloses()
    {
        NewGame();
        // The automatic superscan (which the commands tutorial's end turns on) shows the tower that the player's side takes;
        // `superscan.inhib` (the game's hint) opens its inhibitors.
        CommandsTutorialEnd();
        Tour tower = PlayersTower();
        tower.inhbiteursActifs = true;
        var inhibitors = ActionsF.inhibiteurs;
        Host("wait 2");
        Assert.Equal(tower.ID_universel, ActionsF.superscan.IDUniv_tour_aff);
        Terminal("superscan.inhib");
        Assert.Same(tower, inhibitors.t);
        Assert.True(inhibitors.IsOpen(true));

        inhibitors.unlockCurrent();
        inhibitors.closeIfPossible();
        Assert.True(inhibitors.IsOpen(true));
        // The end of the unlock animation.
        Host("FInhibiteursPrefab.callEndObj");
        Assert.False(tower.inhbiteursActifs);
        UntilClosed(inhibitors);
        Assert.Null(inhibitors.t);
        NoFault();
    }

    [Fact]
    public void InhibitorsOpenOnlyForATowerThePlayerActivated()
    {
        NewGame();
        Tour tower = VarG.foret.listeTours[2];
        ActionsF.inhibiteurs.setTowerAndExecute(tower);
        Host("wait 1");
        Assert.False(ActionsF.inhibiteurs.IsOpen());
        Assert.Contains(MSG.getWord("towerActivationNeeded"), LastMessage);
        NoFault();
    }

    [Fact]
    public void CryptoSmasherBreaksTheInhibitorsLockWithReservedEnergyAndNeedsTheirProcedure()
    {
        NewGame();
        Terminal("cryptosmasher");
        var crypto = ActionsF.cryptoSmasher;
        int energy = Energy;
        // Without the inhibitors' procedure it is refused.
        crypto.configurer(2);
        Assert.Equal(energy, Energy);
        Assert.False(GameScene.gProcedures.cryptosmasher.isActivated());
        Assert.Contains(GameScene.gProcedures.inhibiteurs.nom, LastMessage);

        Tour tower = PlayersTower();
        tower.inhbiteursActifs = true;
        ActionsF.inhibiteurs.setTowerAndExecute(tower);
        Host("wait 2");
        energy = Energy;
        crypto.configurer(2);
        Assert.Equal(energy - DepensesEnergy.cryptoSmasher.maintien, Energy);
        Assert.True(GameScene.gProcedures.cryptosmasher.isActivated());
        // A digit about every ten ticks of 0.09 s: the code is found, the energy given back, the unlock under way.
        Host("wait 6");
        Assert.False(GameScene.gProcedures.cryptosmasher.isActivated());
        Assert.Equal(energy, Energy);
        Assert.True(ActionsInhibiteurs.unlockInProgress);
        NoFault();
    }

    [Fact]
    public void XanaCodeShowsThePreparedAttackAndTheEarthLinkCountsTheLastChance()
    {
        NewGame();
        // XANA's systems start as the commands tutorial's end starts them; it prepares an attack on a tower: the code
        // window shows it until its animation ends, then it is launched.
        CommandsTutorialEnd();
        Camps.xana.lancerAttaque(12);
        Host("wait 2");
        var code = ActionsF.xanaCode;
        Assert.True(code.graph.anm.GetCurrentAnimatorStateInfo(0).IsName("xanaCodeAnm"));
        Assert.True(Camps.xana.isOrAimsTo_Attack(true, false, false));
        Host("FXanaCodePrefab.callEndAnim");
        UntilClosed(code);
        Assert.False(Camps.xana.isOrAimsTo_Attack(true, false, false));
        Assert.Equal("xana", Tour.getByID(12).activation);

        // The Earth link's last chance: sixty seconds counted down.
        var link = ActionsF.xanaTerrestre;
        link.launchLastChance();
        Host("wait 2.2");
        Assert.True(link.IsOpen());
        Assert.Equal(58, link.cR_secondes);
        Assert.Equal("58", link.graph.crbSec.text);
        Assert.Equal(MSG.getWord("objLastChanceRTTP").ToUpper(), link.graph.objectif.text);
        link.raz();
        NoFault();
    }

    // ---------- the Carthage, vehicle and transporter windows (jobs 21 and 22) ----------

    [Fact]
    public void AMaterialisedVehicleGivesItsEnergyBackWhenItGoes()
    {
        NewGame();
        var bike = ActionsF.overbike;
        WindowsScanTests.Virtualise("odd");
        int energy = Energy;
        bike.Execution("odd");
        Host("wait 2");
        Assert.Same(VarG.odd, bike.LGRef);
        Assert.True(bike.link.materialisation_en_cours);
        Assert.True(Energy < energy);
        Assert.Contains(MSG.getWord("Mmater") + " overbike", ActionsF.terminal.graph.aff.text);
        // The vehicle vanishes (the end of its animation): the energy comes back, and it can be called again in 15 minutes.
        bike.dematerSuite();
        Assert.Equal(energy, Energy);
        Assert.InRange(bike.GetSpanTime_TillNextReuse().TotalMinutes, 14.9, 15);
        NoFault();
    }

    [Fact]
    public void CarthageDataFluxIsInterruptedWhenTheInterfaceIsLeftBeforeItsEnd()
    {
        NewGame();
        WindowsScanTests.Virtualise("aelita");
        var flux = ActionsF.carthageDataFlux;
        // A warrior at Carthage's interface calls it up (what its order at the interface does), and leaves it before the end.
        VarG.carthage.materCodesObtenus = false;
        CarthageElement.SetCarthageInterface_User(VarG.aelita.GetGuide());
        CarthageElement.CallCarthageInterface();
        Host("wait 3");
        LyokoElement.carthageInterfaceUser = null;
        Host("wait 0.2");
        Assert.False(flux.T_Intervale.IsRunning());
        Assert.Contains(MSG.getWord("interruptionInterface"), ActionsF.terminal.graph.aff.text);
        UntilClosed(flux);
        Assert.False(VarG.carthage.materCodesObtenus);
        NoFault();
    }

    [Fact]
    public void TransporterGoesToPickUpAWarriorWaitingAtASectorsLimitElseBackToCarthage()
    {
        NewGame();
        WindowsScanTests.Virtualise("odd");
        LyokoGuide guide = VarG.odd.GetGuide();
        // The warrior walks to the desert's limit (its order to go there).
        guide.setObjectif(VarG.desert.GetEmplacementByName("limite"));
        Host("wait 20");
        VarG.odd.justTransported = false;
        var transporter = ActionsF.transporteur;
        // From a surface stop where nobody waits, the next stop is the waiting warrior's sector.
        transporter.current = VarG.foret;
        Assert.Same(VarG.desert, transporter.GetNextDestination());
        // Nobody waits any more: back to Carthage.
        guide.setObjectif(VarG.desert.listeTours[5]);
        Host("wait 20");
        Assert.Same(VarG.carthage, transporter.GetNextDestination());
        NoFault();
    }

    [Fact]
    public void CarthageTunnelOpensAPassageForEnergyForAMinute()
    {
        NewGame();
        GameScene.gProcedures.virtualAccess.initialiser();
        Terminal("5th sector tunnel");
        var tunnel = ActionsF.carthageTunnel;
        Assert.True(tunnel.IsOpen(true));
        int energy = Energy;
        tunnel.SelectTunnel(VarG.desert);
        Assert.Same(LyokoElement.unique_TunnelDesert, tunnel.tunnelTarget);
        Assert.Equal(MSG.getName("desert").ToUpper(), tunnel.graph.sectorNameField.text);
        tunnel.OpenSelectedTunnel();
        Assert.Equal(energy - DepensesEnergy.activationTunnelLyoko.maintien, Energy);
        // The end of the opening animation opens the passage and starts the minute.
        tunnel.OnOpenAnimFinshed();
        CarthageTunnelElement passage = (CarthageTunnelElement)LyokoElement.unique_TunnelDesert;
        Assert.True(passage.isOpen);
        Host("wait 30");
        Assert.True(passage.isOpen);
        Host("wait 33");
        Assert.False(passage.isOpen);
        Assert.Null(tunnel.tunnelTarget);
        Assert.Equal(energy, Energy);
        NoFault();
    }
}
