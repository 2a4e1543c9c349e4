/*
 * Runs an orbit-style camera rig in which this component sits on a camera and its parent acts as
 * the pivot. Each frame it reads mouse, touch, keyboard and gamepad state from the static H_input
 * and H_Gamepad classes and turns it into raw pan, rotation and zoom values. Those raw values are
 * limited, then passed through H_math.Flow into the *_targ values. The *_targ values are what get
 * written to the parent's position and rotation and to the camera's local z. Before that, an
 * optional in-hand sway and a random shake add per-frame deltas to the camera's own local position
 * and rotation.
 */
using UnityEngine;


public class H_camera : MonoBehaviour {
	/// <summary>
	/// Skips only the input-reading blocks; shake, limits, smoothing and follow or align still run
	/// while this is set.
	/// </summary>
	public bool LockCameraControl = false;
	public bool Smooth_Camera_Paning = true;								
	public bool Smooth_Camera_Rotation = true;                              
	public bool InHand_Mode = false;
	
	public bool Pan_2D = false;
	public Transform Pan_As_Align_To_Object = null;
	public bool Pan_As_Align_Active = false;
	public bool Pan_By_LMB_or_Finger = false;
	public bool Pan_By_RMB_or_TwoFingers = false;
	public bool Pan_By_Gamepad_Arrows = false;
	public bool Pan_By_Gamepad_LStick = false;
	public bool Pan_By_Gamepad_RStick = false;
	public bool Pan_By_Keyboard = false;
	public KeyCode Pan_key_Up = KeyCode.UpArrow;
	public KeyCode Pan_key_Down = KeyCode.DownArrow;
	public KeyCode Pan_key_Left = KeyCode.LeftArrow;
	public KeyCode Pan_key_Right = KeyCode.RightArrow;
	public float Pan_Speed = 0.3f;										
	public bool Pan_Limit = false;
	/// <summary>
	/// In each of these vectors, x is the minimum and y is the maximum used by H_math.Limit.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max = new Vector2( -12, +12 );			
	public Vector2 Pan_Limit_Y_min_max = new Vector2( -12, +12);			
	public Vector2 Pan_Limit_Z_min_max = new Vector2( -6, +5 );
	
	public Transform Rot_As_Fallow_object = null;							
	public bool Rot_As_Fallow_Active = false;                               
	public bool Rot_Limited_X = false;										
	/// <summary>
	/// The direction is the centre angle and the value is the half-width, both in degrees, of the
	/// allowed range.
	/// </summary>
	public float Rot_Limit_X_direction = 0;									
	public float Rot_Limit_X_value = 10;									
	public bool Rot_Limited_Z = false;										
	public float Rot_Limit_Z_direction = 0;									
	public float Rot_Limit_Z_value = 45;
	
	
	public bool Rot_By_MouseMove = false;                                   
	public bool Rot_By_MouseMove_lock_cursor = false;						
	public bool Rot_By_LMB_or_Finger = false;								
	public bool Rot_By_RMB_or_TwoFingers = false;							
	public bool Rot_By_Gamepad_Arrows = false;								
	public bool Rot_By_Gamepad_LStick = false;								
	public bool Rot_By_Gamepad_RStick = false;								
	public bool Rot_By_Keyboard = false;									
	public KeyCode Rot_key_Up = KeyCode.UpArrow;							
	public KeyCode Rot_key_Down = KeyCode.DownArrow;						
	public KeyCode Rot_key_Left = KeyCode.LeftArrow;						
	public KeyCode Rot_key_Right = KeyCode.RightArrow;						
	public float Rot_Speed = 0.3f;											
	
	public bool Zoom_By_Keyboard = false;									
	public bool Zoom_By_Doubletap_or_Click = false;							
	public KeyCode ZoomIn_key = KeyCode.PageUp;                             
	public KeyCode ZoomOut_key = KeyCode.PageDown;                          
	public bool Zoom_Gamepad_Arrows = false;								
	public bool Zoom_Gamepad_Left_Stick = false;							
	public bool Zoom_Gamepad_Right_Stick = false;							
	public float Zoom_speed = 1.0f;											
	/// <summary>
	/// Has no initializer, so it is 0 unless set in the Inspector or elsewhere.
	/// </summary>
	public float Zoom_max;													
	/// <summary>
	/// Raw zoom that input changes; Zoom_targ is the smoothed copy that is applied to local z.
	/// </summary>
	public float Zoom;														
	private float Zoom_targ;												
	public float Zoom_min = 2;												
	
	public float MaximalShakingAccumulation = 1;							
	public float ShakingFalloffSpeed = 1.0f;								
	public float ShakingAmplitude = 1;										
	public float ShakingFrequencyMin = 0.05f;								
	public float ShakingFrequencyMax = 0.2f;								
	public float RegularCameraShakingPower = 0;								
	/// <summary>
	/// Accumulated shake power: capped at MaximalShakingAccumulation and lowered by
	/// ShakingFalloffSpeed each second.
	/// </summary>
	private float CamShk = 0;												
	/// <summary>
	/// Countdown in seconds until new random shake rates are drawn.
	/// </summary>
	private float CamShkCnt = 0;											
	private float randYkeep = 0f;											
	private float randXkeep = 0f;											
	private float randZkeep = 0f;											
	private float YrotOfs = 0;												
	private float XrotOfs = 0;												
	private float ZrotOfs = 0;												
	
	
	/// <summary>
	/// Also used as the smoothing power for zoom.
	/// </summary>
	public int SmoothPowerPanMin0 = 8;										
	public float PaningX = 0;												
	public float PaningY = 0;												
	public float PaningZ = 0;												
	private float PaningX_targ = 0;											
	private float PaningY_targ = 0;											
	private float PaningZ_targ = 0;											
	
	
	public int SmoothPowerRotMin0 = 8;										
	/// <summary>
	/// Rot_X is passed as pitch and Rot_Z as yaw (the Euler Y angle). Rot_Y is only read, as the
	/// roll.
	/// </summary>
	public float Rot_X = 0;												
	public float Rot_Z = 0;												
	public float Rot_Y = 0;												
	private float Targ_Rot_X = 0;											
	private float Targ_Rot_Z = 0;											
	
	public float InHand_Amplituda = 0.5f;                                   
	/// <summary>
	/// Countdown in seconds until a new in-hand sway target is picked.
	/// </summary>
	private float CalcValue = 0;											
	private float TARGposOfsX = 0;											
	private float TARGposOfsY = 0;											
	private float TARGposOfsZ = 0;											
	private float posOfsX = 0;												
	private float posOfsY = 0;												
	private float posOfsZ = 0;												
	
	
	// Update is called once per frame
	void Update () {		
		// Every 2.6–3.4 s a new target offset is drawn per axis within ±InHand_Amplituda. Each
		// posOfs is updated through H_math.Flow against that target, and only the old-minus-new
		// difference is added to localPosition this frame.
		if ( InHand_Mode ) {													
			CalcValue -= Time.deltaTime;											
			if ( CalcValue < 0 ) {												
				CalcValue = Random.Range(2.6f,3.4f);								
				TARGposOfsX = Random.Range(-InHand_Amplituda,InHand_Amplituda);		
				TARGposOfsY = Random.Range(-InHand_Amplituda,InHand_Amplituda);		
				TARGposOfsZ = Random.Range(-InHand_Amplituda,InHand_Amplituda);		
			}
			
			float ofsBefX=posOfsX;
			float ofsBefY=posOfsY;
			float ofsBefZ=posOfsZ;
			H_math.Flow(ref posOfsX,TARGposOfsX,-128,55);						
			H_math.Flow(ref posOfsY,TARGposOfsY,-102,123);						
			H_math.Flow(ref posOfsZ,TARGposOfsZ,-3,-74);						
			ofsBefX-=posOfsX;
			ofsBefY-=posOfsY;
			ofsBefZ-=posOfsZ;
			
			transform.localPosition+=new Vector3(ofsBefX,ofsBefY,ofsBefZ);			
		}
		
		// The previous rotation offsets are saved so that only this frame's change is applied
		// further down.
		float CameraOfsX_Before=XrotOfs;
		float CameraOfsY_Before=YrotOfs;
		float CameraOfsZ_Before=ZrotOfs;		
		// Power is the larger of the accumulated CamShk and the constant
		// RegularCameraShakingPower. At 0.01 or below, no rates are added, but the Flow calls
		// below still run on the offsets.
		float power=Mathf.Max(CamShk,RegularCameraShakingPower);							
		if ( power > 0.01f ) {															
			if ( CamShk > MaximalShakingAccumulation) {
				CamShk=MaximalShakingAccumulation;
			}
			if ( CamShk > 0 ) {
				CamShk-=ShakingFalloffSpeed*Time.deltaTime;
				if ( CamShk < -0.1f ) {
					CamShk=0;
				}
			}
			
			// When the countdown expires, the next interval is drawn between ShakingFrequencyMin
			// and ShakingFrequencyMax. Each rate is drawn within ±ShakingAmplitude, times power,
			// times a per-axis factor of 20, 60 or 65.
			CamShkCnt -= 1*Time.deltaTime;									
			if ( CamShkCnt < 0 ) {
				CamShkCnt = Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
				randYkeep = Random.Range(-ShakingAmplitude,ShakingAmplitude)*power*20;
				randXkeep = Random.Range(-ShakingAmplitude,ShakingAmplitude)*power*60;
				randZkeep = Random.Range(-ShakingAmplitude,ShakingAmplitude)*power*65;
			}
			
			// The rates are per second, so they are scaled by deltaTime as they add into the
			// offsets.
			XrotOfs += randXkeep*Time.deltaTime;
			YrotOfs += randYkeep*Time.deltaTime;
			ZrotOfs += randZkeep*Time.deltaTime;
		}
		// Each offset goes through H_math.Flow with a target of 0 every frame, whether or not
		// shaking is active.
		H_math.Flow(ref XrotOfs,0,4,0);
		H_math.Flow(ref YrotOfs,0,6,1);
		H_math.Flow(ref ZrotOfs,0,0,6);
		
		// Turns the saved values into old-minus-new deltas.
		CameraOfsX_Before-=XrotOfs;
		CameraOfsY_Before-=YrotOfs;
		CameraOfsZ_Before-=ZrotOfs;
		
		// Axes are crossed here: the Y offset moves x and the X offset moves y. The same deltas
		// are also added to the local Euler angles.
		transform.localPosition+=new Vector3(CameraOfsY_Before*65,CameraOfsX_Before*20,CameraOfsZ_Before*55);		
		Vector3 localRotationOfs=transform.localRotation.eulerAngles;
		transform.localRotation=Quaternion.Euler(localRotationOfs.x+CameraOfsX_Before,localRotationOfs.y+CameraOfsY_Before,localRotationOfs.z+CameraOfsZ_Before);
		
		
		
		
		if ( LockCameraControl==false ) {
			
			// Weights are computed from Rot_Z through GRADsin and GRADcos. They are used as a 2D
			// rotation, so 3D-mode drag and stick deltas map onto world X and Z according to the
			// yaw.
			float powerZ5=-H_math.GRADsin(Rot_Z);
			float powerX5=-H_math.GRADcos(Rot_Z);
			
			// While aligning, the pan values are overwritten with the object's world position each
			// frame. Input below still adds on top for this frame only.
			if ( Pan_As_Align_To_Object != null && Pan_As_Align_Active == true ) {
				PaningX=Pan_As_Align_To_Object.position.x;
				PaningY=Pan_As_Align_To_Object.position.y;
				PaningZ=Pan_As_Align_To_Object.position.z;
			}		
		
			if ( Pan_By_LMB_or_Finger == true ) {
				// Requires index 0 to be moving and index 1 not moving, so this branch never runs
				// in the same frame as the RMB or two-finger branch, which needs index 1.
				if ( H_input.Moving[0]==true && H_input.Moving[1]==false ) {
					if ( Pan_2D == true ) {
						PaningX -= H_input.Frame_delta[0].x*Pan_Speed;
						PaningY -= H_input.Frame_delta[0].y*Pan_Speed;
					} else {
						// In 3D mode, the screen drag is rotated onto X and Z; PaningY is left
						// unchanged.
						PaningX += H_input.Frame_delta[0].y*Pan_Speed*powerZ5 + H_input.Frame_delta[0].x*Pan_Speed*powerX5;
						PaningZ -= H_input.Frame_delta[0].x*Pan_Speed*powerZ5 - H_input.Frame_delta[0].y*Pan_Speed*powerX5;
					}
				}
			}
			if ( Pan_By_RMB_or_TwoFingers == true ) {
				if ( H_input.Moving[1]==true ) {
					if ( Pan_2D == true ) {
						PaningX -= H_input.Frame_delta[1].x*Pan_Speed;
						PaningY -= H_input.Frame_delta[1].y*Pan_Speed;
					} else {
						PaningX += H_input.Frame_delta[1].y*Pan_Speed*powerZ5 + H_input.Frame_delta[1].x*Pan_Speed*powerX5;
						PaningZ -= H_input.Frame_delta[1].x*Pan_Speed*powerZ5 - H_input.Frame_delta[1].y*Pan_Speed*powerX5;
					}
				}
			}		
			float Stick_X=0;
			float Stick_Y=0;
			// Each pressed key sets a fixed magnitude of 512, and Down overrides Up and Right
			// overrides Left. A diagonal is divided by 1.414, giving 512/1.414 ≈ 362.1 per axis.
			// The signs used here are the opposite of the drag branches.
			if ( Pan_By_Keyboard==true ) {
				if ( Input.GetKey(Pan_key_Up) ) {
					Stick_Y=+512;
				}
				if ( Input.GetKey(Pan_key_Down) ) {
					Stick_Y=-512;
				}
				if ( Input.GetKey(Pan_key_Left) ) {
					Stick_X=-512;
				}
				if ( Input.GetKey(Pan_key_Right) ) {
					Stick_X=+512;
				}
				if ( Stick_X!=0 && Stick_Y!=0 ) {
					Stick_Y/=1.414f;
					Stick_X/=1.414f;
				}				
				if ( Pan_2D == true ) {
					PaningX += Stick_X*Pan_Speed;
					PaningY += Stick_Y*Pan_Speed;
				} else {
					PaningX -= Stick_Y*Pan_Speed*powerZ5 + Stick_X*Pan_Speed*powerX5;
					PaningZ += Stick_X*Pan_Speed*powerZ5 - Stick_Y*Pan_Speed*powerX5;
				}
			}			
			
			// The left stick is scaled by 1024 with Y negated. The right stick, at 512, is only
			// used if both left-stick axes read exactly 0. Gamepad arrows then overwrite whichever
			// axis they press.
			Stick_X=0;
			Stick_Y=0;
			if ( Pan_By_Gamepad_LStick ) {
				Stick_X=+H_Gamepad.Input_LStick_X*1024;
				Stick_Y=-H_Gamepad.Input_LStick_Y*1024;
			}
			if ( Pan_By_Gamepad_RStick ) {
				if ( Stick_X==0 && Stick_Y==0 ) {
					Stick_X=+H_Gamepad.Input_RStick_X*512;
					Stick_Y=-H_Gamepad.Input_RStick_Y*512;
				}
			}		
			if ( Pan_By_Gamepad_Arrows == true ) {
				if ( H_Gamepad.L_Up_KeyDowned == true ) {
					Stick_Y=+512;
				}
				if ( H_Gamepad.L_Down_KeyDowned == true ) {
					Stick_Y=-512;
				}
				if ( H_Gamepad.L_Left_KeyDowned == true ) {
					Stick_X=-512;
				}
				if ( H_Gamepad.L_Right_KeyDowned == true ) {
					Stick_X=+512;
				}
				if ( Stick_X!=0 && Stick_Y!=0 ) {
					Stick_Y/=1.414f;
					Stick_X/=1.414f;
				}
			}		
			// Applied even when every gamepad option is off, in which case both sticks are 0 and
			// nothing moves.
			if ( Pan_2D == true ) {
				PaningX += Stick_X*Pan_Speed;
				PaningY += Stick_Y*Pan_Speed;
			} else {
				PaningX -= Stick_Y*Pan_Speed*powerZ5 + Stick_X*Pan_Speed*powerX5;
				PaningZ += Stick_X*Pan_Speed*powerZ5 - Stick_Y*Pan_Speed*powerX5;
			}
			
			
		}		
		// Applied whether or not control is locked, so it also clamps the position taken from an
		// aligned object.
		if ( Pan_Limit == true ) {
			H_math.Limit(ref PaningX,Pan_Limit_X_min_max.x,Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY,Pan_Limit_Y_min_max.x,Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ,Pan_Limit_Z_min_max.x,Pan_Limit_Z_min_max.y);
		}		
		// Each axis passes through H_math.Flow twice per frame. With smoothing off, the targets
		// snap straight to the raw values.
		if ( Smooth_Camera_Paning == true ) {
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		} else {
			PaningX_targ=PaningX;
			PaningY_targ=PaningY;
			PaningZ_targ=PaningZ;
		}
		// Requires the camera to have a parent. A root pivot gets a world position; a nested pivot
		// gets a local one, so in that case the pan values are in the grandparent's space.
		if ( transform.parent.parent == null) {
			Vector3 pp=transform.parent.position;
			pp.x=PaningX_targ;
			pp.y=PaningY_targ;
			pp.z=PaningZ_targ;
			transform.parent.position=pp;
		} else {
			Vector3 pp=transform.parent.localPosition;
			pp.x=PaningX_targ;
			pp.y=PaningY_targ;
			pp.z=PaningZ_targ;
			transform.parent.localPosition=pp;		
		}
		
		
		// LookRotation is computed from the pivot to the object. Its pitch goes to Rot_X and its
		// yaw to Rot_Z, and input below can still add to them this frame.
		if ( Rot_As_Fallow_object!=null && Rot_As_Fallow_Active==true ) {
			Vector3 tmpVec=Rot_As_Fallow_object.position-transform.parent.position;
			Quaternion tmpQ=Quaternion.LookRotation(tmpVec);
			Rot_X=tmpQ.eulerAngles.x;
			Rot_Z=tmpQ.eulerAngles.y;
		}		
		if ( LockCameraControl==false ) {
			if ( Rot_By_MouseMove==true ) {
				// The cursor is only ever locked here, never unlocked.
				if ( Rot_By_MouseMove_lock_cursor == true && Cursor.lockState!=CursorLockMode.Locked) {
					Cursor.lockState=CursorLockMode.Locked;
				}				
				// The mouse axes are scaled by H_input.DivMultiplayer times 30 and then by
				// Rot_Speed. The invert flags flip the sign per axis.
				float RotStickX=Input.GetAxis("Mouse X")*H_input.DivMultiplayer*30;
				float RotStickY=Input.GetAxis("Mouse Y")*H_input.DivMultiplayer*30;			
				if ( H_input.Invert_Y_axis == true ) {
					Rot_X+=RotStickY*Rot_Speed;
				} else {
					Rot_X-=RotStickY*Rot_Speed;
				}
				if ( H_input.Invert_X_axis == true ) {
					Rot_Z-=RotStickX*Rot_Speed;
				} else {
					Rot_Z+=RotStickX*Rot_Speed;
				}
			}
			
			
			// Uses the same index 0 and index 1 rule as the single-pointer pan branch.
			if ( Rot_By_LMB_or_Finger == true ) {
				if ( H_input.Moving[0]==true && H_input.Moving[1]==false ) {
					if ( H_input.Invert_Y_axis == true ) {
						Rot_X+=H_input.Frame_delta[0].y*Rot_Speed;
					} else {
						Rot_X-=H_input.Frame_delta[0].y*Rot_Speed;
					}
					if ( H_input.Invert_X_axis == true ) {
						Rot_Z-=H_input.Frame_delta[0].x*Rot_Speed;
					} else {
						Rot_Z+=H_input.Frame_delta[0].x*Rot_Speed;
					}
				}
			}
			if ( Rot_By_RMB_or_TwoFingers == true ) {
				if ( H_input.Moving[1]==true ) {
					if ( H_input.Invert_Y_axis == true ) {
						Rot_X+=H_input.Frame_delta[1].y*Rot_Speed;
					} else {
						Rot_X-=H_input.Frame_delta[1].y*Rot_Speed;
					}
					if ( H_input.Invert_X_axis == true ) {
						Rot_Z-=H_input.Frame_delta[1].x*Rot_Speed;
					} else {
						Rot_Z+=H_input.Frame_delta[1].x*Rot_Speed;
					}
				}
			}
			
			
			float Stick_X=0;
			float Stick_Y=0;
			// Source priority is: keyboard at ±80 (≈56.6 per axis on a diagonal); then the left
			// stick at ×80, only if the keyboard gave 0 on both axes; then the right stick at ×40,
			// only if both are still 0. Gamepad arrows then overwrite per axis.
			if ( Rot_By_Keyboard==true ) {
				if ( Input.GetKey(Rot_key_Up) ) {
					Stick_Y=-80;
				}
				if ( Input.GetKey(Rot_key_Down) ) {
					Stick_Y=+80;
				}
				if ( Input.GetKey(Rot_key_Left) ) {
					Stick_X=-80;
				}
				if ( Input.GetKey(Rot_key_Right) ) {
					Stick_X=+80;
				}
				if ( Stick_X!=0 && Stick_Y!=0 ) {
					Stick_Y/=1.414f;
					Stick_X/=1.414f;
				}
			}
			if ( Rot_By_Gamepad_LStick && Stick_X==0 && Stick_Y==0 ) {
				Stick_X=-H_Gamepad.Input_LStick_X*80;
				Stick_Y=+H_Gamepad.Input_LStick_Y*80;
			}
			if ( Rot_By_Gamepad_RStick ) {
				if ( Stick_X==0 && Stick_Y==0 ) {
					Stick_X=-H_Gamepad.Input_RStick_X*40;
					Stick_Y=+H_Gamepad.Input_RStick_Y*40;
				}
			}
			if ( Rot_By_Gamepad_Arrows == true ) {
				if ( H_Gamepad.L_Up_KeyDowned == true ) {
					Stick_Y=-80;
				}
				if ( H_Gamepad.L_Down_KeyDowned == true ) {
					Stick_Y=+80;
				}
				if ( H_Gamepad.L_Left_KeyDowned == true ) {
					Stick_X=-80;
				}
				if ( H_Gamepad.L_Right_KeyDowned == true ) {
					Stick_X=+80;
				}
				if ( Stick_X!=0 && Stick_Y!=0 ) {
					Stick_Y/=1.414f;
					Stick_X/=1.414f;
				}
			}
			// Applied once per frame whether or not any source set a value.
			if ( H_input.Invert_Y_axis == true ) {
				Rot_X+=Stick_Y*Rot_Speed;
			} else {
				Rot_X-=Stick_Y*Rot_Speed;
			}
			if ( H_input.Invert_X_axis == true ) {
				Rot_Z-=Stick_X*Rot_Speed;
			} else {
				Rot_Z+=Stick_X*Rot_Speed;
			}
		}
		// The centre is raised to the first value at or above 360, and Rot_X is brought to within
		// 180 of it. For example, with direction 0, value 10 and Rot_X 10: the centre becomes 360,
		// Rot_X becomes 370, the range is 350..370, and 370 is kept. Targ_Rot_X is clamped to the
		// same range.
		if ( Rot_Limited_X == true ) {											
			float largeValue=Rot_Limit_X_direction;			
			for ( ; largeValue < 360; largeValue += 360 ) {
			}			
			while ( Rot_X>360 ) {
				Rot_X-=360;
			}
			while ( largeValue - Rot_X > 180 ) {
				Rot_X+=360;
			}			
			H_math.Limit(ref Rot_X,largeValue-Rot_Limit_X_value,largeValue+Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X,largeValue-Rot_Limit_X_value,largeValue+Rot_Limit_X_value);
		}
		// The same unwrapping and clamping as the X limit, applied to yaw.
		if ( Rot_Limited_Z == true ) {												
			float largeValue=Rot_Limit_Z_direction;			
			for ( ; largeValue<360; largeValue+=360 ) {
			}
			
			while ( Rot_Z>360 ) {
				Rot_Z-=360;
			}
			while ( largeValue - Rot_Z > 180 ) {
				Rot_Z+=360;
			}		
			H_math.Limit(ref Rot_Z,largeValue-Rot_Limit_Z_value,largeValue+Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z,largeValue-Rot_Limit_Z_value,largeValue+Rot_Limit_Z_value);
		} else {
			// Without a limit, Rot_Z is moved by 360 at most once per frame when it leaves the
			// range 180..540.
			if ( Rot_Z > 360+180 ) {
				Rot_Z-=360;
			} else {
				if ( Rot_Z < 360-180 ) {
					Rot_Z+=360;
				}
			}
		}
		
		// In the unlimited case Rot_Z can jump by 360, so it goes through H_math.AngularFlow_GRAD
		// instead of H_math.Flow. Each axis is smoothed twice per frame.
		if ( Smooth_Camera_Rotation == true ) {								
			if ( Rot_Limited_Z == true ) {
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+0);
			} else {
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+0);
			}
			H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			if ( Rot_Limited_Z == true ) {
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			} else {
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			}
			H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
		} else {
			Targ_Rot_Z=Rot_Z;
			Targ_Rot_X=Rot_X;
		}
		// Uses the same root-or-nested rule as the pan; Rot_Y is applied without smoothing.
		if ( transform.parent.parent == null) {
			transform.parent.rotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
		} else {
			transform.parent.localRotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
		}
		
		
		// Keys and gamepad arrows step 30*Zoom_speed for every frame they are held, without using
		// deltaTime. Invert_Zoom swaps the direction.
		if ( LockCameraControl==false ) {
			if ( Zoom_By_Keyboard ) {												
				if ( H_input.Invert_Zoom == true ) {
					if ( Input.GetKey(ZoomIn_key) ) {								
						Zoom+=30*Zoom_speed;
					}
					if ( Input.GetKey(ZoomOut_key) ) {							
						Zoom-=30*Zoom_speed;
					}
				} else {
					if ( Input.GetKey(ZoomIn_key) ) {							
						Zoom-=30*Zoom_speed;
					}
					if ( Input.GetKey(ZoomOut_key) ) {							
						Zoom+=30*Zoom_speed;
					}
				}
			}
			if ( Zoom_Gamepad_Arrows ) {
				if ( H_input.Invert_Zoom == true ) {		
					if ( H_Gamepad.L_Up_KeyDowned ) {								
						Zoom+=30*Zoom_speed;
					}
					if ( H_Gamepad.L_Down_KeyDowned ) {							
						Zoom-=30*Zoom_speed;
					}
				} else {
					if ( H_Gamepad.L_Up_KeyDowned ) {
						Zoom-=30*Zoom_speed;
					}
					if ( H_Gamepad.L_Down_KeyDowned ) {
						Zoom+=30*Zoom_speed;
					}
				}
			}
			if ( Zoom_Gamepad_Left_Stick ) {
				if ( H_input.Invert_Zoom == true ) {
					Zoom-=H_Gamepad.Input_LStick_Y*30*Zoom_speed;
				} else {
					Zoom+=H_Gamepad.Input_LStick_Y*30*Zoom_speed;
				}
			}
			if ( Zoom_Gamepad_Right_Stick ) {
				if ( H_input.Invert_Zoom == true ) {
					Zoom-=H_Gamepad.Input_RStick_Y*30*Zoom_speed;
				} else {
					Zoom+=H_Gamepad.Input_RStick_Y*30*Zoom_speed;
				}
			}
			// A double click or tap snaps the raw zoom to whichever bound is farther away. For
			// example, with min 2, max 10 and Zoom 4, the distances are 6 and 2, so Zoom becomes
			// 10.
			if ( Zoom_By_Doubletap_or_Click == true ) {
				if ( H_input.DoubleClickTap == true ) {
					float max=Mathf.Abs(Zoom-Zoom_max);
					float min=Mathf.Abs(Zoom-Zoom_min);
					if ( max > min ) {
						Zoom=Zoom_max;
					} else {
						Zoom=Zoom_min;
					}
				}
			}
		}
		// Zoom is clamped every frame, and its smoothing reuses the pan smoothing power.
		H_math.Limit(ref Zoom,Zoom_min,Zoom_max);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
		
		
		// Only local z is overwritten. posOfsZ is added back so the in-hand sway along z survives
		// this assignment.
		Vector3 lpos=transform.localPosition;
		lpos.z=-Zoom_targ+posOfsZ;
		transform.localPosition=lpos;		
	}
}
