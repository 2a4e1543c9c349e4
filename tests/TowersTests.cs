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
}
