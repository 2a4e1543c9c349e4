/*
 * Drives an orbit-style camera rig: the camera sits under a holder object that carries pan
 * position and rotation, while the camera's own local transform carries zoom distance, hand sway
 * and shake. Awake builds that holder, moves the camera under it and reads the holder's starting
 * pose back into the pan and rotation fields. LateUpdate then runs every frame in a fixed order:
 * sway, shake, pan input, pan smoothing onto the holder, rotation input, limits, rotation
 * smoothing onto the holder, zoom input, and finally the camera's local z. Input comes from
 * H_input, H_Gamepad and Unity's Input, and LockCameraControl skips all pan, rotation and zoom
 * input while limits and smoothing still run.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour {

	/// <summary>
	/// Runs after all Update calls, so the rig is moved only after the frame's input and object
	/// motion are settled.
	/// </summary>
	void LateUpdate () {

		//In hand mode
		if (InHand_Mode) {
			// CalcValue is a countdown in seconds; each time it drops below zero a new random sway
			// target is picked and the timer restarts at 0.2 to 0.7 seconds.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 0.0f) {
				CalcValue = Random.Range (0.2f, 0.7f);
				TARGposOfsX = Random.Range (-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range (-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range (-InHand_Amplituda, InHand_Amplituda);
			}
			// The old offsets are kept so that only this frame's change made by H_math.Flow is
			// applied to the position, not the whole offset again.
			float p1 = posOfsX;
			float p2 = posOfsY;
			float p3 = posOfsZ;
			H_math.Flow (ref posOfsX, TARGposOfsX, 99, 100);
			H_math.Flow (ref posOfsY, TARGposOfsY, 99, 100);
			H_math.Flow (ref posOfsZ, TARGposOfsZ, 99, 100);
			p1 -= posOfsX;
			p2 -= posOfsY;
			p3 -= posOfsZ;
			// p1..p3 hold old minus new offset, so the position moves by the negative of the
			// change in posOfs.
			transform.localPosition += new Vector3 (p1, p2, p3);
		}

		//Shaking effects
		float p5 = XrotOfs;
		float p6 = YrotOfs;
		float p7 = ZrotOfs;

		// The effective shake strength is the larger of the accumulated CamShk and the constant
		// RegularCameraShakingPower, so regular shaking keeps going after CamShk has decayed to
		// zero.
		float CamShk_Calc = CamShk;
		if (RegularCameraShakingPower > CamShk_Calc) {
			CamShk_Calc = RegularCameraShakingPower;
		}

		if (CamShk_Calc > 0.0f) {
			// CamShk is capped at MaximalShakingAccumulation and then falls by ShakingFalloffSpeed
			// per second, clamped at zero so it never goes negative.
			if (CamShk > MaximalShakingAccumulation) {
				CamShk = MaximalShakingAccumulation;
			}
			if (CamShk > 0.0f) {
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 0.0f) {
					CamShk = 0.0f;
				}
			}
			// CamShkCnt counts down 8 units per second; on expiry a new period is drawn from the
			// frequency range and new random drift rates are scaled by strength times 0.3, e.g.
			// amplitude 1 and strength 2 give rates within ±0.6.
			CamShkCnt -= 8.0f * Time.deltaTime;
			if (CamShkCnt < 0.0) {
				CamShkCnt = Random.Range (ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep = Random.Range (-ShakingAmplitude, ShakingAmplitude) * CamShk_Calc * 0.3f;
				randXkeep = Random.Range (-ShakingAmplitude, ShakingAmplitude) * CamShk_Calc * 0.3f;
				randZkeep = Random.Range (-ShakingAmplitude, ShakingAmplitude) * CamShk_Calc * 0.3f;
			}
			// The kept rates are integrated per second into the rotation offsets until the next
			// draw.
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}

		// Pulling the offsets toward zero each frame keeps the shake from drifting away.
		H_math.Flow (ref XrotOfs, 0.0f, 4, 5);
		H_math.Flow (ref YrotOfs, 0.0f, 4, 5);
		H_math.Flow (ref ZrotOfs, 0.0f, 4, 5);
	
		// As with sway, only this frame's change in the offsets is applied below.
		p5 -= XrotOfs;
		p6 -= YrotOfs;
		p7 -= ZrotOfs;

		// The rotation deltas also nudge the position at 1% scale, with the yaw delta going to x
		// and the pitch delta to y.
		transform.localPosition += new Vector3 (p6 * 0.01f, p5 * 0.01f, p7 * 0.01f);

		//Final camera target rotation
		Vector3 BaseEulerAngles = transform.localRotation.eulerAngles;
		// The shake change is added to the camera's local rotation inside the holder, so it does
		// not touch the Rot_X/Rot_Z orbit state.
		transform.localRotation = Quaternion.Euler (BaseEulerAngles.x + p5, BaseEulerAngles.y + p6, BaseEulerAngles.z + p7);

		//Control Pan movement
		if (!LockCameraControl) {
			
			// Ch and Cv come from the current yaw Rot_Z, so in 3D mode a screen drag maps to world
			// X/Z relative to where the camera faces.
			float Ch = -H_math.GRADsin (Rot_Z);
			float Cv = -H_math.GRADcos (Rot_Z);

			// When alignment is active the pan position is reset to the target each frame, and
			// drag, keys and gamepad input then add to it.
			if (Pan_As_Align_To_Object != null && Pan_As_Align_Active) {
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}

			// The first pointer pans only when the second is not moving, so a two-finger or
			// right-button gesture is not also read as a one-finger pan.
			if (Pan_By_LMB_or_Finger && H_input.Moving [0] && !H_input.Moving [1]) {
				if (Pan_2D) {
					PaningX -= H_input.Frame_delta [0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta [0].y * Pan_Speed;
				} else {
					// In 3D mode the vertical drag component moves along the facing direction and
					// the horizontal one sideways, both on the X/Z plane; Y is left unchanged.
					PaningX += H_input.Frame_delta [0].y * Pan_Speed * Ch + H_input.Frame_delta [0].x * Pan_Speed * Cv;
					PaningZ -= H_input.Frame_delta [0].x  * Pan_Speed * Ch - H_input.Frame_delta [0].y * Pan_Speed * Cv;
				}
			}
			if (Pan_By_RMB_or_TwoFingers && H_input.Moving [1]) {
				if (Pan_2D) {
					PaningX -= H_input.Frame_delta [1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta [1].y * Pan_Speed;
				} else {
					PaningX += H_input.Frame_delta [1].y * Pan_Speed * Ch + H_input.Frame_delta [1].x * Pan_Speed * Cv;
					PaningZ -= H_input.Frame_delta [1].x  * Pan_Speed * Ch - H_input.Frame_delta [1].y * Pan_Speed * Cv;
				}
			}

			// Later keys override earlier ones, so with Up and Down held together Down wins, and
			// Right wins over Left.
			if (Pan_By_Keyboard) {
				float Pan_Up = 0.0f;
				float Pan_Left = 0.0f;
				if (Input.GetKey (Pan_key_Up)) {
					Pan_Up = 0.02f;
				}
				if (Input.GetKey (Pan_key_Down)) {
					Pan_Up = -0.02f;
				}
				if (Input.GetKey (Pan_key_Left)) {
					Pan_Left = -0.02f;
				}
				if (Input.GetKey (Pan_key_Right)) {
					Pan_Left = 0.02f;
				}
				// Diagonals are scaled by 0.75, so 0.02 becomes 0.015 on each axis.
				if (Pan_Left != 0.0f && Pan_Up != 0.0f) {
					Pan_Up *= 0.75f;
					Pan_Left *= 0.75f;
				}
				if (Pan_2D) {
					PaningX += Pan_Left * Pan_Speed;
					PaningY += Pan_Up * Pan_Speed;
				} else {
					PaningX -= Pan_Up * Pan_Speed * Ch + Pan_Left * Pan_Speed * Cv;
					PaningZ += Pan_Left * Pan_Speed * Ch - Pan_Up * Pan_Speed * Cv;
				}
			}

			// Gamepad pan values are collected first and applied once below, so the sources can
			// override each other before any movement happens.
			float Pan_Up2 = 0.0f;
			float Pan_Left2 = 0.0f;
			if (Pan_By_Gamepad_LStick) {
				Pan_Left2 = H_Gamepad.Input_LStick_X * 0.025f;
				Pan_Up2 = -H_Gamepad.Input_LStick_Y * 0.025f;
			}
			if (Pan_By_Gamepad_RStick) {
				// The right stick is read only when the left stick gave exactly zero on both axes,
				// so the left stick takes priority.
				if (Pan_Left2 == 0.0f && Pan_Up2 == 0.0f) {
					Pan_Left2 = H_Gamepad.Input_RStick_X * 0.025f;
					Pan_Up2 = -H_Gamepad.Input_RStick_Y * 0.025f;
				}
			}
			// Held arrow buttons overwrite any stick value on the axis they set.
			if (Pan_By_Gamepad_Arrows) {
				if (H_Gamepad.L_Up_KeyDowned) {
					Pan_Up2 = 0.02f;
				}
				if (H_Gamepad.L_Down_KeyDowned) {
					Pan_Up2 = -0.02f;
				}
				if (H_Gamepad.L_Left_KeyDowned) {
					Pan_Left2 = -0.02f;
				}
				if (H_Gamepad.L_Right_KeyDowned) {
					Pan_Left2 = 0.02f;
				}
				if (Pan_Left2 != 0.0f && Pan_Up2 != 0.0f) {
					Pan_Up2 *= 0.75f;
					Pan_Left2 *= 0.75f;
				}
			}

			if (Pan_2D) {
				PaningX += Pan_Left2 * Pan_Speed;
				PaningY += Pan_Up2 * Pan_Speed;
			} else {
				PaningX -= Pan_Up2 * Pan_Speed * Ch + Pan_Left2 * Pan_Speed * Cv;
				PaningZ += Pan_Left2 * Pan_Speed * Ch - Pan_Up2 * Pan_Speed * Cv;
			}
		}

		// Limits clamp the raw pan values before smoothing, so the smoothed position also stays
		// within range.
		if (Pan_Limit) {
			H_math.Limit (ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit (ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit (ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}

		// Each axis goes through H_math.Flow twice per frame with the same power pair.
		if (Smooth_Camera_Paning) {
			H_math.Flow (ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow (ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow (ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow (ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow (ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow (ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		} else {
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}

		// A holder with no parent gets the pan values as world position, otherwise as local
		// position, which matches how Awake read them.
		if (transform.parent.parent == null) {
			Vector3 TARGv = transform.parent.position;
			TARGv.x = PaningX_targ;
			TARGv.y = PaningY_targ;
			TARGv.z = PaningZ_targ;
			transform.parent.position = TARGv;
		} else {
			Vector3 TARGv = transform.parent.localPosition;
			TARGv.x = PaningX_targ;
			TARGv.y = PaningY_targ;
			TARGv.z = PaningZ_targ;
			transform.parent.localPosition = TARGv;
		}

		//Control Rotation movement
		if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active) {
			// Following overwrites pitch and yaw from the direction from holder to object, and the
			// input below can then add to them in the same frame.
			Vector3 vLookAt = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion qLookAt = Quaternion.LookRotation (vLookAt);
			Rot_X = qLookAt.eulerAngles.x;
			Rot_Z = qLookAt.eulerAngles.y;
		}

		if (!LockCameraControl) {
			if (Rot_By_MouseMove) {
				// The cursor lock is set only while it is not already locked, and is left as is
				// when this option is off.
				if (Rot_By_MouseMove_lock_cursor) {
					if (Cursor.lockState != CursorLockMode.Locked) {
						Cursor.lockState = CursorLockMode.Locked;
					}
				}
				// Mouse axes are scaled by H_input.DivMultiplayer and 20, and the invert flags
				// flip the sign per axis.
				float H_value = Input.GetAxis ("Mouse X") * H_input.DivMultiplayer * 20.0f;
				float V_value = Input.GetAxis ("Mouse Y") * H_input.DivMultiplayer * 20.0f;
				if (H_input.Invert_Y_axis) {
					Rot_X += V_value * Rot_Speed;
				} else {
					Rot_X -= V_value * Rot_Speed;
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= H_value * Rot_Speed;
				} else {
					Rot_Z += H_value * Rot_Speed;
				}
			}
			// As with panning, the first pointer rotates only when the second pointer is idle.
			if (Rot_By_LMB_or_Finger && H_input.Moving [0] && !H_input.Moving [1]) {
				if (H_input.Invert_Y_axis) {
					Rot_X += H_input.Frame_delta [0].y * Rot_Speed;
				} else {
					Rot_X -= H_input.Frame_delta [0].y * Rot_Speed;
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= H_input.Frame_delta [0].x * Rot_Speed;
				} else {
					Rot_Z += H_input.Frame_delta [0].x * Rot_Speed;
				}
			}
			if (Rot_By_RMB_or_TwoFingers && H_input.Moving [1]) {
				if (H_input.Invert_Y_axis) {
					Rot_X += H_input.Frame_delta [1].y * Rot_Speed;
				} else {
					Rot_X -= H_input.Frame_delta [1].y * Rot_Speed;
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= H_input.Frame_delta [1].x * Rot_Speed;
				} else {
					Rot_Z += H_input.Frame_delta [1].x * Rot_Speed;
				}
			}
			// Keyboard and gamepad rotation share Rot_Horiz/Rot_Vert and are applied once at the
			// end of this block.
			float Rot_Horiz = 0.0f;
			float Rot_Vert = 0.0f;
			if (Rot_By_Keyboard) {
				if (Input.GetKey (Rot_key_Up)) {
					Rot_Vert = -0.015f;
				}
				if (Input.GetKey (Rot_key_Down)) {
					Rot_Vert = 0.015f;
				}
				if (Input.GetKey (Rot_key_Left)) {
					Rot_Horiz = 0.015f;
				}
				if (Input.GetKey (Rot_key_Right)) {
					Rot_Horiz = -0.015f;
				}
				if (Rot_Horiz != 0.0f && Rot_Vert != 0.0f) {
					Rot_Vert *= 0.75f;
					Rot_Horiz *= 0.75f;
				}
			}
			// The left stick rotates while the keyboard is idle. Gamepad arrows below overwrite both.
			if (Rot_By_Gamepad_LStick && Rot_Horiz == 0.0f && Rot_Vert == 0.0f) {
				Rot_Horiz = -H_Gamepad.Input_LStick_X * 0.015f;
				Rot_Vert = H_Gamepad.Input_LStick_Y * 0.015f;
			}
			if (Rot_By_Gamepad_RStick) {
				if (Rot_Horiz == 0.0f && Rot_Vert == 0.0f) {
					Rot_Horiz = -H_Gamepad.Input_RStick_X * 0.015f;
					Rot_Vert = H_Gamepad.Input_RStick_Y * 0.015f;
				}
			}
			if (Rot_By_Gamepad_Arrows) {
				if (H_Gamepad.L_Up_KeyDowned) {
					Rot_Vert = -0.015f;
				}
				if (H_Gamepad.L_Down_KeyDowned) {
					Rot_Vert = 0.015f;
				}
				if (H_Gamepad.L_Left_KeyDowned) {
					Rot_Horiz = 0.015f;
				}
				if (H_Gamepad.L_Right_KeyDowned) {
					Rot_Horiz = -0.015f;
				}
				if (Rot_Horiz != 0.0f && Rot_Vert != 0.0f) {
					Rot_Vert *= 0.75f;
					Rot_Horiz *= 0.75f;
				}
			}
			// Up sets Rot_Vert to -0.015, which without inversion increases Rot_X.
			if (H_input.Invert_Y_axis) {
				Rot_X += Rot_Vert * Rot_Speed;
			} else {
				Rot_X -= Rot_Vert * Rot_Speed;
			}
			if (H_input.Invert_X_axis) {
				Rot_Z -= Rot_Horiz * Rot_Speed;
			} else {
				Rot_Z += Rot_Horiz * Rot_Speed;
			}
		}

		// The limit center is raised into [360, 720), Rot_X is brought to at most 360, then raised
		// by 360 until it is within 180 below the center; e.g. direction 30 gives center 390,
		// Rot_X 10 becomes 370, and clamping is to 390 ± the limit value.
		if (Rot_Limited_X) {
			float Rot_X_dir = Rot_Limit_X_direction;
			while (Rot_X_dir < 360.0f) {
				Rot_X_dir += 360.0f;
			}
			while (Rot_X > 360.0f) {
				Rot_X -= 360.0f;
			}
			while (Rot_X_dir - Rot_X > 180.0f) {
				Rot_X += 360.0f;
			}
			// The smoothed value is clamped to the same range so smoothing cannot carry it past
			// the limit.
			H_math.Limit (ref Rot_X, Rot_X_dir - Rot_Limit_X_value, Rot_X_dir + Rot_Limit_X_value);
			H_math.Limit (ref Targ_Rot_X, Rot_X_dir - Rot_Limit_X_value, Rot_X_dir + Rot_Limit_X_value);
		}

		if (Rot_Limited_Z) {
			float Rot_Z_dir = Rot_Limit_Z_direction;
			while (Rot_Z_dir < 360.0f) {
				Rot_Z_dir += 360.0f;
			}
			while (Rot_Z > 360.0f) {
				Rot_Z -= 360.0f;
			}
			while (Rot_Z_dir - Rot_Z > 180.0f) {
				Rot_Z += 360.0f;
			}
			H_math.Limit (ref Rot_Z, Rot_Z_dir - Rot_Limit_Z_value, Rot_Z_dir + Rot_Limit_Z_value);
			H_math.Limit (ref Targ_Rot_Z, Rot_Z_dir - Rot_Limit_Z_value, Rot_Z_dir + Rot_Limit_Z_value);
		} else {
			// Without a limit, yaw is wrapped by one 360 step per frame.
			if (Rot_Z > 360.0f) {
				Rot_Z -= 360.0f;
			} else if (Rot_Z < 0.0f) {
				Rot_Z += 360.0f;
			}
		}

		//Apply Rotation to camera
		if (Smooth_Camera_Rotation) {
			// Limited yaw uses plain Flow because its range is already unwrapped, while free yaw
			// uses the angular variant across the 0/360 boundary; each axis is smoothed twice per
			// frame.
			if (Rot_Limited_Z) {
				H_math.Flow (ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			} else {
				H_math.AngularFlow_GRAD (ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			H_math.Flow (ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			if (Rot_Limited_Z) {
				H_math.Flow (ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			} else {
				H_math.AngularFlow_GRAD (ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			H_math.Flow (ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
		} else {
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}

		// Pitch, yaw and the fixed roll Rot_Y from Awake go to the holder, in world or local space
		// as with panning.
		if (transform.parent.parent == null) {
			transform.parent.rotation = Quaternion.Euler (Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		} else {
			transform.parent.localRotation = Quaternion.Euler (Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
			
		//Control Zoom
		if (!LockCameraControl) {
			if (Zoom_By_Keyboard) {
				if (H_input.Invert_Zoom) {
					if (Input.GetKey (ZoomIn_key)) {
						Zoom += 0.03f * Zoom_speed;
					}
					if (Input.GetKey (ZoomOut_key)) {
						Zoom -= 0.03f * Zoom_speed;
					}
				} else {
					if (Input.GetKey (ZoomIn_key)) {
						Zoom -= 0.03f * Zoom_speed;
					}
					if (Input.GetKey (ZoomOut_key)) {
						Zoom += 0.03f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Arrows) {
				if (H_input.Invert_Zoom) {
					if (H_Gamepad.L_Up_KeyDowned) {
						Zoom += 0.03f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned) {
						Zoom -= 0.03f * Zoom_speed;
					}
				} else {
					if (H_Gamepad.L_Up_KeyDowned) {
						Zoom -= 0.03f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned) {
						Zoom += 0.03f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Left_Stick) {
				if (H_input.Invert_Zoom) {
					Zoom -= H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
				} else {
					Zoom += H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
				}
			}
			if (Zoom_Gamepad_Right_Stick) {
				if (H_input.Invert_Zoom) {
					Zoom -= H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
				} else {
					Zoom += H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
				}
			}
			// A double tap or double click snaps to whichever limit is farther away; with min 2,
			// max 10 and Zoom 4 it jumps to 10.
			if (Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap) {
				float ZoomMin_delta = Mathf.Abs (Zoom - Zoom_max);
				float ZoomMax_detlta = Mathf.Abs (Zoom - Zoom_min);
				if (ZoomMin_delta > ZoomMax_detlta) {
					Zoom = Zoom_max;
				} else {
					Zoom = Zoom_min;
				}
			}
		}

		// Zoom is clamped after all input, then smoothed twice using the pan smoothing power.
		H_math.Limit (ref Zoom, Zoom_min, Zoom_max);
		H_math.Flow (ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		H_math.Flow (ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

		// Local z is rebuilt from scratch each frame, so z changes added above are replaced; the
		// hand sway z enters here through posOfsZ.
		Vector3 TARGc = transform.localPosition;
		TARGc.z = -Zoom_targ + posOfsZ;
		transform.localPosition = TARGc;
	}

	/// <summary>
	/// Builds the holder before any LateUpdate, since LateUpdate reads transform.parent and would
	/// fail without it.
	/// </summary>
	void Awake () {
		if (InitialCamera) {
			CamHolder = new GameObject ("H_camera_holder_INITIAL");
		} else {
			CamHolder = new GameObject ("H_camera_holder");
		}
		// The holder is placed Zoom units ahead of the camera with the same rotation, so the view
		// is unchanged once the camera is moved back by Zoom_targ.
		CamHolder.transform.position = transform.position + transform.forward * Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if (transform.parent != null) {
			CamHolder.transform.parent = transform.parent;
		}
		// Reparenting the camera under the holder, which takes the camera's old parent, keeps it
		// in the same hierarchy branch.
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler (0.0f, 0.0f, 0.0f);
		// Pan and rotation state are read in world or local space to match how LateUpdate writes
		// them back, and the smoothed copies start equal to the raw values so nothing jumps on the
		// first frame.
		if (CamHolder.transform.parent == null) {
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
			PaningY_targ = PaningY = CamHolder.transform.position.y;
			PaningX_targ = PaningX = CamHolder.transform.position.x;
			PaningZ_targ = PaningZ = CamHolder.transform.position.z;
		} else {
			Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
			PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
			PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
			PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
		}
		Zoom_targ = Zoom;
		// Only an InitialCamera becomes current, and only while CurCamera is still null; every
		// other instance disables itself, its Camera and any AudioListener.
		if (!InitialCamera) {
			enabled = false;
			if (GetComponent<AudioListener> () != null) {
				GetComponent<AudioListener> ().enabled = false;
			}
			GetComponent<Camera>().enabled = false;
		} else if (CurCamera == null) {
			CurCamera = this;
			GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			if (CurCamera.Rot_By_MouseMove_lock_cursor) {
				H_input.Hide_Cursor ();
			} else {
				H_input.Show_Cursor ();
			}
			Camera.SetupCurrent (GetComponent<Camera>());
		} else {
			enabled = false;
			if (GetComponent<AudioListener> () != null) {
				GetComponent<AudioListener> ().enabled = false;
			}
			GetComponent<Camera>().enabled = false;
		}
	}
}
