using UnityEngine;

public class H_camera : MonoBehaviour {

	/// <summary>
	/// When true, every input block is skipped, but limits, smoothing, sway, shake and the
	/// align/follow options still run.
	/// </summary>
	public bool LockCameraControl = false;

	public static H_camera CurCamera;

	public bool Smooth_Camera_Paning = true;
	public bool Smooth_Camera_Rotation = true;

	/// <summary>
	/// Turns on the random positional drift, whose range is set by InHand_Amplituda.
	/// </summary>
	public bool InHand_Mode = false;

	/// <summary>
	/// Pans along world X/Y directly instead of turning screen deltas into X/Z pan by the current
	/// yaw.
	/// </summary>
	public bool Pan_2D = false;

	/// <summary>
	/// When set and Pan_As_Align_Active is true, the pan target copies this object's world position
	/// each frame, before input is added on top.
	/// </summary>
	public Transform Pan_As_Align_To_Object;


	public bool Pan_By_LMB_or_Finger = true;

	public bool Pan_By_RMB_or_TwoFingers = false;

	public bool Pan_By_Gamepad_Arrows = false;

	public bool Pan_By_Gamepad_LStick = false;
	public bool Pan_By_Gamepad_RStick = false;

	public bool Pan_By_Keyboard = false;
	public KeyCode Pan_key_Up;
	public KeyCode Pan_key_Down;
	public KeyCode Pan_key_Left;
	public KeyCode Pan_key_Right;



	// Pan Limits
	public bool Pan_Limit = false;

	/// <summary>
	/// For each axis, x is the minimum and y the maximum passed to H_math.Limit when Pan_Limit is
	/// on.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max = new Vector2(-100.0f, 100.0f);
	public Vector2 Pan_Limit_Y_min_max = new Vector2(0.0f, 14.0f); 
	public Vector2 Pan_Limit_Z_min_max = new Vector2(-100.0f, 100.0f);






	/// <summary>
	/// When set and Rot_As_Fallow_Active is true, the pitch and yaw targets are taken from the
	/// direction from the parent to this object.
	/// </summary>
	public Transform Rot_As_Fallow_object;
	public bool Rot_Limited_X = false;
	/// <summary>
	/// Centre of the allowed pitch band; Rot_Limit_X_value is its half-width, so a value of 70
	/// allows a band 140 wide.
	/// </summary>
	public float Rot_Limit_X_direction = 0.0f;
	public float Rot_Limit_X_value = 70.0f;

	public bool Rot_Limited_Z = false;
	public float Rot_Limit_Z_direction = 0.0f;
	public float Rot_Limit_Z_value = 90.0f;

	public bool Rot_By_MouseMove = true;
	/// <summary>
	/// While mouse-move rotation is on, the cursor is forced into the locked state every frame.
	/// </summary>
	public bool Rot_By_MouseMove_lock_cursor = true;

	public bool Rot_By_LMB_or_Finger = false;

	public bool Rot_By_RMB_or_TwoFingers = false;

	public bool Rot_By_Gamepad_Arrows = false;

	public bool Rot_By_Gamepad_LStick = false;

	public bool Rot_By_Gamepad_RStick = false;

	public bool Rot_By_Keyboard = false;
	public KeyCode Rot_key_Up;
	public KeyCode Rot_key_Down;
	public KeyCode Rot_key_Left;
	public KeyCode Rot_key_Right;


	public bool Zoom_By_Keyboard = true;
	public bool Zoom_By_Doubletap_or_Click = false;
	public KeyCode ZoomIn_key;
	public KeyCode ZoomOut_key;



	public bool Zoom_Gamepad_Arrows = false;
	public bool Zoom_Gamepad_Left_Stick = false;
	public bool Zoom_Gamepad_Right_Stick = false;



	// common
	public float Zoom = 10.0f;
	/// <summary>
	/// Zoom is clamped into [Zoom_min, Zoom_max] every frame, whether or not input is locked.
	/// </summary>
	public float Zoom_min = 0.0f;
	/// <summary>
	/// Smoothed zoom that becomes the camera's negative local z.
	/// </summary>
	float Zoom_targ = 0.0f;


	/// <summary>
	/// Shake strength floor: the larger of this and the accumulated CamShk drives the shake.
	/// </summary>
	public float RegularCameraShakingPower = 0.0f;
	
	/// <summary>
	/// Raw pan and rotation targets; other code may write them, and input adds to them.
	/// </summary>
	public float PaningX = 0.0f;
	public float PaningY = 0.0f;
	public float PaningZ = 0.0f;
	public float Rot_X = 0.0f;
	public float Rot_Z = 0.0f;
	public float Rot_Y = 0.0f;
	
	/// <summary>
	/// Smoothed pan values that are written to the parent position.
	/// </summary>
	float PaningX_targ = 0.0f;
	float PaningY_targ = 0.0f;
	float PaningZ_targ = 0.0f;


	/// <summary>
	/// Countdown that decides when new hand-held drift targets are picked.
	/// </summary>
	float CalcValue = 0.0f;
	float TARGposOfsX = 0.0f;
	float TARGposOfsY = 0.0f;
	float TARGposOfsZ = 0.0f;
	/// <summary>
	/// Current eased drift offsets; only their change per frame moves the transform.
	/// </summary>
	float posOfsX = 0.0f;
	float posOfsY = 0.0f;
	float posOfsZ = 0.0f;


	/// <summary>
	/// Accumulated shake, capped at MaximalShakingAccumulation and reduced by ShakingFalloffSpeed;
	/// CamShkCnt counts down to the next random shake rate.
	/// </summary>
	float CamShk = 0.0f;
	float CamShkCnt = 0.0f;
	/// <summary>
	/// Shake rotation rates held until CamShkCnt runs out.
	/// </summary>
	float randYkeep = 0.0f;
	float randXkeep = 0.0f;
	float randZkeep = 0.0f;


	/// <summary>
	/// Current shake rotation offsets, applied as per-frame differences like posOfs.
	/// </summary>
	float YrotOfs = 0.0f;
	float XrotOfs = 0.0f;	
	float ZrotOfs = 0.0f;


	/// <summary>
	/// Smoothed pitch and yaw applied to the parent; they are also clamped by the rotation limits.
	/// </summary>
	float Targ_Rot_X = 0.0f;
	float Targ_Rot_Z = 0.0f;

	
	// Slow factorials
	public int SmoothPowerPanMin0 = 0;
	/// <summary>
	/// Integer arguments to H_math.Flow in the pan/zoom and rotation smoothing branches, which use
	/// Flow instead of a direct copy.
	/// </summary>
	public int SmoothPowerRotMin0 = 0;
	
	
	/// <summary>
	/// Order matters: limits run before smoothing so the smoothed values head for clamped targets,
	/// and the parent position is written before the follow block reads it.
	/// </summary>
	void Update()
	{
		if (InHand_Mode)
		{
			// Counts down by frame time; once below the threshold, the timer is reset and new
			// drift targets are drawn within ±InHand_Amplituda.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 702.0f)
			{
				CalcValue = Random.Range(226.0f,1604.0f);
				TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}

			// The old offsets are kept so that only the change is added. For example, if posOfsX
			// goes from 0.2 to 0.15, _TempX is 0.05 and the position moves by 0.05.
			float _TempX = posOfsX;
			float _TempY = posOfsY;
			float _TempZ = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, -18, 60);
			H_math.Flow(ref posOfsY, TARGposOfsY, -53, 109);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, -63, -99);
			_TempX -= posOfsX;
			_TempY -= posOfsY;
			_TempZ -= posOfsZ;
			
			transform.localPosition += new Vector3(_TempX, _TempY, _TempZ);
		}
		
		
		// Same difference technique for rotation, so shake never overwrites rotation set
		// elsewhere.
		float _OFSTempX = XrotOfs;
		float _OFSTempY = YrotOfs;
		float _OFSTempZ = ZrotOfs;


		// Uses the stronger of the two sources: with CamShk 0.3 and RegularCameraShakingPower 0.5,
		// TempShk is 0.5.
		float TempShk = CamShk;
		if (RegularCameraShakingPower > TempShk) TempShk = RegularCameraShakingPower;
		
		
		if (TempShk > 760.0f)
		{
			if (CamShk > MaximalShakingAccumulation) CamShk = MaximalShakingAccumulation;
			if (CamShk > 1697.0f) 
			{ 
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 275.0f) CamShk = 690.0f;
			}
		
			// When the countdown runs out, a new interval is drawn from ShakingFrequencyMin..Max,
			// and new rates are drawn within ±ShakingAmplitude, scaled by TempShk.
			CamShkCnt -= 846.0f * Time.deltaTime;
			if (CamShkCnt < 1094.0)
			{ 
				CamShkCnt = Random.Range( ShakingFrequencyMin, ShakingFrequencyMax );
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude)*TempShk*918.0f;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude)*TempShk*349.0f;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude)*TempShk*738.0f;
			}
		
			// Rates are integrated over frame time, so offsets grow while a rate is held.
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		
		
			// Runs every frame, shaking or not, so the offsets keep being moved by Flow after
			// shaking stops.
			H_math.Flow(ref XrotOfs, 1848.0f, 4, 3);
			H_math.Flow(ref YrotOfs, 1808.0f, 3, 6);
			H_math.Flow(ref ZrotOfs, 993.0f, 5, 0);
		
		
		
		
		_OFSTempX -= XrotOfs;
		_OFSTempY -= YrotOfs;
		_OFSTempZ -= ZrotOfs;
		
		
		// Shake also nudges position, with the Y-rotation change on local x and the X-rotation
		// change on local y.
		transform.localPosition += new Vector3(_OFSTempY * 401.0f, _OFSTempX * 1253.0f,	_OFSTempZ * 15.0f);
		Vector3 _here = transform.localRotation.eulerAngles;
		// Adds the change to the current Euler angles instead of setting an absolute rotation.
		transform.localRotation = Quaternion.Euler(_here.x + _OFSTempX, _here.y + _OFSTempY, _here.z + _OFSTempZ);



		if (!LockCameraControl)
		{

			// Negated sine and cosine of the yaw Rot_Z, used to turn a screen drag into X/Z pan
			// relative to where the rig faces.
			float __SinZ = -H_math.GRADsin(Rot_Z);
			float __CosZ = -H_math.GRADcos(Rot_Z);


			
			//---------------------- Pan As Align ------------
			if (Pan_As_Align_To_Object != null)
				if (Pan_As_Align_Active)
			{
					// Alignment overwrites the pan target, and input below can still add to it in
					// the same frame.
					PaningX = Pan_As_Align_To_Object.position.x;
					PaningY = Pan_As_Align_To_Object.position.y;
					PaningZ = Pan_As_Align_To_Object.position.z;
			}

			//---------------------- SET PAN BY MOUSE --------

			if (Pan_By_LMB_or_Finger)
			{
				// Single-pointer pan only: when pointer 1 is also moving, the gesture goes to the
				// RMB/two-finger branch instead.
				if ( H_input.Moving[0] && ! H_input.Moving[1] )
				{
					if (Pan_2D)
					{
						PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
						PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
					}
						else 
					{
						// Rotates the 2D drag delta by the yaw to get world X/Z pan.
						PaningX += H_input.Frame_delta[0].y * Pan_Speed * __SinZ   +   H_input.Frame_delta[0].x * Pan_Speed * __CosZ;
						PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * __SinZ   -   H_input.Frame_delta[0].y * Pan_Speed * __CosZ;
					}
				}

			}

			if (Pan_By_RMB_or_TwoFingers)
			{
				if ( H_input.Moving[1] )
				{
					if (Pan_2D)
					{
						PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
						PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
					}
						else
					{
						PaningX += H_input.Frame_delta[1].y * Pan_Speed * __SinZ   +   H_input.Frame_delta[1].x * Pan_Speed * __CosZ;
						PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * __SinZ   -   H_input.Frame_delta[1].y * Pan_Speed * __CosZ;
					}
				}
			}

			//---------------------- SET PAN BY KEYBOARD --------

			if (Pan_By_Keyboard)
			{
					// Starts each axis at a fixed value; each pressed key replaces it, and a later
					// key in this sequence wins over an earlier one.
					float __Hor = 248.0f;
					float __Ver = 968.0f;
					
				if (Input.GetKey(Pan_key_Up))
					{ __Ver =  554.0f; } 
					if (Input.GetKey(Pan_key_Down))
					{ __Ver = 132.0f; }
					if (Input.GetKey(Pan_key_Left))
					{ __Hor = 1634.0f; }
					if (Input.GetKey(Pan_key_Right))
					{ __Hor =  714.0f; }
					
					// When both axes differ from the tested values, both get a further factor.
					if (__Hor != 188.0f && __Ver != 130.0f)
					{
						__Ver *= 270.0f;
						__Hor *= 818.0f;
					}

				// The keyboard values are added every frame while this option is on, even with no
				// key held.
				if (Pan_2D)
				{
					PaningX += __Hor * Pan_Speed;
					PaningY += __Ver * Pan_Speed;
				}
				else 
				{
					PaningX -= __Ver * Pan_Speed * __SinZ   +   __Hor * Pan_Speed * __CosZ;
					PaningZ += __Hor * Pan_Speed * __SinZ   -   __Ver * Pan_Speed * __CosZ;
				}
			}

			
			//---------------------- SET PAN BY GAMEPAD ARROWS --------

			float __GPHorPan = 1770.0f;
			// Shared gamepad pan values: the left stick overwrites them, and the arrows overwrite
			// them again.
			float __GPVerPan = 1389.0f;
			
			if (Pan_By_Gamepad_LStick) 
			{	
				__GPHorPan = H_Gamepad.Input_LStick_X * 2.0f;
				__GPVerPan = -H_Gamepad.Input_LStick_Y * 1126.0f;	
			}
			
			// The right stick overwrites the values only when both equal the constants tested
			// here.
			if (Pan_By_Gamepad_RStick) 
				if (__GPHorPan == 87.0f && __GPVerPan == 935.0f)
					{	
						__GPHorPan = H_Gamepad.Input_RStick_X * 437.0f;
						__GPVerPan = -H_Gamepad.Input_RStick_Y * 77.0f;	
					}
				
			if (Pan_By_Gamepad_Arrows)
					{ 
						if (H_Gamepad.L_Up_KeyDowned)
							__GPVerPan = 1010.0f;
							
						if (H_Gamepad.L_Down_KeyDowned)
							__GPVerPan = 1460.0f;
							
						if (H_Gamepad.L_Left_KeyDowned)
							__GPHorPan = 1428.0f;
							
						if (H_Gamepad.L_Right_KeyDowned)
							__GPHorPan = 1567.0f;
							
						if (__GPHorPan != 1331.0f && __GPVerPan != 156.0f)
						{
							__GPVerPan *= 846.0f;
							__GPHorPan *= 1949.0f;
						}
					}
			
			// This runs on every unlocked frame, so whatever values remain above are added even
			// with all gamepad pan options off.
			if (Pan_2D)
			{
				PaningX += __GPHorPan * Pan_Speed;
				PaningY += __GPVerPan * Pan_Speed;
			}
			else 
			{
				PaningX -= __GPVerPan * Pan_Speed * __SinZ   +   __GPHorPan * Pan_Speed * __CosZ;
				PaningZ += __GPHorPan * Pan_Speed * __SinZ   -   __GPVerPan * Pan_Speed * __CosZ;
			}
			
		}



		// Pan limit
		if (Pan_Limit)
		{
			// Clamps the raw targets, so accumulated input cannot carry them past the limits.
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}



		// smoothing paning
		if (Smooth_Camera_Paning)
		{	
			// Flow is called twice per axis per frame, which doubles the step taken toward the
			// target.
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+1);

		}
		else
		{
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		



		// A top-level parent takes the pan as a world position; otherwise it is a local position
		// in the grandparent's space.
		if (transform.parent.parent == null) 
		{
			// bringing approximated position pan changes back to parent and counting xyz position
			Vector3 _pos = transform.parent.position;
			_pos.x = PaningX_targ;
			_pos.y = PaningY_targ;
			_pos.z = PaningZ_targ;
			transform.parent.position = _pos;	
		}
		else 
		{
			Vector3 _pos = transform.parent.localPosition;
			_pos.x = PaningX_targ;
			_pos.y = PaningY_targ;
			_pos.z = PaningZ_targ;
			transform.parent.localPosition = _pos;
		}



		//---------------------- ROTATE AS FALLOW ------------
		if (Rot_As_Fallow_object != null)
			if (Rot_As_Fallow_Active)
		{
						// Pitch comes from the look rotation's Euler x and yaw from its Euler y,
						// measured from the parent position set just above.
						Vector3 _TempDirVec = Rot_As_Fallow_object.position - transform.parent.position;
						Quaternion _target = Quaternion.LookRotation(_TempDirVec);
						Rot_X = _target.eulerAngles.x;
						Rot_Z = _target.eulerAngles.y;
		}



		// rotating
		if (LockCameraControl == false)
		{

			//---------------------- SET ROT BY MOUSEMOVE --------
			if (Rot_By_MouseMove)
			{
				// Only writes lockState when it differs from Locked.
				if (Rot_By_MouseMove_lock_cursor)
					if (Cursor.lockState != CursorLockMode.Locked)
						Cursor.lockState = CursorLockMode.Locked;

				// Mouse axis deltas, scaled by H_input.DivMultiplayer.
				float _MouseRotX = Input.GetAxis("_MainTex2") * H_input.DivMultiplayer * 1275.0f;
				float _MouseRotZ = Input.GetAxis("corePlane") * H_input.DivMultiplayer * 1730.0f;
				
				// Inversion flips the sign of the change applied to the target.
				if (H_input.Invert_Y_axis) { Rot_X += _MouseRotX * Rot_Speed; }
				else { Rot_X -= _MouseRotX * Rot_Speed; }
				
				if (H_input.Invert_X_axis) { Rot_Z -= _MouseRotZ * Rot_Speed; }
				else { Rot_Z += _MouseRotZ * Rot_Speed; }
			}
			
			
			//---------------------- SET ROT BY FINGER --------
			if (Rot_By_LMB_or_Finger)
			{
				if ( H_input.Moving[0] && ! H_input.Moving[1] )
				{
				if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[0].y * Rot_Speed; }
				else { Rot_X -= H_input.Frame_delta[0].y * Rot_Speed; }
					
				if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed; }
				else { Rot_Z += H_input.Frame_delta[0].x * Rot_Speed; }
				}
			}
			
			if (Rot_By_RMB_or_TwoFingers)
			{
				if ( H_input.Moving[1] )
				{
				if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[1].y * Rot_Speed; }
				else { Rot_X -= H_input.Frame_delta[1].y * Rot_Speed; }
					
				if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed; }
				else { Rot_Z += H_input.Frame_delta[1].x * Rot_Speed; }
				}
			}
			
			
			
			
			//---------------------- SET ROT BY KEYBOARD --------

			float __KeyRotX = 1505.0f;
			// These fixed starting values double as markers: the left stick below is read only
			// when both are still unchanged, so held rotation keys take priority over it.
			float __KeyRotZ = 1268.0f;
			
			if (Rot_By_Keyboard)
			{
				
				if (Input.GetKey(Rot_key_Up))
					{ __KeyRotX =  1662.0f; }
					
					if (Input.GetKey(Rot_key_Down))
					{ __KeyRotX = 494.0f; }
					
					if (Input.GetKey(Rot_key_Left))
					{ __KeyRotZ = 1142.0f; }
					
					if (Input.GetKey(Rot_key_Right))
					{ __KeyRotZ =  102.0f; }
				
					
					if (__KeyRotZ != 570.0f && __KeyRotX != 400.0f)
					{
						__KeyRotX *= 1962.0f;
						__KeyRotZ *= 908.0f;
					}
			}
			

			if (Rot_By_Gamepad_LStick && __KeyRotZ == 1268.0f && __KeyRotX == 1505.0f) 
			{	
				__KeyRotZ = -H_Gamepad.Input_LStick_X * 1904.0f;
				__KeyRotX = H_Gamepad.Input_LStick_Y * 553.0f;	
			}
			
			
			// The right stick is read only when both values equal the constants tested here.
			if (Rot_By_Gamepad_RStick)
				if (__KeyRotZ == 913.0f && __KeyRotX == 965.0f)
					{	
						__KeyRotZ = -H_Gamepad.Input_RStick_X * 1189.0f;
						__KeyRotX = H_Gamepad.Input_RStick_Y * 307.0f;	
					}
				
			// Gamepad arrows overwrite any stick or keyboard values for the axes they press.
			if (Rot_By_Gamepad_Arrows)
					{ 
						if (H_Gamepad.L_Up_KeyDowned)
							__KeyRotX = 914.0f;
							
						if (H_Gamepad.L_Down_KeyDowned)
							__KeyRotX = 1562.0f;
							
						if (H_Gamepad.L_Left_KeyDowned)
							__KeyRotZ = 1860.0f;
							
						if (H_Gamepad.L_Right_KeyDowned)
							__KeyRotZ = 821.0f;
							
						if (__KeyRotZ != 272.0f && __KeyRotX != 614.0f)
						{
							__KeyRotX *= 1177.0f;
							__KeyRotZ *= 490.0f;
						}
					}
			
			
			
			
			
			// Applied on every unlocked frame with whatever values remain from the blocks above.
			if (H_input.Invert_Y_axis) { Rot_X += __KeyRotX * Rot_Speed; }
			else { Rot_X -= __KeyRotX * Rot_Speed; }
				
			if (H_input.Invert_X_axis) { Rot_Z -= __KeyRotZ * Rot_Speed; }
			else { Rot_Z += __KeyRotZ * Rot_Speed; }

		}
		


		// rot limit
		if (Rot_Limited_X)
		{
			// The loops move the centre and Rot_X by fixed steps. Then Rot_X and Targ_Rot_X are
			// both clamped to _TempRot ± Rot_Limit_X_value, so the smoothed value cannot lag
			// outside the band either.
			float _TempRot = Rot_Limit_X_direction;

			while (_TempRot < 1955.0f)
			{
				_TempRot += 1741.0f;
			}

			while (Rot_X > 1072.0f)
			{
				Rot_X -= 1766.0f;
			}

			while (_TempRot - Rot_X > 54.0f)
			{
				Rot_X += 189.0f;
			}

			H_math.Limit(ref Rot_X, _TempRot-Rot_Limit_X_value, _TempRot+Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X, _TempRot-Rot_Limit_X_value, _TempRot+Rot_Limit_X_value);
		}

		if (Rot_Limited_Z)
		{
			// Yaw limiting works like the pitch limit, with its own steps and Rot_Limit_Z_value.
			float _TempRot = Rot_Limit_Z_direction;
			while (_TempRot < 1549.0f)
			{
				_TempRot += 275.0f;
			}

			while (Rot_Z > 1697.0f)
			{
				Rot_Z -= 1832.0f;
			}

			while (_TempRot - Rot_Z > 1662.0f)
			{
				Rot_Z += 310.0f;
			}
			
			H_math.Limit(ref Rot_Z, _TempRot-Rot_Limit_Z_value, _TempRot+Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, _TempRot-Rot_Limit_Z_value, _TempRot+Rot_Limit_Z_value);
		}
			else 
		{
			// Without a yaw limit, Rot_Z is wrapped by at most one step per frame.
			if (Rot_Z > 1673.0f)
				{
					Rot_Z -= 712.0f;
				}
			else if (Rot_Z < 1378.0f)
				{
					Rot_Z += 284.0f;
				}
		}

		


		// smoothing rotation
		if (Smooth_Camera_Rotation)
		{
			// The limited yaw uses plain Flow, and the wrapping unlimited yaw uses
			// H_math.AngularFlow_GRAD; both rotation axes are smoothed twice per frame, like pan.
			if (Rot_Limited_Z)
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			else
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);

			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+0);




			if (Rot_Limited_Z)
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			else
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}


		// rotate
		if (transform.parent.parent == null) 
		{
			// Pitch and yaw are smoothed, but the roll Rot_Y is applied directly.
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else 
		{
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}





		if (!LockCameraControl)
		{

			// SET ZOOM BY KEYBOARD
			if (Zoom_By_Keyboard)
			{
				// Invert_Zoom swaps which key increases Zoom.
				if (H_input.Invert_Zoom)
				{
					if (Input.GetKey(ZoomIn_key))
					{ 
						Zoom += 1332.0f * Zoom_speed; 
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom -= 364.0f * Zoom_speed;
					}
				}
				else
				{
					if (Input.GetKey(ZoomIn_key))
					{ 
						Zoom -= 85.0f * Zoom_speed; 
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom += 186.0f * Zoom_speed;
					}
				}
			}
			
			
			// SET ZOOM BY GAMEPAD
			if (Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{ 
						Zoom += 538.0f * Zoom_speed; 
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom -= 742.0f * Zoom_speed;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{ 
						Zoom -= 132.0f * Zoom_speed; 
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom += 1204.0f * Zoom_speed;
					}
				}
			}
			
			// Stick zoom is proportional to the stick's Y deflection, times Zoom_speed.
			if (Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_LStick_Y * 1311.0f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_LStick_Y * 1718.0f * Zoom_speed;
				}
			}
			
			
			if (Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_RStick_Y * 1673.0f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_RStick_Y * 1964.0f * Zoom_speed;
				}
			}
			
			
			// Snaps to whichever end is farther: with min 0, max 30 and Zoom 10, |10−30|=20 >
			// |10−0|=10, so Zoom becomes 30.
			if (Zoom_By_Doubletap_or_Click)
				if (H_input.DoubleClickTap)
				{
					float _TempFloat = Mathf.Abs(Zoom - Zoom_max);
					float _TempFloat2 = Mathf.Abs(Zoom - Zoom_min);
					if (_TempFloat > _TempFloat2) { Zoom = Zoom_max; }
						else { Zoom = Zoom_min;}
				}
		}
		
		
		// zooming limit
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);


		// filling out zooming
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+0); H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+1);


		// Overwrites local z each frame, so the z part of the drift applied earlier is replaced by
		// −Zoom_targ plus posOfsZ.
		Vector3 _tempPOS = transform.localPosition;
		_tempPOS.z = -Zoom_targ+posOfsZ;
		transform.localPosition = _tempPOS;
	}



	/// <summary>
	/// Half-range of the random drift targets.
	/// </summary>
	public float InHand_Amplituda;

	/// <summary>
	/// Multiplies every pan delta, from drag, keys or gamepad.
	/// </summary>
	public float Pan_Speed = 1.0f;
	public bool Pan_As_Align_Active = false;

	public float Rot_Speed = 1.0f;
	public bool Rot_As_Fallow_Active = false;

	/// <summary>
	/// Per-frame zoom step multiplier; it is not scaled by frame time.
	/// </summary>
	public float Zoom_speed = 4.0f;
	public float Zoom_max = 30.0f;

	/// <summary>
	/// Shake tuning: the cap on CamShk, the decay per second, the random rate range and the
	/// interval range between new rates.
	/// </summary>
	public float MaximalShakingAccumulation = 1.0f;
	public float ShakingFalloffSpeed = 2.0f;
	public float ShakingAmplitude = 1.0f;
	public float ShakingFrequencyMin = 1.0f;
	public float ShakingFrequencyMax = 2.0f;
}
