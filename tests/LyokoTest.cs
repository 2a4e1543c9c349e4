using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// The virtual world of a started game, as a player reaches it: a custom game whose pages the player set (Aelita on Lyoko
/// starts her in a tower, no XANA attack at its start), the com card that the terminal opens for a warrior on Lyoko
/// (com.NAME), its menus' buttons clicked, and the game left running for a while. A test that played a custom game leaves it
/// for the main menu when it ends, so that the next test's game is a quick game again.
/// </summary>
public abstract class LyokoTest : GameStart, IDisposable
{
    /// <summary>The com card's menus: the main one (places, warriors, monsters, vehicles, strategies, actions), the list of
    /// warriors, monsters, vehicles or actions, and the list of places.</summary>
    protected const string Main = "menuPrincipal", List = "menuSecondaire", Places = "menuSecondaireD";

    /// <summary>The main menu's slots.</summary>
    protected const int PlacesSlot = 0, MonstersSlot = 2, ActionsSlot = 5;

    bool custom;

    /// <summary>A custom game, its pages set from the main menu (the team page: Aelita on Lyoko; the general page: no XANA
    /// attack at the start, XANA's random monsters or not), started and loaded as any game is (a first game's tutorial
    /// stepped through), the commands tutorial's end that places her.</summary>
    protected void CustomGame(bool monsters = false)
    {
        Menu();
        Host("click line1", "wait 0.5");
        Set("line3", "bloc6", SavedPreferences.aelitaOnLyoko, 1);
        Set("line0", "bloc2", SavedPreferences.xanaAttackOnStartup, 0);
        Set("line0", "bloc1", SavedPreferences.xanaRandomMonster, monsters ? 1 : 0);
        custom = true;
        Host("click line27", "wait 3", "click confirmStart", "wait 2");
        Loading();
        if (ActionsF.journalVideoLorrizo.currentTuto == -3) Tutorial();
        CommandsTutorialEnd();
        Host("wait 1");
        Assert.True(GameScene.initEnd);
    }

    /// <summary>A row of a custom game's page, clicked until it shows that value.</summary>
    static void Set(string page, string row, LevelPreference preference, int value)
    {
        Host("click " + page, "wait 0.5");
        for (int click = 0; click <= preference.maxValue && preference.currentValue != value; click++) Host("click " + row);
        Assert.Equal(value, preference.currentValue);
        Host("click line22", "wait 0.5");
    }

    void IDisposable.Dispose()
    {
        if (custom) Menu();
        Dispose();
    }

    /// <summary>Aelita's guide, on Lyoko.</summary>
    protected static LyokoGuide Aelita => VarG.aelita.GetGuide();

    /// <summary>The com card of a warrior, opened from the terminal.</summary>
    protected static ActionsComCarte Com(string warrior)
    {
        Host("type commandes com." + warrior, "key Return", "wait 1.5");
        return ActionsComCarte.liste.Find(card => card.nom == warrior);
    }

    /// <summary>A click on a button of a warrior's com card: that menu's button of that rank.</summary>
    protected static void Order(string warrior, string menu, int button)
    {
        Host("click FComCard_" + warrior + "/FComCartePrefab(Clone)/" + menu + "/btn" + button, "wait 0.5");
    }

    /// <summary>The rank of the button that shows that word on a menu of the card (its label is the word's text).</summary>
    protected static int Button(ActionsComCarte card, string menu, string word)
    {
        var buttons = menu == Main ? card.graph.menuPrincipal.btnList : menu == List ? card.graph.menuSecondaire.btnList : card.graph.menuSecondaireD.btnList;
        int rank = buttons.FindIndex(b => b.gameObject.activeSelf && b.txt.text == word);
        Assert.True(rank >= 0, word + " is not on the card's " + menu);
        return rank;
    }

    /// <summary>Game time goes by, a second at a time, up to that long or until the condition holds.</summary>
    protected static void Play(float seconds, Func<bool> until)
    {
        for (int second = 0; second < seconds && !until(); second++) Host("wait 1");
    }

    /// <summary>The warrior, out of her tower, walks to that place of her sector that the card lists, as far as it is.</summary>
    protected static void GoTo(string warrior, LyokoElement place)
    {
        var guide = LyokoGuerrier.getByName(warrior).GetGuide();
        Order(warrior, Main, PlacesSlot);
        Order(warrior, Places, guide.GetTerritoire().listeEmplacements.IndexOf(place));
        Assert.Same(place, guide.objectif);
        Play(120, () => guide.AI.TargetReached && !guide.enDeplacement);
    }
}
