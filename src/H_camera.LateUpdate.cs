/*
 * Drives an orbit-style camera rig: each camera is reparented under a generated holder object, and
 * every frame the holder is moved (pan) and rotated (pitch as Rot_X, yaw as Rot_Z, roll as Rot_Y),
 * while the camera itself slides along the holder's local z for zoom and picks up shake offsets.
 * LateUpdate reads mouse, touch, keyboard and gamepad state from H_input and H_Gamepad into the
 * raw values PaningX/Y/Z, Rot_X, Rot_Z and Zoom, bounds them, and then smooths them into the
 * *_targ values that are written to the transforms. Awake must run first, because LateUpdate uses
 * transform.parent. The static CurCamera field holds the active controller, and the static methods
 * switch it by GameObject name or add shake to it.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour {

	/// <summary>
	/// Runs in a fixed order: hand-held wobble, impact shake, then pan, rotation and zoom. Shake is
	/// applied as per-frame deltas on top of the current transform, while pan, rotation and zoom
	/// are written as absolute values.
	/// </summary>
	void LateUpdate () 
  {  

    //CAMERA SHAKE EFFECT CALCULATOR
////////////////////////////////////////
    if (InHand_Mode)
    {
        // CalcValue is a countdown in seconds. When it runs out, a new random wobble target is
        // picked for each axis and the timer is restarted with a random 0.25 to 1.75 seconds.
        CalcValue -= Time.deltaTime;
        if (CalcValue < 0)
        {
          CalcValue = UnityEngine.Random.Range(0.25f,1.75f);
          TARGposOfsX = UnityEngine.Random.Range( -InHand_Amplituda,InHand_Amplituda);
          TARGposOfsY = UnityEngine.Random.Range( -InHand_Amplituda,InHand_Amplituda);
          TARGposOfsZ = UnityEngine.Random.Range( -InHand_Amplituda,InHand_Amplituda);
        }
        // The offsets are saved before H_math.Flow changes them, so that only this frame's change
        // (old minus new) is added to localPosition instead of the whole offset.
        float CFX = posOfsX;
        float CFY = posOfsY;
        float CFZ = posOfsZ;
        
        H_math.Flow(ref posOfsX, TARGposOfsX, 83, 48);
        H_math.Flow(ref posOfsY, TARGposOfsY, -36, -73);
        H_math.Flow(ref posOfsZ, TARGposOfsZ, 71, 97);
        
        CFX -= posOfsX;
        CFY -= posOfsY;
        CFZ -= posOfsZ;
        // The z part of this delta does not last, because z is later set outright from the zoom,
        // which adds posOfsZ itself.
        transform.localPosition += new Vector3(CFX, CFY, CFZ);
    }
////////////////////////////////////////

    //CAMERA SHAKE EFFECT - RUINS SHAKENING
    //CAMERA SHAKE     
////////////////////////////////////////
    float OldXRotOster = XrotOfs;
    // Old rotation offsets are kept so the shake can be applied as the difference between this
    // frame and the last.
    float OldYRotOster = YrotOfs;
    float OldZRotOster = ZrotOfs;
    // The stronger of the decaying impact shake (CamShk) and the constant
    // RegularCameraShakingPower sets the amplitude. For example, CamShk 20 with regular power 5
    // gives 20, and CamShk 0 with regular power 5 gives 5.
    float CombinedShake = CamShk;
    if (RegularCameraShakingPower > CombinedShake)
    {
      CombinedShake = RegularCameraShakingPower;
    }

    //camera shake related code
    //////////////////////////////
    //SHAKING by RUINS////
    if (CombinedShake > 0.1f)
        { //this code works only if there is some shake power as set
          // Caps the accumulated impact shake, so repeated AddOverallShake or ShakeOnce calls
          // cannot grow it past MaximalShakingAccumulation.
          if (CamShk > MaximalShakingAccumulation)
          {
              CamShk = MaximalShakingAccumulation;
          }            
       
          // Decay runs while CamShk is above zero. Once decay takes it below 0.1, it snaps to zero.
          if (CamShk > 0)
          {
              // Linear decay per second. With ShakingFalloffSpeed 10 and a 0.02 s frame, CamShk
              // drops by 0.2 each frame, so a value of 30 reaches zero after about 3 seconds.
              CamShk -= ShakingFalloffSpeed * Time.deltaTime;
              if (CamShk < 0.1f)
              {
               CamShk = 0;
              }
          }
       
          // CamShkCnt counts down at 1.5 units per second. When it expires, new random drift rates
          // are chosen and held until it expires again.
          CamShkCnt -= 1.5f * Time.deltaTime;
          if (CamShkCnt < 0)
          {
              CamShkCnt = UnityEngine.Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
              // The rates scale with CombinedShake. The z (roll) rate uses a tenth of the factor
              // used for x and y, so roll stays small.
              randYkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * CombinedShake * 0.5f;
              randXkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * CombinedShake * 0.5f;
              randZkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * CombinedShake * 0.05f;
          }

          // The held rates are integrated over time into the rotation offsets. The offsets
          // therefore drift in one direction until the next re-roll, rather than jumping.
          XrotOfs += randXkeep * Time.deltaTime;
          YrotOfs += randYkeep * Time.deltaTime;
          ZrotOfs += randZkeep * Time.deltaTime;
      }//this code works only if there is some shake power as set

    // These Flow calls run every frame, even with no shake, and bring the offsets back toward zero
    // once the shake power falls to 0.1 or below.
    H_math.Flow(ref XrotOfs, 0, 3, 1);
    H_math.Flow(ref YrotOfs, 0, 5, 6);
    H_math.Flow(ref ZrotOfs, 0,  7, 3);
    // These now hold old minus new, which is the per-frame change that gets applied.
    OldXRotOster -= XrotOfs;
    OldYRotOster -= YrotOfs;
    OldZRotOster -= ZrotOfs;

    // The change is also applied as a position jolt ten times larger, with the yaw offset moving x
    // and the pitch offset moving y.
    this.transform.localPosition += new Vector3(OldYRotOster * 10, OldXRotOster * 10, OldZRotOster * 10);

    // Adds the change to the current local euler angles, so the shake builds on whatever rotation
    // the camera already has instead of replacing it.
    Vector3 OldRot = transform.localRotation.eulerAngles;
    this.transform.localRotation = Quaternion.Euler(OldRot.x + OldXRotOster, OldRot.y + OldYRotOster, OldRot.z + OldZRotOster);
//////////////////////////////////////////
    
    if (LockCameraControl == false)
    {
      //camera pan related code
      float Val_Y = -H_math.GRADsin(Rot_Z);
      // The sine and cosine of the yaw Rot_Z turn screen-space drag into world x/z movement, so
      // dragging pans relative to the direction the camera faces.
      float Val_X = -H_math.GRADcos(Rot_Z);
      
      // While an align target is active, its position overwrites the pan each frame. Input below
      // is still added on top, but it is replaced again on the next frame.
      if (Pan_As_Align_To_Object != null && Pan_As_Align_Active == true) //follow align object
      {
          PaningX = Pan_As_Align_To_Object.position.x;
          PaningY = Pan_As_Align_To_Object.position.y;
          PaningZ = Pan_As_Align_To_Object.position.z;
      }
      
      if (Pan_By_LMB_or_Finger == true)
      {
          // Only a single-pointer drag pans here. While the second pointer is moving, the
          // RMB/two-finger branch handles it instead.
          if ((H_input.Moving[0] == true) && (H_input.Moving[1] == false))
          {
              if (Pan_2D == false)
              {
                  // Rotates the drag delta by yaw onto the ground plane (x/z). PaningY is left
                  // unchanged in 3D mode.
                  PaningX += H_input.Frame_delta[0].y * Pan_Speed * (Val_Y) + H_input.Frame_delta[0].x * Pan_Speed * (Val_X);
                  PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * (Val_Y) - H_input.Frame_delta[0].y * Pan_Speed * (Val_X);
              }
              else
              {
                  // In 2D mode the drag moves x and y directly, with no yaw rotation.
                  PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                  PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
              }
          }
      }
      if (Pan_By_RMB_or_TwoFingers == true)
      {
          if ((H_input.Moving[1] == true))
          {
              if (Pan_2D == false)
              {
                  PaningX += H_input.Frame_delta[1].y * Pan_Speed * (Val_Y) + H_input.Frame_delta[1].x * Pan_Speed * (Val_X);
                  PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * (Val_Y) - H_input.Frame_delta[1].y * Pan_Speed * (Val_X);
              }
              else
              {
                  PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                  PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
              }
          }
      }
      if (Pan_By_Keyboard == true)
      {
          // If opposite keys are held together, the later check wins: Down over Up and Right over
          // Left.
          float LocalX = 0;
          float LocalY = 0;
          if (Input.GetKey(Pan_key_Up) == true)
          {
              LocalY = 1;
          }
          if (Input.GetKey(Pan_key_Down) == true)
          {
              LocalY = -1;
          }
          if (Input.GetKey(Pan_key_Left) == true)
          {
              LocalX = -1;
          }
          if (Input.GetKey(Pan_key_Right) == true)
          {
              LocalX = 1;
          }
          // Diagonals are scaled by 0.707, which is about 1/√2, so holding two keys pans at
          // roughly the same speed as one.
          if (LocalX != 0 && LocalY != 0)
          {
              LocalY *= 0.707f;
              LocalX *= 0.707f;
          }
          if (Pan_2D == false)
          {
              PaningX -= LocalY * Pan_Speed * (Val_Y) + LocalX * Pan_Speed * (Val_X);
              PaningZ += LocalX * Pan_Speed * (Val_Y) - LocalY * Pan_Speed * (Val_X);
          }                     
          else
          {
              PaningX += LocalX * Pan_Speed;
              PaningY += LocalY * Pan_Speed;
          }
      }

      // The left stick takes priority. The right stick is only read when the left stick gives
      // exactly zero on both axes.
      float GamepInpX = 0;
      float GamepInpY = 0;
      if (Pan_By_Gamepad_LStick == true)
      {
        GamepInpX = H_Gamepad.Input_LStick_X * 1.0f;
        GamepInpY = -H_Gamepad.Input_LStick_Y * 1.0f;
      }
      // The stick y value is negated so that its sign matches the keyboard's Up = +1 convention
      // used in the shared formulas below.
      if (Pan_By_Gamepad_RStick == true && GamepInpX == 0 && GamepInpY == 0)
      {
        GamepInpX = H_Gamepad.Input_RStick_X * 1.0f;
        GamepInpY = -H_Gamepad.Input_RStick_Y * 1.0f;
      }

      // D-pad presses overwrite whatever stick value they share an axis with, rather than adding
      // to it.
      if (Pan_By_Gamepad_Arrows == true)
      {
          if (H_Gamepad.L_Up_KeyDowned)
          {
              GamepInpY = 1;
          }
          if (H_Gamepad.L_Down_KeyDowned)
          {
              GamepInpY = -1;
          }
          if (H_Gamepad.L_Left_KeyDowned)
          {
              GamepInpX = -1;
          }
          if (H_Gamepad.L_Right_KeyDowned)
          {
              GamepInpX = 1;
          }
          if (GamepInpX != 0 && GamepInpY != 0)
          {
              GamepInpY *= 0.707f;
              GamepInpX *= 0.707f;
          }
      }

      // This is applied every frame even with no gamepad input. Zero input leaves the pan
      // unchanged.
      if (Pan_2D == false)
      {
          PaningX -= GamepInpY * Pan_Speed * (Val_Y) + GamepInpX * Pan_Speed * (Val_X);
          PaningZ += GamepInpX * Pan_Speed * (Val_Y) - GamepInpY * Pan_Speed * (Val_X);
      }
      else
      {
          PaningX += GamepInpX * Pan_Speed;
          PaningY += GamepInpY * Pan_Speed;
      }
    }

    // Applied after all pan sources, including align-follow and even while LockCameraControl is
    // set. The x and y of each Vector2 are used as min and max.
    if (Pan_Limit == true)
    {
        H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
        H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
        H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
    }


    //smoothing the camera pani
    if (Smooth_Camera_Paning == true)
    { 
        // Two Flow passes per axis per frame bring the applied pan (PaningX_targ…) toward the raw
        // pan (PaningX…). The raw values are never changed by smoothing.
        H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
        H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
        H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
        H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
        H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
        H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0);
    }
    else
    {
        PaningX_targ = PaningX;
        PaningY_targ = PaningY;
        PaningZ_targ = PaningZ;
    }
    // A top-level holder is moved in world space. A holder nested under another object is moved in
    // its parent's local space, matching how Awake read the starting values.
    if (transform.parent.parent == null)
    {
        Vector3 VP = transform.parent.position;
        VP.x = PaningX_targ;
        VP.y = PaningY_targ;
        VP.z = PaningZ_targ;
        transform.parent.position = VP;
    }
    else
    {
        Vector3 VP = transform.parent.localPosition;
        VP.x = PaningX_targ;
        VP.y = PaningY_targ;
        VP.z = PaningZ_targ;
        transform.parent.localPosition = VP;
    }

    // Aims the holder at the object: the pitch of the look rotation becomes Rot_X and its yaw
    // (euler y) becomes Rot_Z. Manual rotation input below is added afterwards in the same frame.
    if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true) //follow a GameObject
    {
        Vector3 RelativePos = Rot_As_Fallow_object.position - transform.parent.position;
        Quaternion V2 = Quaternion.LookRotation(RelativePos);
        Rot_X = V2.eulerAngles.x;
        Rot_Z = V2.eulerAngles.y;
    }

    if (LockCameraControl == false)
    {
        if (Rot_By_MouseMove == true)
        {
            // Only sets the lock state. The cursor is not unlocked here when the option is off.
            if (Rot_By_MouseMove_lock_cursor == true && Cursor.lockState != CursorLockMode.Locked)
            {
                Cursor.lockState = CursorLockMode.Locked;
            }
            // Mouse deltas from two input axes are scaled by H_input.DivMultiplayer, with vertical
            // movement weighted 0.35 against 0.25 for horizontal.
            float X = Input.GetAxis("Processing Possible Work Items") * H_input.DivMultiplayer * 0.25f;
            float Y = Input.GetAxis("insideElevatorTrigger") * H_input.DivMultiplayer * 0.35f;
            if (H_input.Invert_Y_axis == true)
            {
                Rot_X += Y * Rot_Speed;
            }
            else
            {
                Rot_X -= Y * Rot_Speed;
            }
            if (H_input.Invert_X_axis == true)
            {
                Rot_Z -= X * Rot_Speed;
            }
            else
            {
                Rot_Z += X * Rot_Speed;
            }
        }
        if (Rot_By_LMB_or_Finger == true)
        {
            // Rotating by drag follows the same pointer split as panning: a single-pointer drag
            // uses pointer 0, and any movement of pointer 1 uses pointer 1.
            if ((H_input.Moving[0] == true) && (H_input.Moving[1] == false))
            {
                if (H_input.Invert_Y_axis == true)
                {
                    Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                }
                if (H_input.Invert_X_axis == true)
                {
                    Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                }
            }
        }
        if (Rot_By_RMB_or_TwoFingers == true)
        {
            if ((H_input.Moving[1] == true))
            {
                if (H_input.Invert_Y_axis == true)
                {
                    Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
                }
                if (H_input.Invert_X_axis == true)
                {
                    Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            }
        }

        // Keyboard and gamepad rotation share these two values, so they are summed once into Rot_X
        // and Rot_Z below.
        float LocalX = 0;
        float LocalY = 0;

        if (Rot_By_Keyboard == true)
        {
            if (Input.GetKey(Rot_key_Up) == true)
            {
                LocalY = 1;
            }
            if (Input.GetKey(Rot_key_Down) == true)
            {
                LocalY = -1;
            }
            if (Input.GetKey(Rot_key_Left) == true)
            {
                LocalX = -1;
            }
            if (Input.GetKey(Rot_key_Right) == true)
            {
                LocalX = 1;
            }
            if (LocalX != 0 && LocalY != 0)
            {
                LocalY *= 0.707f;
                LocalX *= 0.707f;
            }
        }

        // Sticks are consulted only when no rotation key is held: keyboard first, then the left
        // stick, then the right stick.
        if (Rot_By_Gamepad_LStick == true && LocalX == 0 && LocalY == 0)
        {
            LocalX = -H_Gamepad.Input_LStick_X * 1.0f;
            LocalY = H_Gamepad.Input_LStick_Y * 1.0f;
        }
        if (Rot_By_Gamepad_RStick == true && LocalX == 0 && LocalY == 0)
        {
            LocalX = -H_Gamepad.Input_RStick_X * 1.0f;
            LocalY = H_Gamepad.Input_RStick_Y * 1.0f;
        }

        if (Rot_By_Gamepad_Arrows == true)
        {
            if (H_Gamepad.L_Up_KeyDowned)
            {
                LocalY = 1;
            }
            if (H_Gamepad.L_Down_KeyDowned)
            {
                LocalY = -1;
            }
            // Unlike the pan arrows, left gives +1 and right gives −1 here, matching the negated
            // stick x above.
            if (H_Gamepad.L_Left_KeyDowned)
            {
                LocalX = 1;
            }
            if (H_Gamepad.L_Right_KeyDowned)
            {
                LocalX = -1;
            }
            if (LocalX != 0 && LocalY != 0)
            {
                LocalY *= 0.707f;
                LocalX *= 0.707f;
            }
        }

        // Applied every frame. When LocalX and LocalY are zero, nothing changes.
        if (H_input.Invert_Y_axis == true)
        {
            Rot_X += LocalY * Rot_Speed;
        }
        else
        {
            Rot_X -= LocalY * Rot_Speed;
        }
        if (H_input.Invert_X_axis == true)
        {
            Rot_Z -= LocalX * Rot_Speed;
        }
        else
        {
            Rot_Z += LocalX * Rot_Speed;
        }
            
    }

    if (Rot_Limited_X == true)
    { 
      // LocDir is raised to at least 180 and Rot_X is shifted by whole turns to the same winding.
      // For direction 0: LocDir becomes 360, and Rot_X 10 becomes 370 because 360 − 10 > 180. The
      // bounds passed to Limit are then 360 ± Rot_Limit_X_value.
      float LocDir = Rot_Limit_X_direction;

      while (LocDir < 180)
      {
        LocDir += 360;         
      }
      while (Rot_X > 360)
      {
        Rot_X -= 360;
      }
      while (LocDir-Rot_X > 180)
      {
        Rot_X += 360;
      }
      H_math.Limit(ref Rot_X, LocDir - Rot_Limit_X_value, LocDir + Rot_Limit_X_value);
      // The smoothed pitch gets the same bounds, so smoothing cannot carry the applied angle
      // outside the range.
      H_math.Limit(ref Targ_Rot_X, LocDir - Rot_Limit_X_value, LocDir + Rot_Limit_X_value);
    }
    if (Rot_Limited_Z == true)
    {
      // Same idea for yaw, but LocDir is only raised to at least 0 and Rot_Z is shifted while the
      // gap exceeds 360. For direction −90, LocDir becomes 270 and the bounds are 270 ±
      // Rot_Limit_Z_value.
      float LocDir = Rot_Limit_Z_direction;
    
      while (LocDir < 0)
      {
        LocDir += 360;
      }
      while (Rot_Z > 720)
      {
        Rot_Z -= 360;
      }
      while (LocDir - Rot_Z > 360)
      {
        Rot_Z += 360;
      }
      H_math.Limit(ref Rot_Z, LocDir - Rot_Limit_Z_value, LocDir + Rot_Limit_Z_value);
      H_math.Limit(ref Targ_Rot_Z, LocDir - Rot_Limit_Z_value, LocDir + Rot_Limit_Z_value);
    }
    else //difference normaliztation system
    {
      // Without a yaw limit, Rot_Z is wrapped by at most one turn per frame toward the 0–360
      // range.
      if (Rot_Z > 360)
      {
        Rot_Z -= 360;
      }
      if (Rot_Z < 0)
      {
        Rot_Z += 360;
      }
    }


    //smoothing the camera rotation
    if (Smooth_Camera_Rotation == true)
    {
      // A limited yaw uses plain Flow. An unlimited yaw, which wraps at 0/360, uses
      // FlowCorrectAngleDifference so the wrap can be handled.
      if (Rot_Limited_Z == true)
      {
          H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
      }
      else
      {
          H_math.FlowCorrectAngleDifference(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+1);
      }
      H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);

      //second stage
      if (Rot_Limited_Z == true)
      {
          H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
      }
      else
      {
          H_math.FlowCorrectAngleDifference(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
      }
      H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);

    }
    else
    {
      // With smoothing off, the applied angles follow the raw ones exactly.
      Targ_Rot_Z = Rot_Z;
      Targ_Rot_X = Rot_X;
    }
    // Rot_Y (roll) is never changed by input here, only read from the holder in Awake. The world
    // vs local choice mirrors the pan write above.
    if (transform.parent.parent == null)
    {
        transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
    }
    else
    {
        transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
    }

    if (LockCameraControl == false)
    {
        // Zoom is a distance: larger values move the camera farther back along the holder's −z,
        // and Invert_Zoom swaps which key adds.
        if (Zoom_By_Keyboard)
        {
            if (H_input.Invert_Zoom == true)
            {
                if (Input.GetKey(ZoomIn_key))
                {
                    Zoom += 0.7f * Zoom_speed;
                }
                if (Input.GetKey(ZoomOut_key))
                {
                    Zoom -= 1.4f * Zoom_speed;
                }
            }
            else
            {
                if (Input.GetKey(ZoomIn_key))
                {
                    Zoom -= 1 * Zoom_speed;
                }
                if (Input.GetKey(ZoomOut_key))
                {
                    Zoom += 0.7f * Zoom_speed;
                }
            }

        }
        if (Zoom_Gamepad_Arrows == true)
        {
            if (H_input.Invert_Zoom == true)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    Zoom += 1.5f * Zoom_speed;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    Zoom -= 0.5f * Zoom_speed;
                }
            }
            else
            {
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    Zoom -= 0.5f * Zoom_speed;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    Zoom += 0.7f * Zoom_speed;
                }
            }

        }

        if (Zoom_Gamepad_Left_Stick == true)
        {
            if (H_input.Invert_Zoom == true)
            {
                Zoom -= H_Gamepad.Input_LStick_Y * 0.7f * Zoom_speed;
            }
            else
            {
                Zoom += H_Gamepad.Input_LStick_Y * 0.5f * Zoom_speed;
            }
        }
        if (Zoom_Gamepad_Right_Stick == true)
        {
            if (H_input.Invert_Zoom == true)
            {
                Zoom -= H_Gamepad.Input_RStick_Y * 1f * Zoom_speed;
            }
            else
            {
                Zoom += H_Gamepad.Input_RStick_Y * 0.5f * Zoom_speed;
            }
        }


        // A double click or tap jumps to whichever zoom end is farther. For example, with min 2,
        // max 20 and Zoom 5, the distance to max is 15 and to min is 3, so Zoom becomes 20.
        if (Zoom_By_Doubletap_or_Click == true && H_input.DoubleClickTap == true)
        {
            float MaxZDist = Mathf.Abs(Zoom - Zoom_max);
            float MinZDist = Mathf.Abs(Zoom - Zoom_min);
            if (MaxZDist > MinZDist)
            {
                Zoom = Zoom_max;
            }
            else
            {
                Zoom = Zoom_min;
            }
        }
    }

    // Bounds Zoom every frame, including after the double-tap jump and while controls are locked.
    H_math.Limit(ref Zoom, Zoom_min, Zoom_max);

    //smoothing the camera zooming
    H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
    H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

    // The zoom is smoothed with the pan smoothing power in two Flow passes, as above.
    Vector3 VPOS = transform.localPosition;
    // Sets z outright, with the hand-held z wobble added back in. Because the holder sits Zoom
    // ahead of the camera's starting point (see Awake), the camera starts at its original spot and
    // orbits the holder.
    VPOS.z = -Zoom_targ + posOfsZ;
    transform.localPosition = VPOS;      
  }
  /// <summary>
  /// Adds to the current camera's accumulated shake, which LateUpdate caps and then decays.
  /// CurCamera must already be set.
  /// </summary>
  public static void AddOverallShake(float powerDefault30)
  {
      CurCamera.CamShk += powerDefault30;
  }
  public static void setCameraByName(string CameraName)
  {
      // The previous camera's controller script and Camera component are switched off, and its
      // listener is muted.
      if (CurCamera != null)
      {
          CurCamera.enabled = false;
          CurCamera.GetComponent<Camera>().enabled = false;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              CurCamera.GetComponent<AudioListener>().enabled = false;
          }
      }
      // GameObject.Find only returns active objects. If none matches, or it has no Camera, the old
      // camera stays switched off and CurCamera keeps pointing at it.
      GameObject NewCam = GameObject.Find(CameraName);
      if (NewCam != null && NewCam.GetComponent<Camera>() != null)
      {
          // The controller found on the new object becomes the one that all static shake calls and
          // later switches act on.
          CurCamera = NewCam.GetComponent<H_camera>();
          CurCamera.enabled = true;
          CurCamera.GetComponent<Camera>().enabled = true;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              CurCamera.GetComponent<AudioListener>().enabled = true;
          }

          // lock_cursor true locks and hides the cursor, and false shows it and frees it.
          if (CurCamera.Rot_By_MouseMove_lock_cursor == true)
          {
              Cursor.lockState = CursorLockMode.Locked;
              H_input.Hide_Cursor();
          }
          else
          {
              H_input.Show_Cursor();
              Cursor.lockState = CursorLockMode.None;
          }
          // A full switch uses perspective transparency sorting and makes this camera
          // Camera.current.
          NewCam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;
          Camera.SetupCurrent(NewCam.GetComponent<Camera>());
      }
  }
  /// <summary>
  /// Same effect as AddOverallShake: adds to CurCamera.CamShk.
  /// </summary>
  public static void ShakeOnce(float powerDefault30)
  {
      CurCamera.CamShk += powerDefault30;
  }

  /// <summary>
  /// Leaves the previous camera rendering and controlled, with only its audio listener muted.
  /// </summary>
  public static void setCameraButOnlyCenterLockByName(string CameraName)
  {
      if (CurCamera != null)
      {
          CurCamera.enabled = true;
          CurCamera.GetComponent<Camera>().enabled = true;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              CurCamera.GetComponent<AudioListener>().enabled = false;
          }
      }
      GameObject NewCam = GameObject.Find(CameraName);
      if (NewCam != null && NewCam.GetComponent<Camera>() != null)
      {
          CurCamera = NewCam.GetComponent<H_camera>();
          CurCamera.enabled = true;
          // The new controller runs and takes the listener, but its Camera component does not
          // render.
          CurCamera.GetComponent<Camera>().enabled = false;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              CurCamera.GetComponent<AudioListener>().enabled = true;
          }

          // The lock state is set to Locked in both branches here. Only the cursor visibility
          // depends on the option.
          if (CurCamera.Rot_By_MouseMove_lock_cursor == true)
          {
              Cursor.lockState = CursorLockMode.Locked;
              H_input.Hide_Cursor();
          }
          else
          {
              H_input.Show_Cursor();
              Cursor.lockState = CursorLockMode.Locked;
          }
          NewCam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
          Camera.SetupCurrent(NewCam.GetComponent<Camera>());
      }
  }
  /// <summary>
  /// Keeps the previous camera rendering and running, and also makes the named camera render and
  /// run, so both draw at once.
  /// </summary>
  public static void setCamera_OverlayTypeByName(string CameraName)
  {
      if (CurCamera != null)
      {
          CurCamera.enabled = true;
          CurCamera.GetComponent<Camera>().enabled = true;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              CurCamera.GetComponent<AudioListener>().enabled = false;
          }
      }
      GameObject NewCam = GameObject.Find(CameraName);
      if (NewCam != null && NewCam.GetComponent<Camera>() != null)
      {
          CurCamera = NewCam.GetComponent<H_camera>();
          CurCamera.enabled = true;
          CurCamera.GetComponent<Camera>().enabled = true;
          if (CurCamera.GetComponent<AudioListener>() != null)
          {
              // Both the old and the new camera's listeners are disabled in this mode.
              CurCamera.GetComponent<AudioListener>().enabled = false;
          }

          if (CurCamera.Rot_By_MouseMove_lock_cursor == true)
          {
              Cursor.lockState = CursorLockMode.Locked;
              H_input.Hide_Cursor();
          }
          else
          {
              H_input.Show_Cursor();
              Cursor.lockState = CursorLockMode.Locked;
          }
          // The overlay camera uses orthographic transparency sorting.
          NewCam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
          Camera.SetupCurrent(NewCam.GetComponent<Camera>());
      }
  }
  /// <summary>
  /// Builds the rig: a new holder object is placed Zoom units in front of the camera with the
  /// camera's rotation, it takes over the camera's old parent, and the camera becomes its child at
  /// local zero.
  /// </summary>
  void Awake () 
  {
		// Only the holder's name depends on InitialCamera. The rig is built the same way for every
		// camera.
		if (InitialCamera == true)
    {
			CamHolder = new GameObject("graphicsSelected");
		}
    else
    {
			CamHolder = new GameObject("symbole_");
		}
		
		// Placing the holder along the forward direction, together with the later localPosition.z
		// = −Zoom_targ, keeps the camera where it was placed in the scene.
		CamHolder.transform.position = transform.position + transform.forward * Zoom;
		CamHolder.transform.rotation = transform.rotation;
        
        if (transform.parent != null)
        {
            CamHolder.transform.parent = transform.parent;
        }
        // Reparenting must come after the holder is placed, because the camera's local position
        // and rotation are reset right after.
        transform.parent = CamHolder.transform;
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.Euler(0, 0, 0);
        // The starting pan and rotation are read in the same space (world or parent-local) that
        // LateUpdate later writes to, and raw and smoothed values start equal so there is no
        // initial glide.
        if (CamHolder.transform.parent == null)
        {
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
		// Zoom_targ starts at Zoom for the same reason, so the first frames do not animate the
		// zoom.
		Zoom_targ = Zoom;
		
		// Non-initial cameras start fully off (controller, listener and Camera) until one of the
		// static setCamera methods activates them.
		if (InitialCamera == false)
        {
			this.enabled = false;
			if (GetComponent<AudioListener>() != null)
            {
				GetComponent<AudioListener>().enabled = false;
			}
			GetComponent<Camera>().enabled = false;
		}
		else
        {
			// The first initial camera to wake becomes CurCamera and sets the cursor from its own
			// option.
			if (CurCamera == null)
            {
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
                if (CurCamera.Rot_By_MouseMove_lock_cursor == true)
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
				// Any later initial camera stays enabled and rendering, but with its listener
				// muted.
				enabled = true;
				if (GetComponent<AudioListener>() != null)
                {
					GetComponent<AudioListener>().enabled = false;
				}
				GetComponent<Camera>().enabled = true;
			}
		}
  }
}
