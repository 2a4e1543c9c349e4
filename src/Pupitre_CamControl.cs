using UnityEngine;

public class Pupitre_CamControl : MonoBehaviour {
public float rotationSpeed = 6f; // Vitesse de rotation de la caméra

public Quaternion targetRotation;
public float smoothness = 0.85f; // Adoucissement de la rotation
private float targetRotationY;
private float targetRotationX;
public Transform transformTarget;
void Update () {
targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed; // Rotation horizontale
// Subtracted so that moving the mouse up gives a negative pitch, which tilts the view upward.
targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed; // Rotation verticale
// Clamped to between 60° up and 20° down.
targetRotationX = Mathf.Clamp(targetRotationX, -60f, 20f); // Limiter les angles d'inclinaison verticaux (pentes)
targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0f);
// Moves 15% of the remaining angle each frame (1 - 0.85), so the easing speed depends on the frame
// rate.
transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1f - smoothness);
}
void Start () {
targetRotation = transformTarget.rotation;
targetRotationY = transformTarget.localRotation.eulerAngles.y;
targetRotationX = transformTarget.localRotation.eulerAngles.x;
}
}
