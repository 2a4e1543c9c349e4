/*
 * A Unity component that caches its own collider and mesh renderer at start, and can switch the
 * collider off and fade the renderer's material out.
 */
using UnityEngine;

public class ElementT : MonoBehaviour
{
    private Collider cl;

    private MeshRenderer meshRenderer;

    private void kill()
    {
        // Unity's bool conversion is false when the object has no Collider or it was destroyed.
        if (cl)
        {
            cl.enabled = false;
        }
    }

    public void Detruire(bool direct = false)
    {
        if (!(meshRenderer == null))
        {
            if (direct)
            {

            }
            else
            {

            }
        }
    }

    private void killSuite()
    {
        if (cl)
        {
            cl.enabled = false;
        }

        // DOTween fades the material's alpha to 0 over 3 seconds; meshRenderer is only set in
        // Start, so this relies on Start having run.
        DG.Tweening.ShortcutExtensions.DOFade(meshRenderer.material, 0f, 3f);
    }

    private void Start()
    {
        cl = GetComponent<Collider>();
        meshRenderer = GetComponent<MeshRenderer>();
    }
}
