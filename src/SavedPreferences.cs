/*
 * Holds the game's settings as static LevelPreference fields, along with a list of shortcut
 * strings and a count of games played. chargerValuesFromXML receives already-parsed integers and
 * strings and writes the integers into LevelPreference.liste by position. It hands the strings to
 * FKeyCommandes and, when the menu or game scene is active, calls chargeInGameScene.
 * chargeInGameScene copies selected values into gameplay classes and rebuilds attackPrefList.
 * resetToDefault resets every entry in LevelPreference.liste, blanks the shortcuts and then calls
 * XMLHandler.sauvegarderPreferences.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SavedPreferences
{
    #region pref vars
    //Les variables non soumise à l'UI n'ont que default et currentvaalue

    #region général
    public static LevelPreference quality = new LevelPreference("quality", 3, 1, false);
    public static LevelPreference motionBlur = new LevelPreference("motionBlur", 1, 0, false);
    public static LevelPreference subtitles = new LevelPreference("subtitles", 1, 1, false);
    public static LevelPreference voicesLangage = new LevelPreference("voicesLangage", 1, 0, false);
    public static LevelPreference camSensibility = new LevelPreference("camSensibility", 3, 2, false);
    /// <summary>
    /// chargerValuesFromXML uses currentValue as an index into VarG.langagesListe to pick
    /// VarG.langage, so a saved value has to be a valid index there.
    /// </summary>
    public static LevelPreference langageID = new LevelPreference("langageID", 5, 0, false);
    #endregion

    #region Level start options

    /// <summary>
    /// chargeInGameScene converts this with toBool and writes it to
    /// ActionsF.connexionLyoko.autoConnexion.
    /// </summary>
    public static LevelPreference autoConnexionLyoko = new LevelPreference("autoConnexionLyoko", 1, 1, false);
    /// <summary>
    /// chargeInGameScene converts this with toBool and writes it to
    /// ActionsF.virtualHeart0.autoConnexion.
    /// </summary>
    public static LevelPreference autoConnexionCoeurVirtuel = new LevelPreference("autoConnexionCoeurVirtuel", 1, 0, false);
    public static LevelPreference lyokoOnStartup = new LevelPreference("lyokoOnStartup", 1, 1, false);
    public static LevelPreference mazeOnStartup = new LevelPreference("mazeOnStartup", 1, 1, false);
    public static LevelPreference garageSkidOnStartup = new LevelPreference("garageSkidOnStartup", 1, 0, false);
    public static LevelPreference skidbladnirOnStartup = new LevelPreference("skidbladnirOnStartup", 1, 0, false);
    public static LevelPreference costumesSeason123 = new LevelPreference("costumesSeason123", 1, 1, false);
    public static LevelPreference franzHopperAlive = new LevelPreference("franzHopperAlive", 1, 1, false);

    public static LevelPreference aelitaOnStartup = new LevelPreference("aelitaOnStartup", 5, 0, false);
    public static LevelPreference oddOnStartup = new LevelPreference("oddOnStartup", 5, 0, false);
    public static LevelPreference ulrichOnStartup = new LevelPreference("ulrichOnStartup", 5, 0, false);
    public static LevelPreference yumiOnStartup = new LevelPreference("yumiOnStartup", 5, 0, false);
    public static LevelPreference williamOnStartup = new LevelPreference("williamOnStartup", 5, 0, false);

    public static LevelPreference lyokoTeamOnStartup = new LevelPreference("lyokoTeamOnStartup", 6, 0, false);
    /// <summary>
    /// chargeInGameScene converts this with toBool and writes it to
    /// LyokoGuerrier.codeTerreObligatoire.
    /// </summary>
    public static LevelPreference aelitaOnLyoko = new LevelPreference("aelitaOnLyoko", 1, 0, false);

    #endregion

    public static LevelPreference earthTroubles = new LevelPreference("earthTroubles", 3, 1, true);
    public static LevelPreference dnaFusion = new LevelPreference("dnaFusion", 3, 1, true);
    public static LevelPreference matercodeCarthage = new LevelPreference("matercodeCarthage", 1, 0, false);
    public static LevelPreference diaryDecyphered = new LevelPreference("diaryDecyphered", 1, 0, false);

    #region xanaAttack options

    public static LevelPreference xanaAttackOnStartup = new LevelPreference("xanaAttackOnStartup", 1, 0, false);
    public static LevelPreference xanaInitiativeLevel = new LevelPreference("xanaInitiativeLevel", 3, 2, true);
    public static LevelPreference xanaRandomMonster = new LevelPreference("xanaRandomMonster", 1, 1, true);

    //monsterAttack ( 11 )
    public static LevelPreference xanaMilitaryLaserSat = new LevelPreference("xanaMilitaryLaserSat", 3, 0, true);
    /// <summary>
    /// The eleven fields of this monsterAttack group, and none of the other xana fields, are the
    /// ones chargeInGameScene puts into attackPrefList, in its own order starting with
    /// xanaHumanXanatif.
    /// </summary>
    public static LevelPreference xanaMeteore = new LevelPreference("xanaMeteore", 3, 0, true);
    public static LevelPreference xanaHumanXanatif = new LevelPreference("xanaHumanXanatif", 3, 1, true);
    public static LevelPreference xanaNonHumanXanatif = new LevelPreference("xanaNonHumanXanatif", 3, 1, true);
    public static LevelPreference xanaPowerPlantOverload = new LevelPreference("xanaPowerPlantOverload", 3, 1, true);
    public static LevelPreference xanaZombification = new LevelPreference("xanaZombification", 3, 0, true);
    public static LevelPreference xanaWeatherDisaster = new LevelPreference("xanaWeatherDisaster", 3, 0, true);
    public static LevelPreference xanaElectricSphere = new LevelPreference("xanaElectricSphere", 3, 0, true);
    public static LevelPreference xanaToxicGaz = new LevelPreference("xanaToxicGaz", 3, 0, true);
    public static LevelPreference xanaPoltergeist = new LevelPreference("xanaPoltergeist", 3, 0, true);
    public static LevelPreference xanaMonsterMat = new LevelPreference("xanaMonsterMat", 3, 0, true);

    //environmentAttack ( 3 )
    public static LevelPreference xanaDnaManipulation = new LevelPreference("xanaDnaManipulation", 3, 0, true);
    public static LevelPreference xanaVirtManipulation = new LevelPreference("xanaVirtManipulation", 3, 0, true);
    public static LevelPreference xanaVehicleManipulation = new LevelPreference("xanaVehicleManipulation", 3, 0, true);

    //directAttack ( 3 )
    public static LevelPreference xanaGarageAttacks = new LevelPreference("xanaGarageAttacks", 3, 0, true);
    public static LevelPreference xanaSectorAttacks = new LevelPreference("xanaSectorAttacks", 3, 0, true);
    public static LevelPreference xanaCoreAttacks = new LevelPreference("xanaCoreAttacks", 3, 0, true);

    //specialAttack ( 8 )
    public static LevelPreference xanaSeaMonsterQuantity = new LevelPreference("xanaSeaMonsterQuantity", 3, 0, true);
    public static LevelPreference xanaScyphozoaXanafie = new LevelPreference("xanaScyphozoaXanafie", 3, 0, true);
    public static LevelPreference xanaScyphozoaSteal = new LevelPreference("xanaScyphozoaSteal", 3, 0, true);
    public static LevelPreference xanaScyphozoaDrain = new LevelPreference("xanaScyphozoaDrain", 3, 0, true);
    public static LevelPreference xanaGuardianUse = new LevelPreference("xanaGuardianUse", 3, 0, true);
    public static LevelPreference xanaPolymorphUse = new LevelPreference("xanaPolymorphUse", 3, 0, true);
    public static LevelPreference xanaKolossusUse = new LevelPreference("xanaKolossusUse", 3, 0, true);
    public static LevelPreference xanaKalamarUse = new LevelPreference("xanaKalamarUse", 3, 0, true);

    //corruptionAttack ( 4 )
    public static LevelPreference xanaFirewall = new LevelPreference("xanaFirewall", 3, 0, true);
    public static LevelPreference xanaDigitalSeaRise = new LevelPreference("xanaDigitalSeaRise", 3, 0, true);
    public static LevelPreference xanaDoubleTower = new LevelPreference("xanaDoubleTower", 3, 0, true);
    public static LevelPreference xanaReplikaQuantity = new LevelPreference("xanaReplikaQuantity", 3, 0, true);

    #endregion

    #region sound&volume options

    public static LevelPreference musicVolume = new LevelPreference("musicVolume", 0, 100, false);
    public static LevelPreference sfxVolume = new LevelPreference("sfxVolume", 0, 100, false);
    public static LevelPreference voiceVolume = new LevelPreference("voiceVolume", 0, 100, false);

    #endregion

    public static LevelPreference holomapNoise = new LevelPreference("holomapNoise", 1, 1, false);
    /// <summary>
    /// chargeInGameScene copies currentValue unchanged into DifficultyManager.level, so both use
    /// the same integer scale.
    /// </summary>
    public static LevelPreference difficultyLevel = new LevelPreference("difficultyLevel", 2, 1, false);
    public static LevelPreference countdownDesign = new LevelPreference("countdownDesign", 1, 0, false);

    //internal options

    public static LevelPreference firstlaunchFinished = new LevelPreference("firstlaunchFinished", 1, 0, false);

    public static LevelPreference tutoOnboardingFinished = new LevelPreference("tutoOnboardingFinished", 1, 0, false);
    public static LevelPreference tutoCommandsFinished = new LevelPreference("tutoCommandsFinished", 1, 0, false);
    public static LevelPreference tutoCamMapFinished = new LevelPreference("tutoCamMapFinished", 1, 0, false);
    public static LevelPreference tutoOldCommandsFinished = new LevelPreference("tutoOldCommandsFinished", 1, 0, false);

    public static LevelPreference lastDeletedNewsID = new LevelPreference("lastDeletedNewsID", 0, 99999, false);
    #endregion

    #region commandShortcuts liste
    /// <summary>
    /// Not a LevelPreference, so it sits outside LevelPreference.liste and is reset by neither
    /// resetToDefault nor the positional load; chargerValuesFromXML sets it separately.
    /// </summary>
    public static int totalGamesPlayed = 0;

    /// <summary>
    /// Holds one string per FKeyCommandes entry, mirroring each entry's nom after a reset and the
    /// loaded strings after a load.
    /// </summary>
    public static List<string> shortcutFliste = new List<string>();

    #endregion

    #region attackPrefList
    /// <summary>
    /// Filled only by chargeInGameScene, so it stays empty until a load happens in the menu or game
    /// scene.
    /// </summary>
    public static List<LevelPreference> attackPrefList = new List<LevelPreference>();
    #endregion

    /// <summary>
    /// Resets LevelPreference entries, then shortcuts, and calls the save only after both, so the
    /// save call runs with default values everywhere.
    /// </summary>
    public static void resetToDefault()
    {
        // Works on every entry in LevelPreference.liste, not only the fields declared above.
        foreach (LevelPreference item in LevelPreference.liste)
            item.resetValue();

        shortcutFliste.Clear();
        // Blanks each command's nom and appends the same empty string, so shortcutFliste ends with
        // exactly FKeyCommandes.liste.Count empty entries.
        for (int i = 0; i < FKeyCommandes.liste.Count; i++)
        {
            FKeyCommandes.liste[i].nom = string.Empty;
            shortcutFliste.Add(FKeyCommandes.liste[i].nom);
        }
        Debug.Log("preferences have been reset to their original values");
        XMLHandler.sauvegarderPreferences();
    }

    /// <summary>
    /// Maps listeINT onto LevelPreference.liste purely by index, so the list order must match the
    /// order the integers were saved in. Example: 40 saved integers and 45 preferences set the
    /// first 40; the last 5 keep their current values.
    /// </summary>
    public static void chargerValuesFromXML(List<int> listeINT, List<string> listeSTRING, int LOADtotalGamesPlayed)
    {
        Debug.Log("chargerValuesFromXML");
        shortcutFliste.Clear();
        for (int i = 0; i < listeINT.Count; i++)
        {
            // Extra integers beyond LevelPreference.liste.Count are ignored instead of indexing
            // past the list.
            if (i<LevelPreference.liste.Count)
            {
                LevelPreference.liste[i].currentValue = listeINT[i];
           
            }
        }

        // Replaces the shortcut list wholesale, since it was cleared above; any count of strings
        // is accepted.
        for (int i = 0; i < listeSTRING.Count; i++)
            shortcutFliste.Add(listeSTRING[i].ToString());
        //On charge là où il faut:
        FKeyCommandes.chargerCommandes(shortcutFliste);

        // Adds games counted in VarG during this run to the loaded total, then zeroes that counter
        // so a later load does not add them again. Example: loaded 10 plus 3 counted gives 13, and
        // the counter becomes 0.
        totalGamesPlayed = LOADtotalGamesPlayed + VarG.gamePlayedcount;
        VarG.gamePlayedcount = 0;

        VarG.langage = VarG.langagesListe[langageID.currentValue];

        // Outside these two scenes the values are only stored; chargeInGameScene must then be
        // called separately to push them into the game.
        if (SceneManager.GetActiveScene().name == "MenuScene" || SceneManager.GetActiveScene().name == "GameScene")
            chargeInGameScene();
    }

    /// <summary>
    /// Pushes stored preference values into the static game classes and rebuilds attackPrefList; it
    /// can run repeatedly because the list is cleared first.
    /// </summary>
    public static void chargeInGameScene()
    {
        Debug.Log("chargement des préférences dans le jeu _ currentScene: "+ SceneManager.GetActiveScene().name);
        LyokoGuerrier.codeTerreObligatoire  = aelitaOnLyoko.toBool();

        ActionsF.connexionLyoko.autoConnexion = autoConnexionLyoko.toBool();
       
        ActionsF.virtualHeart0.autoConnexion = autoConnexionCoeurVirtuel.toBool();

        DifficultyManager.level = difficultyLevel.currentValue;

        Debug.Log("ActionsF.connexionLyoko.autoConnexion: " + ActionsF.connexionLyoko.autoConnexion);

        // Runs after the other copies and overwrites the stored quality preference with whatever
        // level the engine currently uses.
        quality.currentValue = QualitySettings.GetQualityLevel();

        // Without this Clear, each call would append another eleven entries to the list.
        attackPrefList.Clear();
        attackPrefList.AddMany(
            new LevelPreference[]
            {
                xanaHumanXanatif,
                xanaNonHumanXanatif,
                xanaMeteore,
                xanaPowerPlantOverload,
                xanaElectricSphere,
                xanaWeatherDisaster,
                xanaToxicGaz,
                xanaMilitaryLaserSat,
                xanaZombification,
                xanaPoltergeist,
                xanaMonsterMat
            });
    }
    
    public static void transferToPreferences()
    {
    }
}
