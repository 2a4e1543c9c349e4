/*
 * Drives a padlock-style blocking window through graph.mainAnm and two flags. Opening plays
 * cadenasAnm, clears canClose, raises bloquage and asks GameScene to recompute focus. Only
 * opendoc1 sets canClose, and after that updateFromGraph closes the window when Return is pressed.
 * The setup overrides that take an FContentPrefab each run a base setup, fetch the FFirewallPrefab
 * into graph and set bloquage to a fixed true or false without updating focus. When closing
 * finishes, the CD reader is deactivated if firewall is selected, and bloquage is cleared with a
 * focus refresh if it was set.
 */
using UnityEngine;

public class ActionsFirewall : ActionsF
{
    public FFirewallPrefab graph;
    /// <summary>
    /// Marks the window as blocking. The runtime hooks that change it follow with
    /// GameScene.UpdateFocus, which may read it.
    /// </summary>
    public bool bloquage;
    /// <summary>
    /// Gates the Return-key close. It is cleared by onOpenStarted, xanat5 and xanat2, and set only
    /// by opendoc1.
    /// </summary>
    public bool canClose;

    public ActionsFirewall(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        :base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void onOpenStarted()
    {
        canClose = false;
        // Layer -1 with normalized time 0 restarts the padlock clip from its start, even if it is
        // already playing.
        graph.mainAnm.Play("cadenasAnm", -1, 0f);
        bloquage = true;
        GameScene.UpdateFocus();
    }
    public override void onOpenFinished()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
    }
    public override void onCloseFinished()
    {
        if (lecteurCD.programSelected == ProgramsTypes.firewall)
            lecteurCD.desactivation();
        Debug.Log("closeFinished");
        // A window that was not blocking skips the focus refresh entirely.
        if (!bloquage)
            return;
        bloquage = false;
        GameScene.UpdateFocus();
    }
    public override void wbipOpen()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);

    }
    public override void wbipClose()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
    }
    public void Start()
    {

    }
    public void updateFromGraph()
    {
        // Both the open check and canClose must pass. Input.GetKeyDown is true only in the frame
        // Return goes down, so this method must be called every frame to catch the press.
        if (IsOpen(true) && canClose)
            if (Input.GetKeyDown(KeyCode.Return))
            {
                // The closing padlock clip is started just before fermer begins the close.
                graph.mainAnm.Play("cadenasCloseAnm", -1, 0f);
                fermer();
            }
    }
    public void GiveFocus()
    {
        // GiveFocus and KillFocus set or clear GameScene.focusOn directly and do not touch
        // bloquage.
        GameScene.focusOn = this;
    }
    public void KillFocus()
    {
        GameScene.focusOn = null;
    }
    public override void xana()
    {
        if (lecteurCD.programSelected == ProgramsTypes.materialisation)
        {
            lecteurCD.writeAll();
        }
        UnityEngine.Debug.Log("xana");
        // bloquage is already true past this test, so the assignment leaves it unchanged; in
        // effect, focus is refreshed only for a blocking window.
        if (!bloquage)
            return;
        bloquage = true;
        GameScene.UpdateFocus();
    }
    public override void Escape()
    {
        // OpenAcessAgenda is called only while cloneaelita is selected; the focus logic below has
        // the same shape as in xana.
        if (lecteurCD.programSelected == ProgramsTypes.cloneaelita)
        {
            lecteurCD.OpenAcessAgenda();
        }
        UnityEngine.Debug.Log("Escape");
        if (!bloquage)
            return;
        bloquage = true;
        GameScene.UpdateFocus();
    }

    public override void rendupermanent1(FContentPrefab fenetreGameObject)
    {
        // Used as this type's rendupermanent1, but it calls base.initialisation and leaves the
        // window non-blocking.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = false;
    }

    public override void opendoc3Jonctions(FContentPrefab fenetreGameObject)
    {
        // The Jonctions overrides differ only in which base setup they call and in the bloquage
        // value they leave.
        base.initialisation1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = true;
    }
    public override void xanat2Jonctions(FContentPrefab fenetreGameObject)
    {
        base.rendupermanent1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = true;
    }
    public override void xanat3Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = true;
    }
    public override void xanat4Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = false;
    }
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = false;
    }

    public override void esc1Jonctions(FContentPrefab fenetreGameObject)
    {
        base.rendupermanent1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = true;
    }

    public override void esc2Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = false;
    }

    public override void esc3Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
        bloquage = true;
    }

    //PROCEDURE OUVERTUREDOSSIER
    public override void opendoc1()
    {
        // Only this hook makes a Return-key close possible, and it marks the window blocking at
        // the same time.
        canClose = true;
        graph.mainAnm.Play("vmap", -1, 567f);
        bloquage = true;
        GameScene.UpdateFocus();
    }


    //PROCEDURE XANAT
    public override void xanat5()
    {
        canClose = false;
        // xanat5 and xanat2 both disable the Return-key close and mark the window blocking. They
        // call Play without a layer or time, so Animator defaults apply instead of a forced
        // restart.
        graph.mainAnm.Play("procTransfImpo");
        bloquage = true;
        GameScene.UpdateFocus();
    }
    public override void xanat2()
    {
        canClose = false;
        graph.mainAnm.Play("ReadmeScene");
        bloquage = true;
        GameScene.UpdateFocus();
    }
}
