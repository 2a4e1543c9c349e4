/*
 * Each frame, picks through a texture-mapped surface: the mouse ray from the main camera finds a
 * surface point, its UV becomes a viewport point for the texture camera, and whatever that
 * camera's ray hits is deactivated.
 */
using UnityEngine;

public class TexCamHack : MonoBehaviour
{
    public Camera camMain;
    public Camera camTexture;

    private void Update()
    {
        var hit = default(RaycastHit);

        var ray = camMain.ScreenPointToRay(Input.mousePosition);
        Debug.DrawRay(ray.origin, ray.direction * 1000, Color.grey, 1);

        if (Physics.Raycast(ray, out hit))
        {
            // UVs and viewport coordinates both span 0 to 1, so UV (0.5, 0.5) maps to the texture
            // camera's center; Unity fills textureCoord only for mesh colliders.
            ray = camTexture.ViewportPointToRay(new Vector3(hit.textureCoord.x, hit.textureCoord.y, 0));
            Debug.DrawRay(ray.origin, ray.direction * 1000, Color.white, 1);

            // The surface is hidden during the second cast, so the camera ray cannot hit it.
            var surface = hit.transform.gameObject;
            surface.SetActive(false);

            if (Physics.Raycast(ray, out hit))
            {
                Debug.Log("hit " + hit.collider);
                // By now hit holds the second cast's result, so this is the object seen through
                // the texture camera, not the surface.
                hit.transform.gameObject.SetActive(false);
            }

            surface.SetActive(true);
        }
    }
}
