using UnityEngine;

/// <summary>
/// The 3D field of towers seen through the superscan window: its camera renders into the window's
/// image. Display shows or hides it; SetTowerZoomedMode zooms on the displayed tower or back out.
/// </summary>
public class SuperscanTowerField3D : MonoBehaviour
{
    public static SuperscanTowerField3D instance;

    public Animator animator;
    public Camera cam;

    private bool zoomed;

    void Awake()
    {
        instance = this;
    }

    // au lancement de la partie : le champ est caché et dézoomé
    public static void initialisation()
    {
        if (instance == null)
        {
            instance = FindObjectOfType<SuperscanTowerField3D>();
        }
        if (instance == null) return;
        instance.zoomed = false;
        Display(false);
    }

    public static void Display(bool onOFF)
    {
        if (instance == null) return;
        instance.gameObject.SetActive(onOFF);
        if (instance.cam != null) instance.cam.enabled = onOFF;
    }

    public static bool isZoomed()
    {
        return instance != null && instance.zoomed;
    }

    // zoom sur la tour affichée, ou retour à la vue d'ensemble ; avec dejaAnime l'animation est laissée à l'appelant
    public static void SetTowerZoomedMode(bool zoom = false, bool dejaAnime = false)
    {
        if (instance == null) return;
        instance.zoomed = zoom;
    }
}
