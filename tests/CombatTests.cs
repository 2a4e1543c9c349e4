using System.Linq;
using Xunit;

/// <summary>Job 19: guides that meet fight in the battle window, turn by turn, with the attacks chosen on the com cards.</summary>
public class CombatTests : LyokoTest
{
    /// <summary>A turn of the battle as its clips play it: the versus sign's appearance, the attack's name, the sign's exit,
    /// each ending with its event.</summary>
    static void Turn(CombatScene battle)
    {
        Play(30, () => battle.versusTxt.gameObject.activeSelf || !Fighting(battle));
        if (!Fighting(battle)) return;
        battle.versusTxt.endAnim_callSuiteTour();
        Host("wait 1");
        battle.attackTxt.endAnimAppear();
        Host("wait 1");
        battle.versusTxt.endAnim_callTour3();
        Host("wait 2");
    }

    /// <summary>Out of her tower in a custom game with monsters, XANA sends a monster to harass Aelita: it comes to her and
    /// the battle window opens. Returns her com card.</summary>
    ActionsComCarte AelitaMeetsAMonster()
    {
        CustomGame(monsters: true);
        var card = Com("aelita");
        Order("aelita", List, Button(card, List, MSG.getWord("sortirT")));
        Play(300, () => Aelita.en_combatEnCours);
        return card;
    }

    /// <summary>The battle goes on until its result (victory, defeat or a draw) replaces its "combat" text.</summary>
    static bool Fighting(CombatScene battle) { return battle.combatEnCours && battle.generalTxt.btt == BattletxtType.combat; }

    [Fact]
    public void AMonsterThatXanaSendsMeetsAelitaAndTheyFightTurnByTurnToTheEnd()
    {
        var card = AelitaMeetsAMonster();
        var battle = Aelita.currentCombatScene;
        Assert.NotNull(battle);
        Assert.True(ActionsCombat.liste.Single(w => w.graph.combatScene == battle).IsOpen());
        var monstre = LyokoGuide.liste.Single(g => g.camp == Camps.xana && g.en_combatEnCours);
        Assert.Same(battle, monstre.currentCombatScene);

        // The "combat" text comes and goes, then the turns: Aelita's attack is chosen on her card, its target clicked while the
        // critical gauge is good; XANA's monster chooses on its own.
        battle.generalTxt.endAnimAppear();
        battle.generalTxt.endAnimDisappear();
        bool critical = false;
        for (int turn = 0; turn < 20 && Fighting(battle); turn++)
        {
            Play(10, () => card.graph.menuPrincipal.btnList[0].gameObject.activeInHierarchy || battle.versusTxt.gameObject.activeSelf || !Fighting(battle));
            if (!Aelita.attendsBattleTurn && !battle.versusTxt.gameObject.activeSelf)
            {
                Assert.Equal(RefLyokoLife.Get("aelita").attaquesListe[0], card.graph.menuPrincipal.btnList[0].txt.text);
                Order("aelita", Main, 0);
                Assert.Equal(monstre.nomTraduit, card.graph.menuSecondaire.btnList[0].txt.text);
                int pv = monstre.PV;
                if (!critical) card.graph.menuSecondaire.btnList[0].jaugeQTE.setIsGood(1);
                Order("aelita", List, 0);
                Turn(battle);
                if (!critical) Assert.True(battle.criticTxt.gameObject.activeSelf);
                Assert.True(monstre.PV < pv || !Fighting(battle));
                critical = true;
            }
            else Turn(battle);
        }
        // The monster has lost: it is devirtualised, the victory shown, then the battle ends.
        Assert.True(critical);
        Assert.Equal(BattletxtType.victoire, battle.generalTxt.btt);
        battle.generalTxt.endAnimAppear();
        battle.generalTxt.endAnimDisappear();
        Host("wait 2");
        Assert.True(monstre.recyclable);
        Assert.False(Aelita.en_combatEnCours);
        Assert.True(VarG.aelita.isVirt());
        NoFault();
    }

    [Fact]
    public void ABattleZoneHandsOutTheNextFreeSpotWhenAGuideStandsOnOne()
    {
        AelitaMeetsAMonster();
        Host("wait 3");
        // The two fighters took the zone's first two spots; the monster stepping onto the third leaves the fourth free.
        var zone = Aelita.currentCombatScene.actionCombat.graph.battleZone;
        var monstre = LyokoGuide.liste.Single(g => g.camp == Camps.xana && g.en_combatEnCours);
        monstre.transform.position = zone.transform.position + VirtTargetConfig.offsetList[2];
        Assert.NotEqual(new UnityEngine.Vector3(9999, 9999, 9999), zone.getCrdToMove());
        NoFault();
    }

    [Fact]
    public void AWarriorWhoseBattleCardFallsToZeroLeavesLyoko()
    {
        AelitaMeetsAMonster();
        var aelita = Aelita;
        var battle = aelita.currentCombatScene;
        battle.generalTxt.endAnimAppear();
        battle.generalTxt.endAnimDisappear();
        Play(5, () => battle.LorrizoBattleGuides.Any(bg => bg.linkedGuide == aelita));
        var battleGuide = battle.LorrizoBattleGuides.Single(bg => bg.linkedGuide == aelita);
        Assert.Equal(100, battleGuide.PV);
        // The monster's blows, as its attacks deal them: 60, then 37 (4 life points or fewer knock the card out).
        battleGuide.operatePV(-60);
        Assert.Equal(40, battleGuide.PV);
        battleGuide.operatePV(-37);
        Assert.Equal(0, battleGuide.PV);
        battleGuide.eliminer();
        Host("wait 3");
        Assert.False(VarG.aelita.isVirt());
        Assert.True(aelita.recyclable);
        Assert.True(battleGuide.recyclable);
        NoFault();
    }
}
