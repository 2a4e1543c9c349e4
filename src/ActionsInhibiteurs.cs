/*
 * Drives the inhibitor window for a single tower. setTowerAndExecute checks the shared
 * unlockInProgress flag and the tower's activation before it stores the tower and opens the
 * window. On opening, the window picks a full or a fast animation from the tower's state.
 * unlockCurrent starts the unlock, and the animation-end callbacks all lead to unlockEnd, which
 * deactivates the inhibitors, clears the flag and closes the window.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Timers;


/// <summary>
/// Controls the inhibitor panel of one tower; the panel opens only for a tower Lorrizo has
/// activated, and it cannot be closed by the player while an unlock is running.
/// </summary>
public class ActionsInhibiteurs : ActionsF
{
    /// <summary>
    /// Static, so it is shared by every instance; while it is true, new towers and player closes
    /// are refused, and it is reset on initialisation, open, close and unlockEnd.
    /// </summary>
    public static bool unlockInProgress=false;

    public FInhibiteursPrefab graph;
    /// <summary>
    /// Set only by setTowerAndExecute and cleared when closing finishes, so onOpenStarted and
    /// unlockEnd need it set beforehand.
    /// </summary>
    public Tour t;
    /// <summary>
    /// Makes initialisation reset etape to 0 only the first time, so later initialisations keep the
    /// current step.
    /// </summary>
    public bool init;

	public ActionsInhibiteurs(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        :base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
        
    }

    #region setTowerAndExecute

    public void setTowerAndExecute(Tour newTower)
    {
        // Prevents t from being swapped while an unlock animation is still running on it.
        if (unlockInProgress)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("unlockProgress"), MSGcolor.blue);
            return;
        }
        if (newTower.IsActivatedBy("lorrizo"))
        {
            t = newTower;
            ActionsF.inhibiteurs.Execution(true);
        } else
            MSG.aff("towerActivationNeeded", MSGcolor.grey);
    }

    #endregion setTowerAndExecute

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
        if (!init)
        {
            etape = 0;
            init = true;
        }
        unlockInProgress = false;
    }

    public override void onOpenStarted()
    {
        unlockInProgress = false;
        GameScene.gProcedures.inhibiteurs.initialiser();
        // Starts the group at double size; the DOScale tween below shrinks it to normal over 3
        // seconds.
        graph.ensemble.transform.localScale = new Vector3(2f, 2f, 2f);
        graph.indexCurrentObj = 0;
        graph.indexCurrentObj = 0;
        toutBloquer();
        // Active inhibitors get the full "Init" sequence, otherwise the tower is shown as already
        // fixed with "UnlockFast".
        if (t.inhbiteursActifs)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
            graph.start("Init", false);
        }
        else
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
            graph.start("UnlockFast", true);
        }
        graph.ensemble.transform.DOScale(1f, 3f);
        // A nonzero step means the procedure was already started, so the already-initialised
        // message is shown.
        if (etape != 0)
        {
            GameScene.gProcedures.inhibiteurs.msg_deja_init();
        }
    }

    public override void onCloseStarted()
    {
        unlockInProgress = false;
        GameScene.gProcedures.inhibiteurs.terminer(true);
    }

    public override void onCloseFinished()
    {
        t = null;
    }

    public void toutBloquer()
    {

    }

    public void closeIfPossible()
    {
        if (!unlockInProgress)
        {
            fermer();
        }
    }

    public void unlockCurrent()
    {
        // An unlock only starts while the window is open.
        if (IsOpen(false))
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
            unlockInProgress = true;
            graph.start("Unlock", false);
        }
    }

    public void unlockEnd()
    {
        t.desactiverInhibiteurs();
        unlockInProgress = false;
        fermer();
    }

    // appelés sous d'autres noms par la fin des animations (FInhibiteursPrefab)
    public void cibleFixSetOver()
    {
        unlockEnd();
    }

    public void cleanIndispo()
    {
        unlockEnd();
    }

    public void cloturesGUI()
    {
        unlockEnd();
    }

    public void el_manufacturar()
    {
        unlockEnd();
    }

    public void Hexogene()
    {
        unlockEnd();
    }

    private void timerHandlerD()
    {
        fermer();
    }

    private void activerBloc(GameObject mc)
    {

    }

    private void desactiverBloc(GameObject mc)
    {

    }

    private void activerClef(GameObject mc)
    {

    }

    private void desactiverClef(GameObject mc)
    {

    }

}
