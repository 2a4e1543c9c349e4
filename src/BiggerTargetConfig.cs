/*
 * Copies local positions of assigned transforms into a shared static list at Start, replacing
 * earlier contents.
 */
using System.Collections.Generic;
using UnityEngine;

public class BiggerTargetConfig : MonoBehaviour {

    public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();
    public void Start() {
        offsetList.Clear();

        foreach(Transform t in offsetListLOAD) {
            offsetList.Add(t.localPosition);
        }
    }
}
