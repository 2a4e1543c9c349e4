using UnityEngine;

public class RenderBufferControl : BaseObject {
	public Material mat;
	public Camera finalRenderCam; 
	private RenderTexture _rTex;
	private Camera _cam;

	//Hands the rendered image to the material.
	void OnRenderImage (RenderTexture source, RenderTexture dest) {
		mat.mainTexture = source;
	}

	//Creates the render buffer and points every camera except the final one at it.
	void OnEnable () {
		float _cam_aspect = (Camera.main.aspect);
		_cam = GetComponent<Camera> ();
		_rTex = new RenderTexture (1024, 512, 24);
		_rTex.isPowerOfTwo = false;
		_cam.targetTexture = _rTex;
		Camera[] _childCams = GameObject.FindObjectsOfType (typeof(Camera)) as Camera[];
		float _s = -1;
		for (int _i = 0; _i < _childCams.Length; _i ++) {
			// Skipping the final camera keeps it drawing to screen and leaves its own depth out of
			// the maximum.
			if(_childCams [_i] == finalRenderCam){ 
				continue;
			}
			if (_childCams [_i].depth > _s) {
				_s = _childCams [_i].depth;
			}
			_childCams [_i].targetTexture = _rTex;
		}
		// Starting _s at -1 means that with no other cameras the final camera gets depth 0;
		// otherwise it gets one above the highest depth, so it draws last.
		finalRenderCam.depth = _s + 1;
		finalRenderCam.aspect = _cam_aspect;
	}
		
	//Detaches all cameras from the render buffer when disabled.
	void OnDisable() {
		Camera[] _childCams = GameObject.FindObjectsOfType (typeof(Camera)) as Camera[];
		foreach(Camera _c in _childCams){
			// This clears every camera, including any target set elsewhere.
			_c.targetTexture = null;
		}
	}

}
