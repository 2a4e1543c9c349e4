using UnityEngine;
using Xunit;

/// <summary>Job 17: orders given on the com cards, guides that walk there, towers entered and left, passages, the digital sea.</summary>
public class WorldTests : LyokoTest
{
    [Fact]
    public void AWarriorOrderedOnHerCardLeavesHerTowerWalksToThePassageAndGoesIntoTheNextSector()
    {
        CustomGame();
        Assert.True(Aelita.inTour);
        // A warrior who is not on Lyoko has no card to open.
        Assert.Null(Com("odd"));

        // In her tower the card opens on its actions: she leaves it.
        var card = Com("aelita");
        Assert.Same(Aelita, card.guideCible);
        var tower = Tour.getByID(Aelita.id_UNIV_tourEntrable);
        Order("aelita", List, Button(card, List, MSG.getWord("sortirT")));
        Play(5, () => !Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
        Assert.False(Aelita.inTour);
        // She stands on the ground in front of it, where warriors appear at its foot.
        Assert.Equal(tower.zoneVirt.transform.position, Aelita.transform.position);

        // Her sector's first tower is its passage to the next sector: she walks there, enters it and changes sector.
        var sector = Aelita.GetTerritoire();
        var passage = sector.listeTours[0];
        GoTo("aelita", passage);
        Assert.Equal(passage.ID_universel, Aelita.id_UNIV_tourEntrable);
        Assert.True(Vector3.Distance(Aelita.transform.position, passage.zoneVirt.transform.position) <= Aelita.AI.endReachedDistance + 0.5f);
        Order("aelita", Main, ActionsSlot);
        Order("aelita", List, Button(card, List, MSG.getWord("entrerT")));
        Play(5, () => Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
        Order("aelita", List, Button(card, List, MSG.getWord("changeS")));
        Play(10, () => Aelita.GetTerritoire() != sector && Aelita.lgTransition == LgTransitions.nothing);

        var arrivee = passage.getPassage();
        Assert.Same(arrivee.GetTerritoire(), Aelita.GetTerritoire());
        Assert.NotSame(sector, Aelita.GetTerritoire());
        Assert.True(Aelita.inTour);
        Assert.Equal(arrivee.ID_universel, Aelita.id_UNIV_tourEntrable);
        NoFault();
    }

    [Fact]
    public void ACardsListOfMonstersDropsOneThatIsDevirtualised()
    {
        CustomGame();
        var card = Com("aelita");
        Order("aelita", List, Button(card, List, MSG.getWord("sortirT")));
        Play(5, () => !Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
        // Two monsters at her sector's last tower, far from her, created as XANA creates them; her card lists them.
        var kankrelat = LyokoGuide.create("kankrelat", CRDManager.c(Aelita.GetTerritoire(), Aelita.GetTerritoire().listeTours.Count));
        var krabe = LyokoGuide.create("krabe", CRDManager.c(Aelita.GetTerritoire(), Aelita.GetTerritoire().listeTours.Count));
        Host("wait 1");
        Order("aelita", Main, MonstersSlot);
        var monsters = card.graph.menuSecondaire.btnList;
        Assert.True(monsters[1].gameObject.activeSelf);

        // One is devirtualised while the list is open: the card's refresh shows the other alone.
        kankrelat.devirtualiser(false);
        Host("wait 2");
        Assert.Equal(krabe.nomTraduit, monsters[0].txt.text);
        Assert.False(monsters[1].gameObject.activeSelf);
        NoFault();
    }

    // The rules of the world, each on a started game; states that a player would take long to reach are brought about through the
    // game's own calls, said where they are.

    [Fact]
    public void ADestroyedSectorLosesItsTowersAndTheWorldRebuildsIt()
    {
        NewGame();
        var tour = VarG.desert.listeTours[1];
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        var attaque = tour.attaqueTour;
        // The sector's destruction, as a tower's action asks for it.
        VarG.desert.Detruire(false, tour, null);
        Assert.True(VarG.desert.getIndispo());
        Assert.True(tour.getIndispo());
        Assert.True(tour.IsActivatedBy("lyoko"));
        Assert.True(attaque.recyclable);
        Host("wait 11");
        Assert.Equal(VirtualBuildStatus.notCreated, VarG.desert.status);
        Assert.Equal(VirtualBuildStatus.notCreated, tour.status);
        // XANA finds no tower in a destroyed sector; Carthage cannot be destroyed.
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        Assert.False(tour.IsActivatedBy("xana"));
        VarG.carthage.Detruire(false);
        Assert.False(VarG.carthage.getIndispo());

        VarG.MV_lyoko.recreer(true);
        Host("wait 0.1");
        Assert.Equal(VirtualBuildStatus.created, VarG.desert.status);
        Assert.False(tour.getIndispo());
        Camps.xana.activerTour(tour.ID_universel, true, TypeAttaque.Teacher);
        Assert.True(tour.IsActivatedBy("xana"));
        NoFault();
    }

    [Fact]
    public void LyokosCoreBrokenThroughItsShieldsDestroysTheWorldAndEndsTheGame()
    {
        NewGame();
        var core = VarG.MV_lyoko.core;
        // Blows on the core, as monsters ordered to attack it deal them.
        core.DoDamage(200f);
        Assert.Equal(0f, core.shield0_Hp);
        Assert.Equal(VirtualCore.shield_HpMAX, core.shield1_Hp);
        core.DoDamage(125f);
        core.DoDamage(20f);
        Assert.Equal(30f, core.core_Hp);
        Host("wait 1");
        Assert.False(VarG.MV_lyoko.indispo);

        core.DoDamage(30f);
        Play(5, () => GameScene.gameOverCalled);
        Assert.True(VarG.MV_lyoko.indispo);
        Assert.True(VarG.montagne.getIndispo());
        Assert.False(VarG.carthage.getIndispo());
        Assert.True(GameScene.gameOverCalled);
        Assert.Equal(MSG.getWord("gameOver_lyokoCore"), EndGameStats.gameOverReason);
        // The game's loops stop with it.
        int fast = Game.fastLoop, slow = Game.slowLoop;
        Host("wait 1");
        Assert.Equal(fast, Game.fastLoop);
        Assert.Equal(slow, Game.slowLoop);
        // The XANA icon's clip ends the transition to the results (its event).
        Host("FiltreTransition.endXana gameToResultGameOver");
        Play(30, () => Scene() == "Results");
        Assert.Equal("Results", Scene());
        NoFault();
    }

    [Fact]
    public void TheScyphozoaSeizesAWarriorNearItAndDrainsHerMemory()
    {
        CustomGame();
        var card = Com("aelita");
        Order("aelita", List, Button(card, List, MSG.getWord("sortirT")));
        Play(5, () => !Aelita.inTour && Aelita.lgTransition == LgTransitions.nothing);
        // The Scyphozoa, created at the tower she left as XANA creates its creatures.
        var tour = Tour.getByID(Aelita.id_UNIV_tourEntrable);
        LyokoGuide.create("meduse", CRDManager.c(tour.GetTerritoire(), tour.ID_de_secteur + 1));
        Assert.True(VarG.meduseFonction.uniqueCree);
        Play(20, () => VarG.meduseFonction.isUsingItsPower());
        Assert.Same(VarG.aelita, VarG.meduseFonction.LGunderControl);
        Assert.True(Aelita.paralysie);
        int memoire = VarG.aelita.memoire;
        Host("wait 1");
        Assert.True(VarG.aelita.memoire < memoire);
        Host("wait 5");
        Assert.True(VarG.aelita.memoire < memoire - 1);
        // The memory window shows the seized warrior.
        Assert.True(ActionsF.memoireLG.IsOpen());
        NoFault();
    }

    [Fact]
    public void AWarriorWhoFallsIntoTheDigitalSeaIsLost()
    {
        NewGame();
        // Odd virtualised at a tower as the transfer window's virtualisation creates his guide.
        var odd = LyokoGuide.create("odd", CRDManager.c(VarG.desert, 1));
        Host("wait 2");
        // He steps off the edge: no ground below him (the ground probes find nothing), the sea under him.
        odd.rvoController.distanceSol = odd.rvoController.distanceSolDoubleCheck = 99999f;
        odd.transform.localPosition = VarG.desert.mer.transform.localPosition + Vector3.down;
        Play(5, () => !VarG.odd.isVirt());
        Assert.True(VarG.odd.isPerdu());
        Assert.False(VarG.odd.isVirt());
        Assert.True(odd.recyclable);
        Assert.Null(VarG.odd.GetGuide());
        NoFault();
    }

    [Fact]
    public void ADevirtualisedGuideWaitsInThePoolAndTheNextCreationReusesIt()
    {
        NewGame();
        // Monsters created and devirtualised as XANA and the battles do it.
        var kankrelat = LyokoGuide.create("kankrelat", CRDManager.c(VarG.foret, 1));
        int premier = kankrelat.idUnique;
        Host("wait 2");
        kankrelat.devirtualiser(false);
        Host("wait 2");
        Assert.True(kankrelat.recyclable);
        Assert.DoesNotContain(kankrelat, LyokoGuide.liste);

        var krabe = LyokoGuide.create("krabe", CRDManager.c(VarG.banquise, 1));
        Assert.Same(kankrelat, krabe);
        Assert.Equal("krabe", krabe.nom);
        Assert.False(krabe.recyclable);
        Assert.Same(VarG.banquise, krabe.GetTerritoire());
        Assert.True(krabe.idUnique > premier);
        NoFault();
    }

    [Fact]
    public void AWarriorIsVirtualisedOnceAndComesBackWeakenedIfTooSoon()
    {
        NewGame();
        // Ulrich virtualised at a tower as the transfer window's virtualisation creates his guide.
        VarG.ulrich.SetRevirtableTime(VarG.fictionalTime.AddHours(-1));
        var ulrich = LyokoGuide.create("ulrich", CRDManager.c(VarG.foret, 1));
        Assert.Equal(100, ulrich.PV);
        Assert.Equal(8, ulrich.AP);
        // Asked again while he is on Lyoko, the same guide answers.
        Assert.Same(ulrich, LyokoGuide.create("ulrich", CRDManager.c(VarG.desert, 1)));
        Assert.Same(VarG.foret, ulrich.GetTerritoire());
        Host("wait 2");
        VarG.ulrich.setInDevirt(false, false);
        // His devirtualisation card's clip ends: out of his scanner, he may be virtualised again in twelve hours.
        Host("wait 2");
        ActionsF.carteDevirt0.graph.onEndDevirt();
        ActionsF.carteDevirt0.graph.onEndDisappear();
        Host("wait 2");
        Assert.True(VarG.ulrich.GetSpanTime_TillNextVirt().TotalHours > 11);
        Assert.False(VarG.ulrich.isVirt());
        // A guide asked at his place by his name (as Franz appears at Aelita's) is not created: off Lyoko, he has no sector.
        Assert.Null(LyokoGuide.create("kankrelat", CRDManager.c("ulrich")));
        // Back less than six hours before he may be virtualised again: 10 life points and 1 action point.
        VarG.ulrich.SetRevirtableTime(VarG.fictionalTime.AddHours(2));

        var retour = LyokoGuide.create("ulrich", CRDManager.c(VarG.foret, 1));
        Assert.Equal(10, retour.PV);
        Assert.Equal(1, retour.AP);
        NoFault();
    }
}
