/*
 * Drives a pivot-style camera rig. The camera sits under a parent pivot: each tick it layers a
 * wandering hand-held offset and a decaying shake onto its own local position and rotation. It
 * then gathers pan input into PaningX/Y/Z and rotation input into Rot_X/Rot_Z, clamps both, and
 * eases them into the *_targ copies. Those copies are written onto the parent, in world or local
 * space, and Zoom sets the camera's local z. The static CurCamera holds the active instance: the
 * static shake methods write into its CamShk, which the update decays, and the static switching
 * methods repoint CurCamera to a camera found by name.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour{

	public bool InitialCamera = true;
	/// <summary>
	/// When true, every pan, rotation and zoom input block is skipped, but shake, pan and rotation
	/// limits, zoom clamping, smoothing and the writes to the parent still run each tick.
	/// </summary>
	public bool LockCameraControl;

	/// <summary>
	/// Assigned only by the switching methods below; every static shake method dereferences it, so
	/// one of those methods must have found a camera first.
	/// </summary>
	public  static H_camera CurCamera;

	public GameObject CamHolder;

	
	public bool Smooth_Camera_Paning = true;
	public bool Smooth_Camera_Rotation = true;


	//---IN HAND---
	public bool InHand_Mode = true;
	/// <summary>
	/// Half-range of the hand-held targets: each axis draws Random.Range(-a, a), so with the
	/// default every target lies within ±0.045 units.
	/// </summary>
	public float InHand_Amplituda = 0.045f;


	//---PANING---
	public bool Pan_2D;
	/// <summary>
	/// When set and Pan_As_Align_Active is true, PaningX/Y/Z are overwritten with this object's
	/// world position every tick, before input is added on top.
	/// </summary>
	public Transform Pan_As_Align_To_Object;
	/// <summary>
	/// Multiplies every pan contribution: pointer drag, keyboard and gamepad.
	/// </summary>
	public float Pan_Speed = 1;
	public bool Pan_As_Align_Active;

	//MOUSE
	public bool Pan_By_LMB_or_Finger = true; 
	public bool Pan_By_RMB_or_TwoFingers = false;
		

	//GAMEPAD
	public bool Pan_By_Gamepad_Arrows = false; 
	/// <summary>
	/// The right stick pans only in a tick where the left stick left both slide values at zero, so
	/// the left stick takes priority.
	/// </summary>
	public bool Pan_By_Gamepad_LStick = true; 
	public bool Pan_By_Gamepad_RStick = false;

	
	/// <summary>
	/// Within each key pair the later check wins: holding Up and Down gives Down, and holding Left
	/// and Right gives Right.
	/// </summary>
	public bool Pan_By_Keyboard;
	public KeyCode Pan_key_Up = KeyCode.W;
	public KeyCode Pan_key_Down = KeyCode.S;
	public KeyCode Pan_key_Left = KeyCode.A;
	public KeyCode Pan_key_Right = KeyCode.D;

	
	/// <summary>
	/// Clamps the raw PaningX/Y/Z, before smoothing, with each vector's x as minimum and y as
	/// maximum; for example, PaningX 520 becomes 500 under the default limits.
	/// </summary>
	public bool Pan_Limit;
	public Vector2 Pan_Limit_X_min_max = new Vector2(-500, 500);
	public Vector2 Pan_Limit_Y_min_max = new Vector2(-500, 500);
	public Vector2 Pan_Limit_Z_min_max = new Vector2(-500, 500);
	
	
	//-----ROTATION-----
	public Transform Rot_As_Fallow_object;
	
	public float Rot_Speed = 1.9f;
	public bool Rot_As_Fallow_Active = false;
	
	
	/// <summary>
	/// Rot_X is fed to Quaternion.Euler as the x angle and Rot_Z as the y angle (yaw), while Rot_Y
	/// goes in as the z angle and no input changes it.
	/// </summary>
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;
	
	//Limitation
	public bool Rot_Limited_X;
	/// <summary>
	/// Direction is the centre angle and value the half-width of the allowed range; for example,
	/// direction -30 and value 40 give an allowed Rot_X range of 290 to 370 after normalisation.
	/// </summary>
	public float Rot_Limit_X_direction;
	public float Rot_Limit_X_value;
	
	public bool Rot_Limited_Z;
	public float Rot_Limit_Z_direction;
	public float Rot_Limit_Z_value;

	
	//Input
	public bool Rot_By_MouseMove;
	public bool Rot_By_MouseMove_lock_cursor;
	
	public bool Rot_By_LMB_or_Finger = true;
	public bool Rot_By_RMB_or_TwoFingers = false;
	
	//GAMEPAD
	public bool Rot_By_Gamepad_Arrows = false; 
	public bool Rot_By_Gamepad_LStick = true; 
	public bool Rot_By_Gamepad_RStick = false; 
	
	
	public bool Rot_By_Keyboard;
	public KeyCode Rot_key_Up = KeyCode.UpArrow;
	public KeyCode Rot_key_Down = KeyCode.DownArrow;
	public KeyCode Rot_key_Left = KeyCode.LeftArrow;
	public KeyCode Rot_key_Right = KeyCode.RightArrow;

	
	
	
	//-----ZOOM-----
	float Zoom_targ;
	public bool Zoom_By_Keyboard;
	public bool Zoom_By_Doubletap_or_Click;
	public KeyCode ZoomIn_key = KeyCode.Q;
	public KeyCode ZoomOut_key = KeyCode.E;
	
	//GAMEPAD
	public bool Zoom_Gamepad_Arrows = false; 
	public bool Zoom_Gamepad_Left_Stick = true; 
	public bool Zoom_Gamepad_Right_Stick = false; 
	//---//---
	
	
	
	
	public float Zoom = 0;
	public float Zoom_speed = 1;
	public float Zoom_min;
	public float Zoom_max;
	
	
	//---OFFSETS---
	public float PaningX;
	public float PaningY;
	public float PaningZ;

	/// <summary>
	/// Eased copies of PaningX/Y/Z; these, not the raw values, are written to the parent.
	/// </summary>
	float PaningX_targ;
	float PaningY_targ;
	float PaningZ_targ;
	
	
	//Shaking
	public float MaximalShakingAccumulation = 15;
	public float ShakingFalloffSpeed = 25;
	
	public float ShakingAmplitude = 0.5f;
	public float ShakingFrequencyMin = 10;
	public float ShakingFrequencyMax= 100;



	
	//---!---
	float CalcValue;
	/// <summary>
	/// Passed as the speed arguments of H_math.Flow for pan and zoom smoothing, sometimes with 1
	/// added.
	/// </summary>
	public int SmoothPowerPanMin0 = 1;
	public int SmoothPowerRotMin0 = 1;

	
	
	
	/// <summary>
	/// Targets that posOfsX/Y/Z flow toward; posOfsZ is also added to the final camera z.
	/// </summary>
	float TARGposOfsX;
	float TARGposOfsY;
	float TARGposOfsZ;
	
	float posOfsX;
	float posOfsY;
	float posOfsZ;


	
	
	
	
	//---SHAKING---
	float CamShk;
	float CamShkCnt;
	/// <summary>
	/// Acts as a floor on the effective shake power; it is never decayed, so a nonzero value keeps
	/// the camera shaking.
	/// </summary>
	public float RegularCameraShakingPower;
	/// <summary>
	/// Angular velocities in degrees per second for the current shake cycle, held until CamShkCnt
	/// runs out.
	/// </summary>
	float randYkeep;
	float randXkeep;
	float randZkeep;
	
	/// <summary>
	/// Accumulated shake angles; only their change in each tick is applied to the transform.
	/// </summary>
	float YrotOfs;
	float XrotOfs;
	float ZrotOfs;
	



	/// <summary>
	/// Eased copies of Rot_X and Rot_Z that are actually written to the parent's rotation.
	/// </summary>
	float Targ_Rot_X;
	float Targ_Rot_Z;
	float Targ_Rot_Y;





	/// <summary>
	/// Additive, so repeated calls stack; the cap at MaximalShakingAccumulation is applied later in
	/// the update.
	/// </summary>
	public static void CamShake(float powerDefault30){
		CurCamera.CamShk += powerDefault30;
	}




	/// <summary>
	/// Raises CamShk to at least the given power and never lowers it: with CamShk 5 a call with 20
	/// sets 20, but with CamShk 25 it stays 25.
	/// </summary>
	public static void CamShake_Mininmal(float powerDefault20){
		if(CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
	}
	
	
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Runs one full camera tick in a fixed order: hand-held offset, shake, pan input, pan limits
	/// and smoothing, pivot position, follow, rotation input, rotation limits and smoothing, pivot
	/// rotation, then zoom. The pivot position is set before the follow step, so LookRotation uses
	/// this tick's pivot.
	/// </summary>
	void AAA2Afterupdater () {
		
		//---InHAND---
		if(InHand_Mode){
			// When the timer goes negative, a new interval of 1 to 2 seconds and new random
			// targets are drawn.
			CalcValue -= Time.deltaTime;
			if(CalcValue < 0){
				CalcValue = Random.Range(1f,2f);
				TARGposOfsX =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			
			
			// Snapshot the offsets so that only this tick's change (old minus new) is added to
			// localPosition; other writers to the position are therefore not overwritten. For
			// example, posOfsX going from 0.01 to 0.02 moves local x by -0.01.
			float inhofs_x = posOfsX;
			float inhofs_y = posOfsY;
			float inhofs_z = posOfsZ;
			
			H_math.Flow(ref posOfsX, TARGposOfsX, -60,-86);
			H_math.Flow(ref posOfsY, TARGposOfsY, -41,15);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, 40,-24);
			
			
			inhofs_x-= posOfsX;
			inhofs_y-= posOfsY;
			inhofs_z-= posOfsZ;
			
			transform.localPosition += new Vector3(inhofs_x, inhofs_y, inhofs_z);
			
			
		}
		
		
		
		
		float old_x = XrotOfs;
		float old_y = YrotOfs;
		float old_z = ZrotOfs;
		
		//---Shaking---
		
	
		
		
		
		float calculated_shaking_power = CamShk;
		if( RegularCameraShakingPower > calculated_shaking_power ){
			calculated_shaking_power = RegularCameraShakingPower;
		}
		
		if(calculated_shaking_power > 0.1f){
			//MaximalShakingAccumulation
			if(CamShk > MaximalShakingAccumulation){
				CamShk = MaximalShakingAccumulation;
			}
			
			// Linear decay per second, snapped to 0 below 0.1. With the defaults, CamShk 15 at 60
			// fps loses about 0.417 per frame and reaches 0 after about 36 frames.
			if(CamShk > 0.1f){
				CamShk -=  ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 0.1f){
					CamShk = 0;
				}
			}
			
			
			
			
			// The counter drops by 9 per second and is reset to Random(10, 100), so with the
			// defaults new velocities are drawn every 1.1 to 11.1 seconds.
			CamShkCnt -=  9f * Time.deltaTime;
			if(CamShkCnt < 0){
				
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				
				// Velocities scale with the effective power and differ per axis; with amplitude
				// 0.5 and power 15 the bounds are ±525 for y, ±15 for x and ±360 for z.
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 70f;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 2f;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 48f;
				
				
			}
			
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
			
		}
		
		
		
		// Flow runs every tick, even when shake is below the threshold, so the offsets are pulled
		// back toward 0 after shaking stops.
		H_math.Flow(ref XrotOfs, 0, 1,2);
		H_math.Flow(ref YrotOfs, 0, 3,4);
		H_math.Flow(ref ZrotOfs, 0, 1,7);
		
		
		old_x -= XrotOfs;
		old_y -= YrotOfs;
		old_z -= ZrotOfs;
		
		// The axes are crossed: the y-angle change moves local x, and the x-angle change moves
		// local y.
		transform.localPosition += new Vector3(old_y*0.035f, old_x*0.055f, old_z*0.045f);
		
		Vector3 eul_val = transform.localRotation.eulerAngles;
		// Adds only the angle deltas to the current Euler angles, so the shake stacks on any
		// rotation that other code sets.
		transform.localRotation = Quaternion.Euler(eul_val.x + old_x, eul_val.y + old_y, eul_val.z + old_z);
		
		
		
		
		//---PANING---
		
		if(!LockCameraControl)
		{
			
			// Negated sine and cosine of the yaw Rot_Z from H_math; in non-2D mode they turn a
			// screen drag into world X and Z, so the pan direction follows the current yaw.
			float X_axe_of_the_scene = -H_math.GRADsin(Rot_Z);
			float Y_axe_of_the_scene = -H_math.GRADcos(Rot_Z);
			
			if(Pan_As_Align_To_Object != null && Pan_As_Align_Active){
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			
			
			// One-pointer pan needs pointer 0 moving without pointer 1, so a two-finger gesture is
			// handled only by the next block.
			if(Pan_By_LMB_or_Finger && H_input.Moving[0] && ! H_input.Moving[1]){
				
				//0
				if(Pan_2D){
					// Subtracting the delta moves the pivot against the drag.
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
				}
				else {
					//Z axe of the scene
					PaningX += (H_input.Frame_delta[0].y * Pan_Speed) *  X_axe_of_the_scene + (H_input.Frame_delta[0].x * Pan_Speed) * Y_axe_of_the_scene;
					PaningZ -= (H_input.Frame_delta[0].x * Pan_Speed) * X_axe_of_the_scene - (H_input.Frame_delta[0].y * Pan_Speed) * Y_axe_of_the_scene;
				}
				
			}
			
			
			if(Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				//1
				if(Pan_2D){
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else {
					//Z axe of the scene
					PaningX += (H_input.Frame_delta[1].y * Pan_Speed) *  X_axe_of_the_scene + (H_input.Frame_delta[1].x * Pan_Speed) * Y_axe_of_the_scene;
					PaningZ -= (H_input.Frame_delta[1].x * Pan_Speed) * X_axe_of_the_scene - (H_input.Frame_delta[1].y * Pan_Speed) * Y_axe_of_the_scene;
				}
				
			}
			
			//2
			
			if(Pan_By_Keyboard)
			{
				// Fixed step of 4 per tick, times Pan_Speed; it is not multiplied by
				// Time.deltaTime, so the speed depends on the tick rate.
				float X_slide__ = 0;
				float Y_slide__ = 0;
				
				if(Input.GetKey(Pan_key_Up)) Y_slide__ = 4;
				if(Input.GetKey(Pan_key_Down)) Y_slide__ = -4;
				if(Input.GetKey(Pan_key_Left)) X_slide__ = -4;
				if(Input.GetKey(Pan_key_Right)) X_slide__ = 4;
				
				
				// Diagonals are scaled by 0.7, close to 1/√2: 4 becomes 2.8 per axis, a combined
				// length of about 3.96 instead of 5.66.
				if(X_slide__ != 0 && Y_slide__ != 0){
					
					Y_slide__ *= 0.7f;
					X_slide__ *= 0.7f;
					
				}
				
				
				
				if(Pan_2D){
					PaningX += X_slide__ * Pan_Speed;
					PaningY += Y_slide__ * Pan_Speed;
				}
				else {
					//Z axe of the scene
					PaningX -= Y_slide__ * Pan_Speed * X_axe_of_the_scene + X_slide__ * Pan_Speed * Y_axe_of_the_scene  ;
					PaningZ += X_slide__ * Pan_Speed * X_axe_of_the_scene - Y_slide__ * Pan_Speed * Y_axe_of_the_scene ;
				}
			}
			
			//---GAMEPAD---
			
			float X_slide_Device = 0;
			float Y_slide_Device = 0;
			
			
			if(Pan_By_Gamepad_LStick){
				X_slide_Device = H_Gamepad.Input_LStick_X * 3f;
				// The stick's Y is negated and weighted half as much as X (1.5 against 3).
				Y_slide_Device = -H_Gamepad.Input_LStick_Y * 1.5f;
			}
			
			
			if(Pan_By_Gamepad_RStick && X_slide_Device == 0 && Y_slide_Device == 0){
				X_slide_Device = H_Gamepad.Input_RStick_X * 13f;
				Y_slide_Device = -H_Gamepad.Input_RStick_Y * 9f;
			}
			
			
			// Pressed arrows overwrite the stick values on their axis, with later checks winning,
			// as for the keyboard.
			if(Pan_By_Gamepad_Arrows){
				if(H_Gamepad.L_Up_KeyDowned) Y_slide_Device = 3f;
				if(H_Gamepad.L_Down_KeyDowned) Y_slide_Device = -3f;
				if(H_Gamepad.L_Left_KeyDowned) X_slide_Device = -3f;
				if(H_Gamepad.L_Right_KeyDowned) X_slide_Device = 3f;
				
				if(X_slide_Device != 0 && Y_slide_Device != 0){
					
					Y_slide_Device *= 0.7f;
					X_slide_Device *= 0.7f;
					
				}
				
			}
			
			
			
			// Applied every tick; with no device input both slides are 0 and nothing moves.
			if(Pan_2D){
				PaningX += X_slide_Device * Pan_Speed;
				PaningY += Y_slide_Device * Pan_Speed;
			}
			else {
				//Z axe of the scene
				PaningX -= Y_slide_Device * Pan_Speed * X_axe_of_the_scene + X_slide_Device  * Pan_Speed * Y_axe_of_the_scene ;
				PaningZ += X_slide_Device * Pan_Speed * X_axe_of_the_scene - Y_slide_Device * Pan_Speed * Y_axe_of_the_scene ;
			}
			
		}//End Lock
		
		
		if(Pan_Limit){
			
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		
		
		//Camera FLOW
		if (Smooth_Camera_Paning)
		{
				// Each axis is passed through Flow twice per tick; in the first pass Z gets
				// SmoothPowerPanMin0+1 as its last argument.
				H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
				H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
				H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
				
				H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
				H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0);
				H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0);
				
		}
		else {
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		
		
		
		// A pivot without a grandparent is positioned in world space, otherwise in its parent's
		// space. The camera must have a parent, because transform.parent is used without a check.
		if(transform.parent.parent == null){
			Vector3 ShakeVeca = transform.parent.position;
			ShakeVeca.x = PaningX_targ; ShakeVeca.y = PaningY_targ;  ShakeVeca.z = PaningZ_targ;
			transform.parent.position = ShakeVeca;
		}else {
			//LocalPosition
			
			Vector3 ShakeVeca = transform.parent.localPosition;
			ShakeVeca.x = PaningX_targ; ShakeVeca.y = PaningY_targ; ShakeVeca.z = PaningZ_targ;
			transform.parent.localPosition = ShakeVeca;
		}
		
		
		if(Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
		{
			// LookRotation from the pivot to the target; its Euler x becomes the pitch and its
			// Euler y becomes Rot_Z. Input later in this tick still adds on top.
			Vector3 vec3Axi = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion chsQuater = Quaternion.LookRotation(vec3Axi);
			
			Rot_X = chsQuater.eulerAngles.x;
			Rot_Z = chsQuater.eulerAngles.y;
			
			
		}
		
		
		if(!LockCameraControl){
			
			//---MOUSE ROTATION/---
			if(Rot_By_MouseMove){
				
				// The cursor is re-locked every tick it is found unlocked while mouse-look locking
				// is on.
				if(Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked){
					Cursor.lockState = CursorLockMode.Locked;
				}
				
				
				// Mouse axes are scaled by H_input.DivMultiplayer and by different constants for
				// horizontal (77) and vertical (185).
				float Rx2 = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 77f;
				float Ry2 = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 185f;
				
				// Inverting Y flips the sign of the pitch change; inverting X flips the yaw
				// change. The same rule repeats for every rotation source below.
				if (H_input.Invert_Y_axis)
				{
					Rot_X += Ry2 * Rot_Speed;
				} else {
					Rot_X -= Ry2 * Rot_Speed;
				}
				
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= Rx2 * Rot_Speed;
				} else {
					Rot_Z += Rx2 * Rot_Speed;
				}
				
				
			}
			
			
			
			
			if(Rot_By_LMB_or_Finger && H_input.Moving[0] && ! H_input.Moving[1])
			{
				
				
				if (H_input.Invert_Y_axis)
				{
					Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
				} else {
					Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
				}
				
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
				} else {
					Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
				}
				
			}
			
			if(Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				
				
				if (H_input.Invert_Y_axis)
				{
					Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				} else {
					Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
				}
				
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
				} else {
					Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
				}
				
			}
			//---//MOUSE ROTATION/---
			
			
			
			
			
			
			
			//-----Keyboard-----
			
			float Rx= 0;
			float Ry= 0;
			
			
			if(Rot_By_Keyboard)
			{
				
				// Per-tick steps of ±130, except Right at 140, not scaled by deltaTime; with
				// Rot_Speed 1.9 this yields 247 degrees per tick.
				if(Input.GetKey(Rot_key_Up)){
					Ry = 130;
				}
				if(Input.GetKey(Rot_key_Down)){
					Ry = -130;
				}
				if(Input.GetKey(Rot_key_Left)){
					Rx = -130;
				}
				if(Input.GetKey(Rot_key_Right)){
					Rx = 140;
				}
				
				if(Rx != 0 && Ry != 0){
					
					Ry *= 0.7f;
					Rx *= 0.7f;
					
				}
				
			}
			
			
			
			// The left stick only rotates while the keyboard left Rx and Ry at rest.
			if(Rot_By_Gamepad_LStick && Rx == 0 && Ry == 0){
				Rx = -H_Gamepad.Input_LStick_X * 80f;
				Ry = H_Gamepad.Input_LStick_Y * 80f;
			}
			
			
			// The right stick is read only when neither the keyboard nor the left stick produced
			// rotation.
			if(Rot_By_Gamepad_RStick && Rx == 0 && Ry == 0){
				Rx = -H_Gamepad.Input_RStick_X * 80f;
				Ry = H_Gamepad.Input_RStick_Y * 80f;
			}
			
			
			
			// Arrows overwrite whatever the keyboard or sticks set, then get the same 0.7 diagonal
			// scale.
			if(Rot_By_Gamepad_Arrows){
				if(H_Gamepad.L_Up_KeyDowned) Ry = 120;
				if(H_Gamepad.L_Down_KeyDowned) Ry = -120;
				if(H_Gamepad.L_Left_KeyDowned) Rx = -170;
				if(H_Gamepad.L_Right_KeyDowned) Rx = 170;
				
				
				if(Rx != 0 && Ry != 0){
					
					Ry *= 0.7f;
					Rx *= 0.7f;
					
				}
				
			}
			
			
			if(H_input.Invert_Y_axis){
				Rot_X +=  Ry * Rot_Speed ;
			} else {
				Rot_X -=  Ry * Rot_Speed;
			}
			
			if(H_input.Invert_X_axis)
			{
				Rot_Z -=  Rx * Rot_Speed;
			}else{
				Rot_Z +=  Rx * Rot_Speed;
			}
			
		}//End lock
		
		
		//---Limit---
		
		if(Rot_Limited_X){
			
			// Brings the centre into [0, 360), brings Rot_X to 360 or below, then adds 360 while
			// the centre is more than 180 above it. Example: direction -30 gives 330, Rot_X 10
			// becomes 370, and the clamp range [290, 370] keeps it.
			float Proverka_X = Rot_Limit_X_direction;
			
			//Normalize---
			
			while(Proverka_X < 0){
				Proverka_X += 360;
			}
			while(Rot_X > 360){
				Rot_X -= 360;
			}
			while(Proverka_X - Rot_X > 180){
				Rot_X += 360;
			}
			//---
			
			
			
			
			H_math.Limit(ref Rot_X, Proverka_X - Rot_Limit_X_value, Proverka_X + Rot_Limit_X_value);
			
			
			// The eased target is clamped to the same range, so smoothing cannot carry the view
			// outside the limit.
			H_math.Limit(ref Targ_Rot_X, Proverka_X - Rot_Limit_X_value, Proverka_X + Rot_Limit_X_value);
			
		}
		
		
		if(Rot_Limited_Z){
			
			float Proverka_Z = Rot_Limit_Z_direction;
			
			
			//Normalize
			while(Proverka_Z < 0){
				Proverka_Z += 360;
			}
			while(Rot_Z > 360){
				Rot_Z -= 360;
			}
			while(Proverka_Z - Rot_Z > 180){
				Rot_Z += 360;
			}
			
			
			
			
			
			H_math.Limit(ref Rot_Z, Proverka_Z - Rot_Limit_Z_value, Proverka_Z + Rot_Limit_Z_value);
			
			
			H_math.Limit(ref Targ_Rot_Z, Proverka_Z - Rot_Limit_Z_value, Proverka_Z + Rot_Limit_Z_value);
			
		}
		else
		{//Normalize
			// Without limits, a single step of 360 brings Rot_Z back toward [-180, 180]; a value
			// beyond ±540 would need several ticks.
			if(Rot_Z > 180)Rot_Z -= 360;
			else if(Rot_Z < -180)Rot_Z += 360;
		}
		
		
		// Each axis is flowed twice per tick; Z uses Flow_Angle in the unlimited branch, where
		// Rot_Z is wrapped above, and plain Flow when limited.
		if (Smooth_Camera_Rotation)
		{
			if(Rot_Limited_Z){
				H_math.Flow(ref Targ_Rot_Z, (Rot_Z), SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			}else {
				H_math.Flow_Angle(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0,SmoothPowerRotMin0);
			}
			
			
			H_math.Flow(ref Targ_Rot_X, (Rot_X), SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			
			
			if(Rot_Limited_Z){
				H_math.Flow(ref Targ_Rot_Z, (Rot_Z), SmoothPowerRotMin0,SmoothPowerRotMin0);
			}else {
				H_math.Flow_Angle(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			}
			
			H_math.Flow(ref Targ_Rot_X, (Rot_X), SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			
			
		}
		else {
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}
		
		// As with the position, a grandparent decides between world rotation and local rotation;
		// Rot_Y is applied unsmoothed.
		if(transform.parent.parent == null){
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}else {
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
			
		}
		
		
		if(!LockCameraControl){
			
			
			
			
			//---ZOOM---
			
			if(Zoom_By_Keyboard){
				if(H_input.Invert_Zoom){
					if(Input.GetKey(ZoomIn_key)){
						Zoom += 4.2f * Zoom_speed;
					}
					if(Input.GetKey(ZoomOut_key)){
						Zoom -= 9.4f * Zoom_speed;
					}
				}else {
					if(Input.GetKey(ZoomIn_key)){
						Zoom -= 4.2f * Zoom_speed;
					}
					if(Input.GetKey(ZoomOut_key)){
						Zoom += 9.4f * Zoom_speed;
					}
				}
				
			}
			
			
			if(Zoom_Gamepad_Arrows){
				if(H_input.Invert_Zoom){
					if(H_Gamepad.L_Up_KeyDowned){
						Zoom += 4.2f * Zoom_speed;
					}
					if(H_Gamepad.L_Down_KeyDowned){
						Zoom -= 9.4f * Zoom_speed;
					}
				}else {
					if(H_Gamepad.L_Up_KeyDowned){
						Zoom -= 4.2f * Zoom_speed;
					}
					if(H_Gamepad.L_Down_KeyDowned){
						Zoom += 9.4f * Zoom_speed;
					}
				}
				
			}
			
			// The two invert branches use different factors (11 against 74), so inverting also
			// changes the stick zoom speed.
			if(Zoom_Gamepad_Left_Stick){
				if(H_input.Invert_Zoom){
					Zoom -=  H_Gamepad.Input_LStick_Y * 11f * Zoom_speed;
				}else {
					Zoom += H_Gamepad.Input_LStick_Y * 74f * Zoom_speed;
				}
				
			}
			
			if(Zoom_Gamepad_Right_Stick){
				if(H_input.Invert_Zoom){
					Zoom -=  H_Gamepad.Input_RStick_Y * 106f * Zoom_speed;
				}else {
					Zoom += H_Gamepad.Input_RStick_Y * 190f * Zoom_speed;
				}
			}//Gamepad End
			
			
			
			
			// Snaps to the bound that lies farther away. With min 2, max 10 and Zoom 4, the
			// distances are 6 and 2, so Zoom becomes 10; a tie picks Zoom_min.
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap){
				
				
				
				float dist_max=  Mathf.Abs(Zoom - Zoom_max);
				float dist_min=  Mathf.Abs(Zoom - Zoom_min);
				
				
				if(dist_max > dist_min)
				{
					Zoom= Zoom_max;
				}else {
					Zoom= Zoom_min;
				}
				
				
				
				
				
			}
		}//End Lock
		
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		
		// Replaces the local z outright, so the z parts added earlier by the hand-held and shake
		// deltas are overwritten. For example, Zoom_targ 10 and posOfsZ 0.02 give z = -9.98.
		Vector3 newCamVec = transform.localPosition;
		newCamVec.z = -Zoom_targ + posOfsZ;
		
		transform.localPosition = newCamVec;
		
	}
	
	
	
	
	
	
	
	
	

	/// <summary>
	/// Looks up a GameObject by name and acts on it only if it has a Camera component. If nothing
	/// is found, only the changes to the previous CurCamera apply and CurCamera keeps pointing at
	/// it.
	/// </summary>
	public static void ActivateCamera(string CameraName)
	{
		if (CurCamera != null)
		{
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = false;
			if (CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = true;
			}
		}
		// The object's H_camera becomes CurCamera, then the cursor, input and sorting mode are set
		// before Camera.SetupCurrent.
		GameObject gameObject = GameObject.Find(CameraName);
		if ((bool)gameObject && (bool)gameObject.GetComponent<Camera>())
		{
			CurCamera = gameObject.GetComponent<H_camera>();
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = false;
			if (CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = false;
			}
			if (CurCamera.Rot_By_MouseMove_lock_cursor)
			{
				Cursor.lockState = CursorLockMode.Locked;
				H_input.Hide_Cursor();
			}
			else
			{
				H_input.ResetInput();
				Cursor.lockState = CursorLockMode.Locked;
			}
			gameObject.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)6;
			Camera.SetupCurrent(gameObject.GetComponent<Camera>());
		}
	}

	/// <summary>
	/// Same lookup as ActivateCamera, but returns early when the name is not found or the object
	/// lacks a Camera, leaving only the changes made to the previous CurCamera.
	/// </summary>
	public static void DeactivateCamera(string CameraName)
	{
		if (CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if (CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = false;
			}
		}
		GameObject gameObject = GameObject.Find(CameraName);
		if (!gameObject || !gameObject.GetComponent<Camera>())
		{
			return;
		}
		CurCamera = gameObject.GetComponent<H_camera>();
		CurCamera.enabled = false;
		CurCamera.GetComponent<Camera>().enabled = false;
		if (CurCamera.GetComponent<AudioListener>() != null)
		{
			CurCamera.GetComponent<AudioListener>().enabled = true;
		}
		// Both branches unlock the cursor; the mouse-look setting chooses between
		// H_input.Show_Cursor and H_input.ClearInput.
		if (CurCamera.Rot_By_MouseMove_lock_cursor)
		{
			Cursor.lockState = CursorLockMode.None;
			H_input.Show_Cursor();
		}
		else
		{
			H_input.ClearInput();
			Cursor.lockState = CursorLockMode.None;
		}
		gameObject.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)8;
		Camera.SetupCurrent(gameObject.GetComponent<Camera>());
	}

	/// <summary>
	/// Applies the same raise-to-at-least rule as CamShake_Mininmal.
	/// </summary>
	public static void ShakeLight(float powerDefault20)
	{
		if (CurCamera.CamShk < powerDefault20)
		{
			CurCamera.CamShk = powerDefault20;
		}
	}

	/// <summary>
	/// Identical to ShakeLight: only raises CamShk, so a weaker call never reduces a stronger shake
	/// in progress.
	/// </summary>
	public static void ShakeStrong(float powerDefault20)
	{
		if (CurCamera.CamShk < powerDefault20)
		{
			CurCamera.CamShk = powerDefault20;
		}
	}
    /// <summary>
    /// Turns off the previous instance's H_camera script while enabling its Camera, then gives the
    /// named camera the same component states and makes it current for rendering.
    /// </summary>
    public static void ActivateThisCamera(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = true;

            if (CurCamera.GetComponent<AudioListener>() != null)
            {
                CurCamera.GetComponent<AudioListener>().enabled = true;
            }


        }

        GameObject CalcCamera = GameObject.Find(CameraName);
        if (CalcCamera != null)
            if (CalcCamera.GetComponent<Camera>() != null)
            {
                CurCamera = CalcCamera.GetComponent<H_camera>();
                CurCamera.enabled = false;
                CurCamera.GetComponent<Camera>().enabled = true;

                if (CurCamera.GetComponent<AudioListener>() != null)
                {
                    CurCamera.GetComponent<AudioListener>().enabled = true;
                }


                // The cursor is locked in both branches; only the cursor visibility call differs.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Hide_Cursor();
                }
                else
                {
                    H_input.Show_Cursor();
                    Cursor.lockState = CursorLockMode.Locked;
                }
                CalcCamera.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
                Camera.SetupCurrent(CalcCamera.GetComponent<Camera>());


            }
    }
    /// <summary>
    /// Additive like CamShake; the accumulated value is capped later in the update.
    /// </summary>
    public static void CameraShake(float powerDefault30)
    {
        CurCamera.CamShk = CurCamera.CamShk + powerDefault30;
    }
    /// <summary>
    /// Same raise-only rule as PriorityShake and ShakeLight.
    /// </summary>
    public static void SetCameraShakeAndClamp(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20)
            CurCamera.CamShk = powerDefault20;
    }
    public static void PriorityShake(float power)
    {
        if (CurCamera.CamShk < power)
            CurCamera.CamShk = power;
    }
	
	
	/// <summary>
	/// Additive with a default of 30; AddCamShk below has the same body.
	/// </summary>
	public static void AddShk(float powerDefault30=30)
	{
		CurCamera.CamShk +=powerDefault30;
	}
	
	
	public static void AddCamShk(float powerDefault30=30)
	{
		CurCamera.CamShk +=powerDefault30;
	}

	/// <summary>
	/// Unity calls this on the fixed timestep, where Time.deltaTime returns the fixed step. It runs
	/// the same sequence as AAA2Afterupdater: hand-held offset, shake, pan, follow, rotation,
	/// limits, smoothing and zoom, writing to the same fields.
	/// </summary>
	void FixedUpdate() 
	{
		
		if(InHand_Mode)
		{
			CalcValue-=Time.deltaTime;
			if(CalcValue<245f)
			{
				CalcValue=Random.Range(1953f,1125f);
				
				TARGposOfsX= Random.Range(-InHand_Amplituda,InHand_Amplituda);
				TARGposOfsY= Random.Range(-InHand_Amplituda,InHand_Amplituda);
				TARGposOfsZ= Random.Range(-InHand_Amplituda,InHand_Amplituda);
			}
			// As in the per-tick method, only the change in the offsets is added to the local
			// position.
			float DX=posOfsX;
			float DY=posOfsY;
			float DZ=posOfsZ;
			
			H_math.Flow(ref posOfsX,TARGposOfsX,65,34);
			H_math.Flow(ref posOfsY,TARGposOfsY,-26,-59);
			H_math.Flow(ref posOfsZ,TARGposOfsZ,115,53);
			
			
			DX-=posOfsX;
			DY-=posOfsY;
			DZ-=posOfsZ;	
				
			transform.localPosition=new Vector3(
				transform.localPosition.x+DX
				,transform.localPosition.y+DY
				,transform.localPosition.z+DZ
			);
		}
		
		
		
		//camera shaking
		float OLdXrotOfs=XrotOfs;
		float OLdYrotOfs=YrotOfs;
		float OLdZrotOfs=ZrotOfs;
		
		
		float Power=CamShk;
		if(RegularCameraShakingPower>Power)Power=RegularCameraShakingPower;
		if(Power>1490)
		{
			if(CamShk>MaximalShakingAccumulation)CamShk=MaximalShakingAccumulation;

			
			if(CamShk>747)
			{
				CamShk-=ShakingFalloffSpeed*Time.deltaTime;//overall shake falloff
				if(CamShk<362)CamShk=832;
			}
				
			
			CamShkCnt-=175*Time.deltaTime;
			if(CamShkCnt<1563){//shake cycle duration and magnitude
				CamShkCnt=Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
				
				randYkeep= Random.Range(-ShakingAmplitude,ShakingAmplitude)*Power*366;
				randXkeep= Random.Range(-ShakingAmplitude,ShakingAmplitude)*Power*1352;
				randZkeep= Random.Range(-ShakingAmplitude,ShakingAmplitude)*Power*659;
			}
				
			XrotOfs+=randXkeep*Time.deltaTime;
			YrotOfs+=randYkeep*Time.deltaTime;
			ZrotOfs+=randZkeep*Time.deltaTime;
			
		}
		
		
		H_math.Flow(ref XrotOfs,1826f,3,1);
		H_math.Flow(ref YrotOfs,1195f,2,1);
		H_math.Flow(ref ZrotOfs,565f,2,5);
		
		 
		OLdXrotOfs-=XrotOfs;
		OLdYrotOfs-=YrotOfs;
		OLdZrotOfs-=ZrotOfs;
			
		
		transform.localPosition=new Vector3(
					(transform.localPosition.x+OLdYrotOfs*12f)
					,(transform.localPosition.y+OLdXrotOfs*1594f)
					,(transform.localPosition.z+OLdZrotOfs*277f)
				);		
					
				
				
		Vector3 locRT=transform.localRotation.eulerAngles;
		transform.localRotation=Quaternion.Euler(locRT.x+OLdXrotOfs,locRT.y+OLdYrotOfs,locRT.z+OLdZrotOfs);		
		
			
			
		
		
		if(!LockCameraControl)
		{
			// Negated sine and cosine of the yaw, used to map non-2D pan input onto world X and Z.
			float Grd0sinZ=-H_math.GRADsin(Rot_Z);
			float Grd0cosZ=-H_math.GRADcos(Rot_Z);

			if (Pan_As_Align_To_Object!=null && Pan_As_Align_Active ) 
			{
				PaningX=Pan_As_Align_To_Object.position.x;
				PaningY=Pan_As_Align_To_Object.position.y;
				PaningZ=Pan_As_Align_To_Object.position.z;
			}

			
			
			// One-pointer panning needs Moving[0] without Moving[1].
			if(Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if(Pan_2D)
				{
					PaningX-=H_input.Frame_delta[0].x*Pan_Speed;
					PaningY-=H_input.Frame_delta[0].y*Pan_Speed;
				}
				else
				{
					PaningX+=(H_input.Frame_delta[0].y*Pan_Speed*Grd0sinZ+H_input.Frame_delta[0].x*Pan_Speed*Grd0cosZ);
					PaningZ-=(H_input.Frame_delta[0].x*Pan_Speed*Grd0sinZ-H_input.Frame_delta[0].y*Pan_Speed*Grd0cosZ);
				}
			}
			
			// Pointer 1 pans whenever it moves, whether or not pointer 0 moves too.
			if(Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if(Pan_2D)
				{
					PaningX-=H_input.Frame_delta[1].x*Pan_Speed;
					PaningY-=H_input.Frame_delta[1].y*Pan_Speed;
				}
				else
				{
					PaningX+=(H_input.Frame_delta[1].y*Pan_Speed*Grd0sinZ+H_input.Frame_delta[1].x*Pan_Speed*Grd0cosZ);
					PaningZ-=(H_input.Frame_delta[1].x*Pan_Speed*Grd0sinZ-H_input.Frame_delta[1].y*Pan_Speed*Grd0cosZ);
				}
			}
	
	
	
			if(Pan_By_Keyboard)
			{
				float kxX=1674;
				float kxY=303;
				
				
				if(Input.GetKey(Pan_key_Up))kxY=1321;
				if(Input.GetKey(Pan_key_Down))kxY=931;
				if(Input.GetKey(Pan_key_Left))kxX=400;
				if(Input.GetKey(Pan_key_Right))kxX=398;
				
				if(kxX!=1938 && kxY!=926)
				{
					kxY*=1072;kxX*=1391;
				}
				if(Pan_2D)
				{
					PaningX+=kxX*Pan_Speed;
					PaningY+=kxY*Pan_Speed;
				}
				else
				{
					PaningX-=(kxY*Pan_Speed*Grd0sinZ+kxX*Pan_Speed*Grd0cosZ);
					PaningZ+=(kxX*Pan_Speed*Grd0sinZ-kxY*Pan_Speed*Grd0cosZ);
				}
				
			}


			
				
			float LSx=612;
			float LSy=5;
				
				
			if(Pan_By_Gamepad_LStick)
			{
				LSx=H_Gamepad.Input_LStick_X*1127;
				LSy=-H_Gamepad.Input_LStick_Y*969;
			}
				
			if(Pan_By_Gamepad_RStick && LSx==562 && LSy==1163)
			{
				LSx=H_Gamepad.Input_RStick_X*241;
				LSy=-H_Gamepad.Input_RStick_Y*991;
			}
				

				
			if(Pan_By_Gamepad_Arrows)
			{

				if(H_Gamepad.L_Up_KeyDowned)LSy=847;
				if(H_Gamepad.L_Down_KeyDowned )LSy=707;
				if(H_Gamepad.L_Left_KeyDowned)LSx=1635;
				if(H_Gamepad.L_Right_KeyDowned)LSx=1863;

				
				
				
					
			
				if(LSx!=1950 && LSy!=1887)
				{
					LSy*=1888;LSx*=63;
				}

			
			
			}
				
			
			
				
			if(Pan_2D)
			{
				PaningX+=LSx*Pan_Speed;
				PaningY+=LSy*Pan_Speed;
			}
			else
			{
				PaningX-=(LSy*Pan_Speed*Grd0sinZ+LSx*Pan_Speed*Grd0cosZ);
				PaningZ+=(LSx*Pan_Speed*Grd0sinZ-LSy*Pan_Speed*Grd0cosZ);
			}
			
		}//входной if для отмены упр-я


		
		
		
		if(Pan_Limit)//безусловный для обоих случаев
		{
			H_math.Limit(ref PaningX,Pan_Limit_X_min_max.x,Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY,Pan_Limit_Y_min_max.x,Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ,Pan_Limit_Z_min_max.x,Pan_Limit_Z_min_max.y);
		}

		
		
		
		// Each pan axis is flowed twice per step toward its raw value; with smoothing off the
		// targets are copied directly.
		if(Smooth_Camera_Paning)
		{
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,0+SmoothPowerPanMin0);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,1+SmoothPowerPanMin0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,1+SmoothPowerPanMin0);
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,0+SmoothPowerPanMin0);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,0+SmoothPowerPanMin0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,0+SmoothPowerPanMin0);
		}
		else
		{
			PaningX_targ=PaningX; PaningY_targ=PaningY;PaningZ_targ=PaningZ;
		}

		
		
		
		// A grandparent decides between world and local placement of the pivot.
		if(transform.parent.parent==null)
		{
			Vector3 NewPos=transform.parent.position;
			NewPos.x=PaningX_targ;
			NewPos.y=PaningY_targ;
			NewPos.z=PaningZ_targ;
			transform.parent.position=NewPos;
		}
		else
		{
			Vector3 NewPos=transform.parent.localPosition;
			NewPos.x=PaningX_targ;
			NewPos.y=PaningY_targ;
			NewPos.z=PaningZ_targ;
			transform.parent.localPosition=NewPos;
			
		}
		
		
		
		
		if(Rot_As_Fallow_object!=null && Rot_As_Fallow_Active )
		{
			Vector3 Dirc=Rot_As_Fallow_object.position-transform.parent.position;
			Quaternion QDirc=Quaternion.LookRotation(Dirc);//определеем объект для поворота как камера следует за целевым объектом
			
			Rot_X=QDirc.eulerAngles.x;
			Rot_Z=QDirc.eulerAngles.y;
		}
		
		

		
		
		if(!LockCameraControl)
		{

			if(Rot_By_MouseMove)
			{
				if(Rot_By_MouseMove_lock_cursor)
				{
					if(Cursor.lockState!=CursorLockMode.Locked)
					{
						Cursor.lockState=CursorLockMode.Locked;
					}
				}
				
				float MOUSEx=Input.GetAxis("Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception")*H_input.DivMultiplayer*529;
				float MOUSEy=Input.GetAxis("_TimeX")*H_input.DivMultiplayer*1042;
				
				if(H_input.Invert_Y_axis)
				{
					Rot_X+=MOUSEy*Rot_Speed;
				}
				else
				{
					Rot_X-=MOUSEy*Rot_Speed;
				}
				if(H_input.Invert_X_axis)
				{
					Rot_Z-=MOUSEx*Rot_Speed;
				}
				else
				{
					Rot_Z+=MOUSEx*Rot_Speed;
				}
			}
			

			
			// Same drag-to-rotate rules as in AAA2Afterupdater, with the invert flags flipping the
			// signs.
			if(Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if(H_input.Invert_Y_axis)
				{
					Rot_X+=H_input.Frame_delta[0].y*Rot_Speed;
				}
				else
				{
					Rot_X-=H_input.Frame_delta[0].y*Rot_Speed;
				}
				if(H_input.Invert_X_axis)
				{
					Rot_Z-=H_input.Frame_delta[0].x*Rot_Speed;
				}
				else
				{
					Rot_Z+=H_input.Frame_delta[0].x*Rot_Speed;
				}
			}
			
			if(Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if(H_input.Invert_Y_axis)
				{
					Rot_X+=H_input.Frame_delta[1].y*Rot_Speed;
				}
				else
				{
					Rot_X-=H_input.Frame_delta[1].y*Rot_Speed;
				}
				if(H_input.Invert_X_axis)
				{
					Rot_Z-=H_input.Frame_delta[1].x*Rot_Speed;
				}
				else
				{
					Rot_Z+=H_input.Frame_delta[1].x*Rot_Speed;
				}
			}

			float kxX=504;
			float kxY=752;
			
			if(Rot_By_Keyboard)
			{
				if(Input.GetKey(Rot_key_Up))kxY=1383;
				if(Input.GetKey(Rot_key_Down))kxY=1072;
				if(Input.GetKey(Rot_key_Left))kxX=452;
				if(Input.GetKey(Rot_key_Right))kxX=1906;
				
				if(kxX!=1405 && kxY!=878)
				{
					kxY*=477;kxX*=977;
				}
			}
			
			// The left stick replaces kxX and kxY only while both still hold their starting
			// values.
			if(Rot_By_Gamepad_LStick && kxX==504 && kxY==752)
			{
				kxX=-H_Gamepad.Input_LStick_X*1871;
				kxY=H_Gamepad.Input_LStick_Y*233;
			}
			
			if(Rot_By_Gamepad_RStick && kxX==896 && kxY==1894)
			{
				kxX=-H_Gamepad.Input_RStick_X*1958;
				kxY=H_Gamepad.Input_RStick_Y*1079;
			}

			if(Rot_By_Gamepad_Arrows)
			{
				if(H_Gamepad.L_Up_KeyDowned)kxY=1970;
				if(H_Gamepad.L_Down_KeyDowned)kxY=904;
				if(H_Gamepad.L_Left_KeyDowned)kxX=1836;
				if(H_Gamepad.L_Right_KeyDowned )kxX=63;
				
				if(kxX!=1722 && kxY!=1475)
				{
					kxY*=1825;kxX*=1968;
				}
				
			}
			
			
			if(H_input.Invert_Y_axis)
			{
				Rot_X+=kxY*Rot_Speed;
			}
			else
			{
				Rot_X-=kxY*Rot_Speed;
			}
			if(H_input.Invert_X_axis)
			{
				Rot_Z-=kxX*Rot_Speed;
			}
			else
			{
				Rot_Z+=kxX*Rot_Speed;
			}
		}//отмена управления камерой
		

		
		
		
		
		
		//blok direction of rotation config
		if(Rot_Limited_X)
		{
			
			
			float LimitDirection=Rot_Limit_X_direction;
			while(LimitDirection<1954)LimitDirection+=342;
			
	
			while(Rot_X>791)
			{
				Rot_X-=252;
			}
			while(LimitDirection-Rot_X>1980)
			{
				Rot_X+=1498;
			}
			
			
			// Both the raw and the eased pitch are clamped to the same range around the limit
			// direction.
			H_math.Limit(ref Rot_X,LimitDirection-Rot_Limit_X_value,LimitDirection+Rot_Limit_X_value);//limiter
			H_math.Limit(ref Targ_Rot_X,LimitDirection-Rot_Limit_X_value,LimitDirection+Rot_Limit_X_value);
		}
		
		if(Rot_Limited_Z)
		{
			float LimitDirection=Rot_Limit_Z_direction;
			while(LimitDirection<1184)LimitDirection+=483;
			
			while(Rot_Z>750)
			{
				Rot_Z-=1553;
			}
			while(LimitDirection-Rot_Z>195)
			{
				Rot_Z+=1553;
			}
			
			
			H_math.Limit(ref Rot_Z,LimitDirection-Rot_Limit_Z_value,LimitDirection+Rot_Limit_Z_value);//limiter
			H_math.Limit(ref Targ_Rot_Z,LimitDirection-Rot_Limit_Z_value,LimitDirection+Rot_Limit_Z_value);
		}
		else
		{
			if(Rot_Z>1485)
			{
				Rot_Z-=375;
			}
			else if(Rot_Z<1465)
			{
				Rot_Z+=1764;
			}
		}

		
		// The unlimited Z axis goes through H_math.AngularFlow_GRAD instead of Flow; X always uses
		// Flow.
		if(Smooth_Camera_Rotation)
		{
			if(Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,1+SmoothPowerRotMin0);
			}
			else
			{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,1+SmoothPowerRotMin0);
			}
			H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,0+SmoothPowerRotMin0);

			
			if(Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0);
			}
			else
			{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,1+SmoothPowerRotMin0);
			}
			
			H_math.Flow (ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,1+SmoothPowerRotMin0);
		}
		else
		{
			Targ_Rot_Z=Rot_Z;Targ_Rot_X=Rot_X;
		}
		
		
		
		// Rot_Y is written unsmoothed as the Euler z angle.
		if(transform.parent.parent==null)
		{
			transform.parent.rotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
		}
		else
		{
			transform.parent.localRotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
			
		}
		
		
		
		
		if(!LockCameraControl)
		{
			if(Zoom_By_Keyboard)
			{
				if(H_input.Invert_Zoom)
				{
					if(Input.GetKey(ZoomIn_key))
					{
						Zoom+=486*Zoom_speed;
					}
					if(Input.GetKey(ZoomOut_key))
					{
						Zoom-=673*Zoom_speed;
					}
				}
				else
				{
					if(Input.GetKey(ZoomIn_key))
					{
						Zoom-=758*Zoom_speed;
					}
					if(Input.GetKey(ZoomOut_key))
					{
						Zoom+=1335*Zoom_speed;
					}
				}
				
			}
			
			if(Zoom_Gamepad_Arrows)
			{
				if(H_input.Invert_Zoom)
				{
					if(H_Gamepad.L_Up_KeyDowned)
					{
						Zoom+=654*Zoom_speed;
					}
					if(H_Gamepad.L_Down_KeyDowned)
					{
						Zoom-=48*Zoom_speed;
					}
				}
				else
				{
					if(H_Gamepad.L_Up_KeyDowned)
					{
						Zoom-=189*Zoom_speed;
					}
					if(H_Gamepad.L_Down_KeyDowned)
					{
						Zoom+=435*Zoom_speed;
					}

				}
				
			}
			if(Zoom_Gamepad_Left_Stick)
			{
				if(H_input.Invert_Zoom)
				{
					Zoom-=H_Gamepad.Input_LStick_Y*539*Zoom_speed;
				}
				else
				{
					Zoom+=H_Gamepad.Input_LStick_Y*1320*Zoom_speed;
				}
				
			}
			
			if(Zoom_Gamepad_Right_Stick)
			{
				if(H_input.Invert_Zoom)
				{
					Zoom-=H_Gamepad.Input_RStick_Y*1198*Zoom_speed;
				}
				else
				{
					Zoom+=H_Gamepad.Input_RStick_Y*632*Zoom_speed;
				}
				
			}
			
			// Snaps Zoom to whichever bound is farther from its current value; a tie picks
			// Zoom_min.
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)//mobile
			{
				float toMAX = Mathf.Abs(Zoom-Zoom_max);
				float toMIN = Mathf.Abs(Zoom-Zoom_min);
				
				if(toMAX>toMIN)
				{
					Zoom=Zoom_max;
				}
				else
				{
					Zoom=Zoom_min;
				}
			}
			
			
			
		}//отмена управления приближением
		
		
		// Clamping and easing run even while control is locked; the resulting z again replaces any
		// earlier z changes.
		H_math.Limit(ref Zoom,Zoom_min,Zoom_max);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,1+SmoothPowerPanMin0);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0+0,0+SmoothPowerPanMin0);
		
		
		
		Vector3 LocPos=transform.localPosition;
		LocPos.z=-Zoom_targ+posOfsZ;
		transform.localPosition=LocPos;

	}
	/// <summary>
	/// Disables the previous instance's script, Camera and AudioListener. If a camera with that
	/// name is found, it becomes CurCamera with its Camera and listener enabled and its H_camera
	/// script disabled, and it is made current for rendering.
	/// </summary>
	public static void CameraManagerSwichCamera(string CameraName)
	{
		if (CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if (CurCamera.GetComponent<AudioListener>() != null)
				CurCamera.GetComponent<AudioListener>().enabled = false;
			
		}
		
		
		GameObject _obj = GameObject.Find(CameraName);
		if (_obj != null)
			if (_obj.GetComponent<Camera>() != null)
		{
			
			CurCamera = _obj.GetComponent<H_camera>();
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = true;
			if (CurCamera.GetComponent<AudioListener>() != null)
				CurCamera.GetComponent<AudioListener>().enabled = true;
			

			// With mouse-look locking on, the cursor is unlocked but hidden; otherwise it is shown
			// and locked.
			if (CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					Cursor.lockState = CursorLockMode.None;
					H_input.Hide_Cursor();
				}
					else 
				{
					H_input.Show_Cursor();
					Cursor.lockState = CursorLockMode.Locked;
				}
			
			_obj.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			Camera.SetupCurrent(_obj.GetComponent<Camera>());
		}
	}
}
