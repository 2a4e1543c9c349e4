/*
 * Turns a camera pivot while the right mouse button is held. Mouse motion adds up into pitch and
 * yaw targets, and every frame the pivot's rotation eases toward them: with smoothness 0.85, each
 * frame closes 15% of the remaining angle. Start picks the pivot and seeds the targets from its
 * current angles.
 */
using UnityEngine;

public class UHD_CamControl : MonoBehaviour
{
    public Quaternion targetRotation;

    public float rotationSpeed = 6;

    public float smoothness = 0.85f;

    public bool doClamp = true;

    public bool isUHD = true;

    public bool invertY = true;

    private float targetRotationY = 0f;
    private float targetRotationX = 0f;

    public Transform transformTarget;

    void Start()
    {
        // Without UHD the component disables itself, but the rest of Start still runs on the
        // inspector-assigned transform.
        if (isUHD)
            transformTarget = GameScene.Instance.camPivotVisuelLOAD.transform;
        else
            enabled = false;

        targetRotation = transformTarget.rotation;
        targetRotationY = transformTarget.localRotation.eulerAngles.y;
        // DeltaAngle maps 0–360 into -180..180, so a pitch of 350 becomes -10 and the later
        // -60..20 clamp works on it.
        targetRotationX = Mathf.DeltaAngle(0f, transformTarget.localRotation.eulerAngles.x);
    }

    void Update()
    {

        if (!gameObject.activeSelf)
            return;

        // Button 1 is the right button, and the targets change only while it is held.
        if (Input.GetMouseButton(1))
        {
            // Get mouse movement input
            if (invertY)
                targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed;
            else
                targetRotationX += Input.GetAxis("Mouse Y") * rotationSpeed;

            targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
            if (doClamp)
                targetRotationX = Mathf.Clamp(targetRotationX, -60, 20);

            // Calculate the new rotation
            targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0);
            // This sets the hold cursor each frame while dragging, and the map cursor otherwise.
            if (isUHD)
                Cursor.SetCursor(GameScene.cursorTextureMapHold, Vector2.zero, CursorMode.Auto);
        }
        else
        {
            if (isUHD)
                Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
        }

        // Smoothly interpolate the current rotation towards the target rotation
        transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1 - smoothness);
    }
}
