/*
 * Tilts this object toward the mouse each frame, easing around the local rotation captured in
 * Start.
 */
using UnityEngine;

public class TiltWindow : MonoBehaviour
{
    private void Update()
    {
        Vector3 mouse = Input.mousePosition;
        float width = Screen.width * .5f;
        float height = Screen.height * .5f;
        // Maps the cursor to -1..1 from the screen centre; a cursor outside the window is clamped.
        float posX = Mathf.Clamp((mouse.x - width) / width, -1, 1);
        float posY = Mathf.Clamp((mouse.y - height) / height, -1, 1);
        mRot = Vector2.Lerp(mRot, new Vector2(posX, posY), Time.deltaTime * 5);
        // With range (5, 3), the top edge gives -3° about X and the right edge 5° about Y.
        mTrans.localRotation = mStart * Quaternion.Euler(-mRot.y * range.y, mRot.x * range.x, 0);
    }
    public Vector2 range = new Vector2(5f, 3f);

    private Transform mTrans;
    private Quaternion mStart;
    private Vector2 mRot = Vector2.zero;

    private void Start()
    {
        mTrans = transform;
        mStart = mTrans.localRotation;
    }
}
