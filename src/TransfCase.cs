/*
 * Controls one case of a Unity UI panel. Its public methods do one of two things: pass this case's
 * num to ActionsF.transition, or restyle the case by setting its Image tint from
 * GameScene.colorParameters and playing an Animator state. Styling methods follow one pattern: set
 * the color first, then play a state only while the GameObject is active in the hierarchy, so a
 * hidden case still takes the new tint and shows it when enabled. The selection methods play their
 * state without recoloring, so they keep whichever tint the last styling call left. No state is
 * kept between calls apart from the Image color and the Animator's current state.
 */
using UnityEngine;
using UnityEngine.UI;


public class TransfCase : MonoBehaviour
{
    /// <summary>
    /// Text label of the case. Start replaces the assigned reference with the Text component found
    /// on that reference's own GameObject, so the field must be set before Start runs.
    /// </summary>
    public Text txtC;


    /// <summary>
    /// Identifies this case. Every forwarding method passes it unchanged as the first argument to
    /// ActionsF.transition, and the class reads it nowhere else.
    /// </summary>
    public int num;

    /// <summary>
    /// Animator whose states every styling and selection method plays. It must be assigned, because
    /// each play call uses it once the active check passes.
    /// </summary>
    public Animator animator;

    public void caseMotionVirtPasRechargé(bool onOff = false)
    {
    }
    /// <summary>
    /// Plays the selection-on state from its beginning (normalized time 0) on whichever layer holds
    /// it (layer -1), and leaves the Image color unchanged.
    /// </summary>
    public void caseSelect()
    {

        // Play is skipped on a deactivated object, so selecting a hidden case has no visible
        // effect and nothing is queued for later.
        if (gameObject.activeInHierarchy)

        {
            animator.Play("transfCaseSelectON", -1, 0);
        }
    }

    public void caseMotionVirtChargé(bool onOff = false)
    {
    }

    public void anim3(bool onOff = false)
    {
    }

    /// <summary>
    /// Unlike most styling methods, this one sets no color, so the case keeps the tint from the
    /// previous call. The third Play argument is the normalized start time given to the state.
    /// </summary>
    public void anim20()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("Tilt", -1, 104);
        }
    }

    /// <summary>
    /// Applies the transfer tint, then plays the state with Unity's default layer and start time,
    /// since no further arguments are given.
    /// </summary>
    public void anim19()
    {

        // The color is set before the active check, so it changes even when the animation is
        // skipped.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)

        {
            animator.Play("_Value4");
        }
    }

    /// <summary>
    /// Forwards this case with true to ActionsF.transition.casevirt. caseNumber and caseNumberAlt
    /// make the identical call, while casevirt2 sends false.
    /// </summary>
    public void caseNumberVirt()
    {


        ActionsF.transition.casevirt(num, true);

    }

    /// <summary>
    /// Runs once before the first frame. Because txtC is already a Text, this fetches the first
    /// Text on the same GameObject, which is normally the same component.
    /// </summary>
    private void Start()
    {
        txtC = txtC.GetComponent<Text>();
    }

    public void anim17()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(" ", -1, 1191);
        }
    }

    public void anim33()
    {

        // Uses the scan tint, as illumineScann does, rather than the transfer tint most animN
        // methods use.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_FOG_SCREEN", -1, 158);
        }
    }

    public void anim73()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("delmas", -1, 979);
        }
    }

    public void anim24()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("!!!!!!!!!!!!!!!!!!!!!!!virtFondLyokoSectorStartReverse_anm", -1, 1981);
        }
    }

    public void anim38()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(")", -1, 1662);
        }
    }

    public void anim34()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_Strength");
        }
    }

    public void anim71()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_OffsetY");
        }
    }

    public void caseMotionAllume(bool onOff = false)
    {
    }



    /// <summary>
    /// Sends false for this case to ActionsF.transition.caseActive. caseLockBac and caseLockSel
    /// make the same call, and caseNumberActive sends true.
    /// </summary>
    public void caseLock()
    {


        ActionsF.transition.caseActive(num, false);

    }

    public void anim51()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("UI Extensions/UIAdditive", -1, 164);
        }
    }

    public void anim30()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(" ");
        }
    }

    public void anim50()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("///////////////////////////////activerCharge////////////////////", -1, 932);
        }
    }

    public void caseMotionSel(bool onOff = false)
    {
    }

    public void anim70()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("annuler", -1, 1385);
        }
    }

    public void anim13()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("tour", -1, 1360);
        }
    }

    /// <summary>
    /// Calls caseVirtualize with true for this case. caseVirtualizer2 makes the same call with
    /// false.
    /// </summary>
    public void caseVirtualizer()
    {


        ActionsF.transition.caseVirtualize(num, true);
    }

    public void anim56()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("{0:00}:{1:00}:<size=25>{2:00}</size>");
        }
    }

    /// <summary>
    /// Sets the scan tint and plays the idle state at normalized time 1, the end point of one
    /// cycle, so the case jumps straight to that pose instead of playing the clip through.
    /// </summary>
    public void illumineScann()
    {


        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnmIdle", -1, 1);
        }
    }

    /// <summary>
    /// Plays the selection-off state from time 0. Like caseSelect it keeps the current tint, so a
    /// new color comes only from a separate illumine or animN call.
    /// </summary>
    public void caseUnSelect()
    {

        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseSelectOFF", -1, 0);
        }
    }

    public void anim14()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_TintColor");
        }
    }

    public void anim98()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("http://docs.google.com/document/d/DOCUMENT_ID/", -1, 1970);
        }
    }

    public void caseMotionAsphyxieActive(bool onOff = false)
    {
    }

    public void anim90()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("unknown", -1, 89);
        }
    }

    public void anim2()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(".sav");
        }
    }

    public void caseMotionCharge(bool onOff = false)
    {
    }



    public void anim76()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("fr", -1, 88);
        }
    }

    public void anim15()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("indispo");
        }
    }

    public void caseLockBac()
    {


        ActionsF.transition.caseActive(num, false);

    }

    public void anim92()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("tamia", -1, 561);
        }
    }

    public void anim45()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("click", -1, 44);
        }
    }

    /// <summary>
    /// The only method here that sends true to caseActive.
    /// </summary>
    public void caseNumberActive()
    {


        ActionsF.transition.caseActive(num, true);
    }

    public void anim94()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("noVirt", -1, 1991);
        }
    }

    /// <summary>
    /// Sets the base tint, the same color illumineOff restores, then plays a state from a fixed
    /// normalized start time.
    /// </summary>
    public void anim18()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("GrainLookup", -1, 92);
        }
    }



    /// <summary>
    /// Resets the case to its base tint and the idle end pose. illumineScann and illumineVirt
    /// differ only in the color they set, so these three choose among the base, scan and transfer
    /// looks over the same idle state.
    /// </summary>
    public void illumineOff()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnmIdle", -1, 1);
        }
    }



    public void anim85()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("MazeEntry", -1, 1614);
        }
    }

    public void caseMotionVirtCharge(bool onOff = false)
    {
    }


    public void anim9()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("Prefab");
        }
    }

    public void caseMotionGuide(bool onOff = false)
    {
    }

    public void anim49()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("BOOT", -1, 1266);
        }
    }

    public void anim66()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("Obstacle must not be null", -1, 1782);
        }
    }

    public void anim78()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(": ", -1, 1684);
        }
    }

    /// <summary>
    /// Counterpart of caseNumber: the same casevirt call for this case, but with false.
    /// </summary>
    public void casevirt2()
    {


        ActionsF.transition.casevirt(num, false);

    }

    public void anim88()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("cloneMove", -1, 602);
        }
    }

    public void anim81()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_DetailTex", -1, 1801);
        }
    }

    /// <summary>
    /// Sends false where caseVirtualizer sends true; nothing else differs.
    /// </summary>
    public void caseVirtualizer2()
    {


        ActionsF.transition.caseVirtualize(num, false);
    }

    public void anim26()
    {


        if (gameObject.activeInHierarchy)
        {
            animator.Play("indispo", -1, 1831);
        }
    }

    public void anim40()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("franzVidCam_glitch", -1, 1196);
        }
    }

    public void anim41()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_Alpha", -1, 336);
        }
    }

    public void anim10()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("objectifAlternatif To NULL", -1, 840);
        }
    }

    public void anim55()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_WaveformSource", -1, 1593);
        }
    }

    public void anim67()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_DissolveColor");
        }
    }

    public void anim86()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("The path has an invalid state. Expected ", -1, 1147);
        }
    }

    public void caseMotionPasDispo(bool onOff = false)
    {
    }

    public void caseMotionScann(bool onOff = false)
    {
    }

    public void anim87()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("wantedResolutionX", -1, 267);
        }
    }

    public void animBlocage(bool onOff = false)
    {
    }

    public void anim64()
    {


        if (gameObject.activeInHierarchy)
        {
            animator.Play("_", -1, 1325);
        }
    }

    public void anim69()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("en", -1, 1456);
        }
    }

    public void caseMotionVirtPasCharge(bool onOff = false)
    {
    }

    public void anim95()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("schtern", -1, 1843);
        }
    }

    public void anim2Bis()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("{0:000} %", -1, 267);
        }
    }

    /// <summary>
    /// Same call as caseNumberVirt and caseNumberAlt. Each of the three triggers casevirt(num,
    /// true), so editing one leaves the other two unchanged.
    /// </summary>
    public void caseNumber()
    {


        ActionsF.transition.casevirt(num, true);

    }

    public void anim62()
    {


        if (gameObject.activeInHierarchy)
        {
            animator.Play("A to B path", -1, 991);
        }
    }

    public void anim4Bis()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("carthageCountdown", -1, 287);
        }
    }

    public void anim75()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(" (", -1, 904);
        }
    }

    public void anim52()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("tour random définie pour la virtualisation du monstre : ", -1, 386);
        }
    }

    public void anim22()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("0", -1, 707);
        }
    }

    public void anim61()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("help");
        }
    }

    public void anim4()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("0", -1, 42);
        }
    }

    public void anim84()
    {


        if (gameObject.activeInHierarchy)
        {
            animator.Play("Degenerate triangle", -1, 1850);
        }
    }

    public void caseMotionAcces(bool onOff = false)
    {
    }

    public void caseNumberAlt()
    {


        ActionsF.transition.casevirt(num, true);

    }

    public void anim43()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("2DxFX/Standard/Smoke", -1, 791);
        }
    }

    public void anim93()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("newsfeedClick", -1, 1947);
        }
    }

    /// <summary>
    /// Sets the transfer tint and plays the transfCaseAnm state with no layer or start time, unlike
    /// the other illumine methods, which pin the idle state at time 1.
    /// </summary>
    public void illumineTransf()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;

        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnm");
        }

    }

    public void anim60()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("obj_", -1, 1027);
        }
    }

    /// <summary>
    /// The third method that sends caseActive(num, false). It does not play the selection-off state
    /// itself.
    /// </summary>
    public void caseLockSel()
    {


        ActionsF.transition.caseActive(num, false);

    }

    public void anim43Bis()
    {


        if (gameObject.activeInHierarchy)
        {
            animator.Play("_TimeX", -1, 1563);
        }
    }

    public void anim35()
    {

        if (gameObject.activeInHierarchy)
        {
            animator.Play("'", -1, 503);
        }
    }

    public void anim57()
    {


        if (gameObject.activeInHierarchy)

        {
            animator.Play("annexeCarteOpen", -1, 1866);
        }

    }

    /// <summary>
    /// Uses the transfer tint, the same color as illumineTransf, but holds the idle end pose
    /// instead of playing transfCaseAnm.
    /// </summary>
    public void illumineVirt()
    {


        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnmIdle", -1, 1);
        }
    }

    /// <summary>
    /// The last of the tint-then-play methods. Like the others, it leaves txtC and num untouched.
    /// </summary>
    public void anim99()
    {

        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("terrainFix", -1, 1459);
        }
    }
}
