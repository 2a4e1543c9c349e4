/*
 * Holds game-wide shared state in static fields: the component instance, file paths, the diary
 * lock flags, function holders, scanners, supercomputers, virtual worlds and territories. Any code
 * can read these fields once they are set. InitialiserTerritoires fills the world and territory
 * fields, creating the worlds before the territories that need them. The instance field stays null
 * until a VarG component wakes.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using DG.Tweening;
using Pathfinding.Serialization.JsonFx;

public partial class VarG : MonoBehaviour{
	/// <summary>
	/// Set only in Awake; if more than one VarG wakes, the last one to run Awake is kept.
	/// </summary>
	public static VarG instance;
	public static string savePath;
	public static string screenshotPath = Application.persistentDataPath;
	public static string xmlPath = Application.persistentDataPath;
	// each file of Franz's diary locked or not, by its index: the eight that the diary opens (FJournalFranzPrefab.fileEffect) are not; one past them is not in this version
	public static List<bool> lockedFileStatus = new List<bool> { false, false, false, false, false, false, false, false };
	public static GardienFonctions gardienFonction;
	public static MeduseFonctions meduseFonction;
	public static KalamarFonctions kalamarFonction;
	public static KolosseFonctions kolosseFonction;
	public static FranzFonctions franzFonction;
	public static Scanner scanner0,scanner1,scanner2;
	// The supercomputers register in this order: a tower's Numero_de_Supercalculateur is its index (0 France).
	public static Supercalculateurs scFrance = new Supercalculateurs("scFrance"), scAmazonie = new Supercalculateurs("scAmazonie"), scNouveauMexique = new Supercalculateurs("scNouveauMexique"), scJapon = new Supercalculateurs("scJapon"), scSiberie = new Supercalculateurs("scSiberie"), scStationSpatiale = new Supercalculateurs("scStationSpatiale");
	public static MondeVirtuel MV_reseau,MV_lyoko, MV_replika_montagne, MV_replika_desert, MV_replika_foret, MV_replika_banquise, MV_replika_carthage;
	public static Territoire montagne, desert, foret, banquise, carthage;
	public static Territoire reseau;
	public static Territoire replika_montagne,replika_desert,replika_foret,replika_banquise,replika_carthage;
	public static int gameLevel;

	void Awake() {
		instance = this;
	}

    /// <summary>
    /// Builds the seven worlds first because every territory below is given MV_lyoko. The scene
    /// must already hold the five named objects, each with a Territoire component.
    /// </summary>
    public static void InitialiserTerritoires()
    {
        MV_reseau = new MondeVirtuel("Fly", Camps.neutre, false, string.Empty);
        MV_lyoko = new MondeVirtuel("_Value1", Camps.lorrizo, false, "CombatScenePrefab");
        MV_replika_montagne = new MondeVirtuel("_2dxFX_ShadowTXT", Camps.xana, true, "tutoOldCommandsFinished");
        MV_replika_desert = new MondeVirtuel("CarreauVoid", Camps.xana, true, " Path Length ");
        MV_replika_foret = new MondeVirtuel("kadikeon_btn3", Camps.xana, true, "elevator");
        MV_replika_banquise = new MondeVirtuel("scannerIndiv_Idle", Camps.xana, true, "_Alpha");
        MV_replika_carthage = new MondeVirtuel("EnergieTransferBaseAnm", Camps.xana, true, "\n");
        // GameObject.Find returns null when no active object has the name, and GetComponent on
        // that null throws. The two init methods return the Territoire stored in each field.
        montagne = GameObject.Find("Mouse X").GetComponent<Territoire>().initialisation("memoryWindowAppear", 0, MV_lyoko, TerritoireType.carthage, true, true);
        desert = GameObject.Find("Invalid tile coordinates (x < 0)").GetComponent<Territoire>().initialiser("non", 1, MV_lyoko, TerritoireType.carthage, false, false);
        foret = GameObject.Find("costumes").GetComponent<Territoire>().initialiser("dLight_day", 7, MV_lyoko, TerritoireType.surface, false, false);
        banquise = GameObject.Find("news").GetComponent<Territoire>().initialisation("skidbladnir", 0, MV_lyoko, TerritoireType.carthage, true, true);
        carthage = GameObject.Find("TAG_aerianPathsFin").GetComponent<Territoire>().initialiser("2DxFX/Standard/Sharpen", 1, MV_lyoko, TerritoireType.surface, false, false);

        // Runs only after all five territories are initialised, so none is activated or created
        // before it is set up.
        montagne.Activer(false);
        banquise.Activer(true);
        desert.Activer(false);
        foret.Creer(true);
        carthage.Creer(true);
    }
}
