using System.Linq;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>The virtual world: worlds and sectors built at the start, guides that walk, warriors that fall.</summary>
public class WorldTests : LyokoTest
{
    [Fact]
    public void TheGameBuildsLyokoWithNumberedTowersTheNetworkAndTheReplikasAndTheirTimersRun()
    {
        World();

        Assert.Equal(7, MondeVirtuel.liste.Count);
        Assert.Equal(new[] { VarG.montagne, VarG.desert, VarG.foret, VarG.banquise, VarG.carthage }, VarG.MV_lyoko.listeTerritoires);
        foreach (Territoire t in VarG.MV_lyoko.listeTerritoires)
        {
            Assert.Equal(VirtualBuildStatus.created, t.status);
            Assert.False(t.getIndispo());
        }
        // Towers are numbered across the world in the order the sectors are created: montagne, banquise, desert...
        // ten in each surface sector, Carthage's two last.
        Assert.Equal(42, Tour.liste.Count);
        Assert.Equal(10, VarG.banquise.listeTours[0].ID_universel);
        Assert.Equal(20, VarG.desert.listeTours[0].ID_universel);
        Assert.Same(VarG.desert.listeTours[0], Tour.getByID(20));
        Assert.Equal(40, VarG.carthage.listeTours[0].ID_universel);
        Assert.Equal("tour2", VarG.desert.listeTours[1].nom);
        Assert.Same(VarG.desert, VarG.desert.listeTours[1].GetTerritoire());
        Assert.Same(VarG.carthage.listeTours[1], LyokoElement.unique_towerCarthage);
        // Only Carthage carries the world's maze, and only Lyoko has a core.
        Assert.Same(VarG.carthage.GetMaze(), VarG.MV_lyoko.mazeManager);
        Assert.Null(VarG.montagne.GetMaze());
        Assert.Same(VarG.MV_lyoko, VarG.MV_lyoko.core.linkedMV);
        Assert.Null(VarG.MV_reseau.core);
        // The network is neutral; the five Replikas are XANA's, each a world of its own.
        Assert.Same(Camps.neutre, VarG.MV_reseau.camp);
        var replikas = new[] { VarG.MV_replika_montagne, VarG.MV_replika_desert, VarG.MV_replika_foret, VarG.MV_replika_banquise, VarG.MV_replika_carthage };
        Assert.Equal(5, replikas.Distinct().Count());
        foreach (MondeVirtuel replika in replikas)
        {
            Assert.Same(Camps.xana, replika.camp);
        }

        // Two minutes of the world's timers, a tower of XANA's active, without a fault.
        Exceptions.Clear();
        Camps.xana.activerTour(VarG.foret.listeTours[4].ID_universel, true, TypeAttaque.Rats);
        Play(120f);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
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

    [Fact]
    public void AWarriorGoesThroughAPassageTowerIntoTheNextSector()
    {
        World();
        var passage = VarG.montagne.listeTours[0];
        var aelita = Virtualise(VarG.aelita, VarG.montagne, 2);
        Play(2f);
        Assert.True(passage.passage);
        Assert.Equal(passage.ID_universel, aelita.id_UNIV_tourEntrable);
        aelita.entrer_tour(true);
        Play(0.5f);

        aelita.changerTerritoire(false, true);
        Play(5f);

        // Sector 0's passage leads to the last tower of the next sector of the ring.
        var arrivee = VarG.desert.listeTours[9];
        Assert.Same(arrivee, passage.getPassage());
        Assert.Same(VarG.desert, aelita.GetTerritoire());
        Assert.Same(VarG.desert.graph.transform, aelita.transform.parent);
        Assert.Equal(LgTransitions.nothing, aelita.lgTransition);
        Assert.True(aelita.inTour);
        Assert.Equal(arrivee.ID_universel, aelita.id_UNIV_tourEntrable);
    }

    [Fact]
    public void AWarriorWhoseBattleCardFallsToZeroIsDevirtualised()
    {
        World();
        var guide = Virtualise(VarG.aelita, VarG.montagne, 1);
        Play(2f);
        // A card of the battle scene (the combat window's) takes the warrior's life points.
        var battle = SceneObject<CombatScene>();
        var card = new BattleGuide(battle, Card(battle.transform), battle.transform);
        card.assign(guide);

        Assert.Equal(100, card.PV);
        card.operatePV(-60);
        Assert.Equal(40, card.PV);
        // A blow that leaves 4 life points or fewer knocks the card out.
        card.operatePV(-37);
        Assert.Equal(0, card.PV);

        card.eliminer();

        Assert.False(VarG.aelita.isVirt());
        Assert.Null(VarG.aelita.GetGuide());
        Assert.True(guide.recyclable);
        Assert.Contains(guide, LyokoGuide.listeRecyclable);
        Assert.DoesNotContain(guide, LyokoGuide.liste);
        Assert.True(card.recyclable);
    }

    [Fact]
    public void ADestroyedSectorLosesItsTowersAndTheWorldRebuildsIt()
    {
        World();
        var tour = VarG.desert.listeTours[1];
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        var attaque = tour.attaqueTour;

        VarG.desert.Detruire(false, tour, null);

        Assert.True(VarG.desert.getIndispo());
        Assert.True(tour.getIndispo());
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.True(attaque.recyclable);
        Play(11f);
        Assert.Equal(VirtualBuildStatus.notCreated, VarG.desert.status);
        Assert.Equal(VirtualBuildStatus.notCreated, tour.status);
        // XANA finds no tower in a destroyed sector.
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        Assert.False(Tour.isThereActive("xana"));
        // Carthage cannot be destroyed.
        VarG.carthage.Detruire(false);
        Assert.False(VarG.carthage.getIndispo());

        VarG.MV_lyoko.recreer(true);
        Play(0.1f);

        Assert.Equal(VirtualBuildStatus.created, VarG.desert.status);
        Assert.False(tour.getIndispo());
        Assert.Equal(VirtualBuildStatus.created, tour.status);
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        Assert.True(tour.IsActivatedBy("xana"));
    }

    [Fact]
    public void AWarriorBoardsAMaterialisedVehicleAndDrivesIt()
    {
        World();
        var aelita = Virtualise(VarG.aelita, VarG.foret, 1);
        // The vehicle windows, initialised with their views in the order ActionsF.createAll takes them
        // (the view's animation carries its link to the window).
        ActionsOvervehicule.razAll();
        foreach (var window in new[] { ActionsF.overbike, ActionsF.overboard, ActionsF.overwing })
        {
            window.graph.overvAnm.gameObject.AddComponent<CurrentActionLink>();
            window.initialisation(window.graph);
        }
        var bike = LyokoGuide.create("overbike", CRDManager.c(VarG.foret, 1));
        Assert.Equal(LgTypes.Overv, bike.lgType);
        Assert.Same(bike, VarG.overbike.GetGuide());
        Play(2f);

        aelita.setObjectif(bike);
        aelita.monter_vehicule();
        Play(2f);

        Assert.Same(bike, aelita._currentVehicule);
        Assert.Equal(LgTransitions.nothing, aelita.lgTransition);
        Assert.True(aelita.isConducteur());
        Assert.Equal("aelita", ActionsF.overbike.getConducteur());
        Assert.True(bike.hasConductor());

        var tour = VarG.foret.listeTours[1];
        bike.GiveTowerDefenseOrder(tour.ID_universel);
        Play(10f, () => bike.AI.TargetReached);
        Assert.True(bike.AI.TargetReached);
        Assert.True(Vector3.Distance(aelita.transform.position, tour.zoneVirt.transform.position) < 10f);
    }

    [Fact]
    public void LyokosCoreBrokenThroughItsShieldsDestroysTheWorldAndEndsTheGame()
    {
        World();
        Filters();
        var core = VarG.MV_lyoko.core;

        core.DoDamage(200f);
        Assert.Equal(0f, core.shield0_Hp);
        Assert.Equal(VirtualCore.shield_HpMAX, core.shield1_Hp);
        core.DoDamage(125f);
        core.DoDamage(20f);
        Assert.Equal(30f, core.core_Hp);
        MondeVirtuel.UpdateTimers();
        Assert.False(VarG.MV_lyoko.indispo);

        core.DoDamage(30f);
        MondeVirtuel.UpdateTimers();

        Assert.True(VarG.MV_lyoko.indispo);
        Assert.True(VarG.montagne.getIndispo());
        Assert.False(VarG.carthage.getIndispo());
        Assert.True(GameScene.gameOverCalled);
        Assert.Equal(MSG.getWord("gameOver_lyokoCore"), EndGameStats.gameOverReason);
    }

    [Fact]
    public void TheMeduseSeizesAWarriorNearItAndDrainsHisMemory()
    {
        World();
        // The memory window, which shows the seized warrior, initialised with its view.
        ActionsF.memoireLG.initialisation(ActionsF.memoireLG.graph);
        var aelita = Virtualise(VarG.aelita, VarG.banquise, 1);
        var meduse = LyokoGuide.create("meduse", CRDManager.c(VarG.banquise, 1));
        Assert.True(VarG.meduseFonction.uniqueCree);
        VarG.aelita.memoire = 60;

        Play(3f, () => VarG.meduseFonction.isUsingItsPower());

        Assert.Same(VarG.aelita, VarG.meduseFonction.LGunderControl);
        Assert.True(aelita.paralysie);
        Play(0.2f);
        Assert.True(VarG.aelita.memoire < 60);
        Play(10f, () => !VarG.meduseFonction.isUsingItsPower());
        // Her memory emptied, she has lost her DNA code and is left unconscious.
        Assert.Equal(0, VarG.aelita.memoire);
        Assert.Equal(DnaModes.manquant, VarG.aelita.dna_getState());
        Assert.True(VarG.aelita.T_Inconscient.IsRunning());
        Assert.Null(VarG.meduseFonction.LGunderControl);
        Assert.False(aelita.paralysie);
    }

    [Fact]
    public void AWarriorWhoFallsIntoTheDigitalSeaIsLost()
    {
        World();
        var odd = Virtualise(VarG.odd, VarG.desert, 1);
        Play(2f);

        // He steps off the edge: no ground below (the ground probes find nothing), the sea under him.
        odd.rvoController.distanceSol = odd.rvoController.distanceSolDoubleCheck = 99999f;
        odd.transform.localPosition = VarG.desert.mer.transform.localPosition + Vector3.down;
        Play(1f, () => !VarG.odd.isVirt());

        Assert.True(VarG.odd.isPerdu());
        Assert.False(VarG.odd.isVirt());
        Assert.True(odd.recyclable);
        Assert.Null(VarG.odd.GetGuide());
    }

    [Fact]
    public void ADevirtualisedGuideWaitsInThePoolAndTheNextCreationReusesIt()
    {
        World();
        var kankrelat = LyokoGuide.create("kankrelat", CRDManager.c(VarG.foret, 1));
        int premier = kankrelat.idUnique;
        Play(2f);

        kankrelat.devirtualiser(false);
        Play(2f);
        Assert.True(kankrelat.recyclable);
        Assert.DoesNotContain(kankrelat, LyokoGuide.liste);

        var krabe = LyokoGuide.create("krabe", CRDManager.c(VarG.banquise, 1));
        Assert.Same(kankrelat, krabe);
        Assert.Equal("krabe", krabe.nom);
        Assert.False(krabe.recyclable);
        Assert.Same(VarG.banquise, krabe.GetTerritoire());
        Assert.True(krabe.idUnique > premier);
        Assert.Empty(LyokoGuide.listeRecyclable);
    }

    [Fact]
    public void AWarriorIsVirtualisedOnceAndComesBackWeakenedIfTooSoon()
    {
        World();
        VarG.ulrich.SetRevirtableTime(VarG.fictionalTime.AddHours(-1));
        var ulrich = Virtualise(VarG.ulrich, VarG.foret, 1);
        Assert.Equal(100, ulrich.PV);
        Assert.Equal(8, ulrich.AP);
        // Asked again while he is on Lyoko, the same guide answers.
        Assert.Same(ulrich, LyokoGuide.create("ulrich", CRDManager.c(VarG.desert, 1)));
        Assert.Same(VarG.foret, ulrich.GetTerritoire());
        Play(2f);
        VarG.ulrich.setInDevirt(false, false);
        Play(2f);
        Assert.False(VarG.ulrich.isVirt());

        // Back less than six hours before he may be virtualised again: 10 life points and 1 action point.
        VarG.ulrich.SetRevirtableTime(VarG.fictionalTime.AddHours(2));
        var retour = Virtualise(VarG.ulrich, VarG.foret, 1);
        Assert.Equal(10, retour.PV);
        Assert.Equal(1, retour.AP);
    }

    /// <summary>A battle card as its prefab holds it: animated, with an image on its face and on its back.</summary>
    static CarteGraph Card(Transform parent)
    {
        var prefab = ((GameObject)Resources.Load("CarteGraph")).GetComponent<CarteGraph>();
        if (prefab.backFace.GetComponent<UnityEngine.UI.Image>() == null) prefab.backFace.AddComponent<UnityEngine.UI.Image>();
        return SceneObject<CarteGraph>(parent, typeof(Animator), typeof(UnityEngine.UI.Image));
    }
}
