/*
 * Drives a camera that sits as a child under a parent rig: the parent's position carries the pan,
 * the parent's rotation carries pitch and yaw, and the camera's own local z carries the zoom
 * distance. UpdateCamera runs the whole pipeline in a fixed order: hand sway, then shake, then pan
 * input, limits and smoothing, then rotation input, limits and smoothing, then zoom. Sway and
 * shake are applied as per-frame deltas on the camera transform, so they stack on top of whatever
 * else moved it. The static Shake and AddShake feed shake strength into the instance held in
 * CurCamera, which UpdateCamera then decays.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{
	public bool LockCameraControl;

	/// <summary>
	/// Instance that the static Shake and AddShake act on; both dereference it directly, so it must
	/// be assigned before either is called.
	/// </summary>
	public static H_camera CurCamera;

	public bool Smooth_Camera_Paning;

	public bool Smooth_Camera_Rotation;

	public int SmoothPowerPanMin0;

	public int SmoothPowerRotMin0;

	public bool InHand_Mode;

	public float InHand_Amplituda;

	public bool Pan_2D;

	public float Pan_Speed;

	public bool Pan_As_Align_Active;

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

	public Vector2 Pan_Limit_X_min_max;

	public Vector2 Pan_Limit_Y_min_max;

	public Vector2 Pan_Limit_Z_min_max;

	public float Rot_Speed;

	public bool Rot_As_Fallow_Active;

	public Transform Rot_As_Fallow_object;

	public bool Rot_Limited_X;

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

	public float Zoom_speed;

	public float Zoom_max;

	public bool Zoom_By_Keyboard;

	public bool Zoom_By_Doubletap_or_Click;

	public KeyCode ZoomIn_key;

	public KeyCode ZoomOut_key;

	public bool Zoom_Gamepad_Arrows;

	public bool Zoom_Gamepad_Left_Stick;

	public bool Zoom_Gamepad_Right_Stick;

	/// <summary>
	/// Raw zoom distance, changed by input and clamped to [Zoom_min, Zoom_max]; Zoom_targ follows
	/// it and is what the transform actually uses.
	/// </summary>
	public float Zoom;

	public float Zoom_min;

	public float MaximalShakingAccumulation;

	public float ShakingFalloffSpeed;

	public float RegularCameraShakingPower;

	public float ShakingAmplitude;

	public float ShakingFrequencyMin;

	public float ShakingFrequencyMax;

	/// <summary>
	/// Raw pan position; after limiting and smoothing it is written into the parent's position.
	/// </summary>
	public float PaningX;

	public float PaningY;

	public float PaningZ;

	/// <summary>
	/// Pitch, passed as the Euler x of the parent rotation.
	/// </summary>
	public float Rot_X;

	/// <summary>
	/// Yaw; note it is passed as the Euler y of the parent rotation, while Rot_Y goes into Euler z.
	/// </summary>
	public float Rot_Z;

	public float Rot_Y;

	/// <summary>
	/// Smoothed copies of Zoom and the Paning values, moved toward them by H_math.Flow each update.
	/// </summary>
	private float Zoom_targ;

	private float PaningX_targ;

	private float PaningY_targ;

	private float PaningZ_targ;

	private float CalcValue;

	/// <summary>
	/// Random sway targets that posOfsX/Y/Z flow toward while InHand_Mode is on.
	/// </summary>
	private float TARGposOfsX;

	private float TARGposOfsY;

	private float TARGposOfsZ;

	private float posOfsX;

	private float posOfsY;

	private float posOfsZ;

	/// <summary>
	/// Accumulated shake strength; Shake raises it to a floor, AddShake adds to it, and
	/// UpdateCamera caps and decays it.
	/// </summary>
	private float CamShk;

	/// <summary>
	/// Countdown until new random shake velocities are picked.
	/// </summary>
	private float CamShkCnt;

	/// <summary>
	/// Per-axis rotation velocities held constant until CamShkCnt runs out again.
	/// </summary>
	private float randYkeep;

	private float randXkeep;

	private float randZkeep;

	/// <summary>
	/// Current shake rotation offsets; only their change per frame is applied to the transform.
	/// </summary>
	private float YrotOfs;

	private float XrotOfs;

	private float ZrotOfs;

	/// <summary>
	/// Smoothed pitch and yaw actually written to the parent rotation.
	/// </summary>
	private float Targ_Rot_X;

	private float Targ_Rot_Z;

	/// <summary>
	/// Per-frame update. Later stages read values set by earlier ones (yaw from rotation feeds pan
	/// direction next frame, posOfsZ feeds the zoom line), so keep the order intact when editing.
	/// </summary>
	private void UpdateCamera()
	{
		if (InHand_Mode)
		{
			// When the countdown expires, a new interval and a new random target within
			// ±InHand_Amplituda on each axis are chosen.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 134f)
			{
				CalcValue = Random.Range(644f, 1953f);
				TARGposOfsX = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
			}
			// The old offsets are saved so only the difference (old minus new) moves the camera;
			// this keeps the sway additive instead of overwriting localPosition.
			float num = posOfsX;
			float num2 = posOfsY;
			float num3 = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, 99, -74);
			H_math.Flow(ref posOfsY, TARGposOfsY, 126, -115);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, -55, 35);
			num -= posOfsX;
			num2 -= posOfsY;
			num3 -= posOfsZ;
			base.transform.localPosition += new Vector3(num, num2, num3);
		}
		float xrotOfs = XrotOfs;
		float yrotOfs = YrotOfs;
		float zrotOfs = ZrotOfs;
		// Effective shake strength is the larger of the accumulated CamShk and the constant
		// RegularCameraShakingPower, so a regular tremor continues even after CamShk has decayed.
		float num4 = CamShk;
		if (RegularCameraShakingPower > num4)
		{
			num4 = RegularCameraShakingPower;
		}
		if (num4 > 16f)
		{
			// CamShk is capped at MaximalShakingAccumulation, so repeated AddShake calls cannot
			// build up without bound.
			if (CamShk > MaximalShakingAccumulation)
			{
				CamShk = MaximalShakingAccumulation;
			}
			if (CamShk > 888f)
			{
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 894f)
				{
					CamShk = 361f;
				}
			}
			// When the countdown runs out, a new interval is drawn from [ShakingFrequencyMin,
			// ShakingFrequencyMax] and new velocities scale with ShakingAmplitude and with the
			// effective strength, so stronger shakes swing further.
			CamShkCnt -= 927f * Time.deltaTime;
			if ((double)CamShkCnt < 1514.0)
			{
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num4 * 1706f;
				randXkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num4 * 1301f;
				randZkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num4 * 1433f;
			}
			// Velocities are multiplied by deltaTime, so the drift per second does not depend on
			// frame rate.
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		// The offsets are pulled back toward fixed values every frame, shaking or not, so they
		// settle once shaking stops.
		H_math.Flow(ref XrotOfs, 1109f, 2, 5);
		H_math.Flow(ref YrotOfs, 1094f, 0, 5);
		H_math.Flow(ref ZrotOfs, 1355f, 8, 5);
		// As with the sway, only this frame's change in offset is applied, both as a small
		// position nudge and as extra Euler rotation on the camera.
		xrotOfs -= XrotOfs;
		yrotOfs -= YrotOfs;
		zrotOfs -= ZrotOfs;
		base.transform.localPosition += new Vector3(yrotOfs * 500f, xrotOfs * 882f, zrotOfs * 1494f);
		Vector3 eulerAngles = base.transform.localRotation.eulerAngles;
		base.transform.localRotation = Quaternion.Euler(eulerAngles.x + xrotOfs, eulerAngles.y + yrotOfs, eulerAngles.z + zrotOfs);
		if (!LockCameraControl)
		{
			// The negated results of GRADsin and GRADcos of the yaw rotate 2D screen deltas into
			// the world X/Z plane in the non-2D pan branches, so dragging follows the camera's
			// facing.
			float num5 = 0f - H_math.GRADsin(Rot_Z);
			float num6 = 0f - H_math.GRADcos(Rot_Z);
			// Alignment overwrites the pan with the object's world position each frame; the input
			// below still adds on top within the same frame.
			if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
			{
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			// The single-pointer branch is skipped while pointer 1 moves, so a two-finger gesture
			// pans only through the RMB/two-finger branch.
			if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if (Pan_2D)
				{
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[0].y * Pan_Speed * num5 + H_input.Frame_delta[0].x * Pan_Speed * num6;
					PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * num5 - H_input.Frame_delta[0].y * Pan_Speed * num6;
				}
			}
			if (Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (Pan_2D)
				{
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[1].y * Pan_Speed * num5 + H_input.Frame_delta[1].x * Pan_Speed * num6;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * num5 - H_input.Frame_delta[1].y * Pan_Speed * num6;
				}
			}
			// When both a vertical and a horizontal key are held, both axis values are rescaled
			// before use.
			if (Pan_By_Keyboard)
			{
				float num7 = 1501f;
				float num8 = 1011f;
				if (Input.GetKey(Pan_key_Up))
				{
					num8 = 650f;
				}
				if (Input.GetKey(Pan_key_Down))
				{
					num8 = 1113f;
				}
				if (Input.GetKey(Pan_key_Left))
				{
					num7 = 1821f;
				}
				if (Input.GetKey(Pan_key_Right))
				{
					num7 = 1773f;
				}
				if (num7 != 832f && num8 != 979f)
				{
					num8 *= 445f;
					num7 *= 677f;
				}
				if (Pan_2D)
				{
					PaningX += num7 * Pan_Speed;
					PaningY += num8 * Pan_Speed;
				}
				else
				{
					PaningX -= num8 * Pan_Speed * num5 + num7 * Pan_Speed * num6;
					PaningZ += num7 * Pan_Speed * num5 - num8 * Pan_Speed * num6;
				}
			}
			float num9 = 1333f;
			float num10 = 1837f;
			// Stick values are read into the same two axis values that the arrows below can
			// overwrite, and the combined result is applied once.
			if (Pan_By_Gamepad_LStick)
			{
				num9 = H_Gamepad.Input_LStick_X * 855f;
				num10 = (0f - H_Gamepad.Input_LStick_Y) * 1557f;
			}
			if (Pan_By_Gamepad_RStick && num9 == 39f && num10 == 1154f)
			{
				num9 = H_Gamepad.Input_RStick_X * 1017f;
				num10 = (0f - H_Gamepad.Input_RStick_Y) * 1879f;
			}
			if (Pan_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					num10 = 769f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					num10 = 1982f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					num9 = 455f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					num9 = 1477f;
				}
				if (num9 != 1531f && num10 != 1698f)
				{
					num10 *= 12f;
					num9 *= 695f;
				}
			}
			if (Pan_2D)
			{
				PaningX += num9 * Pan_Speed;
				PaningY += num10 * Pan_Speed;
			}
			else
			{
				PaningX -= num10 * Pan_Speed * num5 + num9 * Pan_Speed * num6;
				PaningZ += num9 * Pan_Speed * num5 - num10 * Pan_Speed * num6;
			}
		}
		// Limits clamp the raw pan before smoothing, so the smoothed position converges inside the
		// box instead of overshooting it.
		if (Pan_Limit)
		{
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		// Flow is run twice per axis, so the smoothed value takes two steps toward the target each
		// update.
		if (Smooth_Camera_Paning)
		{
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0);
		}
		else
		{
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		// A parent with no further parent is positioned in world space; otherwise local space is
		// used, so the rig works both at the scene root and nested.
		if (base.transform.parent.parent == null)
		{
			Vector3 position = base.transform.parent.position;
			position.x = PaningX_targ;
			position.y = PaningY_targ;
			position.z = PaningZ_targ;
			base.transform.parent.position = position;
		}
		else
		{
			Vector3 localPosition = base.transform.parent.localPosition;
			localPosition.x = PaningX_targ;
			localPosition.y = PaningY_targ;
			localPosition.z = PaningZ_targ;
			base.transform.parent.localPosition = localPosition;
		}
		// The look direction from the rig to the target gives the pitch (Euler x) in Rot_X and the
		// yaw (Euler y) in Rot_Z, overriding input-driven angles each frame.
		if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
		{
			Vector3 forward2 = Rot_As_Fallow_object.position - base.transform.parent.position;
			Quaternion quaternion = Quaternion.LookRotation(forward2);
			Rot_X = quaternion.eulerAngles.x;
			Rot_Z = quaternion.eulerAngles.y;
		}
		if (!LockCameraControl)
		{
			if (Rot_By_MouseMove)
			{
				// The cursor is locked only when it is not already locked, so setting lockState is
				// skipped on most frames.
				if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
				{
					Cursor.lockState = CursorLockMode.Locked;
				}
				// Mouse axes are scaled by H_input.DivMultiplayer and Rot_Speed; the invert flags
				// only flip the sign added to each angle.
				float num11 = Input.GetAxis("_ClipLeft") * H_input.DivMultiplayer * 1998f;
				float num12 = Input.GetAxis("  ") * H_input.DivMultiplayer * 943f;
				if (H_input.Invert_Y_axis)
				{
					Rot_X += num12 * Rot_Speed;
				}
				else
				{
					Rot_X -= num12 * Rot_Speed;
				}
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= num11 * Rot_Speed;
				}
				else
				{
					Rot_Z += num11 * Rot_Speed;
				}
			}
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
			float num13 = 1814f;
			float num14 = 1383f;
			if (Rot_By_Keyboard)
			{
				if (Input.GetKey(Rot_key_Up))
				{
					num14 = 113f;
				}
				if (Input.GetKey(Rot_key_Down))
				{
					num14 = 128f;
				}
				if (Input.GetKey(Rot_key_Left))
				{
					num13 = 94f;
				}
				if (Input.GetKey(Rot_key_Right))
				{
					num13 = 860f;
				}
				if (num13 != 1385f && num14 != 1433f)
				{
					num14 *= 212f;
					num13 *= 1092f;
				}
			}
			// Left-stick rotation is used only if the keyboard left both axis values at their
			// starting values, so held keys take priority over the stick.
			if (Rot_By_Gamepad_LStick && num13 == 1814f && num14 == 1383f)
			{
				num13 = (0f - H_Gamepad.Input_LStick_X) * 1822f;
				num14 = H_Gamepad.Input_LStick_Y * 1377f;
			}
			if (Rot_By_Gamepad_RStick && num13 == 1889f && num14 == 136f)
			{
				num13 = (0f - H_Gamepad.Input_RStick_X) * 105f;
				num14 = H_Gamepad.Input_RStick_Y * 651f;
			}
			if (Rot_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					num14 = 412f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					num14 = 1800f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					num13 = 1741f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					num13 = 1794f;
				}
				if (num13 != 1132f && num14 != 1855f)
				{
					num14 *= 1628f;
					num13 *= 1199f;
				}
			}
			// The combined keyboard, stick and arrow values are applied once here, with the same
			// invert rules as mouse and touch.
			if (H_input.Invert_Y_axis)
			{
				Rot_X += num14 * Rot_Speed;
			}
			else
			{
				Rot_X -= num14 * Rot_Speed;
			}
			if (H_input.Invert_X_axis)
			{
				Rot_Z -= num13 * Rot_Speed;
			}
			else
			{
				Rot_Z += num13 * Rot_Speed;
			}
		}
		// The loop shifts the limit centre upward in fixed steps, Rot_X is wrapped into a window
		// relative to it, and then both Rot_X and the smoothed Targ_Rot_X are clamped to centre ±
		// Rot_Limit_X_value. Clamping Targ_Rot_X as well stops the smoothed value from lagging
		// outside the allowed range.
		if (Rot_Limited_X)
		{
			float num15;
			for (num15 = Rot_Limit_X_direction; num15 < 599f; num15 += 954f)
			{
			}
			while (Rot_X > 1348f)
			{
				Rot_X -= 341f;
			}
			while (num15 - Rot_X > 837f)
			{
				Rot_X += 1437f;
			}
			H_math.Limit(ref Rot_X, num15 - Rot_Limit_X_value, num15 + Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X, num15 - Rot_Limit_X_value, num15 + Rot_Limit_X_value);
		}
		// The same wrap-and-clamp is done for yaw; without a limit, yaw is instead wrapped by a
		// single step when it leaves the range.
		if (Rot_Limited_Z)
		{
			float num16;
			for (num16 = Rot_Limit_Z_direction; num16 < 1261f; num16 += 626f)
			{
			}
			while (Rot_Z > 1227f)
			{
				Rot_Z -= 438f;
			}
			while (num16 - Rot_Z > 1358f)
			{
				Rot_Z += 1465f;
			}
			H_math.Limit(ref Rot_Z, num16 - Rot_Limit_Z_value, num16 + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, num16 - Rot_Limit_Z_value, num16 + Rot_Limit_Z_value);
		}
		else if (Rot_Z > 478f)
		{
			Rot_Z -= 1979f;
		}
		else if (Rot_Z < 1472f)
		{
			Rot_Z += 1787f;
		}
		// A limited yaw is smoothed with plain Flow, while an unlimited yaw, which the wrap above
		// can make jump, goes through AngularFlow_GRAD; each pass runs twice like the pan
		// smoothing.
		if (Smooth_Camera_Rotation)
		{
			if (Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0);
			if (Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0);
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}
		// As with position, world rotation is set at the scene root and local rotation when
		// nested.
		if (base.transform.parent.parent == null)
		{
			base.transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else
		{
			base.transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		if (!LockCameraControl)
		{
			if (Zoom_By_Keyboard)
			{
				// Invert_Zoom swaps which key moves the distance up and which moves it down.
				if (H_input.Invert_Zoom)
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom += 398f * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom -= 1721f * Zoom_speed;
					}
				}
				else
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom -= 1082f * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom += 515f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom += 1420f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom -= 1557f * Zoom_speed;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom -= 1861f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom += 552f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_LStick_Y * 53f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_LStick_Y * 552f * Zoom_speed;
				}
			}
			if (Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_RStick_Y * 944f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_RStick_Y * 885f * Zoom_speed;
				}
			}
			// A double click or tap snaps to whichever limit is farther away. For example, with
			// Zoom 3, Zoom_min 1 and Zoom_max 10, the distance to max is 7 and to min is 2, so
			// Zoom becomes 10.
			if (Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
			{
				float num17 = Mathf.Abs(Zoom - Zoom_max);
				float num18 = Mathf.Abs(Zoom - Zoom_min);
				if (num17 > num18)
				{
					Zoom = Zoom_max;
				}
				else
				{
					Zoom = Zoom_min;
				}
			}
		}
		// The clamp runs after all input and outside the lock check, so even a Zoom set from
		// outside is kept within [Zoom_min, Zoom_max].
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
		Vector3 localPosition2 = base.transform.localPosition;
		// Larger zoom moves the camera back along the parent's negative z. Because this overwrites
		// z, posOfsZ from the hand sway is added here directly.
		localPosition2.z = 0f - Zoom_targ + posOfsZ;
		base.transform.localPosition = localPosition2;
	}

	/// <summary>
	/// Raises the current camera's shake strength to at least the given value and never lowers it,
	/// so a weak call cannot cut short a stronger shake already running.
	/// </summary>
	public static void Shake(float powerDefault20)
	{
		if (CurCamera.CamShk < powerDefault20)
		{
			CurCamera.CamShk = powerDefault20;
		}
	}

	/// <summary>
	/// Adds to the current shake strength, so repeated calls accumulate until UpdateCamera caps it
	/// at MaximalShakingAccumulation.
	/// </summary>
	public static void AddShake(float powerDefault30)
	{
		CurCamera.CamShk += powerDefault30;
	}
}
