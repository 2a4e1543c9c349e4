/*
 * Each frame, rotates this object to face opposite the linked camera's forward direction.
 */
using UnityEngine;

public class FaceCam : MonoBehaviour
{
    public Camera CamLink;

    void Start()
    {
    }

    void Update()
    {
        if (CamLink)
        {
            transform.rotation = Quaternion.LookRotation(-CamLink.transform.forward);
        }
    }
}
