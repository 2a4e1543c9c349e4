using UnityEngine;

/// <summary>
/// Controller of the strategy camera of the virtual map (ActionsCarteVirtuelle.camStrategicRTS).
/// It is anchored on one element of the map (FollowTarget): centred once on it (fixed anchor) or
/// following it as it moves. While its control is not locked, the player pans the camera with the
/// right mouse button, which lets the anchor go.
/// </summary>
public class CamStrategicRTS : MonoBehaviour
{
    // élément sur lequel la caméra est ancrée
    public Transform FollowTarget;
    // position de la caméra par rapport à l'élément suivi
    public Vector3 decalage = new Vector3(0f, 40f, -40f);
    public float douceur = 5f;
    public float vitessePanoramique = 2f;
    // contrôle de la caméra par le joueur bloqué (pointeur hors de la carte)
    public bool controleVerrouille = true;

    // l'ancre est fixe : la caméra a été centrée une fois et ne suit pas les déplacements
    private bool ancreFixe;

    public bool IsFollowing
    {
        get { return FollowTarget != null; }
    }

    public void Follow(Transform cible, bool fixe)
    {
        FollowTarget = cible;
        ancreFixe = fixe;
        if (cible != null)
        {
            transform.position = cible.position + decalage;
            transform.LookAt(cible);
        }
    }

    public void EndFollow()
    {
        FollowTarget = null;
        ancreFixe = false;
    }

    // l'élément sélectionné disparaît : la caméra reste où elle est
    public void fixerCameraSuiteSelection()
    {
        EndFollow();
    }

    public Transform GetCurrentAnchor()
    {
        return FollowTarget;
    }

    public Transform GetCurrentFixedAnchor()
    {
        return ancreFixe ? FollowTarget : null;
    }

    public Transform GetCurrentFocus()
    {
        return FollowTarget;
    }

    public Transform GetCurrentTarget()
    {
        return FollowTarget;
    }

    public LyokoGuide GetFollowedGuide()
    {
        return FollowTarget != null ? FollowTarget.GetComponent<LyokoGuide>() : null;
    }

    public LyokoGuide getLGselected()
    {
        return GetFollowedGuide();
    }

    public Transform __BB_OBFUSCATOR_31()
    {
        return FollowTarget;
    }

    public Transform __BB_OBFUSCATOR_46()
    {
        return FollowTarget;
    }

    public Transform __BB_OBFUSCATOR_55()
    {
        return FollowTarget;
    }

    void Update()
    {
        if (!controleVerrouille && Input.GetMouseButton(1))
        {
            // le joueur déplace la caméra lui-même : elle quitte son ancre
            EndFollow();
            Vector3 deplacement = new Vector3(-Input.GetAxis("Mouse X"), 0f, -Input.GetAxis("Mouse Y")) * vitessePanoramique;
            transform.position += Quaternion.Euler(0f, transform.eulerAngles.y, 0f) * deplacement;
            return;
        }
        if (FollowTarget != null && !ancreFixe)
        {
            transform.position = Vector3.Lerp(transform.position, FollowTarget.position + decalage, Mathf.Clamp01(douceur * Time.deltaTime));
        }
    }
}
