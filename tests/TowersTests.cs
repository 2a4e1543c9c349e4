using System.Linq;
using UnityStub;
using Xunit;

/// <summary>Job 18: towers, XANA and its attacks, the superscan, deactivation through the tower interior.</summary>
public class TowersTests : LyokoTest
{
    [Fact]
    public void XanaTakesATowerDuringALongWaitTheSuperscanFindsItAndAelitaDeactivatesItFromInside()
    {
        CustomGame();
        Assert.False(Tour.isThereActive("xana"));

        // The clock's wait button: time runs until XANA, whose hour has come, takes a tower.
        Host("click waitButton", "wait 1");
        Assert.True(FiltresSystem.instance._fWaitTime.updating);
        // Play runs up to 60 seconds, stopping once the wait filter ends.
        Play(60, () => !FiltresSystem.instance._fWaitTime.updating);
        var tour = Tour.returnActive_t("xana");
        Assert.NotNull(tour);
        Assert.NotNull(tour.attaqueTour);
        // The superscan points at the tower XANA has just taken.
        Assert.Equal(tour.ID_universel, ActionsF.superscan.IDUniv_tour_aff);

        // Aelita goes there from passage to passage, enters it, climbs to its interface and enters the code.
        var card = Com("aelita");
        // Each pass enters a tower in Aelita's current sector. In the target's sector that tower
        // is the target and the loop ends; elsewhere the tower serves to change sector.
        while (!(Aelita.inTour && Aelita.id_UNIV_tourEntrable == tour.ID_universel))
        {
            // A tower entered earlier has to be left before walking to the next one.
            if (Aelita.inTour)
            {
                Order("aelita", List, Button(card, List, MSG.getWord("sortirT")));
                Play(5, () => !Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
            }
            var sector = Aelita.GetTerritoire();
            // Outside the target's sector, the sector's first tower serves as the passage.
            GoTo("aelita", sector == tour.GetTerritoire() ? tour : sector.listeTours[0]);
            Order("aelita", Main, ActionsSlot);
            Order("aelita", List, Button(card, List, MSG.getWord("entrerT")));
            Play(5, () => Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
            if (sector == tour.GetTerritoire()) break;
            Order("aelita", List, Button(card, List, MSG.getWord("changeS")));
            Play(10, () => Aelita.GetTerritoire() != sector && Aelita.lgTransition == LgTransitions.nothing);
        }
        Assert.Equal(tour.ID_universel, Aelita.id_UNIV_tourEntrable);
        Order("aelita", List, Button(card, List, MSG.getWord("monterT")));
        Play(5, () => Aelita.upTour);
        Order("aelita", List, Button(card, List, MSG.getWord("codeLyoko")));
        Assert.True(Aelita.isEnteringCodeLyoko);
        // The interface's recognition clip ends with the programs' fall (its event).
        Host("TowerInterior3D.chuteProgsTower", "wait 5");

        // Entering the code gives the tower back to lyoko, drops its attack and ends XANA's active
        // attack.
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.Null(tour.attaqueTour);
        Assert.False(Camps.xana.hasAttaqueActive());
        Assert.False(Aelita.isEnteringCodeLyoko);
        NoFault();
    }

    // The rules of the towers, each on a started game, the sides' activations given through the game's own calls (Camps.*.activerTour:
    // what the sides' own logic or a tower's window asks for).

    [Fact]
    public void LorrizoActivatesAFreeTowerAndHoldsOneAtATimeKeptUpAtHalfCost()
    {
        NewGame();
        var sector = VarG.montagne;
        // A free tower counts as activated by "lyoko".
        Assert.True(sector.listeTours[0].IsActivatedBy("lyoko"));
        Camps.lorrizo.activerTour(sector.listeTours[0].ID_universel);
        Assert.True(sector.listeTours[0].IsActivatedBy("lorrizo"));
        Assert.Equal(sector.listeTours[0].ID_universel, Tour.returnActive("lorrizo"));
        // The energy is read after the first activation, so the refused second one can be shown to
        // cost nothing.
        int energie = Camps.lorrizo.energyManager.tauxACTUEL;

        Camps.lorrizo.activerTour(sector.listeTours[1].ID_universel);
        Assert.True(sector.listeTours[1].IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("doubleActivationImpo"), LastMessage);
        Assert.Equal(energie, Camps.lorrizo.energyManager.tauxACTUEL);
        // Activating the tower it already holds keeps it and costs half of maintien.
        Camps.lorrizo.activerTour(sector.listeTours[0].ID_universel);
        Assert.True(sector.listeTours[0].IsActivatedBy("lorrizo"));
        Assert.Equal(energie - DepensesEnergy.tour.maintien / 2, Camps.lorrizo.energyManager.tauxACTUEL);
        NoFault();
    }

    [Fact]
    public void XanaHoldsOneTowerAtATimeAndItsEarthAttackEndsWithTheTowerGivingTheEnergyBackOrIsReinforced()
    {
        NewGame();
        var tour = VarG.desert.listeTours[0];
        int energie = Camps.xana.energyManager.tauxACTUEL;
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.MIB);
        Assert.True(tour.IsActivatedBy("xana"));
        Assert.True(tour.noVirtZone.gameObject.activeSelf);
        var attaque = tour.attaqueTour;
        Assert.Equal(TypeAttaque.MIB, attaque.typeAttaque);
        // A new attack starts at etat 1.
        Assert.Equal(1, attaque.etat);
        Assert.True(Camps.xana.hasAttaqueActive());

        // Deactivation returns to XANA exactly the energy its activation took, and marks the
        // attack recyclable.
        tour.desactiver();
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.Null(tour.attaqueTour);
        Assert.True(attaque.recyclable);
        Assert.False(Camps.xana.hasAttaqueActive());
        Assert.False(tour.noVirtZone.gameObject.activeSelf);
        Assert.Equal(energie, Camps.xana.energyManager.tauxACTUEL);

        // A tower it already holds reinforces its attack; another one is refused.
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.MIB);
        attaque = tour.attaqueTour;
        // Without an attack type, activating the held tower again keeps the same attack object,
        // whose puissance is then 1.
        Camps.xana.activerTour(tour.ID_universel, true);
        Assert.Same(attaque, tour.attaqueTour);
        Assert.Equal(1, attaque.puissance);
        // A second tower is refused while one is held, and the tower stays with lyoko.
        Camps.xana.activerTour(VarG.desert.listeTours[1].ID_universel, true, TypeAttaque.Wolves);
        Assert.True(VarG.desert.listeTours[1].IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("xanadesactive"), LastMessage);
        NoFault();
    }

    [Fact]
    public void AKnockedOutTowerLosesItsSideRefusesActivationThenRegenerates()
    {
        NewGame();
        var tour = VarG.desert.listeTours[0];
        Camps.lorrizo.activerTour(tour.ID_universel);
        // From full health, 60 of damage leaves 40 and the tower keeps its side. A second 60
        // knocks it out and returns it to lyoko.
        tour.endommager(60f);
        Assert.Equal(40f, tour.hp);
        Assert.True(tour.IsActivatedBy("lorrizo"));
        tour.endommager(60f);
        Assert.True(tour.isKo());
        Assert.True(tour.IsActivatedBy("lyoko"));
        Camps.lorrizo.activerTour(tour.ID_universel);
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.Contains(MSG.getWord("tourKoImpo"), LastMessage);

        // A knocked-out tower regenerates to hpMax within 150 seconds, and then accepts activation
        // again.
        Play(150, () => !tour.isKo());
        Assert.Equal(Tour.hpMax, tour.hp);
        Camps.lorrizo.activerTour(tour.ID_universel);
        Assert.True(tour.IsActivatedBy("lorrizo"));
        NoFault();
    }

    [Fact]
    public void LorrizoTakesAXanaTowerBackOnlyWithAelitaInsideIt()
    {
        CustomGame();
        // sienne is the tower Aelita can enter; autre is another tower in the same sector.
        var sienne = Tour.getByID(Aelita.id_UNIV_tourEntrable);
        var autre = sienne.GetTerritoire().listeTours.First(t => t != sienne);
        Camps.xana.activerTour(autre.ID_universel, true, TypeAttaque.Hornets);
        // The takeover is refused because Aelita is not in autre. XANA keeps it and the
        // tour_control_SansAelita message is shown.
        Camps.lorrizo.activerTour(autre.ID_universel);
        Assert.True(autre.IsActivatedBy("xana"));
        Assert.Contains(MSG.getWord("tour_control_SansAelita"), LastMessage);
        autre.desactiver();

        Camps.xana.activerTour(sienne.ID_universel, true, TypeAttaque.Hornets);
        var attaque = sienne.attaqueTour;
        // With Aelita inside, lorrizo takes the tower, and XANA's attack ends as recyclable.
        Camps.lorrizo.activerTour(sienne.ID_universel);
        Assert.True(sienne.IsActivatedBy("lorrizo"));
        Assert.True(attaque.recyclable);
        Assert.False(Camps.xana.hasAttaqueActive());
        NoFault();
    }

    [Fact]
    public void XanasMeteorCountsDownAndEndsTheGameWhenItRunsOut()
    {
        NewGame();
        var tour = VarG.foret.listeTours[0];
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Meteore);
        Assert.Equal(TypeAttaque.Meteore, tour.attaqueTour.typeAttaque);
        Assert.False(tour.attaqueTour.continousEarthDamages);
        // The meteor VG747 aims at the Earth (target 0): 15 min 30 s, a minute less a level of difficulty.
        Assert.Equal(0u, Meteore.m1.cibleID);
        Assert.Equal(15f - DifficultyManager.level, Meteore.m1.comptereboursminute);
        Assert.Equal(30f, Meteore.m1.comptereboursseconde);
        // Another meteor that runs out only starts again.
        Meteore.m0.comptereboursminute = 0f;
        Meteore.m0.comptereboursseconde = 0f;
        Meteore.UpdateTimersFast();
        Assert.Equal(90f, Meteore.m0.comptereboursminute);
        Assert.False(GameScene.gameOverCalled);

        // Its last second, as the meteors' timer counts it down.
        Meteore.m1.comptereboursminute = 0f;
        // One second left on m1 ends the game within 5 seconds, with the meteor as the stated
        // reason.
        Meteore.m1.comptereboursseconde = 1f;
        Play(5, () => GameScene.gameOverCalled);
        Assert.True(GameScene.gameOverCalled);
        Assert.Equal(MSG.getWord("gameOver_meteorite"), EndGameStats.gameOverReason);
        // The XANA icon's clip ends the transition to the results (its event).
        Host("FiltreTransition.endXana gameToResultGameOver");
        Play(30, () => Scene() == "Results");
        Assert.Equal("Results", Scene());
        NoFault();
    }
}
