using UnityEngine;

/// <summary>
/// Window of the Carthage sensors: it follows the maze of the Lyoko world (its MazeKeyManager),
/// shows its state and plays the sensors' sounds when the maze opens, closes or is resolved.
/// </summary>
public class ActionsCarthageSensors : ActionsF
{
    /// <summary>
    /// Set in initialisation from the window object. It is null before that, and
    /// UpdateTextColor_FromMaze tolerates that.
    /// </summary>
    public FCarthageSensorsPrefab graph;

    private MazeKeyManager mazeManager;

    public ActionsCarthageSensors(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageSensorsPrefab>();
    }

    // comme les autres fenetres de Carthage : ouverte seulement avec l'accès virtuel
    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_init();
            }
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override void onOpenStarted()
    {
        UpdateTextColor_FromMaze();
    }

    public override void onOpenFinished()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_Zoom);
    }

    /// <summary>
    /// The status is drawn here and again in onOpenStarted, so it gets shown whichever of this call
    /// and initialisation comes first.
    /// </summary>
    public void SetMazeManager(MazeKeyManager manager)
    {
        mazeManager = manager;
        UpdateTextColor_FromMaze();
    }

    public void UpdateTextColor_FromMaze()
    {
        if (graph == null || mazeManager == null) return;
        graph.AfficherStatut(mazeManager.status);
    }

    public void OnMazeOpenEvent()
    {
        UpdateTextColor_FromMaze();
        // PlayOneShot layers the two clips, so they sound together and the second does not cut the
        // first.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageLabyrinthe);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_ToBigger);
        // Normalized time 0 restarts the state from its beginning on every call, even if it is
        // already playing.
        graph.anim.Play("carthageSensors_MazeOpen", -1, 0f);
    }

    public void MazeClosing_CallAnim()
    {
        UpdateTextColor_FromMaze();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_Fail);
        graph.anim.Play("carthageSensors_MazeClosing", -1, 0f);
    }

    public void KeyActivated_CallAnim()
    {
        UpdateTextColor_FromMaze();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_Win);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageLabyrintheEnd);
        graph.anim.Play("carthageSensors_KeyActivated", -1, 0f);
    }
}
