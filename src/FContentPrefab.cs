using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every window content F*Prefab. Fenetre instantiates it, hands it to its action through
/// initialisation (which sets logicAction) and then drives it: initialiser places it in the
/// window, ActiverPartiellement / Activer show it while the window opens, RendreInvisible /
/// RendreVisible follow minimise and maximise, Desactiver ends the close.
/// </summary>
public class FContentPrefab : MonoBehaviour
{
    // action logique liée à ce contenu (posée par ActionsF.initialisation)
    public ActionsF logicAction;

    // sources audio du contenu ; Fenetre.Init y ajoute celle de la fenetre, muette tant que la fenetre est fermée
    public List<AudioSource> audioSources = new List<AudioSource>();

    // le contenu est affiché (faux tant que la fenetre est fermée, minimisée ou cachée)
    public bool visible;

    // place le contenu dans la fenetre qui l'encadre, fermé tant que la fenetre ne s'ouvre pas
    public void initialiser(Transform fenetre)
    {
        transform.SetParent(fenetre, false);
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;
        Desactiver();
    }

    // début de l'ouverture : le contenu est actif (ses scripts tournent) mais pas encore affiché
    public void ActiverPartiellement()
    {
        gameObject.SetActive(true);
        RendreInvisible();
    }

    // fin du clignotement d'ouverture : le contenu est actif et affiché
    public void Activer()
    {
        gameObject.SetActive(true);
        RendreVisible();
    }

    // fin de la fermeture : le contenu est caché et inactif
    public void Desactiver()
    {
        RendreInvisible();
        gameObject.SetActive(false);
    }

    public void RendreVisible()
    {
        visible = true;
        SetAffichage(true);
    }

    public void RendreInvisible()
    {
        visible = false;
        SetAffichage(false);
    }

    // bouton de fermeture du contenu : même effet que celui de la barre haute de la fenetre
    public void bhd_btn02()
    {
        logicAction.bhd_btn02();
    }

    // affiche ou cache le contenu sans le désactiver, pour que ses animations et coroutines continuent
    private void SetAffichage(bool onOFF)
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
        if (canvasGroup == null) canvasGroup = gameObject.AddComponent<CanvasGroup>();
        canvasGroup.alpha = onOFF ? 1f : 0f;
        canvasGroup.interactable = onOFF;
        canvasGroup.blocksRaycasts = onOFF;
    }
}
