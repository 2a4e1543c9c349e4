/*
 * Tracks click or touch presses on the camera this component sits on and raycasts into the scene
 * from the press point. Each Update first refreshes the chain count and clears HasResult, then
 * casts from ScreenCoords while a press is active. WasObjectTouched and IsTouchingObject compare
 * against the last hit, so they reflect the most recent Update.
 */
using UnityEngine;

public class ClickAndTouchDetective : MonoBehaviour {
	private static ClickAndTouchDetective _Instance;
	/// <summary>
	/// Lazily finds an existing detective in the scene, or adds one to the main camera's object if
	/// none exists.
	/// </summary>
	public static ClickAndTouchDetective Instance {
		get {
			if (!_Instance) {
				_Instance = (ClickAndTouchDetective)FindObjectOfType (typeof(ClickAndTouchDetective));
				if (!_Instance) {
					_Instance = Camera.main.gameObject.AddComponent<ClickAndTouchDetective> ();
				}
			}
			return _Instance;
		}
	}

	public int ClickChainCount {get; private set;}

	public bool HasResult {get; private set;}
	public bool ClickOrTouchActive {get; private set;}
	public bool ClickOrTouchStarted {get; private set;}
	public bool ClickOrTouchEnded {get; private set;}

	public Vector2 ScreenCoords {get; private set;}

	public RaycastHit RayHitInfo {
		get { return _RayHitInfo;}
	}
	private RaycastHit _RayHitInfo;

	private float _ClickChainTimer;
	private float _ClickChainTimeLimit = 0.3f;
	private int _layerMask;

	Camera _cam;


	void Awake ()
	{
		_cam = GetComponent <Camera> ();
	}


	/// <summary>
	/// A press within 0.3 s of the previous one extends the chain: presses 0.2 s apart count 1, 2,
	/// 3, while a gap over 0.3 s restarts at 1.
	/// </summary>
	void _CheckForInput() {

		HasResult = false;
		_ClickChainTimer += Time.deltaTime;
		if (ClickOrTouchStarted) {
			if (_ClickChainTimer > _ClickChainTimeLimit) {
				ClickChainCount = 1;
			} else {
				ClickChainCount += 1;
			}
			_ClickChainTimer = 0.0f;
		}
	}

	public bool WasObjectTouched(GameObject obj) {
		if (!HasResult) {
			return false;
		}
		// The collider is only read after HasResult confirms a hit.
		return _RayHitInfo.collider.gameObject == obj && ClickOrTouchStarted;
	}

	public bool IsTouchingObject(GameObject obj) {
		if (HasResult == false) {
			return false;
		}
		return _RayHitInfo.collider.gameObject == obj && ClickOrTouchActive;
	}

	Ray ray;
	void Update () {
		
		_CheckForInput ();

		if (ClickOrTouchActive) {
			Debug.Log (ScreenCoords + "   aspect: " + _cam.aspect);
			ray = _cam.ScreenPointToRay (ScreenCoords);
			// The mask also drops the Shadow layer's bit, so shadow colliders never block the ray.
			HasResult = Physics.Raycast (ray, out _RayHitInfo, Mathf.Infinity, -5 & ~(1 << LayerMask.NameToLayer ("Shadow")));
		}

		// Debug
		if (HasResult) {
			Debug.DrawLine (transform.position, _RayHitInfo.point, Color.yellow);
		} else {
			// With no hit, draws along the last computed ray, which keeps its previous value while
			// no press is active.
			Debug.DrawRay (transform.position, ray.direction * 1000, Color.yellow);
		}
	}

	/// <summary>
	/// layer is passed as a bitmask, not a layer index.
	/// </summary>
	public bool CheckSpecificLayer(int layer, out RaycastHit hitResult)
	{
		return Physics.Raycast (_cam.ScreenPointToRay (ScreenCoords), out hitResult, Mathf.Infinity, layer);
	}
}
