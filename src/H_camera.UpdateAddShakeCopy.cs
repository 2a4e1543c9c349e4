/*
 * Drives a camera rig each frame: the object carrying this script sits under a parent pivot, and
 * Update moves and turns that parent from panning and rotation input, then sets the camera's own
 * local z from zoom. Pointer, keyboard and gamepad input read through H_input and H_Gamepad change
 * the raw values PaningX/Y/Z, Rot_X, Rot_Z and Zoom. Limits clamp those values, and H_math.Flow
 * eases separate copies, which are what the transforms actually receive. An optional in-hand drift
 * and a shake effect then nudge the camera's local position and rotation by the per-frame change
 * of random offsets that relax toward rest. Shake builds up through the static AddShake on the
 * instance held in CurCamera.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{

    /// <summary>
    /// When true, every input branch for pan, rotation and zoom is skipped. Clamping, smoothing,
    /// object following, shake and the transform writes still run.
    /// </summary>
    public bool LockCameraControl;

    /// <summary>
    /// AddShake dereferences this without a check, so it must hold an instance before AddShake is
    /// called.
    /// </summary>
    public static H_camera CurCamera;

    public bool Smooth_Camera_Paning;
    public bool Smooth_Camera_Rotation;
    public bool InHand_Mode;

    public bool Pan_2D;
    /// <summary>
    /// While Pan_As_Align_Active is set, this object's world position replaces PaningX/Y/Z each
    /// frame before any pan input is added on top.
    /// </summary>
    public Transform Pan_As_Align_To_Object;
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
    public bool Pan_Limit;
    /// <summary>
    /// In each of these, x is the lower bound and y is the upper bound passed to H_math.Limit.
    /// </summary>
    public Vector2 Pan_Limit_X_min_max;
    public Vector2 Pan_Limit_Y_min_max;
    public Vector2 Pan_Limit_Z_min_max;

    /// <summary>
    /// While Rot_As_Fallow_Active is set, pitch and yaw are recomputed each frame to look from the
    /// parent pivot toward this object.
    /// </summary>
    public Transform Rot_As_Fallow_object;
    public bool Rot_Limited_X;
    /// <summary>
    /// The direction is the centre of the allowed range and the value is its half-width, both in
    /// degrees.
    /// </summary>
    public float Rot_Limit_X_direction;
    public float Rot_Limit_X_value;
    public bool Rot_Limited_Z;
    public float Rot_Limit_Z_direction;
    public float Rot_Limit_Z_value;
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
    public KeyCode ZoomIn_key;
    public KeyCode ZoomOut_key;
    public bool Zoom_Gamepad_Arrows;
    public bool Zoom_Gamepad_Left_Stick;
    public bool Zoom_Gamepad_Right_Stick;

    /// <summary>
    /// Raw zoom distance. The camera's local z becomes minus its smoothed copy, Zoom_targ, plus
    /// posOfsZ.
    /// </summary>
    public float Zoom;
    public float Zoom_min;
    /// <summary>
    /// Constant shake floor: the larger of this and CamShk drives the shake, so shaking continues
    /// even when nothing calls AddShake.
    /// </summary>
    public float RegularCameraShakingPower;

    /// <summary>
    /// Raw pan position of the parent pivot. In 2D mode, input changes X and Y; otherwise it
    /// changes X and Z, weighted by yaw.
    /// </summary>
    public float PaningX;
    public float PaningY;
    public float PaningZ;
    /// <summary>
    /// Rot_X is pitch and Rot_Z is yaw, the second Euler angle. Rot_Y is passed as roll without
    /// smoothing or limits.
    /// </summary>
    public float Rot_X;
    public float Rot_Z;
    public float Rot_Y;

    float Zoom_targ;

    float PaningX_targ;
    float PaningY_targ;
    float PaningZ_targ;

    /// <summary>
    /// Seconds left before the in-hand drift picks a new random target.
    /// </summary>
    float CalcValue;

    float TARGposOfsX;
    float TARGposOfsY;
    float TARGposOfsZ;

    float posOfsX;
    float posOfsY;
    float posOfsZ;


    /// <summary>
    /// Shake accumulated through AddShake. It decays over time and is capped by
    /// MaximalShakingAccumulation.
    /// </summary>
    float CamShk;
    /// <summary>
    /// Countdown that falls by 1.6 per second. For example, a reset value of 0.8 means new random
    /// rates about every 0.5 s.
    /// </summary>
    float CamShkCnt;
    /// <summary>
    /// Rates in degrees per second that are added to the rotation offsets until the next countdown
    /// reset.
    /// </summary>
    float randYkeep;
    float randXkeep;
    float randZkeep;
    /// <summary>
    /// Accumulated shake rotation offsets. Only their change from one frame to the next reaches the
    /// transform.
    /// </summary>
    float YrotOfs;
    float XrotOfs;
    float ZrotOfs;

    /// <summary>
    /// Smoothed pitch and yaw written to the parent. The limit code clamps them together with Rot_X
    /// and Rot_Z.
    /// </summary>
    float Targ_Rot_X;
    float Targ_Rot_Z;

    /// <summary>
    /// Passed as the third argument to H_math.Flow for pan and zoom, and plus one in the second
    /// pass. The rotation value plays the same role for pitch and yaw.
    /// </summary>
    public int SmoothPowerPanMin0;
    public int SmoothPowerRotMin0;
    public float InHand_Amplituda;
    public float Pan_Speed;
    public bool Pan_As_Align_Active;
    public float Rot_Speed;
    public bool Rot_As_Fallow_Active;
    public float Zoom_speed;
    public float Zoom_max;
    /// <summary>
    /// The cap is applied only on frames where the shake is active, i.e. the stronger of CamShk and
    /// the floor exceeds 0.005.
    /// </summary>
    public float MaximalShakingAccumulation;
    public float ShakingFalloffSpeed;
    public float ShakingAmplitude;
    public float ShakingFrequencyMin;
    public float ShakingFrequencyMax;

    /// <summary>
    /// Order matters here: the pan writes the parent position before the follow code reads it, so
    /// following uses this frame's pivot, and zoom sets local z last.
    /// </summary>
    void Update()
    {


        //pan inhand/////
        if (InHand_Mode)
        {
            // Each time the timer runs out, it restarts at 1.5–4 s and each axis gets a new target
            // in ±InHand_Amplituda.
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                CalcValue = Random.Range(1.5f, 4f);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }

            // Only the change in the offset is added to the transform. Starting from zero, the
            // total shift equals minus the current offset instead of growing frame after frame.
            float Ofx = posOfsX;
            float Ofy = posOfsY;
            float Ofz = posOfsZ;

            // Each axis gets its own Flow arguments, so the three axes drift at different paces
            // toward the same target.
            H_math.Flow(ref posOfsX, TARGposOfsX, 0.2f, 15f);
            H_math.Flow(ref posOfsY, TARGposOfsY, 0.8f, 0.1f);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 0.5f, 50f);

            Ofx -= posOfsX;
            Ofy -= posOfsY;
            Ofz -= posOfsZ;

            // The z part of this shift is replaced when zoom rewrites local z at the end of
            // Update.
            transform.localPosition += new Vector3(Ofx, Ofy, Ofz);
        }
        //!!!!! HAndlED SHAKING with interpolation
        {
            // Same delta pattern as the drift: the old offsets are kept so only this frame's
            // change is applied.
            float Xofs = XrotOfs;
            float Yofs = YrotOfs;
            float Zofs = ZrotOfs;

            // Worked case: CamShk 3 and RegularCameraShakingPower 1 give CParDom 3. With CamShk 0,
            // the floor of 1 alone keeps shaking active.
            float CParDom = CamShk;
            if (RegularCameraShakingPower > CParDom)
                CParDom = RegularCameraShakingPower;

            if (CParDom > 0.005f)
            {
                if(CamShk> MaximalShakingAccumulation)
                    CamShk = MaximalShakingAccumulation;

                // Decay runs above zero. If one falloff step takes the value below 0.1, it is set
                // to 0. Example: 0.25 minus a step of 0.2 gives 0.05, which becomes 0.
                if (CamShk>0)
                {
                    CamShk -= ShakingFalloffSpeed * Time.deltaTime;

                    if (CamShk < 0.1f)
                        CamShk = 0;

                }
                CamShkCnt -= 1.6f * Time.deltaTime;
                if (CamShkCnt < 0)
                {
                    CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                    // Rates scale with amplitude and strength. With amplitude 1 and CParDom 10, X
                    // gets ±0.5 per second and Y and Z get ±0.2.
                    randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CParDom * 0.02f;
                    randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CParDom * 0.05f;
                    randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CParDom * 0.02f;
                }
                XrotOfs += randXkeep * Time.deltaTime;
                YrotOfs += randYkeep * Time.deltaTime;
                ZrotOfs += randZkeep * Time.deltaTime;
            }

            // This runs every frame, even when shaking is inactive, so the offsets settle back to
            // zero after a shake ends.
            H_math.Flow(ref XrotOfs, 0, 0.06f, 0.2f);
            H_math.Flow(ref YrotOfs, 0, 0.05f, 0.1f);
            H_math.Flow(ref ZrotOfs, 0, 0.08f, 0.3f);

            Xofs -= XrotOfs;
            Yofs -= YrotOfs;
            Zofs -= ZrotOfs;

            // Axes are crossed: the yaw change ×150 moves x, the pitch change ×200 moves y and the
            // roll change ×300 moves z. The z value is later overwritten by zoom.
            transform.localPosition += new Vector3(Yofs * 150, Xofs * 200, Zofs * 300);

            // The deltas are added to the current local Euler angles, so rotation follows the same
            // relax-to-zero path as the offsets.
            Vector3 ccc = transform.localRotation.eulerAngles;
            transform.localRotation = Quaternion.Euler(ccc.x + Xofs, ccc.y + Yofs, ccc.z + Zofs);
        }


        if (!LockCameraControl)
        {
            //pan////
            float intenZ = -H_math.GRADsin(Rot_Z);
            // These come from H_math.GRADsin and GRADcos of the raw yaw. They split each 3D pan
            // step between PaningX and PaningZ so the pan follows the camera's heading.
            float intenX = -H_math.GRADcos(Rot_Z);

            // Input below still adds to the aligned position in the same frame, but next frame the
            // alignment resets it again.
            if (Pan_As_Align_To_Object != null)
                if (Pan_As_Align_Active)
                {
                    PaningX = Pan_As_Align_To_Object.position.x;
                    PaningY = Pan_As_Align_To_Object.position.y;
                    PaningZ = Pan_As_Align_To_Object.position.z;
                }

            // Pans only while exactly the first pointer moves, so a two-finger gesture is left to
            // the second-pointer branch.
            if (Pan_By_LMB_or_Finger)
                if (H_input.Moving[0])
                    if (!H_input.Moving[1])
                    {
                        // In 2D the drag maps onto X and Y with the sign reversed; in 3D it maps
                        // onto X and Z and Y is untouched.
                        if (Pan_2D)
                        {

                            PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                            PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                        }
                        else
                        {


                            PaningX += H_input.Frame_delta[0].y * Pan_Speed * intenZ + H_input.Frame_delta[0].x * Pan_Speed * intenX;
                            PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * intenZ - H_input.Frame_delta[0].y * Pan_Speed * intenX;
                        }

                    }
            // Runs whenever the second pointer moves, even if the first pointer is also moving.
            if (Pan_By_RMB_or_TwoFingers)
                if (H_input.Moving[1])
                {
                    if (Pan_2D)
                    {

                        PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                        PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                    }
                    else
                    {
                        PaningX += H_input.Frame_delta[1].y * Pan_Speed * intenZ + H_input.Frame_delta[1].x * Pan_Speed * intenX;
                        PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * intenZ - H_input.Frame_delta[1].y * Pan_Speed * intenX;
                    }

                }
            if (Pan_By_Keyboard)
            {
                float X1 = 0;
                float Y1 = 0;
                // Later checks win, so holding Up and Down gives -1 and holding Left and Right
                // gives 1.
                if (Input.GetKey(Pan_key_Up))
                    Y1 = 1;
                if (Input.GetKey(Pan_key_Down))
                    Y1 = -1;
                if (Input.GetKey(Pan_key_Left))
                    X1 = -1;
                if (Input.GetKey(Pan_key_Right))
                    X1 = 1;

                // Diagonals are scaled by about 1/√2. Example: (1, 1) becomes (0.7071, 0.7071), a
                // length of about 1, the same speed as one key.
                if (X1 != 0 && Y1 != 0)
                {
                    Y1 *= 0.7071f;
                    X1 *= 0.7071f;
                }

                if (Pan_2D)
                {
                    PaningX += X1 * Pan_Speed;
                    PaningY += Y1 * Pan_Speed;
                }
                else
                {
                    // The keyboard uses the opposite sign from the drag formulas, so a key moves
                    // the pivot in the opposite direction to a drag of the same screen direction.
                    PaningX -= Y1 * Pan_Speed * intenZ + X1 * Pan_Speed * intenX;
                    PaningZ += X1 * Pan_Speed * intenZ - Y1 * Pan_Speed * intenX;
                }
            }
            float inX = 0;
            float inY = 0;
            if (Pan_By_Gamepad_LStick)
            {
                inX = H_Gamepad.Input_LStick_X;
                // The stick's Y is negated before use, while the arrow buttons below set inY
                // directly.
                inY = -H_Gamepad.Input_LStick_Y;
            }
            if (Pan_By_Gamepad_RStick)
                if (inX == 0 && inY == 0)
                {
                    inX = H_Gamepad.Input_RStick_X;
                    inY = -H_Gamepad.Input_RStick_Y;
                }

            // Arrow buttons replace stick values axis by axis; a stick axis with no arrow pressed
            // keeps its value.
            if (Pan_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                    inY = 1;
                if (H_Gamepad.L_Down_KeyDowned)
                    inY = -1;
                if (H_Gamepad.L_Left_KeyDowned)
                    inX = -1;
                if (H_Gamepad.L_Right_KeyDowned)
                    inX = 1;

                if (inX != 0 && inY != 0)
                {
                    inY *= 0.7071f;
                    inX *= 0.7071f;
                }
            }
            // This runs whenever input is unlocked; with no gamepad flag set, inX and inY stay 0
            // and nothing changes.
            if (Pan_2D)
            {
                PaningX += inX * Pan_Speed;
                PaningY += inY * Pan_Speed;
            }
            else
            {
                PaningX -= inY * Pan_Speed * intenZ + inX * Pan_Speed * intenX;
                PaningZ += inX * Pan_Speed * intenZ - inY * Pan_Speed * intenX;
            }

        }
        // This sits outside the lock check, so aligned and locked positions are clamped as well.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }


        // Two Flow passes per frame, the second using power plus one, apply the pan smoothing
        // twice.
        if (Smooth_Camera_Paning)
        {
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0);

            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0 + 1);

        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }

        // The camera must have a parent. A top-level pivot gets a world position; a nested pivot
        // gets a position relative to its own parent.
        if (transform.parent.parent == null)
            transform.parent.position = new Vector3(PaningX_targ, PaningY_targ, PaningZ_targ);
        else 
        transform.parent.localPosition = new Vector3(PaningX_targ, PaningY_targ, PaningZ_targ);


        //rotation///

        if (Rot_As_Fallow_object != null)
            if (Rot_As_Fallow_Active)
            {
                // This reads the pivot position written just above, so the aim uses this frame's
                // pan.
                Vector3 targ3dunit = Rot_As_Fallow_object.position - transform.parent.position;
                Quaternion inRot = Quaternion.LookRotation(targ3dunit);
                // eulerAngles returns values in 0–360. The limit and wrap code below brings them
                // back into its own ranges.
                Rot_X = inRot.eulerAngles.x;
                Rot_Z = inRot.eulerAngles.y;
            }

        if (!LockCameraControl)
        {
            if (Rot_By_MouseMove)
            {
                if (Rot_By_MouseMove_lock_cursor)
                    if (Cursor.lockState != CursorLockMode.Locked)
                        Cursor.lockState = CursorLockMode.Locked;

                // Axis values are scaled by H_input.DivMultiplayer and 20 before Rot_Speed is
                // applied.
                float mouseX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 20;
                float mouseY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 20;
                if (H_input.Invert_Y_axis)
                    Rot_X += mouseY * Rot_Speed;
                else
                    Rot_X -= mouseY * Rot_Speed;
                if (H_input.Invert_X_axis)
                    Rot_Z -= mouseX * Rot_Speed;
                else
                    Rot_Z += mouseX * Rot_Speed;
            }

            if (Rot_By_LMB_or_Finger)
                if (H_input.Moving[0])
                    if (!H_input.Moving[1])
                    {

                        if (H_input.Invert_Y_axis)
                            Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                        else
                            Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                        if (H_input.Invert_X_axis)
                            Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                        else
                            Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                    }
            if (Rot_By_RMB_or_TwoFingers)
                if (H_input.Moving[1])
                {

                    if (H_input.Invert_Y_axis)
                        Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                    else
                        Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
                    if (H_input.Invert_X_axis)
                        Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                    else
                        Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            // These are declared outside the keyboard block so that the stick and arrow branches
            // below can overwrite them. The override order: left stick only if the keyboard is
            // idle, then right stick only if idle, then arrows.
            float X1 = 0;
            float Y1 = 0;
            if (Rot_By_Keyboard)
            {

                if (Input.GetKey(Rot_key_Up))
                    Y1 = 1;
                if (Input.GetKey(Rot_key_Down))
                    Y1 = -1;
                if (Input.GetKey(Rot_key_Left))
                    X1 = -1;
                if (Input.GetKey(Rot_key_Right))
                    X1 = 1;

                if (X1 != 0 && Y1 != 0)
                {
                    Y1 *= 0.7071f;
                    X1 *= 0.7071f;
                }

            }

            if (Rot_By_Gamepad_LStick && X1 == 0 && Y1 == 0)
            {
                // Unlike in the pan code, the stick's X is negated here and its Y is used as it
                // is.
                X1 = -H_Gamepad.Input_LStick_X;
                Y1 = H_Gamepad.Input_LStick_Y;
            }
            if (Rot_By_Gamepad_RStick)
                if (X1 == 0 && Y1 == 0)
                {
                    X1 = -H_Gamepad.Input_RStick_X;
                    Y1 = H_Gamepad.Input_RStick_Y;
                }

            if (Rot_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                    Y1 = 1;
                if (H_Gamepad.L_Down_KeyDowned)
                    Y1 = -1;
                if (H_Gamepad.L_Left_KeyDowned)
                    X1 = -1;
                if (H_Gamepad.L_Right_KeyDowned)
                    X1 = 1;

                if (X1 != 0 && Y1 != 0)
                {
                    Y1 *= 0.7071f;
                    X1 *= 0.7071f;
                }
            }

            // All keyboard, stick and arrow rotation is applied in one step, after the override
            // order has picked the values.
            if (H_input.Invert_Y_axis)
                Rot_X += Y1 * Rot_Speed;
            else
                Rot_X -= Y1 * Rot_Speed;
            if (H_input.Invert_X_axis)
                Rot_Z -= X1 * Rot_Speed;
            else
                Rot_Z += X1 * Rot_Speed;
        }

        if (Rot_Limited_X)
        {

            // Example: direction -30 and value 40 give RLX 330. Rot_X 10 stays below 180, then
            // 330−10 = 320 > 180 raises it to 370, which lies within [290, 370] and is kept.
            float RLX = Rot_Limit_X_direction;
            while (RLX < 0)
                RLX += 360f;
            while (Rot_X > 180)
                Rot_X -= 360f;
            while (RLX - Rot_X > 180)
                Rot_X += 360f;
            H_math.Limit(ref Rot_X, RLX - Rot_Limit_X_value, RLX + Rot_Limit_X_value);
            // The smoothed pitch is clamped as well, so easing cannot carry it outside the range.
            H_math.Limit(ref Targ_Rot_X, RLX - Rot_Limit_X_value, RLX + Rot_Limit_X_value);

        }

        if (Rot_Limited_Z)
        {
            // Example: direction 0 and value 90 give RLX 360. Rot_Z 10 becomes 370 after one raise
            // and lies within [270, 450].
            float RLX = Rot_Limit_Z_direction;
            while (RLX < 180)
                RLX += 360f;
            while (Rot_Z > 1080)
                Rot_Z -= 360.0f;
            while (RLX - Rot_Z > 180)
                Rot_Z += 360f;
            H_math.Limit(ref Rot_Z, RLX - Rot_Limit_Z_value, RLX + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, RLX - Rot_Limit_Z_value, RLX + Rot_Limit_Z_value);
        }
        else
        {
            // Unlimited yaw moves by only one 360° step per frame, keeping Rot_Z roughly within
            // ±1080 without changing the direction it faces.
            if (Rot_Z > 1081)
                Rot_Z -= 360f;
            else
                if (Rot_Z < -1079)
                Rot_Z += 360f;
        }

        if (Smooth_Camera_Rotation)
        {
            // Limited yaw stays within the clamp range, so plain Flow is used. Unlimited yaw can
            // jump by 360 in the wrap step and goes through AngularFlow_GRAD instead.
            if (Rot_Limited_Z)
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0);
            else
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0);
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0);

            if (Rot_Limited_Z)
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 1);
            else
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 1);
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0 + 1);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }

        // Roll comes straight from Rot_Y, unsmoothed. The same world-versus-local choice as the
        // pan write applies.
        if (transform.parent.parent == null)
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        else
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);



        //zoom///

        if (!LockCameraControl)
        {
            if (Zoom_By_Keyboard)
            {
                // Rates differ by direction and by the inverted setting. Normally zoom-in
                // subtracts 0.8 and zoom-out adds 2 times Zoom_speed per frame.
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                        Zoom += 0.6f * Zoom_speed;
                    if (Input.GetKey(ZoomOut_key))
                        Zoom -= 1.6f * Zoom_speed;
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                        Zoom -= 0.8f * Zoom_speed;
                    if (Input.GetKey(ZoomOut_key))
                        Zoom += 2 * Zoom_speed;
                }
            }

            if (Zoom_Gamepad_Arrows)
            {

                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                        Zoom += 0.8f * Zoom_speed;
                    if (H_Gamepad.L_Down_KeyDowned)
                        Zoom -= 1.2f * Zoom_speed;
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                        Zoom -= 1 * Zoom_speed;
                    if (H_Gamepad.L_Down_KeyDowned)
                        Zoom += 1.5f * Zoom_speed;
                }
            }
            // Stick zoom scales by stick Y. Normally the left stick adds Y×0.5 and the right stick
            // Y×0.05, times Zoom_speed.
            if (Zoom_Gamepad_Left_Stick)
            {
                if( H_input.Invert_Zoom)
                    Zoom -= H_Gamepad.Input_LStick_Y * 2 * Zoom_speed;
                else
                Zoom += H_Gamepad.Input_LStick_Y * 0.5f * Zoom_speed;
            }

            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                    Zoom -= H_Gamepad.Input_RStick_Y * 0.5f * Zoom_speed;
                else
                    Zoom += H_Gamepad.Input_RStick_Y * 0.05f * Zoom_speed;

            }


            if (Zoom_By_Doubletap_or_Click)
                if (H_input.DoubleClickTap)
                {
                    // Snaps to the end farther away. Example: min 2, max 10, Zoom 4 gives
                    // distances 6 and 2, so Zoom becomes 10. On a tie it becomes min.
                    float dist_0 = Mathf.Abs(Zoom - Zoom_max);
                    float dist_1 = Mathf.Abs(Zoom - Zoom_min);
                    if(dist_0>dist_1)
                        Zoom = Zoom_max;
                    else
                        Zoom = Zoom_min;
                }
        }

        // Clamping and smoothing always run, even without Smooth_Camera_Paning, and reuse the pan
        // smoothing power.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0 + 1);
        Vector3 tVect = transform.localPosition;
        // Local z is rebuilt each frame from the smoothed zoom plus the drift's z offset, which
        // replaces the z changes made earlier in Update.
        tVect.z = -Zoom_targ+posOfsZ;
        transform.localPosition = tVect;
    }



    /// <summary>
    /// Adds power to the current camera's shake. Repeated calls add up until the next active Update
    /// caps the total at MaximalShakingAccumulation.
    /// </summary>
    public static void AddShake(float power)
    {
        CurCamera.CamShk += power;
    }



}
