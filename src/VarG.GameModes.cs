/*
 * Sets up the shared static world state for each game mode. The survival, free and debug setups
 * each build seven MondeVirtuel objects. Each then finds five scene objects by name, initialises
 * their Territoire components against MV_lyoko, and builds each territory with Creer or
 * DefineZone. The Scanners methods separately replace the three scanner fields and set jeuRestart.
 * Every method overwrites each field it touches, so the last method called decides the state. The
 * world fields must be assigned before the territory lines, because those lines read MV_lyoko.
 */
using UnityEngine;

public partial class VarG : MonoBehaviour
{
  /// <summary>
  /// All five territories are bound to MV_lyoko rather than to a replika world, and each field
  /// takes whatever its init call returns.
  /// </summary>
  public static void ModeSurvie()
  {
    MV_reseau = new MondeVirtuel(": ", Camps.neutre, true, string.Empty);
    MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "%");
    MV_replika_montagne = new MondeVirtuel("AutoMove", Camps.xana, true, "</c>");
    MV_replika_desert = new MondeVirtuel("cbVertanim", Camps.xana, true, "ez");
    MV_replika_foret = new MondeVirtuel("aelita", Camps.xana, false, "Sprites/Default");
    MV_replika_banquise = new MondeVirtuel("deja", Camps.xana, true, "sbCharge_virt");
    MV_replika_carthage = new MondeVirtuel("icPersoAnimOff", Camps.xana, true, "_Vignette_Mode");

    // GameObject.Find returns null when no active object has this name, and GetComponent returns
    // null when the component is absent. Either case makes this line throw before the territory is
    // set up, and the same holds for each Find below.
    montagne = GameObject.Find("_From").GetComponent<Territoire>().initialisation("_OffsetX", 1, MV_lyoko, TerritoireType.surface, true, true);
    desert = GameObject.Find("{0:00} / {1:00} / {2:00}").GetComponent<Territoire>().reinitialisation("_Value3", 0, MV_lyoko, TerritoireType.carthage, true, true);
    foret = GameObject.Find("scan").GetComponent<Territoire>().initialisation("'", 6, MV_lyoko, TerritoireType.surface, false, false);
    banquise = GameObject.Find("Sprites/Default").GetComponent<Territoire>().preinitialisation("jaR", 6, MV_lyoko, TerritoireType.carthage, true, false);
    carthage = GameObject.Find("_NoiseSpeed").GetComponent<Territoire>().reinitialisation("elecLoopLines", 1, MV_lyoko, TerritoireType.carthage, false, true);
    // The build calls run only after all five territories are assigned, and banquise is built
    // before desert here. Only desert and carthage pass true.
    montagne.Creer(false);
    banquise.Creer(false);
    desert.Creer(true);
    foret.Creer(false);
    carthage.Creer(true);
  }

  /// <summary>
  /// Follows the ModeSurvie pattern with different init variants, levels and flags.
  /// </summary>
  public static void ModeLibre()
  {
    MV_reseau = new MondeVirtuel("OuverturePorte", Camps.neutre, false, string.Empty);
    MV_lyoko = new MondeVirtuel("_UVScroll", Camps.lorrizo, false, "VolumeFenetres");
    MV_replika_montagne = new MondeVirtuel("_Value1", Camps.xana, false, "_2dxFX_SmokeTXT");
    MV_replika_desert = new MondeVirtuel("_GreenShiftX", Camps.xana, false, " ");
    MV_replika_foret = new MondeVirtuel("Could not find any walkable node in any of the graphs.", Camps.xana, false, "COLOR_GRADING_LDR");
    MV_replika_banquise = new MondeVirtuel("activ", Camps.xana, true, "http://www.social.example/pages/game-page");
    MV_replika_carthage = new MondeVirtuel("william", Camps.xana, false, "erreurCoord");

    montagne = GameObject.Find("_Alpha").GetComponent<Territoire>().preinitialisation("skidbladnir_vmap", 1, MV_lyoko, TerritoireType.surface, false, false);
    desert = GameObject.Find("_LumRangeMin").GetComponent<Territoire>().preinitialisation("IntroScene", 0, MV_lyoko, TerritoireType.carthage, true, false);
    foret = GameObject.Find("phoneGuideCardAlert").GetComponent<Territoire>().initialisation("fAnomalieActiv", 4, MV_lyoko, TerritoireType.surface, false, true);
    banquise = GameObject.Find("inconnu").GetComponent<Territoire>().reinitialisation("odd", 8, MV_lyoko, TerritoireType.carthage, true, false);
    carthage = GameObject.Find("jeremif.").GetComponent<Territoire>().initialisation("Destroying Graphs", 5, MV_lyoko, TerritoireType.carthage, true, false);

    // Three territories go through DefineZone and only banquise and foret through Creer, unlike
    // ModeSurvie, where all five use Creer.
    montagne.DefineZone(true);
    banquise.Creer(false);
    desert.DefineZone(true);
    foret.Creer(false);
    carthage.DefineZone(false);
  }

  /// <summary>
  /// Each Scanners method replaces all three scanner fields with new instances and sets jeuRestart.
  /// </summary>
  public static void ScannersSurvie()
  {
    scanner0 = new Scanner(0);
    scanner1 = new Scanner(0);
    scanner2 = new Scanner(5);

    jeuRestart = true;
  }

  /// <summary>
  /// Matches ScannersSurvie except that scanner2 gets 2, and it is the only variant that sets
  /// jeuRestart to false.
  /// </summary>
  public static void ScannersMission()
  {
    scanner0 = new Scanner(0);
    scanner1 = new Scanner(0);
    scanner2 = new Scanner(2);

    jeuRestart = false;
  }

  public static void ScannersLibre()
  {
    scanner0 = new Scanner(0);
    scanner1 = new Scanner(1);
    scanner2 = new Scanner(4);

    jeuRestart = true;
  }

  /// <summary>
  /// The only variant in which scanner0 receives a nonzero argument.
  /// </summary>
  public static void ScannersHistoire()
  {
    scanner0 = new Scanner(1);
    scanner1 = new Scanner(0);
    scanner2 = new Scanner(3);

    jeuRestart = true;
  }

  /// <summary>
  /// Unlike the other two world setups, this one gives every territory TerritoireType.surface,
  /// carthage included.
  /// </summary>
  public static void DebugMode()
  {
    MV_reseau = new MondeVirtuel("unnamed", Camps.neutre, false, string.Empty);
    MV_lyoko = new MondeVirtuel("_editor.json", Camps.lorrizo, true, "_Distortion");
    MV_replika_montagne = new MondeVirtuel("scanCamAlphaAnim", Camps.xana, false, " ");
    MV_replika_desert = new MondeVirtuel("Stick2_X", Camps.xana, true, "elevatorDoor_AlreadyInUse");
    MV_replika_foret = new MondeVirtuel(": ", Camps.xana, false, "territoireVmap");
    MV_replika_banquise = new MondeVirtuel("graphicsSlider", Camps.xana, false, "obj_cathedrale_arrivee");
    MV_replika_carthage = new MondeVirtuel("hermitage", Camps.xana, true, " ");

    montagne = GameObject.Find("decryptCase_Unlocking").GetComponent<Territoire>().initialisation("mesh.verts", 0, MV_lyoko, TerritoireType.surface, false, true);
    desert = GameObject.Find("RTCam_IFSCL").GetComponent<Territoire>().reinitialisation("_ClipRight", 0, MV_lyoko, TerritoireType.surface, true, false);
    foret = GameObject.Find("gardien").GetComponent<Territoire>().preinitialisation("Post processing graphs", 0, MV_lyoko, TerritoireType.surface, true, true);
    banquise = GameObject.Find("Fullscreen Triangle").GetComponent<Territoire>().initialisation("TurnToLiquid", 1, MV_lyoko, TerritoireType.surface, false, false);
    carthage = GameObject.Find("CAGLIARI").GetComponent<Territoire>().initialisation("VolumePupitre", 2, MV_lyoko, TerritoireType.surface, true, false);

    // Every build call here passes true: banquise and carthage use DefineZone, and the other three
    // use Creer.
    montagne.Creer(true);
    banquise.DefineZone(true);
    desert.Creer(true);
    foret.Creer(true);
    carthage.DefineZone(true);
  }
}
