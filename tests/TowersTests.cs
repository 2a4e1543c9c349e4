using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Towers and the sides: activation paid in energy, deactivation, knock-out, XANA's attacks.</summary>
public class TowersTests : LyokoTest
{
    [Fact]
    public void LorrizoActivatesAFreeTowerAndTheTowerReportsIt()
    {
        var tour = Sector("montagne", 0, 2).listeTours[1];
        Assert.True(tour.IsActivatedBy("lyoko"));

        Camps.lorrizo.activerTour(tour.ID_universel);

        Assert.True(tour.IsActivatedBy("lorrizo"));
        Assert.True(Camps.lorrizo.hasTourActive());
        Assert.Equal(tour.ID_universel, Tour.returnActive("lorrizo"));
        Assert.False(Camps.xana.hasTourActive());
    }

    [Fact]
    public void XanaActivatesATowerAndItsEarthAttackStartsThenIsReinforced()
    {
        var tour = Sector("desert", 1, 2).listeTours[0];

        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.MIB);

        Assert.True(tour.IsActivatedBy("xana"));
        Assert.True(tour.noVirtZone.gameObject.activeSelf);
        var attaque = tour.attaqueTour;
        Assert.NotNull(attaque);
        Assert.Equal(TypeAttaque.MIB, attaque.typeAttaque);
        Assert.Equal(1, attaque.etat);
        Assert.True(Camps.xana.hasAttaqueActive());
        // The tower's own maintenance goes back at activation; the attack keeps its own.
        Assert.Equal(3000 - DepensesEnergy.spectreTerrestre.maintien, Camps.xana.energyManager.tauxACTUEL);

        Camps.xana.activerTour(tour.ID_universel, true);
        Assert.Same(attaque, tour.attaqueTour);
        Assert.Equal(1, attaque.puissance);
    }

    [Fact]
    public void DeactivatingAXanaTowerEndsItsAttackAndGivesTheEnergyBack()
    {
        var tour = Sector("foret", 2, 1).listeTours[0];
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Rats);
        var attaque = tour.attaqueTour;

        tour.desactiver();

        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.False(Tour.isThereActive("xana"));
        Assert.Null(tour.attaqueTour);
        Assert.True(attaque.recyclable);
        Assert.False(Camps.xana.hasAttaqueActive());
        Assert.False(tour.noVirtZone.gameObject.activeSelf);
        Assert.Equal(3000, Camps.xana.energyManager.tauxACTUEL);
    }
}
