using UnityEngine;

/// <summary>
/// Window of the state of the Lyoko core (VirtualCore of the Lyoko world): two shields and the
/// core. It opens by itself on the first hit after it was closed or after a shield broke, shows
/// each hit and the regeneration.
/// </summary>
public class ActionsCarthageCoreStatus : ActionsF
{
    public FCarthageCoreStatusPrefab graph;

    // la fenetre s'est déjà ouverte d'elle-même depuis la dernière rupture de bouclier
    private bool openedOnce;

    public ActionsCarthageCoreStatus(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCoreStatusPrefab>();
    }

    // une fois les mondes virtuels créés : la fenetre suit le coeur de Lyoko
    public void InitAfterMV()
    {
        graph.core = VarG.MV_lyoko.core;
        openedOnce = false;
        graph.MajJauges();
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
            else if (withErrorMessage)
            {
                GameScene.gProcedures.virtualAccess.msg_pas_init();
            }
        }
        else if (withErrorMessage)
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override void onOpenStarted()
    {
        graph.MajJauges();
    }

    public override void updateTimers()
    {
        if (IsOpen(false))
        {
            graph.MajJauges();
        }
    }

    public override void raz()
    {
        openedOnce = false;
        StopRegenFX();
    }

    public void ResetOpenedOnce()
    {
        openedOnce = false;
    }

    // coup porté au coeur ; boucliertombe : un bouclier vient d'être détruit
    public void DoDamageFX(bool bouclierTombe, bool withFX)
    {
        if (!openedOnce && !IsOpen(false))
        {
            openedOnce = true;
            Execution(false);
        }
        graph.MajJauges();
        if (withFX && IsOpen(false))
        {
            if (bouclierTombe)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonShieldDown);
                graph.anim.Play("coreStatus_ShieldDown", -1, 0f);
            }
            else
            {
                graph.anim.Play("coreStatus_Damage", -1, 0f);
            }
        }
    }

    public void StartRegenFX()
    {
        if (graph != null && graph.fxRegen != null && !graph.fxRegen.activeSelf) graph.fxRegen.SetActive(true);
    }

    public void StopRegenFX()
    {
        if (graph != null && graph.fxRegen != null && graph.fxRegen.activeSelf) graph.fxRegen.SetActive(false);
    }
}
