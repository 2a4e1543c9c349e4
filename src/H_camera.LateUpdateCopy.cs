/*
 * Drives a pivot-style camera each frame. The object holding this script sits under a parent
 * pivot: panning moves that parent, rotation turns it, and zoom sets this object's local z
 * distance behind it. LateUpdate runs in a fixed order: handheld sway and shake offsets are
 * applied to this transform as per-frame differences, then pan, rotation and zoom input is read
 * from mouse, touch, keyboard and gamepad through H_input and H_Gamepad, clamped, optionally
 * smoothed and written out. Input changes the goal values (PaningX/Y/Z, Rot_X/Z, Zoom), while the
 * smoothed copies (PaningX_targ, Targ_Rot_X/Z, Zoom_targ) are what reach the transforms.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{
    public static H_camera CurCamera;

    /// <summary>
    /// When set, the pan goals or rotation goals are eased into their applied copies through
    /// H_math.Flow; when clear, the goals are copied straight through.
    /// </summary>
    public bool Smooth_Camera_Paning;
    public bool Smooth_Camera_Rotation;
    /// <summary>
    /// Gates every block that reads user input; follow rotation, limits, smoothing and output still
    /// run while it is true.
    /// </summary>
    public bool LockCameraControl=false;
    /// <summary>
    /// InHand_Mode adds a slow random drift to the camera's local position; InHand_Amplituda is the
    /// half-width of the range each drift target is drawn from, so 0.04 gives targets in [-0.04,
    /// 0.04] per axis.
    /// </summary>
    public bool InHand_Mode = false;

    /// <summary>
    /// Passed to H_math.Flow as smoothing parameters for pan and zoom (SmoothPowerRotMin0 for
    /// rotation); each call gets this value and either the same value or the value plus one.
    /// </summary>
    public int SmoothPowerPanMin0 = 10;
    public int SmoothPowerRotMin0 = 4;
    public float InHand_Amplituda = 0.04f;

    /// <summary>
    /// With Pan_2D the pivot moves in X/Y; otherwise drags and keys are rotated by the yaw Rot_Z
    /// and move it over X/Z.
    /// </summary>
    public bool Pan_2D=false;
    /// <summary>
    /// When set and Pan_As_Align_Active is on, the pan goal is reset to this object's world
    /// position at the start of each unlocked frame, and this frame's pan input then adds to it.
    /// </summary>
    public Transform Pan_As_Align_To_Object=null;
    public float Pan_Speed = 1.0f;
    public bool Pan_As_Align_Active=false;
    public bool Pan_By_LMB_or_Finger;
    public bool Pan_By_RMB_or_TwoFingers;
    public bool Pan_By_Gamepad_Arrows;
    public bool Pan_By_Gamepad_LStick;
    public bool Pan_By_Gamepad_RStick;
    public bool Pan_By_Keyboard;
    public KeyCode Pan_key_Up;
    public KeyCode Pan_key_Down;
    public KeyCode Pan_key_Left;
    public KeyCode Pan_key_Right;
    /// <summary>
    /// Per-axis bounds: x of each vector is the lower and y the upper value handed to H_math.Limit,
    /// applied whenever Pan_Limit is on, locked or not.
    /// </summary>
    public bool Pan_Limit;
    public Vector2 Pan_Limit_X_min_max;
    public Vector2 Pan_Limit_Y_min_max;
    public Vector2 Pan_Limit_Z_min_max;

    /// <summary>
    /// When set and Rot_As_Fallow_Active is on, Rot_X and Rot_Z are recomputed each frame to face
    /// this object from the pivot, before input is added.
    /// </summary>
    public Transform Rot_As_Fallow_object=null;
    public float Rot_Speed = 1.0f;
    public bool Rot_As_Fallow_Active=false;

    /// <summary>
    /// Rot_Limit_X_direction is a centre angle in degrees and Rot_Limit_X_value the half-width
    /// allowed on either side; the Z pair works the same way for yaw.
    /// </summary>
    public bool Rot_Limited_X=false;
    public float Rot_Limit_X_direction=0;
    public float Rot_Limit_X_value=90;

    public bool Rot_Limited_Z=false;
    public float Rot_Limit_Z_direction=0;
    public float Rot_Limit_Z_value=90;

    public bool Rot_By_MouseMove;
    public bool Rot_By_MouseMove_lock_cursor;
    public bool Rot_By_LMB_or_Finger;
    public bool Rot_By_RMB_or_TwoFingers;
    public bool Rot_By_Gamepad_Arrows;
    public bool Rot_By_Gamepad_LStick;
    public bool Rot_By_Gamepad_RStick;
    public bool Rot_By_Keyboard;
    public KeyCode Rot_key_Up;
    public KeyCode Rot_key_Down;
    public KeyCode Rot_key_Left;
    public KeyCode Rot_key_Right;

    public bool Zoom_By_Keyboard;
    public bool Zoom_By_Doubletap_or_Click;
    public float Zoom_speed = 1.0f;
    public KeyCode ZoomIn_key;
    public KeyCode ZoomOut_key;
    public bool Zoom_Gamepad_Arrows;
    public bool Zoom_Gamepad_Left_Stick;
    public bool Zoom_Gamepad_Right_Stick;
    /// <summary>
    /// Zoom is the goal distance of the camera behind the pivot along its local z; it is clamped to
    /// [Zoom_min, Zoom_max] every frame before it is smoothed into Zoom_targ.
    /// </summary>
    public float Zoom_max = 10.0f;
    public float Zoom = 1.35f;
    public float Zoom_min = 0.4f;

    /// <summary>
    /// CamShk is the accumulated shake power and is capped at this value; ShakingFalloffSpeed is
    /// removed from it per second; the frequency pair bounds the countdown before new random shake
    /// rates are drawn.
    /// </summary>
    public float MaximalShakingAccumulation = 60;
    public float ShakingFalloffSpeed = 0.18f;
    public float ShakingAmplitude = 1.1f;

    public float ShakingFrequencyMin = 1.0f;
    public float ShakingFrequencyMax = 1.4f;
    /// <summary>
    /// Acts as a floor: the shake strength used is the larger of this and the decaying CamShk, so a
    /// non-zero value keeps the camera shaking for as long as it is set.
    /// </summary>
    public float RegularCameraShakingPower;

    /// <summary>
    /// Goal position of the pivot, in world space if the pivot has no parent and in its parent's
    /// local space otherwise.
    /// </summary>
    public float PaningX = 0;
    public float PaningY = 0;
    public float PaningZ = 0;

    /// <summary>
    /// Goal angles in degrees: Rot_X feeds Euler x, Rot_Z feeds Euler y, and Rot_Y goes straight
    /// into Euler z with no smoothing or input.
    /// </summary>
    public float Rot_X = 0;
    public float Rot_Z = 0;
    public float Rot_Y = 0;

    /// <summary>
    /// Smoothed copies of Zoom and the pan goals; these, not the goals, are written to the
    /// transforms.
    /// </summary>
    float Zoom_targ = 0.0f;
    float PaningX_targ = 0;
    float PaningY_targ = 0;
    float PaningZ_targ = 0;

    /// <summary>
    /// In-hand sway state: CalcValue counts down seconds until new random targets, TARGposOfs* hold
    /// those targets and posOfs* the current eased offsets.
    /// </summary>
    float CalcValue = 0;
    float TARGposOfsX = 0;
    float TARGposOfsY = 0;
    float TARGposOfsZ = 0;
    float posOfsX = 0;
    float posOfsY = 0;
    float posOfsZ = 0;

    /// <summary>
    /// Shake state: CamShkCnt is the countdown to the next random draw, rand*keep the rotation
    /// rates held between draws, and *rotOfs the current angular offsets.
    /// </summary>
    float CamShk = 0;
    float CamShkCnt = 0;
    float randYkeep = 0;
    float randXkeep = 0;
    float randZkeep = 0;
    float YrotOfs = 0;
    float XrotOfs = 0;
    float ZrotOfs = 0;

    float Targ_Rot_X = 0;
    float Targ_Rot_Z = 0;

    /// <summary>
    /// Unity calls LateUpdate after every Update, so an object being followed or aligned to has
    /// already moved this frame.
    /// </summary>
    void LateUpdate()
    {
        //InHande mode
        if (InHand_Mode)
        {
            // Each expiry draws a new countdown of 0.5 to 2 seconds and a new target per axis, so
            // the sway changes direction at irregular intervals.
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                CalcValue = Random.Range(0.5f, 2.0f);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }

            // The old offsets are kept so that only the difference between old and new offsets is
            // added to localPosition, letting the sway ride on top of whatever else moves the
            // transform instead of overwriting it.
            float ChangeCntPosOfsX = posOfsX;
            float ChangeCntPosOfsY = posOfsY;
            float ChangeCntPosOfsZ = posOfsZ;

            H_math.Flow(ref posOfsX, TARGposOfsX, -2 + 0 - 5 - 4, -2 + 0 - 5 - 5);
            H_math.Flow(ref posOfsY, TARGposOfsY, -2 + 0 * 4 - 5 - 3, -2 + 1 - 5 - 4);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, -2 + 0 * 4 - 5 - 5, -2 + 0 - 5 - 0);

            ChangeCntPosOfsX = ChangeCntPosOfsX - posOfsX;
            ChangeCntPosOfsY = ChangeCntPosOfsY - posOfsY;
            ChangeCntPosOfsZ = ChangeCntPosOfsZ - posOfsZ;

            transform.localPosition = transform.localPosition + new Vector3(ChangeCntPosOfsX, ChangeCntPosOfsY, ChangeCntPosOfsZ);
        }

        //camera shaking

        float ChangeCntXrotOfs = XrotOfs;
        // Shake uses the same pattern: the offsets before this frame's update are saved and only
        // the per-frame difference is applied to position and rotation below.
        float ChangeCntYrotOfs = YrotOfs;
        float ChangeCntZrotOfs = ZrotOfs;
        // Example: with CamShk 0.2 and RegularCameraShakingPower 0.5, CalcShk is 0.5; the regular
        // power sets the strength while it exceeds the accumulated value.
        float CalcShk = CamShk;
        if (RegularCameraShakingPower > CalcShk)
        {
            CalcShk = RegularCameraShakingPower;
        }


        // With both powers at zero nothing here runs, but the offsets are still eased by the Flow
        // calls that follow this block.
        if (CalcShk > 0.0f)
        {
            if (CamShk > MaximalShakingAccumulation)
            {
                CamShk = MaximalShakingAccumulation;
            }
            // Decay runs only above 0.001. Any value that falls under 0.005 is reset to 0, so
            // falloff brings CamShk back to zero.
            if (CamShk > 0.001f)
            {
                CamShk = CamShk - (ShakingFalloffSpeed * Time.deltaTime);

                if (CamShk < 0.005f)
                {
                    CamShk = 0;
                }
            }

            // When the countdown crosses zero it is refilled from the frequency range and each
            // axis gets a new rate; the per-axis multipliers make the Euler y rate largest and the
            // Euler x rate smallest.
            CamShkCnt = CamShkCnt - Time.deltaTime * 1.11f * 63.0f;
            if (CamShkCnt < 0)
            {
                CamShkCnt = UnityEngine.Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                randYkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShk * 3.5f;
                randXkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShk * 0.3f;
                randZkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShk * 2.1f;
            }
            // The held rates are integrated over time, so between draws each offset drifts
            // steadily in one direction.
            XrotOfs = XrotOfs + randXkeep * Time.deltaTime;
            YrotOfs = YrotOfs + randYkeep * Time.deltaTime;
            ZrotOfs = ZrotOfs + randZkeep * Time.deltaTime;
        }
        // These run every frame, shake or not, easing the offsets toward zero.
        H_math.Flow(ref XrotOfs, 0, 0 + 1, 0 - 1);
        H_math.Flow(ref YrotOfs, 0, 0 + 1 + 1, 0 - 1);
        H_math.Flow(ref ZrotOfs, 0, 0, 0);

        ChangeCntXrotOfs = ChangeCntXrotOfs - XrotOfs;
        ChangeCntYrotOfs = ChangeCntYrotOfs - YrotOfs;
        ChangeCntZrotOfs = ChangeCntZrotOfs - ZrotOfs;
        // Shake also nudges position: the Euler y change drives local x, the Euler x change local
        // y and the Euler z change local z, each with its own scale.
        transform.localPosition = transform.localPosition + new Vector3(ChangeCntYrotOfs * 0.3f * 4.0f, ChangeCntXrotOfs * 0.4f * 3, ChangeCntZrotOfs * 0.5f * 3);
        // Rebuilding from Euler angles adds this frame's angle change on top of the current local
        // rotation.
        Vector3 CalcRota = transform.localRotation.eulerAngles;
        transform.localRotation = Quaternion.Euler(CalcRota.x + ChangeCntXrotOfs, CalcRota.y + ChangeCntYrotOfs, CalcRota.z + ChangeCntZrotOfs);

        //movings

        if (LockCameraControl == false)
        {
            // Negated sine and cosine of the yaw; they rotate pan input so the pivot moves
            // relative to the direction the camera faces.
            float rotSin = -H_math.GRADsin(Rot_Z);
            float rotCos = -H_math.GRADcos(Rot_Z);

            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }


            //panning

            if (Pan_By_LMB_or_Finger)
            {
                // Single-pointer drag pans only while the second pointer is not moving, so a
                // two-finger gesture is left to the branch below.
                if (H_input.Moving[0] && !H_input.Moving[1])
                {
                    if (Pan_2D)
                    {
                        // The drag is subtracted, so the pivot moves opposite to the pointer.
                        PaningX = PaningX - H_input.Frame_delta[0].x * Pan_Speed;
                        PaningY = PaningY - H_input.Frame_delta[0].y * Pan_Speed;
                    }
                    else
                    {
                        // Horizontal drag feeds X through rotCos and Z through rotSin, and
                        // vertical drag the reverse, which rotates the drag vector by the yaw onto
                        // the ground plane.
                        PaningX = PaningX + H_input.Frame_delta[0].y * Pan_Speed * rotSin + H_input.Frame_delta[0].x * Pan_Speed * rotCos;
                        PaningZ = PaningZ - (H_input.Frame_delta[0].x * Pan_Speed * rotSin - H_input.Frame_delta[0].y * Pan_Speed * rotCos);
                    }
                }
            }
            // Any movement of the second pointer pans here, whatever the first pointer does.
            if (Pan_By_RMB_or_TwoFingers)
            {
                if (H_input.Moving[1])
                {
                    if (Pan_2D)
                    {
                        PaningX = PaningX - H_input.Frame_delta[1].x * Pan_Speed;
                        PaningY = PaningY - H_input.Frame_delta[1].y * Pan_Speed;
                    }
                    else
                    {
                        PaningX = PaningX + H_input.Frame_delta[1].y * Pan_Speed * rotSin + H_input.Frame_delta[1].x * Pan_Speed * rotCos;
                        PaningZ = PaningZ - (H_input.Frame_delta[1].x * Pan_Speed * rotSin - H_input.Frame_delta[1].y * Pan_Speed * rotCos);
                    }
                }
            }

            if (Pan_By_Keyboard)
            {
                float mHI = 0.0f;
                float mVI = 0.0f;

                // Later checks win when opposite keys are held: Down overrides Up and Right
                // overrides Left.
                if (Input.GetKey(Pan_key_Up) == true) { mVI = 1.0f; }
                if (Input.GetKey(Pan_key_Down) == true) { mVI = -1.0f; }
                if (Input.GetKey(Pan_key_Left) == true) { mHI = -1.0f; }
                if (Input.GetKey(Pan_key_Right) == true) { mHI = 1.0f; }

                //remix moding for move
                if (mHI != 0.0f && mVI != 0.0f)
                {
                    // Diagonal input is scaled by about 0.707 per axis so its length stays near 1:
                    // with both keys, (1, 1) becomes about (0.707, 0.707), length about 1.0.
                    mVI = mVI * 0.7070676f;
                    mHI = mHI * 0.7071f;
                }

                if (Pan_2D)
                {
                    PaningX = PaningX + mHI * Pan_Speed;
                    PaningY = PaningY + mVI * Pan_Speed;
                }
                else
                {
                    // Same yaw rotation as the drag branch, with the key values in place of the
                    // drag.
                    PaningX = PaningX - (mVI * Pan_Speed * rotSin + mHI * Pan_Speed * rotCos);
                    PaningZ = PaningZ + mHI * Pan_Speed * rotSin - mVI * Pan_Speed * rotCos;
                }
            }

            {
                // Gamepad panning falls back in order: left stick first, the right stick only when
                // the left is at rest, then any pressed arrow overrides its axis.
                float mHI = 0.0f;
                float mVI = 0.0f;
                if (Pan_By_Gamepad_LStick)
                {
                    mHI = H_Gamepad.Input_LStick_X;
                    mVI = -H_Gamepad.Input_LStick_Y;
                }

                if (Pan_By_Gamepad_RStick && mHI == 0.0f && mVI == 0.0f)
                {
                    mHI = H_Gamepad.Input_RStick_X;
                    mVI = -H_Gamepad.Input_RStick_Y;
                }

                if (Pan_By_Gamepad_Arrows)
                {
                    if (H_Gamepad.L_Up_KeyDowned) { mVI = 1.0f; }
                    if (H_Gamepad.L_Down_KeyDowned) { mVI = -1.0f; }
                    if (H_Gamepad.L_Left_KeyDowned) { mHI = -1.0f; }
                    if (H_Gamepad.L_Right_KeyDowned) { mHI = 1.0f; }

                    //remix moding for move
                    if (mHI != 0.0f && mVI != 0.0f)
                    {
                        mVI = mVI * 0.707f;
                        mHI = mHI * 0.707f;
                    }
                }

                // This runs every unlocked frame; with no gamepad input both values are zero and
                // the goal is unchanged.
                if (Pan_2D)
                {
                    PaningX = PaningX + mHI * Pan_Speed;
                    PaningY = PaningY + mVI * Pan_Speed;
                }
                else
                {
                    PaningX = PaningX - (mVI * Pan_Speed * rotSin + mHI * Pan_Speed * rotCos);
                    PaningZ = PaningZ + mHI * Pan_Speed * rotSin - mVI * Pan_Speed * rotCos;
                }
            }
        }

        // Runs even when control is locked, so values written to PaningX/Y/Z from outside are also
        // kept in bounds.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        // Each axis is eased twice per frame with slightly different parameters; the applied value
        // lags behind the goal, giving inertia.
        if (Smooth_Camera_Paning)
        {
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }

        // transform.parent must exist. A top-level pivot takes the pan as its world position, a
        // nested one as its local position within its own parent.
        if (transform.parent.parent == null)
        {
            Vector3 Csss = transform.parent.position;
            Csss.x = PaningX_targ;
            Csss.y = PaningY_targ;
            Csss.z = PaningZ_targ;
            transform.parent.position = Csss;
        }
        else
        {
            Vector3 Csss = transform.parent.localPosition;
            Csss.x = PaningX_targ;
            Csss.y = PaningY_targ;
            Csss.z = PaningZ_targ;
            transform.parent.localPosition = Csss;
        }


        //rotation

        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
            {
                // Direction from the pivot to the followed object; LookRotation's Euler x becomes
                // Rot_X and its Euler y becomes Rot_Z, replacing the previous goal before this
                // frame's input is added.
                Vector3 difr = Rot_As_Fallow_object.position - transform.parent.position;
                Quaternion CalcQ = Quaternion.LookRotation(difr);
                Rot_X = CalcQ.eulerAngles.x;
                Rot_Z = CalcQ.eulerAngles.y;
            }

            if (LockCameraControl == false)
            {
                //mouse move
                if (Rot_By_MouseMove)
                {
                    // Sets the lock only when it is not already set.
                    if (Rot_By_MouseMove_lock_cursor)
                    {
                        if (Cursor.lockState != CursorLockMode.Locked)
                        {
                            Cursor.lockState = CursorLockMode.Locked;
                        }
                    }
                    // Mouse axes are scaled by H_input.DivMultiplayer and fixed gains, with
                    // vertical motion scaled higher than horizontal; the invert flags flip the
                    // sign of each axis.
                    float MS0 = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 60.0f;
                    float MS1 = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 130.0f;
                    if (H_input.Invert_Y_axis) Rot_X = Rot_X + MS1 * Rot_Speed; else Rot_X = Rot_X - MS1 * Rot_Speed;
                    if (H_input.Invert_X_axis) Rot_Z = Rot_Z - MS0 * Rot_Speed; else Rot_Z = Rot_Z + MS0 * Rot_Speed;
                }
                //LMB or Finger
                if (Rot_By_LMB_or_Finger)
                {
                    // As for panning, the first pointer rotates only while the second is not
                    // moving.
                    if (H_input.Moving[0] && !H_input.Moving[1])
                    {
                        if (H_input.Invert_Y_axis) Rot_X = Rot_X + H_input.Frame_delta[0].y * Rot_Speed; else Rot_X = Rot_X - H_input.Frame_delta[0].y * Rot_Speed;
                        if (H_input.Invert_X_axis) Rot_Z = Rot_Z - H_input.Frame_delta[0].x * Rot_Speed; else Rot_Z = Rot_Z + H_input.Frame_delta[0].x * Rot_Speed;
                    }
                }
                //RMB or 2Fingers
                if (Rot_By_RMB_or_TwoFingers)
                {
                    if (H_input.Moving[1])
                    {
                        if (H_input.Invert_Y_axis) Rot_X = Rot_X + H_input.Frame_delta[1].y * Rot_Speed; else Rot_X = Rot_X - H_input.Frame_delta[1].y * Rot_Speed;
                        if (H_input.Invert_X_axis) Rot_Z = Rot_Z - H_input.Frame_delta[1].x * Rot_Speed; else Rot_Z = Rot_Z + H_input.Frame_delta[1].x * Rot_Speed;
                    }
                }
                //keyboard
                float HanVan = 0.0f;
                // HanVan and VanVan collect keyboard and gamepad rotation for one shared update at
                // the end: Left gives +1 and Right -1 horizontally, Up +1 and Down -1 vertically.
                float VanVan = 0.0f;
                if (Rot_By_Keyboard)
                {


                    if (Input.GetKey(Rot_key_Up) == true) { VanVan = 1.0f; }
                    if (Input.GetKey(Rot_key_Down) == true) { VanVan = -1.0f; }
                    if (Input.GetKey(Rot_key_Left) == true) { HanVan = 1.0f; }
                    if (Input.GetKey(Rot_key_Right) == true) { HanVan = -1.0f; }

                    if (HanVan != 0.0f && VanVan != 0.0f)
                    {
                        VanVan = VanVan * 0.707f;
                        HanVan = HanVan * 0.707f;
                    }


                }
                //gamepad 
                if (Rot_By_Gamepad_LStick && HanVan == 0.0f && VanVan == 0.0f)
                {
                    // Sticks fill in only when no key set a value, the left stick before the
                    // right.
                    HanVan = -H_Gamepad.Input_LStick_X;
                    VanVan = H_Gamepad.Input_LStick_Y;
                }

                if (Rot_By_Gamepad_RStick && HanVan == 0.0f && VanVan == 0.0f)
                {
                    HanVan = -H_Gamepad.Input_RStick_X;
                    VanVan = H_Gamepad.Input_RStick_Y;
                }


                // Pressed arrows override, per axis, whatever the keyboard or sticks produced.
                if (Rot_By_Gamepad_Arrows)
                {
                    if (H_Gamepad.L_Up_KeyDowned) { VanVan = 1.0f; }
                    if (H_Gamepad.L_Down_KeyDowned) { VanVan = -1.0f; }
                    if (H_Gamepad.L_Left_KeyDowned) { HanVan = 1.0f; }
                    if (H_Gamepad.L_Right_KeyDowned) { HanVan = -1.0f; }
                    //remix moding for move
                    if (HanVan != 0.0f && VanVan != 0.0f)
                    {
                        VanVan = VanVan * 0.707f;
                        HanVan = HanVan * 0.707f;
                    }
                }

                //common
                if (H_input.Invert_Y_axis)
                    Rot_X = Rot_X + VanVan * Rot_Speed;
                else
                    Rot_X = Rot_X - VanVan * Rot_Speed;

                if (H_input.Invert_X_axis)
                    Rot_Z = Rot_Z - HanVan * Rot_Speed;
                else
                    Rot_Z = Rot_Z + HanVan * Rot_Speed;
            }


            //limited
            if (Rot_Limited_X == true)
            {
                // Normalises before clamping. Example: a direction of -30 becomes 330; a Rot_X of
                // 200 first drops to -160, then, being more than 180 below 330, is raised back to
                // 200; the bounds passed are 240 and 420.
                float LimitDirX = Rot_Limit_X_direction;
                while (LimitDirX < 0) LimitDirX += 360.0f;

                while (Rot_X > 180.0f) Rot_X -= 360.0f;

                while ((LimitDirX - Rot_X) > 180.0f) Rot_X += 360.0f;



                H_math.Limit(ref Rot_X, LimitDirX - Rot_Limit_X_value, LimitDirX + Rot_Limit_X_value);
                // The smoothed pitch gets the same bounds, so it is held in the same range as the
                // goal.
                H_math.Limit(ref Targ_Rot_X, LimitDirX - Rot_Limit_X_value, LimitDirX + Rot_Limit_X_value);
            }

            if (Rot_Limited_Z == true)
            {
                // Same normalisation and bounds as for pitch, applied to yaw.
                float LimitDirZ = Rot_Limit_Z_direction;
                while (LimitDirZ < 0) LimitDirZ += 360.0f;

                while (Rot_Z > 180.0f) Rot_Z -= 360.0f;

                while ((LimitDirZ - Rot_Z) > 180.0f) Rot_Z += 360.0f;


                H_math.Limit(ref Rot_Z, LimitDirZ - Rot_Limit_Z_value, LimitDirZ + Rot_Limit_Z_value);
                H_math.Limit(ref Targ_Rot_Z, LimitDirZ - Rot_Limit_Z_value, LimitDirZ + Rot_Limit_Z_value);
            }
            else
            {
                // Unlimited yaw is folded once per frame back into [-180, 180]; one step is enough
                // while the value was in range last frame and a frame's change stays under 360
                // degrees.
                if (Rot_Z > 180.0f)
                {
                    Rot_Z = Rot_Z - 360.0f;
                }
                else if (Rot_Z < -180.0f)
                {
                    Rot_Z = Rot_Z + 360.0f;
                }
            }

            //smoothed/inertia rotation
            if (Smooth_Camera_Rotation)
            {
                // Limited yaw uses plain Flow because it is unwrapped around the limit centre;
                // unlimited yaw, which jumps by 360 when folded, goes through
                // H_math.AngularFlow_GRAD.
                if (Rot_Limited_Z)
                    H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
                else
                    H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);

                H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);

                if (Rot_Limited_Z)
                    H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
                else
                    H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);

                H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            else
            {
                Targ_Rot_Z = Rot_Z;
                Targ_Rot_X = Rot_X;
            }

            // Same world or local choice as for the pan.
            if (transform.parent.parent == null)
            {
                transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
            }
            else
            {
                transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
            }

            //zoom

            if (LockCameraControl == false)
            {
                // Keys change Zoom by a fixed step on each frame they are held; Invert_Zoom swaps
                // which key increases it.
                if (Zoom_By_Keyboard)
                {
                    if (H_input.Invert_Zoom)
                    {
                        if (Input.GetKey(ZoomIn_key) == true)
                        {
                            Zoom = Zoom + 60.0f * Zoom_speed;
                        }
                        if (Input.GetKey(ZoomOut_key) == true)
                        {
                            Zoom = Zoom - 25.0f * Zoom_speed;
                        }
                    }
                    else
                    {
                        if (Input.GetKey(ZoomIn_key) == true)
                        {
                            Zoom = Zoom - 60.0f * Zoom_speed;
                        }
                        if (Input.GetKey(ZoomOut_key) == true)
                        {
                            Zoom = Zoom + 60.0f * Zoom_speed;
                        }
                    }
                }
                // Gamepad arrows step Zoom on each frame they are held; Invert_Zoom changes the
                // direction and the step sizes.
                if (Zoom_Gamepad_Arrows)
                {
                    if (H_input.Invert_Zoom)
                    {
                        if (H_Gamepad.L_Up_KeyDowned) { Zoom = Zoom + 15.0f * Zoom_speed; }
                        if (H_Gamepad.L_Down_KeyDowned) { Zoom = Zoom - 25.0f * Zoom_speed; }
                    }
                    else
                    {
                        if (H_Gamepad.L_Up_KeyDowned) { Zoom = Zoom - 60.0f * Zoom_speed; }
                        if (H_Gamepad.L_Down_KeyDowned) { Zoom = Zoom + 25.0f * Zoom_speed; }
                    }


                }
                // The stick's Y value scales the change, so a half push gives half the step;
                // Invert_Zoom flips the sign.
                if (Zoom_Gamepad_Left_Stick)
                {
                    if (H_input.Invert_Zoom)
                    {
                        Zoom = Zoom - H_Gamepad.Input_LStick_Y * 30.0f * Zoom_speed;
                    }
                    else
                    {
                        Zoom = Zoom + H_Gamepad.Input_LStick_Y * 30.0f * Zoom_speed;
                    }



                }
                if (Zoom_Gamepad_Right_Stick)
                {
                    if (H_input.Invert_Zoom)
                    {
                        Zoom = Zoom - H_Gamepad.Input_RStick_Y * 30.0f * Zoom_speed;
                    }
                    else
                    {
                        Zoom = Zoom + H_Gamepad.Input_RStick_Y * 30.0f * Zoom_speed;
                    }



                }

                // A double click or tap jumps to whichever bound is farther. Example: Zoom 1.35
                // with bounds 0.4 and 10 gives distances 8.65 and 0.95, so Zoom becomes 10; the
                // next double tap then goes back to 0.4.
                if (Zoom_By_Doubletap_or_Click)
                {
                    if (H_input.DoubleClickTap)
                    {
                        float Dif0 = Mathf.Abs(Zoom - Zoom_max);
                        float Dif1 = Mathf.Abs(Zoom - Zoom_min);
                        if (Dif0 > Dif1)
                        {
                            Zoom = Zoom_max;
                        }
                        else
                        {
                            Zoom = Zoom_min;
                        }
                    }
                }

            }

            // Clamping after all inputs and before smoothing means Zoom_targ only ever eases
            // toward a value inside the bounds; this runs even when control is locked.
            H_math.Limit(ref Zoom, Zoom_min, Zoom_max);

            H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);

            Vector3 CalcCam_T = transform.localPosition;
            // Overwrites local z each frame with the smoothed distance behind the pivot plus the
            // in-hand z offset, so the z parts of the earlier incremental shifts do not build up.
            CalcCam_T.z = (-Zoom_targ + posOfsZ);
            transform.localPosition = CalcCam_T;
    }

}
