/*
 * Holds process-wide static game state in VarG: flags for mode, pause and scanning, the selected
 * language, counters, per-camp name lists, and the shared character and vehicle instances created
 * when the class is first used. Several flags, counters and a string use ObscuredBool, ObscuredInt
 * and ObscuredString from the anti-cheat library, which keep those values masked in memory instead
 * of as plain fields. OnGameInit then builds the virtual worlds and the five Lyoko territories and
 * assigns them to fields such as MV_lyoko and montagne. It must run once the scene holds the
 * GameObjects it looks up by name.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class VarG : MonoBehaviour
{
    // Types de donnée ----------------------------------------------------------------------------------------------------------------------

    public static ObscuredBool debugMode = false;
    public static ObscuredBool isBetaMode = false;
    public static ObscuredBool isEarlyMode = false;
    public static ObscuredString immusroomcode = "I^ç_è@!154^ù8971 %ð% î%2 %Þ% F%þ%";

    // Autres -------------------------------------------------------------------------------------------------------------------------------

    // Le jeu a-t-il été rédemarré ?
    public static bool jeuRestart = false;
    /// <summary>
    /// Static fields belong to the type, so these values persist across scene loads and are shared
    /// by every VarG component, until code resets them.
    /// </summary>
    public static bool ModeMission = false;
    public static bool premieraffMENU = false;
    public static bool autoSuperscann = true;
    public static bool autoCoreAttacksScan = true;
    public static bool modePause = false;
    public static bool modePauseRebootRVLP = false;
    public static bool clipping = true;
    public static bool ouvertureresultat = false;
    public static bool scannencours = false;

    public static bool useInterfaceCam = true;

    public static string followTxtVersion = string.Empty;

    public static bool cipherEasterEgg = false;

    // langue sélectionnée à l'origine (anglais)
    public static string langage = "en";
    public static string gameType_Untranslated = "customgame";

    // Liste des langages
    public static List<string> langagesListe = new() { "en", "fr", "es", "pl", "pt", "it" };

    public static bool initDebugMer = false;


    public static Sprite cprofondeurs = new();

    public static int lyokoCostumesID = 4;

    // TIMER
    public static float gameTime = 0;
    /// <summary>
    /// Until assigned, both DateTime fields hold default(DateTime), which is DateTime.MinValue.
    /// </summary>
    public static DateTime fictionalTimeStart = new();
    public static DateTime fictionalTime = new();

    /// <summary>
    /// These totals are ObscuredInt, so they are compared and incremented like ints but are not
    /// stored as plain integers.
    /// </summary>
    public static ObscuredInt totalFenetresOuvertes = 0;
    public static ObscuredInt totalDevirtualisationMonstres = 0;
    public static ObscuredInt totalDevirtualisationLG = 0;

    /// <summary>
    /// Being a uint, this count cannot go below zero; decrementing it at zero wraps to
    /// uint.MaxValue in an unchecked context.
    /// </summary>
    public static uint nbcurseursCharge = 0;



    // Variables concernant la progression du jeu ------------------------------------------------------------------------------------------

    public static List<Fenetre> fenetresInterditesList = new();

    /// <summary>
    /// The first value handed out from this counter is 1000, not 0 or 1.
    /// </summary>
    public static int IDuniqueSuiveur = 1000;

    public static bool fusionDnaTriggered = false;

    // type de combat
    public static int typeCombatSelection = 0;

    public static int RVLP = 0;

    public static VirtualBuildStatus garageSkidStatus = VirtualBuildStatus.notCreated;

    public static bool mazeCreated = false;
    /// <summary>
    /// -1 is the starting value of fermeturedistante.
    /// </summary>
    public static float fermeturedistante = -1;


    // noms des camps, dans l'ordre de leurs index (Camps.init, EnergieNeeder.listeTAUX)
    public static List<string> campNames = new();
    /// <summary>
    /// Like campNames, these lists start empty and are filled elsewhere before they are read.
    /// </summary>
    public static List<string> perdusliste = new();
    public static List<string> transfertliste = new();
    public static List<string> scannliste = new();
    public static List<string> virtliste = new();
    public static List<string> frontiereliste = new();
    public static List<string> devirtliste = new();
    public static List<string> selectionliste = new();
    public static List<string> selectionlisteREF = new();



    public static Sprite CONTENEURguide = new();


    // Pour arrêter le défilement
    public static string arretdefilement = string.Empty;

    public static int gamePlayedcount = 1;
    public static int randomLG_menu_missions = 0;

    public static string telephoneindic = string.Empty;

    // ----- Les guerriers de lyokos !
    public static LyokoGuerrier aelita = new("aelita", "01-55-32-55-55", 155325555, "A", true);
    /// <summary>
    /// Each of the five main warriors gets the dashed number as a display string and the same
    /// digits as an int without the leading zero, because an int cannot keep a leading 0. Each also
    /// gets a one-letter code and a true flag.
    /// </summary>
    public static LyokoGuerrier odd = new("odd", "01-55-32-12-58", 155321258, "O", true);
    public static LyokoGuerrier ulrich = new("ulrich", "01-55-32-91-33", 155329133, "U", true);
    public static LyokoGuerrier yumi = new("yumi", "01-55-32-10-09", 155321009, "Y", true);
    public static LyokoGuerrier william = new("william", "01-26-55-55-55", 126555555, "W", true);
    /// <summary>
    /// Lorrizo and franz share the same number and the false last argument, so this number does not
    /// identify either one on its own.
    /// </summary>
    public static LyokoGuerrier lorrizo = new("lorrizo", "----------------", 9990099, "J", false);
    public static LyokoGuerrier franz = new("franz", "----------------", 9990099, "F", false);

    // Les véhicules -----
    public static Overvehicule overwing = new("overwing");
    public static Overvehicule overbike = new("overbike");
    public static Overvehicule overboard = new("overboard");
    /// <summary>
    /// Skidbladnir and the four navskids are SeaVehicle instances, while overwing, overbike and
    /// overboard above are Overvehicule.
    /// </summary>
    public static SeaVehicle skidbladnir = new("skidbladnir");
    public static SeaVehicle navskidBlack = new("navskidB");
    public static SeaVehicle navskidYellow = new("navskidY");
    public static SeaVehicle navskidRed = new("navskidR");
    public static SeaVehicle navskidPurple = new("navskidP");

    // Liste de noms véhiculaires
    public static List<string> vehiculesNames = new();
    public static List<string> possiblesPassagers = new();

    // EASTER EGGS
    public static ObscuredBool eTag = false;

    // --------------- DEBUG ---------------
    public static ObscuredBool dbgB = false;
    public static ObscuredBool dbgVisible = false;
    public static ObscuredBool dbg = false;
    public static ObscuredBool isFl = false;
    public static ObscuredBool isSr = false;

    /// <summary>
    /// This is the only instance field in this part of the class, so each VarG component has its
    /// own flagSpriteList, unlike the static state above.
    /// </summary>
    public List<FlagSprite> flagSpriteList = new();


    /// <summary>
    /// Assigns new objects to the world and territory fields on every call, replacing whatever a
    /// previous call stored.
    /// </summary>
    public static void OnGameInit()
    {
        // The network world is the only one with an empty last argument. Lyoko is the only world
        // built with the lorrizo camp and a true flag.
        MV_reseau = new MondeVirtuel("reseau", Camps.neutre, false, string.Empty);
        MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        // The five replika worlds share the name "replika", the xana camp and a false flag, and
        // differ only in their last string.
        MV_replika_montagne = new MondeVirtuel("replika", Camps.xana, false, "CAGLIARI");
        MV_replika_desert = new MondeVirtuel("replika", Camps.xana, false, "SABRATHA");
        MV_replika_foret = new MondeVirtuel("replika", Camps.xana, false, "CALPE");
        MV_replika_banquise = new MondeVirtuel("replika", Camps.xana, false, "THAPSUS");
        MV_replika_carthage = new MondeVirtuel("replika", Camps.xana, false, "THINGIS");

        // GameObject.Find returns null when no active object has that name, and GetComponent on
        // that null throws a NullReferenceException. The value returned by initialisation is
        // stored, and the surface territories get indices 0 to 3.
        montagne = GameObject.Find("GetTerritoireMontagne").GetComponent<Territoire>().initialisation("montagne", 0, MV_lyoko, TerritoireType.surface, false, true);
        desert = GameObject.Find("GetTerritoireDesert").GetComponent<Territoire>().initialisation("desert", 1, MV_lyoko, TerritoireType.surface, false, true);
        foret = GameObject.Find("GetTerritoireForet").GetComponent<Territoire>().initialisation("foret", 2, MV_lyoko, TerritoireType.surface, false, true);
        banquise = GameObject.Find("GetTerritoireBanquise").GetComponent<Territoire>().initialisation("banquise", 3, MV_lyoko, TerritoireType.surface, false, true);
        // Carthage is the only territory with TerritoireType.carthage, and it reverses the two
        // trailing flags (true, false) used by the surface territories.
        carthage = GameObject.Find("GetTerritoireCarthage").GetComponent<Territoire>().initialisation("carthage", 4, MV_lyoko, TerritoireType.carthage, true, false);
        // Every Creer(true) call runs only after all five initialisation calls have finished, and
        // the calls follow a different order from the index order 0 to 4.
        montagne.Creer(true);
        banquise.Creer(true);
        desert.Creer(true);
        foret.Creer(true);
        carthage.Creer(true);
    }
}
