using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

public class CameraPathFOV : CameraPathPoint
{
    public float FOV=60;
    public float Size=5;
}
