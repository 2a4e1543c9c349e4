/*
 * Drives a 3D scene of five zone objects and a reboot sphere. On Awake it tints the carthage
 * material blue in the scene named GameScene and orange in any other scene. Its public methods
 * then either set each zone's visibility from flags read off the static VarG zone objects, or turn
 * the sphere on or off, or start a named Animator state on it. Each maj and majZones method
 * recomputes all five zones from current VarG values and keeps no state, so they can run in any
 * order and as often as needed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Lyoko3D : MonoBehaviour
{
    /// <summary>
    /// Each zone is shown or hidden as a whole through SetActive; all five must reference objects
    /// before any update method runs, and carthage also needs a MeshRenderer for Awake.
    /// </summary>
    public GameObject carthage;
    public GameObject montagne;
    public GameObject desert;
    public GameObject foret;
    public GameObject banquise;
    /// <summary>
    /// Needs an Animator component for the play methods; the show and hide methods only need the
    /// object itself.
    /// </summary>
    public GameObject rebootSphere;

    void Awake()
    {
        // The scene test is an exact name match, so every other scene name gets orange. Reading
        // .material gives this renderer its own material instance, so the tint does not reach
        // other objects sharing that material.
        if (SceneManager.GetActiveScene().name == "GameScene"){
            carthage.GetComponent<MeshRenderer>().material.SetColor("_BaseColor", blue);
        }else{
            // Logs the current _BaseColor before orange overwrites it.
            Debug.Log(carthage.GetComponent<MeshRenderer>().material.GetColor("_BaseColor"));
            carthage.GetComponent<MeshRenderer>().material.SetColor("_BaseColor", orange);
        }
    }

    /// <summary>
    /// Byte colours convert implicitly to Color for SetColor, so blue becomes about (0, 0.21, 0.39,
    /// 1), since 54/255 ≈ 0.21 and 99/255 ≈ 0.39.
    /// </summary>
    private static Color32 blue = new Color32(0, 54, 99, 255);
    private static Color32 orange = new Color32(206, 165, 121, 255);

    /// <summary>
    /// Every hideRebootSphere variant does the same thing; deactivating the sphere also stops its
    /// Animator from updating until it is shown again.
    /// </summary>
    public void hideRebootSphere1()
    {
        rebootSphere.SetActive((false));
    }

    /// <summary>
    /// Shows a zone exactly when its getIndispo returns false; for example, desert with getIndispo
    /// true is hidden.
    /// </summary>
    public void maj()
    {
        carthage.SetActive((!VarG.carthage.getIndispo()));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((!VarG.desert.getIndispo()));
        foret.SetActive((!VarG.foret.getIndispo()));
        banquise.SetActive((!VarG.banquise.getIndispo()));
    }

    public void playRebootSphereAnim1()
    {
        // Each playRebootSphereAnim variant differs only in the state name it passes. Play looks
        // the state up by exact name on the sphere's Animator.
        rebootSphere.GetComponent<Animator>().Play("_MainTex");
    }

    public void majZones1()
    {
        // niceCard is always true, so comparing a getter to it equals the getter itself. Here
        // montagne and banquise show when getIndispo is true, while carthage, desert and foret
        // show when their getter is false.
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getEtat()));
        montagne.SetActive((VarG.montagne.getIndispo() == niceCard));
        desert.SetActive((!VarG.desert.getStatut()));
        foret.SetActive((!VarG.foret.getEtat()));
        banquise.SetActive((VarG.banquise.getIndispo() == niceCard));
    }

    public void hideRebootSphere2()
    {
        rebootSphere.SetActive((false));
    }

    public void playRebootSphereAnim2()
    {
        rebootSphere.GetComponent<Animator>().Play("_TintColor");
    }

    public void playRebootSphereAnim3()
    {
        rebootSphere.GetComponent<Animator>().Play("obj_factory");
    }

    /// <summary>
    /// All showRebootSphere variants only activate the sphere and start no state.
    /// </summary>
    public void showRebootSphere1()
    {
        rebootSphere.SetActive((true));
    }

    public void showRebootSphere2()
    {
        rebootSphere.SetActive((true));
    }

    public void hideRebootSphere3()
    {
        rebootSphere.SetActive((false));
    }

    /// <summary>
    /// Resulting rule: carthage shows on getStatut true, desert on getIndispo true, montagne and
    /// foret on getStatut false, banquise on getEtat false.
    /// </summary>
    public void majZones2()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getStatut() == niceCard));
        montagne.SetActive((!VarG.montagne.getStatut()));
        desert.SetActive((VarG.desert.getIndispo() == niceCard));
        foret.SetActive((!VarG.foret.getStatut()));
        banquise.SetActive((!VarG.banquise.getEtat()));
    }

    /// <summary>
    /// Carthage shows when getIndispo is true; the other four show when their getter is false.
    /// </summary>
    public void majZones3()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getIndispo() == niceCard));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((!VarG.desert.getIndispo()));
        foret.SetActive((!VarG.foret.getStatut()));
        banquise.SetActive((!VarG.banquise.getStatut()));
    }

    public void playRebootSphereAnim4()
    {
        rebootSphere.GetComponent<Animator>().Play("r");
    }

    public void hideRebootSphere4()
    {
        rebootSphere.SetActive((false));
    }

    public void playRebootSphereAnim5()
    {
        rebootSphere.GetComponent<Animator>().Play("intentionNote");
    }

    public void hideRebootSphere5()
    {
        rebootSphere.SetActive((false));
    }

    public void playRebootSphereAnim6()
    {
        rebootSphere.GetComponent<Animator>().Play("2DxFX/Standard/Waterfall");
    }

    public void playRebootSphereAnim7()
    {
        rebootSphere.GetComponent<Animator>().Play("2DxFX/Standard/Hologram3");
    }

    /// <summary>
    /// Carthage and banquise show on getStatut false; montagne, desert and foret show when their
    /// getter is true.
    /// </summary>
    public void majZones4()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getStatut()));
        montagne.SetActive((VarG.montagne.getEtat() == niceCard));
        desert.SetActive((VarG.desert.getStatut() == niceCard));
        foret.SetActive((VarG.foret.getIndispo() == niceCard));
        banquise.SetActive((!VarG.banquise.getStatut()));
    }

    public void playRebootSphereAnim8()
    {
        rebootSphere.GetComponent<Animator>().Play(": ");
    }

    public void playRebootSphereAnim9()
    {
        rebootSphere.GetComponent<Animator>().Play("white");
    }

    /// <summary>
    /// Only carthage is inverted here; the other four zones show when their getter returns true.
    /// </summary>
    public void majZones5()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getStatut()));
        montagne.SetActive((VarG.montagne.getEtat() == niceCard));
        desert.SetActive((VarG.desert.getStatut() == niceCard));
        foret.SetActive((VarG.foret.getStatut() == niceCard));
        banquise.SetActive((VarG.banquise.getStatut() == niceCard));
    }

    public void playRebootSphereAnim10()
    {
        rebootSphere.GetComponent<Animator>().Play(".");
    }

    /// <summary>
    /// niceCard affects only banquise, which shows on getIndispo true; the other four zones show on
    /// false.
    /// </summary>
    public void majZones6()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getStatut()));
        montagne.SetActive((!VarG.montagne.getStatut()));
        desert.SetActive((!VarG.desert.getIndispo()));
        foret.SetActive((!VarG.foret.getIndispo()));
        banquise.SetActive((VarG.banquise.getIndispo() == niceCard));
    }

    public void majZones7()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getIndispo() == niceCard));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((!VarG.desert.getEtat()));
        foret.SetActive((!VarG.foret.getStatut()));
        banquise.SetActive((!VarG.banquise.getStatut()));
    }

    public void hideRebootSphere6()
    {
        rebootSphere.SetActive((false));
    }

    public void rebootSphere_PlayPart2()
    {
        // Second stage after rebootSphere_PlayPart1; the Animator only advances while the sphere
        // is active, which that method ensures.
        rebootSphere.GetComponent<Animator>().Play("rebootWaveSphericalOut");
    }

    public void majZones8()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getStatut()));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((VarG.desert.getStatut() == niceCard));
        foret.SetActive((VarG.foret.getIndispo() == niceCard));
        banquise.SetActive((!VarG.banquise.getStatut()));
    }

    /// <summary>
    /// Carthage, montagne and banquise show on getIndispo true; desert shows on getEtat false and
    /// foret on getStatut false.
    /// </summary>
    public void majZones9()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getIndispo() == niceCard));
        montagne.SetActive((VarG.montagne.getIndispo() == niceCard));
        desert.SetActive((!VarG.desert.getEtat()));
        foret.SetActive((!VarG.foret.getStatut()));
        banquise.SetActive((VarG.banquise.getIndispo() == niceCard));
    }

    public void playRebootSphereAnim11()
    {
        rebootSphere.GetComponent<Animator>().Play("_Alpha");
    }

    public void hideRebootSphere7()
    {
        rebootSphere.SetActive((false));
    }

    public void rebootSphere_PlayPart1()
    {
        // Part 1 only activates the sphere; the animation itself comes from
        // rebootSphere_PlayPart2.
        rebootSphere.SetActive(true);
    }

    /// <summary>
    /// Only carthage shows on a true getter; montagne, desert, foret and banquise show when theirs
    /// is false.
    /// </summary>
    public void majZones10()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getStatut() == niceCard));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((!VarG.desert.getStatut()));
        foret.SetActive((!VarG.foret.getStatut()));
        banquise.SetActive((!VarG.banquise.getEtat()));
    }

    /// <summary>
    /// Montagne and foret show on getEtat true; the remaining three show on false.
    /// </summary>
    public void majZones11()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getStatut()));
        montagne.SetActive((VarG.montagne.getEtat() == niceCard));
        desert.SetActive((!VarG.desert.getIndispo()));
        foret.SetActive((VarG.foret.getEtat() == niceCard));
        banquise.SetActive((!VarG.banquise.getEtat()));
    }

    public void hideRebootSphere8()
    {
        rebootSphere.SetActive((false));
    }

    public void showRebootSphere3()
    {
        rebootSphere.SetActive((true));
    }

    /// <summary>
    /// Carthage shows on getIndispo false and banquise on getEtat false; montagne, desert and foret
    /// show when their getter is true.
    /// </summary>
    public void majZones12()
    {
        bool niceCard = true;
        carthage.SetActive((!VarG.carthage.getIndispo()));
        montagne.SetActive((VarG.montagne.getEtat() == niceCard));
        desert.SetActive((VarG.desert.getEtat() == niceCard));
        foret.SetActive((VarG.foret.getStatut() == niceCard));
        banquise.SetActive((!VarG.banquise.getEtat()));
    }

    public void playRebootSphereAnim12()
    {
        rebootSphere.GetComponent<Animator>().Play(" ");
    }

    /// <summary>
    /// Montagne alone is inverted; the other four zones show when their getter is true.
    /// </summary>
    public void majZones13()
    {
        bool niceCard = true;
        carthage.SetActive((VarG.carthage.getStatut() == niceCard));
        montagne.SetActive((!VarG.montagne.getIndispo()));
        desert.SetActive((VarG.desert.getIndispo() == niceCard));
        foret.SetActive((VarG.foret.getIndispo() == niceCard));
        banquise.SetActive((VarG.banquise.getIndispo() == niceCard));
    }

    public void hideRebootSphere9()
    {
        rebootSphere.SetActive((false));
    }

    public void playRebootSphereAnim13()
    {
        rebootSphere.GetComponent<Animator>().Play("_MainTex2");
    }

    public void hideRebootSphere10()
    {
        rebootSphere.SetActive((false));
    }

    /// <summary>
    /// The lettered variants forward to PlayPart1 or PlayPart2 unchanged, so editing those two
    /// methods changes every variant.
    /// </summary>
    public void rebootSphere_PlayPart1B() { rebootSphere_PlayPart1(); }
    public void rebootSphere_PlayPart1C() { rebootSphere_PlayPart1(); }
    public void rebootSphere_PlayPart1D() { rebootSphere_PlayPart1(); }
    public void rebootSphere_PlayPart1E() { rebootSphere_PlayPart1(); }
    public void rebootSphere_PlayPart1F() { rebootSphere_PlayPart1(); }
    public void rebootSphere_PlayPart2B() { rebootSphere_PlayPart2(); }
    public void rebootSphere_PlayPart2C() { rebootSphere_PlayPart2(); }
    public void rebootSphere_PlayPart2D() { rebootSphere_PlayPart2(); }
}
