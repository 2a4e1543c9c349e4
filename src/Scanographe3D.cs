/*
 * Drives a scanner's door animation, sound and DoorStatus as a Unity component. Each open or close
 * method has two paths. The direct path jumps the Animator to a state and sets a status at once.
 * The animated path cross-fades, sets an in-progress status and plays a one-shot clip. Every such
 * method does nothing while RAZ.restarting is true, and the Init-style methods give the three
 * RealObjectif markers names ending in the scanner's list index before calling refresh methods on
 * them.
 */
using UnityEngine;
using static GameScene;
using Pathfinding.Serialization.JsonFx;
using static BanqueSonore;

public class Scanographe3D : MonoBehaviour
{
    /// <summary>
    /// Must be set before any animated open or close runs, since those call PlayOneShot on it.
    /// </summary>
    public AudioSource audioSource;
    /// <summary>
    /// Must be set before Start, which already reaches it through Open(true).
    /// </summary>
    public Animator animator;

    /// <summary>
    /// All three markers are renamed by Init and the init_ methods, so none may be null when those
    /// run.
    /// </summary>
    public RealObjectif entree;
    public RealObjectif sortie;
    public RealObjectif inside;

    /// <summary>
    /// Written only by this class: direct paths set a settled or special status, animated paths set
    /// Opening or Closing.
    /// </summary>
    public DoorStatus currentStatus = DoorStatus.Closed;

    /// <summary>
    /// Opens instantly and silently, so after Start the status is Open rather than the initial
    /// Closed, unless a restart is in progress.
    /// </summary>
    void Start()
    {
        Open(true);
    }

    public void Close(bool direct = false)
    {
        // A restart in progress blocks the call entirely: no animation, no sound, and
        // currentStatus keeps its old value.
        if (RAZ.restarting) { return; }
        if (direct)
        {
            // Normalized time 1 starts the idle-close state at its end, so the door shows closed
            // immediately and CloseEnd can set Closed without waiting.
            animator.Play("scanographeIdleClose", -1, 1f);
            CloseEnd();
        }
        else
        {
            // This branch only marks Closing; the status stays Closing until something calls
            // CloseEnd.
            animator.CrossFade("scanographeClose", 1f);
            currentStatus = DoorStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }
    /// <summary>
    /// Mirror of Close with the open states, the Opening status and the scannerOuverture clip;
    /// OpenEnd finishes the animated path as CloseEnd does for Close.
    /// </summary>
    public void Open(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("scanographeIdleOpen", -1, 1f);
            OpenEnd();
        }
        else
        {
            animator.CrossFade("scanographeOpen", 1f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    /// <summary>
    /// Completion setters that change only currentStatus and leave the Animator alone.
    /// </summary>
    public void CloseEnd()
    {
        currentStatus = DoorStatus.Closed;
    }
    public void OpenEnd()
    {
        currentStatus = DoorStatus.Open;
    }
    /// <summary>
    /// Gives each marker a name unique to this scanner, e.g. IDinList 3 gives obj_ScannerEntree_3,
    /// obj_ScannerInside_3 and obj_ScannerSortie_3. Every name is assigned before any UpdateNom
    /// call, so each refresh runs on the new name.
    /// </summary>
    public void Init(int IDinList)
    {
        entree.name = "obj_ScannerEntree_" + IDinList;
        inside.name = "obj_ScannerInside_" + IDinList;
        sortie.name = "obj_ScannerSortie_" + IDinList;

        entree.UpdateNom();
        inside.UpdateNom();
        sortie.UpdateNom();
    }

    /// <summary>
    /// Same two-path pattern as Open, but the direct path ends in Opening through
    /// overwriteOuverture_echec rather than Open.
    /// </summary>
    public void ouverture(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("You have added the SecondScrollRect to a scroll view that already has both directions selected", -1, 344f);
            overwriteOuverture_echec();
        }
        else
        {
            animator.CrossFade("lorrizo", 713f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }
    /// <summary>
    /// The direct path ends in WaitingToReactivate through overwriteFermeture_5foisKO; the animated
    /// path marks Closing.
    /// </summary>
    public void fermeture(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("link", -1, 1934f);
            overwriteFermeture_5foisKO();
        }
        else
        {
            animator.CrossFade("_Distortion", 779f);
            currentStatus = DoorStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    /// <summary>
    /// These overwrite setters change currentStatus alone, with no animation, sound or restart
    /// check.
    /// </summary>
    public void overwriteOuverture()
    {
        currentStatus = DoorStatus.Opening;
    }
    public void ouvertureFin()
    {
        currentStatus = DoorStatus.Open;
    }
    public void overwriteFermeture()
    {
        currentStatus = DoorStatus.Closing;
    }
    /// <summary>
    /// Static, so it needs no scanner instance. It plays on the shared interface source from
    /// BanqueSonore.Instance instead of this scanner's audioSource, and soundDevirt plays the same
    /// clip.
    /// </summary>
    public static void soundOpening()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDevirtScanners);
    }
    public static void soundDevirt()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDevirtScanners);
    }
    /// <summary>
    /// Starts an animated fermeture, so the restart check applies and the status ends as Closing.
    /// </summary>
    private void disableClickPour5()
    {
        fermeture(false);
    }

    public void overwriteOuverture_echec()
    {
        currentStatus = DoorStatus.Opening;
    }

    /// <summary>
    /// The direct path ends in DisappearCompleted through overwriteFermeturePlus5_tour; the
    /// animated path marks Closing.
    /// </summary>
    public void fermeture_megatankBlocEtoile(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("tunnelTerritoire", -1, 1990f);
            overwriteFermeturePlus5_tour();
        }
        else
        {
            animator.CrossFade("{0:00}:{1:00}", 566f);
            currentStatus = DoorStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }

    /// <summary>
    /// The animated path marks Opening, while the direct path calls CloseEnd and so leaves
    /// currentStatus Closed.
    /// </summary>
    public void ouverture_etatVM(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("_BaseColor", -1, 527f);
            CloseEnd();
        }
        else
        {
            animator.CrossFade("lyokoconnect", 770f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }

    /// <summary>
    /// The direct path ends Open via ouvertureFin, which sets the same status as OpenEnd.
    /// </summary>
    public void ouverture_hint(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("mvoix_idle", -1, 1503f);
            ouvertureFin();
        }
        else
        {
            animator.CrossFade("activ", 652f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    /// <summary>
    /// Follows Open except for state names and timings: the direct path ends Open, and the animated
    /// path marks Opening with scannerOuverture.
    /// </summary>
    public void ouverture_rapide(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play(" : ", -1, 1753f);
            OpenEnd();
        }
        else
        {
            animator.CrossFade("'", 1866f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    public void overwriteFermeturePlus5_tour()
    {
        currentStatus = DoorStatus.DisappearCompleted;
    }

    /// <summary>
    /// Same outcome as ouverture_rapide: the direct path ends Open, and the animated path marks
    /// Opening.
    /// </summary>
    public void ouverture_destructionTerritoire(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play(": ", -1, 1736f);
            OpenEnd();
        }
        else
        {
            animator.CrossFade("<<début destruction territoire ", 1497f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    /// <summary>
    /// The direct path ends in Opening, not Open, because overwriteOuverture sets only the
    /// in-progress status.
    /// </summary>
    public void idle_MAIN_DIFF(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("virt", -1, 1722f);
            overwriteOuverture();
        }
        else
        {
            animator.CrossFade("5eterritoire", 1644f);
            currentStatus = DoorStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }

    /// <summary>
    /// Renames the markers with another prefix set, then calls a different refresh on each; as in
    /// Init, all names are set first.
    /// </summary>
    public void init_6eterritoire(int IDinList)
    {
        entree.name = "_Value2" + IDinList;
        inside.name = "_LerpAmount" + IDinList;
        sortie.name = "block" + IDinList;

        entree.UpdateDisplayMission();
        inside.overwriteOuvertureFin();
        sortie.overwriteFermetureFin();
    }

    /// <summary>
    /// The animated path marks Closing, but the direct path calls OpenEnd and leaves Open.
    /// </summary>
    public void fermeture_account(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play("new destination: ", -1, 124f);
            OpenEnd();
        }
        else
        {
            animator.CrossFade(" ", 765f);
            currentStatus = DoorStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
        }
    }

    /// <summary>
    /// Same rename-then-refresh order as Init, with its own prefixes and refresh calls.
    /// </summary>
    public void init_FPS(int IDinList)
    {
        entree.name = "etat2Spectre" + IDinList;
        inside.name = "FactoryGuide " + IDinList;
        sortie.name = "_Value4" + IDinList;

        entree.overwriteOuvertureFin();
        inside.UpdateAlertState();
        sortie.overwriteFermetureFin();
    }

    /// <summary>
    /// Same as disableClickPour5: an animated fermeture ending in Closing.
    /// </summary>
    private void disableClickPour14()
    {
        fermeture(false);
    }

    /// <summary>
    /// Same rename-then-refresh order; only the exit marker gets overwriteFermetureFin.
    /// </summary>
    public void init_AppelZoneBas(int IDinList)
    {
        entree.name = "Foot" + IDinList;
        inside.name = " 10 & 180 " + IDinList;
        sortie.name = "elevatorMoving" + IDinList;

        entree.UpdatenumberPair();
        inside.UpdateDefauts();
        sortie.overwriteFermetureFin();
    }

    /// <summary>
    /// Both paths head toward closing: the direct path ends in DisappearCompleted, and the animated
    /// path marks Closing.
    /// </summary>
    public void ouverture_linkLodingFail(bool direct = false)
    {
        if (RAZ.restarting) { return; }
        if (direct)
        {
            animator.Play(".", -1, 581f);
            overwriteFermeturePlus5_tour();
        }
        else
        {
            animator.CrossFade("orange", 932f);
            currentStatus = DoorStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
    }

    /// <summary>
    /// This and overwriteDecideCallbackFin set the same DecideCallback status, so calling either
    /// has the same result.
    /// </summary>
    public void overwriteDecideCallback()
    {
        currentStatus = DoorStatus.DecideCallback;
    }

    public void overwriteDecideCallbackFin()
    {
        currentStatus = DoorStatus.DecideCallback;
    }

    /// <summary>
    /// Both 5foisKO setters set WaitingToReactivate.
    /// </summary>
    public void overwriteOuverture_5foisKO()
    {
        currentStatus = DoorStatus.WaitingToReactivate;
    }

    public void overwriteFermeture_5foisKO()
    {
        currentStatus = DoorStatus.WaitingToReactivate;
    }

    /// <summary>
    /// Rename-then-refresh; the inside and exit markers both get overwriteFermetureFin.
    /// </summary>
    public void init_SMRecoBloc(int IDinList)
    {
        entree.name = "{0:D2}:{1:D2}:{2:D2}" + IDinList;
        inside.name = ":" + IDinList;
        sortie.name = "TValue" + IDinList;

        entree.UpdateForgetClicks();
        inside.overwriteFermetureFin();
        sortie.overwriteFermetureFin();
    }

    /// <summary>
    /// Same instant open as Start, with the same restart check.
    /// </summary>
    private void delayedStartActions()
    {
        Open(true);
    }
}
