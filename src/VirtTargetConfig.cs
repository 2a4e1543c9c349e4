/*
 * At Start, clears a static list and refills it with the local positions of the inspector-assigned
 * transforms, keeping their order.
 */
using UnityEngine;
using System.Collections.Generic;
public class VirtTargetConfig : MonoBehaviour {
    public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();

    public void Start()
    {
        offsetList.Clear();
        foreach (Transform aa in offsetListLOAD)
        {
            offsetList.Add(aa.localPosition);
        }
    }
}
