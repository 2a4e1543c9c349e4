/*
 * Runs a one-time reload for a chosen warrior through a window. SetLW picks the warrior while the
 * window is closed. Execution checks that the warrior is virtualized and has not reloaded yet,
 * then starts the reload procedure and opens the window. Opening plays the reload animation, and
 * closing stops and ends the procedure and restores the guide's AP.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsReloadLw : ActionsF
{
    public FReloadLwPrefab graph;

    public int avancement;

    public LyokoGuerrier lg;//LG associé

    public ActionsReloadLw(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public void SetLW(string v)
    {
        // The warrior is changed only while the window is closed, so lg stays the same for a
        // running reload.
        if (!IsOpen(false))
        {
            lg = LyokoGuerrier.getByName(v);
            ReloadLwAnmScript.Instance.SetLw(v);
        }
    }

    public override void Execution(bool withErrorMessage = true)
    {
        if (!IsOpen(false))
        {
            //Condition
            if (lg.isVirt())
            {
                // The flag is set before opening, so any later Execution for this warrior only
                // shows the one-reload message.
                if (lg.hasReloadedOneTime == false)
                {
                    lg.hasReloadedOneTime = true;

                    GameScene.gProcedures.reloadLw.initialiser();
                    ActionsF.reloadLw.ouvrir();
                }
                else
                {
                    MSG.aff("uneSeuleRechargeFleches", MSGcolor.grey);
                }
            }
            else
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + lg.nomTraduit + " " + MSG.getWord("pasVirt"), MSGcolor.grey);
            }
        }
        else
        {
            GameScene.gProcedures.reloadLw.msg_deja_init();
        }
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
        graph.anim = GameScene.flecheLaserAnm;
        // The animation stays hidden until onOpenStarted shows it.
        graph.anim.gameObject.SetActive(false);
    }

    public override void onOpenStarted()
    {
        graph.anim.gameObject.SetActive(true);
        // Layer -1 with normalized time 0 restarts the clip from its start on every opening.
        graph.anim.Play("ammoLwReload", -1, 0f);
    }

    public override void onCloseStarted()
    {
        GameScene.gProcedures.reloadLw.stopper(true);
    }

    public override void onCloseFinished()
    {
        graph.anim.gameObject.SetActive(false);
        GameScene.gProcedures.reloadLw.terminer(true);
        // AP is restored only after the close finishes and the procedure has ended.
        lg.GetGuide().regainAllAP();
    }
}
