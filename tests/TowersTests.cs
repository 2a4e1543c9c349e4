using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Towers and the sides: activation paid in energy, deactivation, knock-out, XANA's attacks.</summary>
public class TowersTests : LyokoTest
{
    [Fact]
    public void LorrizoActivatesAFreeTowerAndTheTowerReportsIt()
    {
        var tour = Sector("montagne").listeTours[1];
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
        var tour = Sector("desert").listeTours[0];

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
        var tour = Sector("foret").listeTours[0];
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

    [Fact]
    public void LorrizoHoldsOneTowerAtATime()
    {
        var sector = Sector("montagne");
        Camps.lorrizo.activerTour(sector.listeTours[0].ID_universel);
        int energie = Camps.lorrizo.energyManager.tauxACTUEL;

        Camps.lorrizo.activerTour(sector.listeTours[1].ID_universel);

        Assert.True(sector.listeTours[1].IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("doubleActivationImpo"), LastMessage);
        Assert.Equal(energie, Camps.lorrizo.energyManager.tauxACTUEL);
        // The tower it holds is kept up at half the cost.
        Camps.lorrizo.activerTour(sector.listeTours[0].ID_universel);
        Assert.True(sector.listeTours[0].IsActivatedBy("lorrizo"));
        Assert.Equal(energie - DepensesEnergy.tour.maintien / 2, Camps.lorrizo.energyManager.tauxACTUEL);
    }

    [Fact]
    public void XanaHoldsOneTowerAtATime()
    {
        var sector = Sector("banquise");
        Camps.xana.activerTour(sector.listeTours[0].ID_universel, true, TypeAttaque.Crows);

        Camps.xana.activerTour(sector.listeTours[1].ID_universel, true, TypeAttaque.Wolves);

        Assert.True(sector.listeTours[1].IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("xanadesactive"), LastMessage);
        Assert.Null(sector.listeTours[1].attaqueTour);
        Assert.Equal(sector.listeTours[0].ID_universel, Tour.returnActive("xana"));
    }

    [Fact]
    public void AKnockedOutTowerLosesItsSideRefusesActivationThenRegenerates()
    {
        var tour = Sector("desert").listeTours[0];
        Camps.lorrizo.activerTour(tour.ID_universel);

        tour.endommager(60f);
        Assert.Equal(40f, tour.hp);
        Assert.True(tour.IsActivatedBy("lorrizo"));
        tour.endommager(60f);

        Assert.Equal(0f, tour.hp);
        Assert.True(tour.isKo());
        Assert.True(tour.IsActivatedBy("lyoko"));
        Camps.lorrizo.activerTour(tour.ID_universel);
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("tourKoImpo"), LastMessage);

        Play(140f, () => !tour.isKo());
        Assert.False(tour.isKo());
        Assert.Equal(Tour.hpMax, tour.hp);
        Camps.lorrizo.activerTour(tour.ID_universel);
        Assert.True(tour.IsActivatedBy("lorrizo"));
    }

    [Fact]
    public void LorrizoTakesAXanaTowerBackOnlyWithAelitaInside()
    {
        World();
        var tour = VarG.montagne.listeTours[0];
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Hornets);
        var attaque = tour.attaqueTour;
        var aelita = Virtualise(VarG.aelita, VarG.montagne, 1);
        Play(2f);

        Camps.lorrizo.activerTour(tour.ID_universel);
        Assert.True(tour.IsActivatedBy("xana"));
        Assert.Contains(MSG.getWord("tour_control_SansAelita"), LastMessage);

        // She stands at the tower: she enters it.
        Assert.Equal(tour.ID_universel, aelita.id_UNIV_tourEntrable);
        aelita.entrer_tour(true);
        Play(0.5f);
        Assert.True(aelita.inTour);
        Camps.lorrizo.activerTour(tour.ID_universel);

        Assert.True(tour.IsActivatedBy("lorrizo"));
        Assert.True(attaque.recyclable);
        Assert.False(Camps.xana.hasAttaqueActive());
    }

    [Fact]
    public void XanasMeteorAttackCountsDownAndEndsTheGameWhenItRunsOut()
    {
        World();
        Meteore.initialiserSystemeMeteores();
        DifficultyManager.level = 1;
        var tour = VarG.foret.listeTours[0];

        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Meteore);

        Assert.Equal(TypeAttaque.Meteore, tour.attaqueTour.typeAttaque);
        Assert.False(tour.attaqueTour.continousEarthDamages);
        // The meteor VG747 aims at the Earth (target 0): 15 min 30 s, one minute less at level 1.
        Assert.Equal(0u, Meteore.m1.cibleID);
        Assert.Equal(14f, Meteore.m1.comptereboursminute);
        Assert.Equal(30f, Meteore.m1.comptereboursseconde);

        // Another meteor that runs out only starts again.
        Meteore.m0.comptereboursminute = 0f;
        Meteore.m0.comptereboursseconde = 0f;
        Meteore.UpdateTimersFast();
        Assert.Equal(90f, Meteore.m0.comptereboursminute);
        Assert.False(GameScene.gameOverCalled);

        Filters();
        Meteore.m1.comptereboursminute = 0f;
        Meteore.m1.comptereboursseconde = 1f;
        for (int frame = 0; frame < 60 && !GameScene.gameOverCalled; frame++)
        {
            Engine.Step();
            Meteore.UpdateTimersFast();
        }
        Assert.True(GameScene.gameOverCalled);
        Assert.Equal(MSG.getWord("gameOver_meteorite"), EndGameStats.gameOverReason);
    }

    [Fact]
    public void AMonsterOrderedToAttackALorrizoTowerKnocksItOut()
    {
        World();
        var tour = VarG.montagne.listeTours[1];
        Camps.lorrizo.activerTour(tour.ID_universel);
        var monstre = LyokoGuide.create("kankrelat", CRDManager.c(VarG.montagne, 1));
        Assert.Equal(LgTypes.Monstre, monstre.lgType);
        Assert.Same(Camps.xana, monstre.camp);
        Play(2f);

        monstre.GiveTowerAttackOrder(tour.ID_universel);
        Play(300f, () => tour.isKo());

        Assert.True(tour.isKo());
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.False(Camps.lorrizo.hasTourActive());
        // A knocked-out tower is no more to attack: the order ends.
        Play(5f);
        Assert.Equal(Order.nothing, monstre.savedOrderType);
    }

    [Fact]
    public void XanaAttacksOnItsOwnOnceItsTimeHasCome()
    {
        var sector = Sector("montagne");
        VarG.ModeMission = false;
        SavedPreferences.xanaInitiativeLevel.currentValue = 3;
        SavedPreferences.xanaHumanXanatif.currentValue = 1;
        SavedPreferences.xanaNonHumanXanatif.currentValue = 0;
        SavedPreferences.xanaMeteore.currentValue = 0;
        SavedPreferences.xanaPowerPlantOverload.currentValue = 0;
        SavedPreferences.xanaWeatherDisaster.currentValue = 0;
        Camps.xana.initialisation();
        Assert.False(Camps.xana.CanAttackAtAnyTime());

        // Seven hours later (six between attacks at this initiative), while the player waits.
        VarG.fictionalTime = VarG.fictionalTime.AddHours(7);
        Assert.True(Camps.xana.CanAttackAtAnyTime());
        for (int essai = 0; essai < 500 && !Camps.xana.TryAttackWhileWaiting(); essai++)
        {
            Camps.xana.resetWhatIDidThisTurn();
        }

        var tour = Tour.returnActive_t("xana");
        Assert.NotNull(tour);
        Assert.Equal(TerritoireType.surface, tour.GetTerritoire().tType);
        Assert.True(tour.attaqueTour is SpectrePolymorphe);
        Assert.True(Camps.xana.hasAttaqueActive());
        // The next attack waits its six hours again.
        Assert.False(Camps.xana.CanAttackAtAnyTime());
    }
}
