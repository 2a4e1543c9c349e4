/*
 * Adds a rotation and an optional look-at Transform to CameraPathPoint, and hides the component
 * from the inspector whenever it is enabled, including in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraPathOrientation : CameraPathPoint {
	
	public Quaternion rotation = Quaternion.identity;
	
	public Transform lookAt;
	
	void OnEnable() {
		hideFlags = HideFlags.HideInInspector;
	}
}
