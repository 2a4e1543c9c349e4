/*
 * Runs a camera rig in which the camera is a child of a holder object. Each frame Update turns
 * follow targets and mouse, touch, keyboard and gamepad input into pan, rotation and zoom goals,
 * smooths them and writes them to the holder, then places the camera Zoom_targ units behind it.
 * Hand sway and shake are layered onto the camera's own local pose as per-frame deltas of offsets
 * that are pulled back toward zero. SetupCameraHolder creates the holder and seeds all state from
 * its pose, and it has to run before Update, which dereferences transform.parent. The static shake
 * methods act on CurCamera, which SetupCameraHolder assigns.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{

    //There are two options to set your camera focus:
    //either set rotation or set target Align object to focus camera
    //so if some object (or non-object) is used as Pan_As_Align_To_Object
    //camera fallows this object by position
    //if object used as Rot_As_Fallow_object 
    //camera is fallows by its rotation (aim to) it

    //for example, in battle you can use hand mode and battle camera mode simulteniously
    private void Update()
    {

        //camera in Hand logic
        //use this for car driving simulator or FPS games
        if (InHand_Mode)
        {
            // CalcValue counts down in seconds. When it drops below zero, a new sway target is
            // drawn for each axis in ±InHand_Amplituda and the next draw is scheduled 0.053 to
            // 0.41 s later.
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                CalcValue = Random.Range(0.053f, 0.41f);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }

            // The offsets from before H_math.Flow are kept so that only this frame's change is
            // applied below.
            float x = posOfsX;
            float y = posOfsY;
            float z = posOfsZ;

            H_math.Flow(ref posOfsX, TARGposOfsX);
            H_math.Flow(ref posOfsY, TARGposOfsY);
            H_math.Flow(ref posOfsZ, TARGposOfsZ);

            // x, y and z become the old offset minus the new one and are added to the local
            // position. Summed over frames this equals the starting offset minus the current one,
            // so the sway leaves no lasting drift. The z part is overwritten at the end of Update,
            // where posOfsZ is added to the zoom distance directly.
            x -= posOfsX;
            y -= posOfsY;
            z -= posOfsZ;

            transform.localPosition += new Vector3(x, y, z);
        }

        //Camera shaking logic

        float TempX = XrotOfs;
        // This uses the same before-and-after pattern as hand mode, applied to the three rotation
        // offsets.
        float TempY = YrotOfs;
        float TempZ = ZrotOfs;

        //one camera panning power is stronger than other
        float power = CamShk;
        // power is the larger of the decaying CamShk and the constant RegularCameraShakingPower.
        // For example, CamShk 10 and regular 3 give 10, while CamShk 0 and regular 3 keep a steady
        // shake at 3.
        if (RegularCameraShakingPower > power)
        {
            power = RegularCameraShakingPower;
        }

        if (power > 0)
        {
            //limit camera shaking
            if (CamShk > MaximalShakingAccumulation)
            {
                // The cap is applied only while some shake is running, so values stacked by
                // CameraShakeAdd are capped on the next Update.
                CamShk = MaximalShakingAccumulation;
            }

            //if camera power is less than 1 and not regular power, prepare camera to stop shaking
            if (CamShk > 0)
            {
                // Falloff is multiplied by Time.deltaTime, so CamShk drops by ShakingFalloffSpeed
                // per second whatever the frame rate.
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;

                // Once falloff takes CamShk below 1.2, it snaps to zero and the shake stops.
                if (CamShk < 1.2f)
                {
                    CamShk = 0;
                }
            }

            //camera shacking frequency
            CamShkCnt -= 2.0f * Time.deltaTime;
            // CamShkCnt falls at 2 per second. Starting from 0.5 it passes 1/15 after about 0.22
            // s, at which point new random rotation speeds are drawn and a new interval between
            // ShakingFrequencyMin and ShakingFrequencyMax begins.
            if (CamShkCnt < 1f / 15f)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // Each axis speed is a random value in ±ShakingAmplitude times power, with its own
                // weight: X 0.1, Y 0.15, Z 0.3. With amplitude 1 and power 10, the Z speed reaches
                // up to 3 per second.
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.15f;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.1f;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.3f;
            }
            // The speeds are multiplied by Time.deltaTime and added, so an offset grows between
            // draws while the Flow calls below work against it.
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }

        //camera shake reset

        //main shake reset
        H_math.Flow(ref XrotOfs, 0f, 2, 0);

        //zoom shake affector
        H_math.Flow(ref YrotOfs, 0f, 3, 5);
        // Each rotation offset is passed to H_math.Flow with target zero on every frame, even when
        // power is zero and no new speeds are added.
        H_math.Flow(ref ZrotOfs, 0, 2, 4);

        // As in hand mode, only this frame's change is applied. Position takes the Y change times
        // 1.7 on x, the X change times 0.7 on y and the Z change times 0.6 on z; rotation takes
        // each change on the matching Euler axis.
        TempX -= XrotOfs;
        TempY -= YrotOfs;
        TempZ -= ZrotOfs;

        transform.localPosition += new Vector3(TempY * 1.7f, TempX * 0.7f, TempZ * 0.6f);
        Vector3 curRot = transform.localRotation.eulerAngles;
        // Rotation is rebuilt from the current Euler angles plus the deltas, so it adds onto the
        // fixed local tilt set in SetupCameraHolder.
        transform.localRotation = Quaternion.Euler(curRot.x + TempX, curRot.y + TempY, curRot.z + TempZ);



        //camera Controls logic

        //you can lock camera control
        if (!LockCameraControl)
        {

            // cos and sin hold the negated H_math.GRADsin and H_math.GRADcos of the yaw Rot_Z. The
            // 3D pan branches use them to turn screen or stick deltas into X and Z moves relative
            // to where the holder faces.
            float cos = -H_math.GRADsin(Rot_Z);
            float sin = -H_math.GRADcos(Rot_Z);

            //camera Paning. Target object for camera align
            //if some object is fallowed we don't need player to handle camera align position
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                // The pan goal is reset to the object's position every frame. Input below can
                // still shift it within this frame, but the next frame snaps it back.
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }

            //camera pan by mouse Lmb or finger
            if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                // This branch needs pointer 0 moving and pointer 1 still, so a two-finger gesture
                // is handled only by the branch below and is not counted twice.
                if (Pan_2D)
                {
                    // In 2D mode a drag moves the pan goal opposite to the pointer on X and Y.
                    // Otherwise both delta axes are rotated by the yaw onto X and Z.
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * cos + H_input.Frame_delta[0].x * Pan_Speed * sin;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * cos - H_input.Frame_delta[0].y * Pan_Speed * sin;
                }
            }

            //camera pan by mouse Rmb or two fingers
            if (Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * cos + H_input.Frame_delta[1].x * Pan_Speed * sin;
                    PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * cos - H_input.Frame_delta[1].y * Pan_Speed * sin;
                }
            }

            //camera pan by keyboard 
            if (Pan_By_Keyboard)
            {
                float x1 = 0f;
                float y1 = 0f;
                // Later checks win, so holding Up and Down gives -1 and holding Left and Right
                // gives 1.
                if (Input.GetKey(Pan_key_Up)) y1 = 1f;
                if (Input.GetKey(Pan_key_Down)) y1 = -1f;
                if (Input.GetKey(Pan_key_Left)) x1 = -1f;
                if (Input.GetKey(Pan_key_Right)) x1 = 1f;
                // 0.7 is close to one over the square root of two, so a diagonal key pair moves
                // about as fast as one key: (1,1) becomes (0.7,0.7), which has a length of about
                // 0.99.
                if (x1 != 0 & y1 != 0)
                {
                    y1 *= 0.7f;
                    x1 *= 0.7f;
                }

                if (Pan_2D)
                {
                    PaningX += x1 * Pan_Speed;
                    PaningY += y1 * Pan_Speed;
                }
                else
                {
                    PaningX -= y1 * Pan_Speed * cos + x1 * Pan_Speed * sin;
                    PaningZ += x1 * Pan_Speed * cos - y1 * Pan_Speed * sin;
                }
            }

            //camera pan by gamepad sticks
            float x = 0f;
            float y = 0f;
            if (Pan_By_Gamepad_LStick)
            {
                // The left stick is scaled 0.5 on X and 0.3 on Y, with Y negated. The right stick
                // is read only when the left stick gave exactly zero on both axes, and pressed
                // gamepad arrows then override either stick.
                x = H_Gamepad.Input_LStick_X * 0.5f;
                y = -H_Gamepad.Input_LStick_Y * 0.3f;
            }
            if (Pan_By_Gamepad_RStick && x == 0 && y == 0)
            {
                x = H_Gamepad.Input_RStick_X * 0.3f;
                y = -H_Gamepad.Input_RStick_Y * 0.3f;
            }
            if (Pan_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned) y = 0.2f;
                if (H_Gamepad.L_Down_KeyDowned) y = -0.2f;
                if (H_Gamepad.L_Left_KeyDowned) x = -0.2f;
                if (H_Gamepad.L_Right_KeyDowned) x = 0.2f;
                if (x != 0 & y != 0)
                {
                    y *= 0.7f;
                    x *= 0.7f;
                }
            }

            // These moves are applied even when no gamepad option is on, in which case x and y
            // stay zero. All pan steps are per frame with no Time.deltaTime factor.
            if (Pan_2D)
            {
                PaningX += x * Pan_Speed;
                PaningY += y * Pan_Speed;
            }
            else
            {
                PaningX -= y * Pan_Speed * cos + x * Pan_Speed * sin;
                PaningZ += x * Pan_Speed * cos - y * Pan_Speed * sin;
            }
        }

        //camera pan limit
        if (Pan_Limit)
        {
            // Each axis is limited with the x component of its Vector2 as the lower bound and the
            // y component as the upper bound.
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        //camera pan smooth if needed
        if (Smooth_Camera_Paning)
        {
            // PaningX_targ is the smoothed value written to the holder, and PaningX is the goal.
            // H_math.Flow runs twice per axis each frame; without smoothing, the goal is copied
            // straight through.
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }

        //set camera pan 
        //if you are using camera on vehicle or other object
        //when camera holder is child        
        if (transform.parent.parent == null)
        {
            // A holder with no parent is placed in world space; otherwise its local position is
            // set, so pan values are in the parent's space. SetupCameraHolder seeds the pan values
            // using the same test.
            Vector3 Targpos = transform.parent.position;
            Targpos.x = PaningX_targ;
            Targpos.y = PaningY_targ;
            Targpos.z = PaningZ_targ;
            transform.parent.position = Targpos;
        }
        else
        {
            Vector3 Targpos = transform.parent.localPosition;
            Targpos.x = PaningX_targ;
            Targpos.y = PaningY_targ;
            Targpos.z = PaningZ_targ;
            transform.parent.localPosition = Targpos;
        }


        //camera Rotation
        //if you are tracking some object this object is your camera target align
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // The look direction runs from the holder to the followed object. Its Euler x becomes
            // the pitch Rot_X and its Euler y becomes the yaw Rot_Z, which is why Rot_Z feeds the
            // Y slot of Quaternion.Euler below.
            Vector3 dir = Rot_As_Fallow_object.position - transform.parent.position;
            Quaternion rot = Quaternion.LookRotation(dir);
            Rot_X = rot.eulerAngles.x;
            Rot_Z = rot.eulerAngles.y;
        }

        //cirlce camera Rotation by player control
        if (!LockCameraControl)
        {

            if (Rot_By_MouseMove)
            {

                // The cursor is written only when it is not already locked, so frames after the
                // first skip the write.
                if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }

                // Input.GetAxis throws if these axis names are not defined in the project's input
                // settings. The horizontal value is scaled by 10 and the vertical by 1.5, both
                // multiplied by H_input.DivMultiplayer.
                float mX = Input.GetAxis("camSensibility") * H_input.DivMultiplayer * 10f;
                float mY = Input.GetAxis("procedure") * H_input.DivMultiplayer * 1.5f;

                if (H_input.Invert_Y_axis)
                {
                    Rot_X += mY * Rot_Speed;
                }
                else
                {
                    Rot_X -= mY * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= mX * Rot_Speed;
                }
                else
                {
                    Rot_Z += mX * Rot_Speed;
                }
            }

            // The same one-pointer rule as for panning applies here. Drag Y changes pitch and drag
            // X changes yaw, with signs flipped by the invert flags.
            if (Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {

                if (H_input.Invert_Y_axis)
                {
                    Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                }
            }

            if (Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
            {
                if (H_input.Invert_Y_axis)
                {
                    Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            }

            float x = 0f;
            float y = 0f;
            // Keyboard keys fill x and y first, and each gamepad stick is read only if nothing
            // earlier set a value. Pressed gamepad arrows override all of them. Stick values are
            // negated on X and scaled by 2; arrows give 0.3.
            if (Rot_By_Keyboard)
            {
                if (Input.GetKey(Rot_key_Up)) y = 1f;
                if (Input.GetKey(Rot_key_Down)) y = -1f;
                if (Input.GetKey(Rot_key_Left)) x = -1f;
                if (Input.GetKey(Rot_key_Right)) x = 1f;
                if (x != 0 & y != 0)
                {
                    y *= 0.7f;
                    x *= 0.7f;
                }
            }

            //for gamepad
            if (Rot_By_Gamepad_LStick && x == 0 && y == 0)
            {
                x = -H_Gamepad.Input_LStick_X * 2f;
                y = H_Gamepad.Input_LStick_Y * 2f;
            }

            if (Rot_By_Gamepad_RStick && x == 0 && y == 0)
            {
                x = -H_Gamepad.Input_RStick_X * 2f;
                y = H_Gamepad.Input_RStick_Y * 2f;
            }

            if (Rot_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned) y = 0.3f;
                if (H_Gamepad.L_Down_KeyDowned) y = -0.3f;
                if (H_Gamepad.L_Left_KeyDowned) x = -0.3f;
                if (H_Gamepad.L_Right_KeyDowned) x = 0.3f;
                if (x != 0 & y != 0)
                {
                    y *= 0.7f;
                    x *= 0.7f;
                }
            }


            // The combined x and y are applied even if every source is off, in which case they are
            // zero.
            if (H_input.Invert_Y_axis)
            {
                Rot_X += y * Rot_Speed;
            }
            else
            {
                Rot_X -= y * Rot_Speed;
            }

            if (H_input.Invert_X_axis)
            {
                Rot_Z -= x * Rot_Speed;
            }
            else
            {
                Rot_Z += x * Rot_Speed;
            }
        }


        //camera rotation Limit

        //note that values 2 and 0.3 are only for being sensitive
        //for gamepad components
        //so for limits effective checks can be to 1.8 and 0

        //if camera rotation is limited on X axis
        if (Rot_Limited_X)
        {
            // temp is the X limit centre raised by whole turns until it is at least 360. Rot_X is
            // then shifted by whole turns to lie within 181 below temp. For example, direction 20
            // gives temp 380, Rot_X 350 becomes -10 and then 350, and a limit value of 30 clamps
            // it to 350..410.
            float temp = Rot_Limit_X_direction;
            while (temp < 360) temp = temp + 360f;

            while (Rot_X > 180) Rot_X = Rot_X - 360;
            while (temp - Rot_X > 181) Rot_X = Rot_X + 360;

            H_math.Limit(ref Rot_X, temp - Rot_Limit_X_value, temp + Rot_Limit_X_value);
            // Targ_Rot_X is clamped to the same window, so the smoothed angle also stays inside
            // it.
            H_math.Limit(ref Targ_Rot_X, temp - Rot_Limit_X_value, temp + Rot_Limit_X_value);
        }

        //if camera rotation is limited on Z axis
        if (Rot_Limited_Z)
        {
            // Yaw uses the same scheme, with the centre made non-negative. For example, direction
            // -90 gives temp 270; Rot_Z 10 is raised to 370, and a limit value of 60 clamps it to
            // 330, the edge 60 degrees past the centre.
            float temp = Rot_Limit_Z_direction;
            while (temp < 0) temp = temp + 360f;

            while (Rot_Z > 360) Rot_Z = Rot_Z - 360;
            while (temp - Rot_Z > 180) Rot_Z = Rot_Z + 360;

            H_math.Limit(ref Rot_Z, temp - Rot_Limit_Z_value, temp + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, temp - Rot_Limit_Z_value, temp + Rot_Limit_Z_value);
        }
        else if (Rot_Z > 180f)
        {
            // Without a yaw limit, Rot_Z is moved by one turn when it passes ±180, so the value
            // can jump by 360 between frames.
            Rot_Z -= 360f;
        }
        else if (Rot_Z < -180)
        {
            Rot_Z += 360f;
        }

        //camera rotation Smooth
        if (Smooth_Camera_Rotation)
        {
            if (Rot_Limited_Z)
            {
                // With a yaw limit, Rot_Z stays in one continuous window, so plain Flow is used.
                // Without a limit H_math.AngularFlow_GRAD is used, since Rot_Z can jump by 360 at
                // the seam. Each angle is smoothed twice per frame, like the pan.
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            else
            {
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            if (Rot_Limited_Z)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
        }
        else
        {
            // Without smoothing, the applied angles equal the goals at once.
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }

        //set camera rotation
        if (transform.parent.parent == null)
        {
            // The yaw Targ_Rot_Z goes to the Y axis, and Rot_Y, taken from the holder's initial
            // roll in SetupCameraHolder, goes to Z. World or local rotation is chosen by the same
            // parent test as the pan.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }

        //camera Zoom logic
        if (!LockCameraControl)
        {
            //camear zoom by keyboard
            if (Zoom_By_Keyboard)
            {
                // Keyboard zoom steps are per frame. Inverted mode swaps the direction and uses
                // 2.1 for the in key against 2 for the out key.
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom += 2.1f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom -= 2f * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom -= 2f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom += 2f * Zoom_speed;
                    }
                }
            }

            //for gamepad arrows
            if (Zoom_Gamepad_Arrows)
            {
                // Arrow steps differ by direction. Inverted mode adds 3.1 for up and subtracts 4
                // for down; normal mode subtracts 6 for up and adds 3.5 for down, all times
                // Zoom_speed.
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom += 3.1f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom -= 4f * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom -= 6f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom += 3.5f * Zoom_speed;
                    }
                }
            }

            //for gamepad left stick
            if (Zoom_Gamepad_Left_Stick)
            {
                // Stick Y is added to the zoom distance directly, at 3 per full tilt on the left
                // stick and 2 on the right, and negated in inverted mode.
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * 3f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 3f * Zoom_speed;
                }
            }

            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 2f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 2f * Zoom_speed;
                }
            }

            //doubletap to min/max zoom switch
            if (Zoom_By_Doubletap_or_Click)
            {
                if (H_input.DoubleClickTap)
                {
                    // Zoom jumps to whichever end is farther away, and a tie goes to Zoom_min. For
                    // example, with min 2, max 20 and Zoom 5 the gaps are 15 and 3, so Zoom
                    // becomes 20.
                    float gap1 = Mathf.Abs(Zoom - Zoom_max);
                    float gap2 = Mathf.Abs(Zoom - Zoom_min);
                    if (gap1 > gap2)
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

        //set camera zoom distance
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        // Zoom is limited to Zoom_min..Zoom_max first. Zoom_targ then follows it with the pan
        // smoothing values, twice per frame, even when Smooth_Camera_Paning is off.
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        Vector3 NewPos = transform.localPosition;
        // The camera sits Zoom_targ units behind the holder on its local z, plus the hand sway
        // offset. This replaces any z change made earlier in Update.
        NewPos.z = -Zoom_targ + posOfsZ;
        transform.localPosition = NewPos;
    }

    /// <summary>
    /// Raises CurCamera's shake to at least the given value but never lowers it. Calling it every
    /// frame holds the shake at that level against falloff. It needs CurCamera to be set by
    /// SetupCameraHolder.
    /// </summary>
    public static void CameraShakeHardMaintain(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20)
        {
            CurCamera.CamShk = powerDefault20;
        }
    }

    /// <summary>
    /// Inserts a new holder object between the camera and its former parent and seeds pan, rotation
    /// and zoom state from it, so that the first Update does not jump. The holder's name depends on
    /// InitialCamera.
    /// </summary>
    private void SetupCameraHolder()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("<cb>");
        }
        else
        {
            CamHolder = new GameObject("BattleGuide recyclable");
        }

        // The holder is placed Zoom units ahead along the camera's forward. Update later sets the
        // camera's local z to -Zoom_targ, which equals -Zoom here, so with unit holder scale the
        // camera starts at its old position.
        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        if (transform.parent != null)
        {
            CamHolder.transform.parent = transform.parent;
        }
        transform.parent = CamHolder.transform;
        transform.localPosition = Vector3.zero;
        // The camera gets a fixed local tilt relative to the holder, and shake deltas in Update
        // are added on top of it.
        transform.localRotation = Quaternion.Euler(13f, -13.5f, 4.534f);

        // State is read in world or local space by the same test Update uses to write it back, so
        // the first frame writes back the same pose.
        if (CamHolder.transform.parent == null)
        {
            // Targets start equal to the goals, so smoothing has nothing to catch up on. Rot_Y
            // keeps the holder's initial roll.
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;

            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;

            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }

        Zoom_targ = Zoom;

        // A non-initial camera keeps updating, but its Camera and any AudioListener are turned
        // off. An initial camera becomes CurCamera only if none exists yet; it then sets the
        // cursor from Rot_By_MouseMove_lock_cursor and is passed to Camera.SetupCurrent. Any other
        // initial camera has its Camera turned off but its AudioListener on.
        if (!InitialCamera)
        {
            enabled = true;
            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = false;
            }
            GetComponent<Camera>().enabled = false;
        }
        else if (CurCamera == null)
        {
            CurCamera = this;
            GetComponent<Camera>().transparencySortMode = (TransparencySortMode)8;
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                H_input.Hide_Cursor();
            }
            else
            {
                H_input.Show_Cursor();
            }
            Camera.SetupCurrent(GetComponent<Camera>());
        }
        else
        {
            enabled = true;
            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = true;
            }
            GetComponent<Camera>().enabled = false;
        }
    }

    /// <summary>
    /// Adds to the current shake, so repeated calls stack: two calls with 30 give 60, which Update
    /// then caps at MaximalShakingAccumulation. It needs CurCamera to be set.
    /// </summary>
    public static void CameraShakeAdd(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }

    /// <summary>
    /// Uses the same raise-only rule as CameraShakeHardMaintain: the shake is lifted to the given
    /// value and never lowered.
    /// </summary>
    public static void CameraShakeMaintain(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20)
        {
            CurCamera.CamShk = powerDefault20;
        }
    }

    /// <summary>
    /// Uses the same raise-only rule; calling it each frame keeps CamShk from falling below the
    /// given value.
    /// </summary>
    public static void CameraShakeSoftMaintain(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20)
        {
            CurCamera.CamShk = powerDefault20;
        }
    }
}
