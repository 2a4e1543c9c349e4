using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Jobs 21 and 22: Carthage (its windows, the maze, the core) and the vehicles, the Skidbladnir's windows and the
/// transporter.</summary>
public class CarthageTests : GameStart
{
    static int Energy { get { return Camps.lorrizo.energyManager.tauxACTUEL; } }

    /// <summary>A window's name typed in the terminal, validated with Enter.</summary>
    static void Terminal(string command) { Host("type commandes " + command, "key Return", "wait 2"); }

    /// <summary>The custom game's general page: the virtual heart connected at the start (its line 10) and Carthage's
    /// materialisation codes obtained (line 11). A click switches each; leaving the page saves them.</summary>
    static void CarthageSettings() { Host("click line1", "wait 0.5", "click line0", "wait 0.5", "click bloc10", "click bloc11", "click line22", "wait 0.5"); }

    /// <summary>A custom game with access to Carthage from its start, as a player sets it up on the general page.</summary>
    static void CarthageGame()
    {
        Menu();
        CarthageSettings();
        Host("click line27", "wait 3", "click confirmStart", "wait 2");
        Loading();
        if (ActionsF.journalVideoLorrizo.currentTuto == -3) Tutorial();
        Assert.True(GameScene.initEnd);
    }

    /// <summary>The settings put back for the games after this one.</summary>
    static void QuickSettings()
    {
        Menu();
        CarthageSettings();
        Host("click line22", "wait 0.5");
    }

    [Fact]
    public void Job21_CarthagesWindowsOpenWithTheVirtualAccessAndCloseWithIt()
    {
        try
        {
            CarthageGame();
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
        }
        finally { QuickSettings(); }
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
}
