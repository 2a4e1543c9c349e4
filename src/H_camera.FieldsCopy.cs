/*
 * Declares the fields of a Unity camera controller component. They cover switches and key bindings
 * for panning, rotation and zoom by mouse, touch, gamepad and keyboard, along with per-axis pan
 * limits, rotation limits, smoothing strength, hand-held sway amplitude and shake tuning. Unity
 * serializes the public fields and lets them be edited in the Inspector. The private fields carry
 * per-instance working values such as targets, offsets and shake state.
 */
using UnityEngine;
using UnityEngine.UI;

public class H_camera : MonoBehaviour 
{

	//Держим нужные используемые нами параметры текущей камеры тут
	public bool LockCameraControl=false;
	
	/// <summary>
	/// Static, so one reference is shared by every H_camera component rather than held per
	/// instance.
	/// </summary>
	public static H_camera CurCamera;
	
	public bool Smooth_Camera_Paning=true;
	public bool Smooth_Camera_Rotation=true;
	public bool InHand_Mode=false;
	public bool Pan_2D=false;//когда вкл - движение панарамы по осям XY. когда выкл - движение камерой в 3D, по горизонтали (XZ)
	
	public Transform	Pan_As_Align_To_Object;
	public bool			Pan_By_LMB_or_Finger=true;
	public bool			Pan_By_RMB_or_TwoFingers=false;
	
	public bool 		Pan_By_Gamepad_Arrows=true;
	public bool 		Pan_By_Gamepad_LStick=true;
	public bool 		Pan_By_Gamepad_RStick=false;
	
	public bool 		Pan_By_Keyboard=true;
	
	public KeyCode 		Pan_key_Up=KeyCode.W;
	public KeyCode 		Pan_key_Down=KeyCode.S;
	public KeyCode 		Pan_key_Left=KeyCode.A;
	public KeyCode 		Pan_key_Right=KeyCode.D;
	

	public bool Pan_Limit=false;
	/// <summary>
	/// Each Vector2 gives one axis range with x as the lower and y as the upper bound, defaulting
	/// to -10 and 10.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max=new Vector2(-10,10);
	public Vector2 Pan_Limit_Y_min_max=new Vector2(-10,10);
	public Vector2 Pan_Limit_Z_min_max=new Vector2(-10,10);

	public Transform	Rot_As_Fallow_object;
	
	public bool			Rot_Limited_X=false;
	public float 		Rot_Limit_X_direction;
	public float 		Rot_Limit_X_value=10;
	
	public bool			Rot_Limited_Z=false;
	public float 		Rot_Limit_Z_direction;
	public float 		Rot_Limit_Z_value=10;
	
	public bool			Rot_By_MouseMove=true;
	public bool			Rot_By_MouseMove_lock_cursor=true;
	
	public bool			Rot_By_LMB_or_Finger=true;
	public bool			Rot_By_RMB_or_TwoFingers=false;
	
	public bool 		Rot_By_Gamepad_Arrows=true;
	public bool 		Rot_By_Gamepad_LStick=true;
	public bool 		Rot_By_Gamepad_RStick=true;
	
	public bool 		Rot_By_Keyboard=false;
	
	public KeyCode 		Rot_key_Up=KeyCode.UpArrow;
	public KeyCode 		Rot_key_Down=KeyCode.DownArrow;
	public KeyCode 		Rot_key_Left=KeyCode.LeftArrow;
	public KeyCode 		Rot_key_Right=KeyCode.RightArrow;
	
	public bool 		Zoom_By_Keyboard=false;
	public bool 		Zoom_By_Doubletap_or_Click=true;
	
	public KeyCode 		ZoomIn_key=KeyCode.X;
	public KeyCode 		ZoomOut_key=KeyCode.Z;

	public bool 		Zoom_Gamepad_Arrows=true;
	public bool 		Zoom_Gamepad_Left_Stick=false;
	public bool 		Zoom_Gamepad_Right_Stick=false;
	
    public float 		Zoom;
	/// <summary>
	/// The default zoom range runs from 2 here to Zoom_max of 12, declared further down.
	/// </summary>
	public float 		Zoom_min=2;
	
	/// <summary>
	/// Header only places a label above the next field in the Inspector and has no effect at
	/// runtime.
	/// </summary>
	[Header("Externally controlled")]
	public float RegularCameraShakingPower;
	
    public float PaningX;
	public float PaningY;
	public float PaningZ;
	
	public float Rot_X;//set to be checked with limiters
	public float Rot_Z;
	public float Rot_Y;

	
	private float Zoom_targ;//значение пересчитываемое в соовтетствии со сглаженными движениями камеры. на него не влияют движения обусловленные внешними event'ами
	
	private float PaningX_targ;
	private float PaningY_targ;
	private float PaningZ_targ;
	
	/// <summary>
	/// HideInInspector hides these ints from the Inspector, but they stay public and serialized, so
	/// the default of 10 holds unless code or saved data changes it.
	/// </summary>
	[HideInInspector]public int SmoothPowerPanMin0=10;
	[HideInInspector]public int SmoothPowerRotMin0=10;
	
	public float InHand_Amplituda=0.05f;
	private float CalcValue;
	
	/// <summary>
	/// Each axis has a TARG-prefixed field paired with the unprefixed posOfs field of the same axis
	/// below.
	/// </summary>
	private float TARGposOfsX;
	private float TARGposOfsY;
	private float TARGposOfsZ;
	private float posOfsX;
	private float posOfsY;
	private float posOfsZ;
	
	public float Pan_Speed=1;
	public bool Pan_As_Align_Active=true;
	
	
	public float Rot_Speed=4;
	public bool Rot_As_Fallow_Active=false;
	
	public float Zoom_speed=0.5f;
	public float Zoom_max=12;
	
	//camera shakes
	public float MaximalShakingAccumulation=10;
	public float ShakingFalloffSpeed=1.7f;
	public float ShakingAmplitude=2.5f;
	/// <summary>
	/// The minimum and maximum shake frequency form a range, defaulting to 0.1 and 0.4.
	/// </summary>
	public float ShakingFrequencyMin=0.1f;
	public float ShakingFrequencyMax=0.4f;

	/// <summary>
	/// These private fields are not serialized or shown in the Inspector, so each starts at zero
	/// when the component is created.
	/// </summary>
	private float CamShk;
	private float CamShkCnt;
	private float randYkeep;	
	private float randXkeep;	
	private float randZkeep;	
	private float YrotOfs;
	private float XrotOfs;
	private float ZrotOfs;
	private float Targ_Rot_X;
	private float Targ_Rot_Z;
	
	
	
}
