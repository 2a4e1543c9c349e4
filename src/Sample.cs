/*
 * Maps keyboard keys to camera actions each frame: digits 1 to 8 switch cameras by name, Space and
 * a held E shake, and Q toggles the current camera's control lock. It also turns the camera by
 * accelerometer tilt, places a cursor object and sways a truck.
 */
using UnityEngine;

public class Sample : MonoBehaviour 
{
	public GameObject Cursor3D;
	public GameObject DriftingTruck;
	private float DriftTimer;

		void Start () 
		{
		}

		void Update () 
		{
			if (Input.GetKeyDown (KeyCode.Alpha1))
			{
				H_camera.ChangeCamera ("mainCamera");
			}
			if (Input.GetKeyDown (KeyCode.Alpha2))
			{
				H_camera.ChangeCamera ("Cam_View");
			}
			if (Input.GetKeyDown (KeyCode.Alpha3))
			{
				H_camera.ChangeCamera ("Cam_View1");
			}
			if (Input.GetKeyDown (KeyCode.Alpha4))
			{
				H_camera.ChangeCamera ("Cam_View2");
			}
			if (Input.GetKeyDown (KeyCode.Alpha5))
			{
				H_camera.ChangeCamera ("Camera_Strategic");
			}
			if (Input.GetKeyDown (KeyCode.Alpha6))
			{
				H_camera.ChangeCamera ("Camera_Shooter");
			}
			if (Input.GetKeyDown (KeyCode.Alpha7))
			{
				H_camera.ChangeCamera ("Camera_Platformer");
			}
			if (Input.GetKeyDown (KeyCode.Alpha8))
			{
				H_camera.ChangeCamera ("Camera_Targeted");
			}
			if (Input.GetKeyDown (KeyCode.Space))
			{
				H_camera.ShakeOnce (60f);
			}
			if (Input.GetKeyDown (KeyCode.Q))
			{
				H_camera.CurCamera.LockCameraControl = !H_camera.CurCamera.LockCameraControl;
			}
			if (Input.GetKey (KeyCode.E))
			{
				// GetKey is true on every frame the key is held, so this shake repeats while E is
				// down.
				H_camera.ShakeRegular (30f);
			}
			if (H_input.Use_Accelerometr) 
			{
				H_camera.CurCamera.Rot_Y -= H_input.Accelerometr_Tilt * 2f;
			}
			Cursor3D.transform.position = H_input.PlaneIntersect[0];
			// The timer grows 1.7 per second, so one sway cycle takes about 2π/1.7 ≈ 3.7 seconds.
			DriftTimer += Time.deltaTime * 1.7f;
			// Sine minus 0.4 ranges from -1.4 to 0.6, so the yaw swings between -21 and 9 degrees.
			DriftingTruck.transform.rotation = Quaternion.Euler (0f, (Mathf.Sin(DriftTimer) - 0.4f) * 15f, 0f);
		}
}
