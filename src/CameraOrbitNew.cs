/*
 * Each frame, orbits this object horizontally around a target's position, re-aiming at it only
 * when the target reference changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraOrbitNew : MonoBehaviour {
    public GameObject target;
    public GameObject lastTarget;

    private Vector3 point;

    void Update() {
        if (target != null) {
            // Captures the point once per target, so a moving target is not followed.
            if (lastTarget != target) {
                point = target.transform.position;
                transform.LookAt(point);
                lastTarget = target;
            }
            transform.RotateAround(point, new Vector3(0f, 0.5f, 0f), 10f * Time.deltaTime * speedMod);
        }
    }
    public float speedMod = 1f;

    void Start() {
    }
}
