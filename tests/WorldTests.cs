using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>The virtual world: worlds and sectors built at the start, guides that walk, warriors that fall.</summary>
public class WorldTests : LyokoTest
{
    [Fact]
    public void TheGameBuildsTheWorldsAndTheirSectorsWithNumberedTowers()
    {
        World(towersPerSector: 2);

        Assert.Equal(7, MondeVirtuel.liste.Count);
        Assert.Equal(new[] { VarG.montagne, VarG.desert, VarG.foret, VarG.banquise, VarG.carthage }, VarG.MV_lyoko.listeTerritoires);
        foreach (Territoire t in VarG.MV_lyoko.listeTerritoires)
        {
            Assert.Equal(VirtualBuildStatus.created, t.status);
            Assert.False(t.getIndispo());
        }
        // Towers are numbered across the world in the order the sectors are created: montagne, banquise, desert...
        Assert.Equal(10, Tour.liste.Count);
        Assert.Equal(2, VarG.banquise.listeTours[0].ID_universel);
        Assert.Equal(4, VarG.desert.listeTours[0].ID_universel);
        Assert.Same(VarG.desert.listeTours[0], Tour.getByID(4));
        Assert.Equal("tour2", VarG.desert.listeTours[1].nom);
        Assert.Same(VarG.desert, VarG.desert.listeTours[1].GetTerritoire());
        Assert.Same(VarG.carthage.listeTours[1], LyokoElement.unique_towerCarthage);
        // Only Carthage carries the world's maze, and only Lyoko has a core.
        Assert.Same(VarG.carthage.GetMaze(), VarG.MV_lyoko.mazeManager);
        Assert.Null(VarG.montagne.GetMaze());
        Assert.Same(VarG.MV_lyoko, VarG.MV_lyoko.core.linkedMV);
        Assert.Null(VarG.MV_reseau.core);
    }

    [Fact]
    public void AWarriorOrderedToDefendATowerWalksToIt()
    {
        World();
        var tour = VarG.montagne.listeTours[1];
        var aelita = Virtualise(VarG.aelita, VarG.montagne, 1);
        Assert.True(VarG.aelita.isVirt());
        Assert.Same(aelita, VarG.aelita.GetGuide());

        aelita.GiveTowerDefenseOrder(tour.ID_universel);
        Play(10f, () => aelita.AI.TargetReached);

        Assert.True(aelita.AI.TargetReached);
        Assert.True(Vector3.Distance(aelita.transform.position, tour.zoneVirt.transform.position) <= aelita.AI.endReachedDistance + 0.5f);
        Play(0.1f);
        Assert.Equal(tour.ID_universel, aelita.id_UNIV_tourEntrable);
        Assert.Equal(1, LyokoGuideUtilities.getTotalLG_DefendantTour(tour.ID_universel, LgTypes.LyokoGuerrier, Camps.lorrizo));
    }
}
