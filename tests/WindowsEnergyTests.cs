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
}
