using UnityEngine;

public class H_camera : MonoBehaviour{

	public bool InitialCamera = true;
	public bool LockCameraControl;

	public  static H_camera CurCamera;

	public GameObject CamHolder;

	
	public bool Smooth_Camera_Paning = true;
	public bool Smooth_Camera_Rotation = true;


	//---IN HAND---
	public bool InHand_Mode = true;
	public float InHand_Amplituda = 0.045f;


	//---PANING---
	public bool Pan_2D;
	public Transform Pan_As_Align_To_Object;
	public float Pan_Speed = 1;
	public bool Pan_As_Align_Active;

	//MOUSE
	public bool Pan_By_LMB_or_Finger = true; 
	public bool Pan_By_RMB_or_TwoFingers = false;
		

	//GAMEPAD
	public bool Pan_By_Gamepad_Arrows = false; 
	public bool Pan_By_Gamepad_LStick = true; 
	public bool Pan_By_Gamepad_RStick = false;

	
	public bool Pan_By_Keyboard;
	public KeyCode Pan_key_Up = KeyCode.W;
	public KeyCode Pan_key_Down = KeyCode.S;
	public KeyCode Pan_key_Left = KeyCode.A;
	public KeyCode Pan_key_Right = KeyCode.D;

	
	public bool Pan_Limit;
	public Vector2 Pan_Limit_X_min_max = new Vector2(-500, 500);
	public Vector2 Pan_Limit_Y_min_max = new Vector2(-500, 500);
	public Vector2 Pan_Limit_Z_min_max = new Vector2(-500, 500);
	
	
	//-----ROTATION-----
	public Transform Rot_As_Fallow_object;
	
	public float Rot_Speed = 1.9f;
	public bool Rot_As_Fallow_Active = false;
	
	
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;
	
	//Limitation
	public bool Rot_Limited_X;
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
	public int SmoothPowerPanMin0 = 1;
	public int SmoothPowerRotMin0 = 1;

	
	
	
	float TARGposOfsX;
	float TARGposOfsY;
	float TARGposOfsZ;
	
	float posOfsX;
	float posOfsY;
	float posOfsZ;


	
	
	
	
	//---SHAKING---
	float CamShk;
	float CamShkCnt;
	public float RegularCameraShakingPower;
	float randYkeep;
	float randXkeep;
	float randZkeep;
	
	float YrotOfs;
	float XrotOfs;
	float ZrotOfs;
	



	float Targ_Rot_X;
	float Targ_Rot_Z;
	float Targ_Rot_Y;





	/// <summary>
	/// Stacks shake strength onto the current camera. Repeated hits add up to
	/// MaximalShakingAccumulation, and the cap is applied on the next update. Needs CurCamera to be
	/// set first.
	/// </summary>
	public static void CamShake(float powerDefault30){
		CurCamera.CamShk += powerDefault30;
	}




	/// <summary>
	/// Raises the shake to at least the given strength and never lowers it, so calling it again
	/// does not pile up the way CamShake does.
	/// </summary>
	public static void CamShake_Mininmal(float powerDefault20){
		if(CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
	}
	
	
	
	
	
	
	
	
	
	
	
	
	void AAA2Afterupdater () {
		
		//---InHAND---
		if(InHand_Mode){
			// A new random sway target is picked every 1 to 2 seconds, within plus or minus
			// InHand_Amplituda on each axis.
			CalcValue -= Time.deltaTime;
			if(CalcValue < 0){
				CalcValue = Random.Range(1f,2f);
				TARGposOfsX =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ =  Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			
			
			float inhofs_x = posOfsX;
			float inhofs_y = posOfsY;
			float inhofs_z = posOfsZ;
			
			// The sway works on deltas: the offset before the step is stored, the offset after the
			// step is subtracted from it, and only the difference is added to localPosition. Zoom
			// can then rewrite localPosition.z each frame without the sway drifting or being wiped
			// out.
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
		
		// The stronger of the decaying impact shake and the constant RegularCameraShakingPower
		// drives the jitter. Nothing past this point runs while both are at or below 0.1, but the
		// offsets still flow back to zero further down.
		if(calculated_shaking_power > 0.1f){
			//MaximalShakingAccumulation
			if(CamShk > MaximalShakingAccumulation){
				CamShk = MaximalShakingAccumulation;
			}
			
			// CamShk goes down linearly and snaps to 0 once it falls under 0.1, so it never turns
			// negative. Example: with the falloff at 25/s, a 30 hit is capped to 15 and is gone in
			// about 0.6 s.
			if(CamShk > 0.1f){
				CamShk -=  ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 0.1f){
					CamShk = 0;
				}
			}
			
			
			
			
			// CamShkCnt counts down at 9 units per second. Example: a reset value of 10 to 100
			// keeps the same random jolt direction for about 1.1 to 11 s.
			CamShkCnt -=  9f * Time.deltaTime;
			if(CamShkCnt < 0){
				
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				
				// Each axis has its own weight (yaw 70, roll 48, pitch 2), so the shake is mostly
				// side-to-side and tilt, with very little nodding.
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 70f;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 2f;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * calculated_shaking_power * 48f;
				
				
			}
			
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
			
		}
		
		
		
		H_math.Flow(ref XrotOfs, 0, 1,2);
		H_math.Flow(ref YrotOfs, 0, 3,4);
		H_math.Flow(ref ZrotOfs, 0, 1,7);
		
		
		// Same delta method as the sway: only this frame's change in the shake offsets is applied.
		// An offset that settles back to zero therefore gives the camera back its earlier pose,
		// with no stored base rotation.
		old_x -= XrotOfs;
		old_y -= YrotOfs;
		old_z -= ZrotOfs;
		
		// The axes are crossed on purpose. A yaw change nudges local x, a pitch change nudges
		// local y and a roll change nudges local z, so each rotation jolt also adds a small
		// matching shift.
		transform.localPosition += new Vector3(old_y*0.035f, old_x*0.055f, old_z*0.045f);
		
		Vector3 eul_val = transform.localRotation.eulerAngles;
		transform.localRotation = Quaternion.Euler(eul_val.x + old_x, eul_val.y + old_y, eul_val.z + old_z);
		
		
		
		
		//---PANING---
		
		if(!LockCameraControl)
		{
			
			// Turns the yaw (Rot_Z) into scene-space basis factors, so in non-2D mode input moves
			// the rig relative to the direction the camera faces, not along fixed world axes.
			float X_axe_of_the_scene = -H_math.GRADsin(Rot_Z);
			float Y_axe_of_the_scene = -H_math.GRADcos(Rot_Z);
			
			// While an align target is active it overwrites the pan values every frame. Input
			// below is still added to them for this frame, but it is replaced again on the next.
			if(Pan_As_Align_To_Object != null && Pan_As_Align_Active){
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			
			
			if(Pan_By_LMB_or_Finger && H_input.Moving[1] && ! H_input.Moving[1]){
				
				//0
				if(Pan_2D){
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else {
					//Z axe of the scene
					PaningX += (H_input.Frame_delta[0].y * Pan_Speed) *  X_axe_of_the_scene + (H_input.Frame_delta[0].x * Pan_Speed) * Y_axe_of_the_scene;
					PaningZ -= (H_input.Frame_delta[1].x * Pan_Speed) * X_axe_of_the_scene - (H_input.Frame_delta[1].y * Pan_Speed) * Y_axe_of_the_scene;
				}
				
			}
			
			
			if(Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				//1
				if(Pan_2D){
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else {
					//Z axe of the scene
					PaningX += (H_input.Frame_delta[0].y * Pan_Speed) *  X_axe_of_the_scene + (H_input.Frame_delta[0].x * Pan_Speed) * Y_axe_of_the_scene;
					PaningZ -= (H_input.Frame_delta[0].x * Pan_Speed) * X_axe_of_the_scene - (H_input.Frame_delta[0].y * Pan_Speed) * Y_axe_of_the_scene;
				}
				
			}
			
			//2
			
			if(Pan_By_Keyboard)
			{
				float X_slide__ = 0;
				float Y_slide__ = 0;
				
				if(Input.GetKey(Pan_key_Up)) Y_slide__ = 4;
				if(Input.GetKey(Pan_key_Down)) Y_slide__ = -4;
				if(Input.GetKey(Pan_key_Left)) X_slide__ = -4;
				if(Input.GetKey(Pan_key_Right)) X_slide__ = 4;
				
				
				// Both axes pressed together are scaled by 0.7, about 1/sqrt(2), so diagonal
				// movement is about as fast as straight movement.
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
				Y_slide_Device = -H_Gamepad.Input_LStick_Y * 1.5f;
			}
			
			
			// The right stick is used only when the left stick gave exactly zero, so the left
			// stick takes priority when both are enabled.
			if(Pan_By_Gamepad_RStick && X_slide_Device == 0 && Y_slide_Device == 0){
				X_slide_Device = H_Gamepad.Input_RStick_X * 13f;
				Y_slide_Device = -H_Gamepad.Input_RStick_Y * 9f;
			}
			
			
			// D-pad values replace the stick values on each pressed axis rather than being added
			// to them.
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
		
		
		// Clamping the raw pan values (not the smoothed ones) means the smoothing eases into the
		// limit instead of overshooting it.
		if(Pan_Limit){
			
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		
		
		//Camera FLOW
		if (Smooth_Camera_Paning)
		{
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
		
		
		
		// The rig's parent is the pivot. With no grandparent it is placed in world space,
		// otherwise relative to the grandparent, so the same pan numbers work under a moving
		// holder.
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
			// The follow target sets pitch and yaw from the direction out of the pivot.
			// LookRotation's Y euler is stored in Rot_Z because Rot_Z is used as the yaw axis in
			// Quaternion.Euler below.
			Vector3 vec3Axi = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion chsQuater = Quaternion.LookRotation(vec3Axi);
			
			Rot_X = chsQuater.eulerAngles.x;
			Rot_Z = chsQuater.eulerAngles.y;
			
			
		}
		
		
		if(!LockCameraControl){
			
			//---MOUSE ROTATION/---
			if(Rot_By_MouseMove){
				
				if(Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.None){
					Cursor.lockState = CursorLockMode.None;
				}
				
				
				// Mouse deltas are scaled per axis (77 for X, 185 for Y) before Rot_Speed is
				// applied.
				float Rx2 = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 77f;
				float Ry2 = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 185f;
				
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
			
			
			
			
			if(Rot_By_LMB_or_Finger && H_input.Moving[0] && ! H_input.Moving[0])
			{
				
				
				if (H_input.Invert_Y_axis)
				{
					Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				} else {
					Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
				}
				
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
				} else {
					Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
				}
				
			}
			
			if(Rot_By_RMB_or_TwoFingers && H_input.Moving[0])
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
					Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
				}
				
			}
			//---//MOUSE ROTATION/---
			
			
			
			
			
			
			
			//-----Keyboard-----
			
			float Rx= 0;
			float Ry= 0;
			
			
			if(Rot_By_Keyboard)
			{
				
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
				
				// Same diagonal scaling by 0.7 as for panning. Right is 140 and left is -130, so
				// the two directions are not symmetric.
				if(Rx != 0 && Ry != 0){
					
					Ry *= 0.7f;
					Rx *= 0.7f;
					
				}
				
			}
			
			
			
			// When enabled, the left stick overwrites the keyboard Rx and Ry instead of adding to
			// them, even when the stick is at rest.
			if(Rot_By_Gamepad_LStick){
				Rx = -H_Gamepad.Input_LStick_X * 80f;
				Ry = H_Gamepad.Input_LStick_Y * 80f;
			}
			
			
			if(Rot_By_Gamepad_RStick && Rx == 0 && Ry == 0){
				Rx = -H_Gamepad.Input_RStick_X * 80f;
				Ry = H_Gamepad.Input_RStick_Y * 80f;
			}
			
			
			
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
			
			// Normalizing puts Rot_X in the same 360-degree window as the limit center before
			// clamping. Example: center 350, Rot_X 10 becomes 370, so a limit of ±30 clamps it to
			// 370 (the same as 10), not to 320.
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
			
			
			// The smoothed value is clamped too, so it cannot lag outside the limited arc after
			// the raw value has been clamped.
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
			// Without a Z limit, yaw is kept near -180 to 180 so the values do not grow without
			// bound as the camera keeps turning.
			if(Rot_Z > 180)Rot_Z -= 360;
			else if(Rot_Z < -180)Rot_Z += 360;
		}
		
		
		if (Smooth_Camera_Rotation)
		{
			// A limited yaw is smoothed as a plain number, because it was placed in the limit's
			// window above. An unlimited yaw uses angle-aware smoothing because it wraps at ±180.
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
		
		// The pitch comes from Targ_Rot_X, the yaw from Targ_Rot_Z, and the unsmoothed Rot_Y is
		// used as roll.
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
			
			
			
			
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap){
				
				
				
				// Double tap or click jumps to whichever zoom end is farther from the current
				// value. A tie picks Zoom_min.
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
		
		// Zoom is clamped every frame even while control is locked, so values set from outside
		// also stay within Zoom_min and Zoom_max.
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		
		Vector3 newCamVec = transform.localPosition;
		// The camera sits at -Zoom_targ along local z, and the sway's z offset is added here
		// because this line overwrites z.
		newCamVec.z = -Zoom_targ + posOfsZ;
		
		transform.localPosition = newCamVec;
		
	}
	
	
	
	
	
	
	
	
	
}
