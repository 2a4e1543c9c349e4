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
        NoFault();
    }
}
