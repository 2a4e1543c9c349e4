/*
 * Serializable settings for one bone chain running from firstTransform to lastTransform, with
 * tuning values and internal fields for runtime angles, directions and original rotations.
 */
using System;
using UnityEngine;

[Serializable]
public class BendingSegment
{
    public Transform firstTransform;
    public Transform lastTransform;

    public float bendingMultiplier = 0.6f;
    public float maxAngleDifference = 30f;
    public float maxBendingAngle = 80f;
    public float thresholdAngleDifference = 0f;
    public float responsiveness = 5f;

    /// <summary>
    /// Internal, so Unity neither shows nor serializes these fields.
    /// </summary>
    internal float angleH, angleV;
    internal Vector3 dirUp;
    internal Vector3 referenceLookDir;
    internal Vector3 referenceUpDir;

    internal int chainLength;
    internal Quaternion[] origRotations;
}
