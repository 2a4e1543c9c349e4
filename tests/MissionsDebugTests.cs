using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Missions (steps, conditions, step checks) and the debug tools: easter-egg phrases, the debug window and overlay.</summary>
public class MissionsDebugTests : GameTest
{
    /// <summary>
    /// Clears the previous mission before defining the new one, and clears gameOverCalled so each
    /// test sees only its own game over.
    /// </summary>
    static void FreshMission(int id)
    {
        MissionGestion.resetMission();
        MissionGestion.definir(id);
        GameScene.gameOverCalled = false;
    }

    [Fact]
    public void ReachingTheLastStepWinsTheMission()
    {
        FreshMission(3);
        VarG.ModeMission = true;
        // With two steps in total, the second call to etapeSuivante reaches the last step, and
        // initEtape then ends the game as won.
        MissionGestion.etapesTotal = 2;

        MissionGestion.etapeSuivante();
        // A condition index left over from the previous step is put back to 0 by initEtape, as the
        // next asserts show.
        MissionGestion.conditionActuelle = 4;
        MissionGestion.initEtape();
        Assert.False(GameScene.gameOverCalled);
        Assert.Equal(0, MissionGestion.conditionActuelle);

        MissionGestion.etapeSuivante();
        MissionGestion.initEtape();
        Assert.True(GameScene.gameOverCalled);
        Assert.True(MissionGestion.resultat);
        VarG.ModeMission = false;
    }

    [Fact]
    public void ClickWaitHoldsAConditionUntilItIsPassed()
    {
        FreshMission(0);
        // ConditionISWaitClic sets wait. conditionRepeter and conditionSuivante both clear it, but
        // only conditionSuivante moves the index on, from 0 to 1.
        MissionGestion.ConditionISWaitClic();
        Assert.True(MissionGestion.wait);

        MissionGestion.conditionRepeter();
        Assert.False(MissionGestion.wait);
        Assert.Equal(0, MissionGestion.conditionActuelle);

        MissionGestion.ConditionISWaitClic();
        MissionGestion.conditionSuivante();
        Assert.False(MissionGestion.wait);
        Assert.Equal(1, MissionGestion.conditionActuelle);
    }

    [Fact]
    public void ResettingAMissionStartsItOver()
    {
        FreshMission(2);
        MissionGestion.tableauEtapes.Add(7);
        MissionGestion.etapesTotal = 4;
        MissionGestion.etapeSuivante();
        MissionGestion.conditionSuivante();
        MissionGestion.ConditionISWaitClic();
        MissionGestion.resultat = true;

        MissionGestion.resetMission();
        Assert.Empty(MissionGestion.tableauEtapes);
        Assert.Equal(0, MissionGestion.etapeActuelle);
        Assert.Equal(0, MissionGestion.conditionActuelle);
        // A reset puts etapesTotal at 99, not 0.
        Assert.Equal(99, MissionGestion.etapesTotal);
        Assert.False(MissionGestion.wait || MissionGestion.resultat);
    }

    [Fact]
    public void FirstStepOfTheSecondMissionWaitsForAClickUnlessAlreadyConnected()
    {
        FreshMission(1);
        // For mission 1's first condition, being already connected makes the check fail without
        // waiting. Not being connected makes it pass and wait for a click.
        ActionsF.connexionLyoko.etatConnexion = true;
        Assert.False(MissionsVerifs.verifCondition());
        Assert.False(MissionGestion.wait);

        ActionsF.connexionLyoko.etatConnexion = false;
        Assert.True(MissionsVerifs.verifCondition());
        Assert.True(MissionGestion.wait);
    }

    // ---------- phrases typed at the terminal ----------

    static Text TerminalScreen()
    {
        // The terminal window's view holds its output text.
        var view = new GameObject("console").AddComponent<FTerminalPrefab>();
        // The Text sits on the view's own object, and pointing ActionsF.terminal.graph at the view
        // sends command output here.
        view.aff = view.gameObject.AddComponent<Text>();
        view.aff.text = string.Empty;
        ActionsF.terminal.graph = view;
        return view.aff;
    }

    [Fact]
    public void KnownPhraseShowsItsLineOnTheTerminal()
    {
        var screen = TerminalScreen();
        Assert.True(CommandsOther.commands(MSG.en_credits));
        Assert.Contains(MSG.blueEjuice_7, screen.text);
        Assert.True(CommandsOther.commands(MSG.fr_credits));
        // Lines are prefixed with "- " and end with a newline. A second phrase adds its line to
        // the screen rather than replacing the first.
        Assert.StartsWith("- " + MSG.blueEjuice_7 + "\n- " + MSG.blueEjuice_7, screen.text);

        string before = screen.text;
        // Phrases match with exact case, so an upper-cased phrase or null is refused and writes
        // nothing.
        Assert.False(CommandsOther.commands("EN_CREDITS"));
        Assert.False(CommandsOther.commands(null));
        Assert.Equal(before, screen.text);
    }

    [Fact]
    public void FirstEasterEggClearsTheCipherOnlyOutsideMissions()
    {
        var screen = TerminalScreen();
        VarG.cipherEasterEgg = true;
        // In mission mode the first easter egg is refused: the cipher flag stays set and the
        // screen stays empty.
        VarG.ModeMission = true;
        Assert.False(CommandsOther.commands(MSG.en_InputField_easterEgg_1));
        Assert.True(VarG.cipherEasterEgg);
        Assert.Equal(string.Empty, screen.text);

        VarG.ModeMission = false;
        Assert.True(CommandsOther.commands(MSG.en_InputField_easterEgg_1));
        Assert.False(VarG.cipherEasterEgg);
        Assert.Contains(MSG.blueEjuice_1, screen.text);
    }

    // ---------- debug window and overlay ----------

    // Three warriors are available: one at the factory, one at the factory but lost, one in the city.
    static LyokoGuerrier[] ThreeAvailable()
    {
        // Every warrior is made unavailable first, so only the three picked here count.
        foreach (LyokoGuerrier g in LyokoGuerrier.liste) g.missionDisponible = false;
        var here = LyokoGuerrier.liste[0];
        var lost = LyokoGuerrier.liste[1];
        var away = LyokoGuerrier.liste[2];
        foreach (var g in new[] { here, lost, away })
        {
            g.missionDisponible = true;
            g.world = WorldType.factory;
        }
        away.world = WorldType.city;
        VarG.perdusliste.Clear();
        // A warrior counts as lost by having its name in perdusliste.
        VarG.perdusliste.Add(lost.nom);
        return new[] { here, lost, away };
    }

    [Fact]
    public void DebugWindowListsAvailableWarriorsAtTheFactory()
    {
        var three = ThreeAvailable();
        // Only available warriors at the factory and not lost are listed, each name followed by a
        // space.
        Assert.Equal(three[0].nom + " ", ActionsF.debug.getListFactory());
        Assert.Equal("a b ", ActionsF.debug.getListContent(new System.Collections.Generic.List<string> { "a", "b" }));
        // These lists and flags are static, so they are put back for later tests.
        VarG.perdusliste.Clear();
        three[2].world = WorldType.factory;
        foreach (LyokoGuerrier g in LyokoGuerrier.liste) g.missionDisponible = false;
    }

    [Fact]
    public void DebugOverlayShowsTheGameListsAndTogglesWithDisplay()
    {
        foreach (LyokoGuerrier g in LyokoGuerrier.liste) g.missionDisponible = false;
        // What the game scene holds: three scanners (only their ids are read here) and each side's energy.
        Scanner.liste.Clear();
        for (int i = 0; i < 3; i++)
        {
            // GetUninitializedObject builds a Scanner without running its constructor; only id_int
            // is read here.
            var s = (Scanner)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Scanner));
            s.id_int = "s" + i;
            Scanner.liste.Add(s);
        }
        var sides = new Camps[] { Camps.lorrizo, Camps.xana, Camps.neutre, Camps.franz };
        var kept = new EnergieFournisseur[4];
        for (int i = 0; i < 4; i++)
        {
            kept[i] = sides[i].energyManager;
            // Each side gets a fresh manager with a known rate, 10 to 13, and it is kept out of
            // EnergieFournisseur.liste.
            sides[i].energyManager = new EnergieFournisseur(90 + i) { tauxACTUEL = 10 + i };
            EnergieFournisseur.liste.Remove(sides[i].energyManager);
        }
        VarG.scannliste.Clear();
        VarG.scannliste.Add("odd");

        Engine.LoadNow("DbgScene");
        Engine.Step();
        var overlay = DbgOverlay.Instance;
        Assert.Contains("scanlist: odd \n scanner1: s0 / 2: s1 / 3: s2", overlay.texte.text);
        // The overlay shows the sides in the order lorrizo, xana, neutre, franz, hence 10, 11, 12,
        // 13 under J,X,L,H.
        Assert.Contains("energy: J,X,L,H: 10, 11, 12, 13", overlay.texte.text);

        // Display toggles the overlay: it is shown after loading, so the first call hides it.
        DbgOverlay.Display();
        Assert.False(overlay.gameObject.activeSelf);
        DbgOverlay.Display();
        Assert.True(overlay.gameObject.activeSelf);
        Assert.Empty(Exceptions);
        Scanner.liste.Clear();
        VarG.scannliste.Clear();
        // The original managers go back, since the sides are shared with other tests.
        for (int i = 0; i < 4; i++) sides[i].energyManager = kept[i];
    }
}
