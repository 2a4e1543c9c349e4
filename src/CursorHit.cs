/*
 * Each LateUpdate, copies one target object's world position into the target of every listed
 * head-look controller that is active and enabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class CursorHit : MonoBehaviour
{
    public List<HeadLookController> headLookList = new List<HeadLookController>();
    public GameObject boneHeadTarget;

    void Awake()
    {
        if (!boneHeadTarget)
            Debug.LogWarning("bone head non selectionné pour le player");
    }

    void LateUpdate()
    {
        foreach (HeadLookController headLook in headLookList)
        {
            // The bool check on headLook skips null or destroyed entries.
            if (headLook && headLook.isActiveAndEnabled)
                headLook.target = boneHeadTarget.transform.position;
        }
    }
}
