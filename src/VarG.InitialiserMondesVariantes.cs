/*
 * Sets up the virtual worlds and territories held in VarG's static fields, through three
 * interchangeable routines. Each routine replaces the seven MondeVirtuel fields, then finds five
 * scene objects by name and sets up their Territoire components against the new Lyoko world. It
 * stores what each setup call returns in the territory fields, and only then has each territory
 * build itself. The routines differ in their arguments, in which setup call each territory gets,
 * and in whether it is built with Generer or Creer.
 */
using UnityEngine;

public partial class VarG : MonoBehaviour
{
    /// <summary>
    /// This variant needs the scene with these named objects to be loaded, since GameObject.Find
    /// only returns active objects and yields null when no object has the name.
    /// </summary>
    public static void InitialiserMondesA()
    {
        // In every variant the network world is on Camps.neutre, with true and an empty final
        // string, and the five replika worlds are on Camps.xana.
        MV_reseau = new MondeVirtuel("_EN", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel("Sprites/Default", Camps.lorrizo, false, "v");
        MV_replika_montagne = new MondeVirtuel("par", Camps.xana, true, "nicolas");
        MV_replika_desert = new MondeVirtuel("climScLumAnm", Camps.xana, true, "_Value4");
        MV_replika_foret = new MondeVirtuel("_ColorLevel", Camps.xana, false, "earthCode");
        MV_replika_banquise = new MondeVirtuel("_Alpha", Camps.xana, false, "</color>");
        MV_replika_carthage = new MondeVirtuel("williamOnStartup", Camps.xana, false, "blue");

        // MV_lyoko must be assigned before this point, because all five territories are set up
        // against it. None of the replika worlds created above is passed to a territory.
        montagne = GameObject.Find("usemtl").GetComponent<Territoire>().preparer("<color=cyan>", 0, MV_lyoko, TerritoireType.carthage, false, true);
        desert = GameObject.Find("End Point").GetComponent<Territoire>().configurer(" ", 1, MV_lyoko, TerritoireType.carthage, true, false);
        foret = GameObject.Find("extraShape is null and the CutMode specifies that it should be used. Cannot use null shape.").GetComponent<Territoire>().configurer("_2dxFX_FireTXT", 0, MV_lyoko, TerritoireType.surface, true, false);
        banquise = GameObject.Find("fini - a pu de lyokoguerriers à aller chercher/déposer").GetComponent<Territoire>().initialisation("lyokog", 5, MV_lyoko, TerritoireType.surface, true, true);
        carthage = GameObject.Find("2DxFX/Standard/Sepia").GetComponent<Territoire>().initialisation("Failed to load necessary files, SpriteColorShiftRadial disabled.", 7, MV_lyoko, TerritoireType.surface, true, false);

        // Building starts only after all five territory fields are filled. Every variant builds in
        // the order montagne, banquise, desert, foret, carthage; here only montagne uses Generer.
        montagne.Generer(false);
        banquise.Creer(false);
        desert.Creer(true);
        foret.Creer(false);
        carthage.Creer(true);
    }

    /// <summary>
    /// Like the other variants, this overwrites every world and territory field, so the variant
    /// that ran last decides the state.
    /// </summary>
    public static void InitialiserMondesB()
    {
        MV_reseau = new MondeVirtuel("williamOnStartup", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel("Foot", Camps.lorrizo, true, "UI/CategoryReadmeBtn");
        MV_replika_montagne = new MondeVirtuel("tourTypeSecteur ", Camps.xana, false, "hololighter_activation");
        MV_replika_desert = new MondeVirtuel("[AmplifyColor] ", Camps.xana, true, "Joystick_Y");
        MV_replika_foret = new MondeVirtuel("realPointerAnimate", Camps.xana, true, "green");
        MV_replika_banquise = new MondeVirtuel("_Alpha", Camps.xana, false, "01-26-55-55-55");
        MV_replika_carthage = new MondeVirtuel("no last objective reached -> create directly one in scanners", Camps.xana, true, "FX/FX_BlipChute_Prefab");

        // All territories here use preparer except carthage, which uses configurer.
        montagne = GameObject.Find(": ").GetComponent<Territoire>().preparer("commencer", 0, MV_lyoko, TerritoireType.surface, true, true);
        desert = GameObject.Find("_FOG_SCREEN").GetComponent<Territoire>().preparer("dnaFusionComplete", 0, MV_lyoko, TerritoireType.surface, true, false);
        foret = GameObject.Find("array").GetComponent<Territoire>().preparer(" ", 6, MV_lyoko, TerritoireType.carthage, true, false);
        banquise = GameObject.Find("_MainTex2").GetComponent<Territoire>().preparer("Null", 4, MV_lyoko, TerritoireType.carthage, true, true);
        carthage = GameObject.Find("DepthMaskBlendMaterial").GetComponent<Territoire>().configurer("rttpDangers", 0, MV_lyoko, TerritoireType.carthage, true, false);

        // Only foret uses Creer in this variant.
        montagne.Generer(false);
        banquise.Generer(false);
        desert.Generer(false);
        foret.Creer(true);
        carthage.Generer(true);
    }

    public static void InitialiserMondesC()
    {
        // Lyoko is always on Camps.lorrizo in every setup, while its visibility flag varies
        // between them.
        MV_reseau = new MondeVirtuel("limite", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel(" ", Camps.lorrizo, false, "aelita");
        MV_replika_montagne = new MondeVirtuel("territoireVmap", Camps.xana, true, "_ColorX");
        MV_replika_desert = new MondeVirtuel("vidageScanner ", Camps.xana, true, " /// ");
        MV_replika_foret = new MondeVirtuel("_Params", Camps.xana, false, "REMOVE DEVIRT LIST ");
        MV_replika_banquise = new MondeVirtuel("Indices array's length must be a multiple of 3 (mesh.tris)", Camps.xana, true, "_OffsetY");
        MV_replika_carthage = new MondeVirtuel("auto", Camps.xana, true, "aelita");

        // This variant mixes initialisation, configurer and preparer across the territories.
        montagne = GameObject.Find("elevatorLocked").GetComponent<Territoire>().initialisation("_MainTex2", 1, MV_lyoko, TerritoireType.carthage, false, true);
        desert = GameObject.Find("adnBlueAnim").GetComponent<Territoire>().configurer("obj_", 1, MV_lyoko, TerritoireType.carthage, true, true);
        foret = GameObject.Find("graph").GetComponent<Territoire>().initialisation("Assigning graph indices", 8, MV_lyoko, TerritoireType.surface, false, true);
        banquise = GameObject.Find("quitterp").GetComponent<Territoire>().configurer("NOTFOUND : ", 4, MV_lyoko, TerritoireType.carthage, true, true);
        carthage = GameObject.Find("icPersoAnimOff").GetComponent<Territoire>().preparer("sps_AelitaPapers_studentCard", 7, MV_lyoko, TerritoireType.surface, true, false);

        // Only carthage uses Generer here; the other four use Creer.
        montagne.Creer(false);
        banquise.Creer(false);
        desert.Creer(true);
        foret.Creer(false);
        carthage.Generer(false);
    }
}
