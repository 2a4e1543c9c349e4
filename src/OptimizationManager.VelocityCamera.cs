/*
 * Turns on extra image effects for the top graphics tier, keeps a camera's motion blur in step
 * with the saved motion blur preference, and picks a sprite material by quality level.
 * TurnVeryHigh builds on TurnHigh. RefreshVelocityCamera creates the blur component the first time
 * it is wanted, then only toggles it on later calls.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour {

	public void TurnVeryHigh () {

		// TurnHigh runs first, so this tier adds effects on top of the high tier's settings.
		TurnHigh ();

		colorCorrection.enabled = true;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration> ().enabled = true;

		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = true;
	}

	public void RefreshVelocityCamera () {

		// Setup runs only when the preference is 1 and no blur exists yet; once the component
		// exists, later calls go to the toggles below instead.
		if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1) {
			RTCamVmap.AddComponent<CameraMotionBlur> ();
			CameraMotionBlur cMBlur = RTCamVmap.GetComponent<CameraMotionBlur> ();
			cMBlur.transform.parent = RTCamVmap.gameObject.transform;
			cMBlur.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
			// The blur shaders come from the ShaderLoader on a prefab instance loaded from
			// Resources.
			GameObject go = Instantiate (Resources.Load ("dellarobbia")) as GameObject;
			ShaderLoader sL = go.GetComponent<ShaderLoader> ();
			cMBlur.shader = sL.shaderCMB;
			cMBlur.replacementClear = sL.shaderMBC;
			cMBlur.dx11MotionBlurShader = sL.cmdx11;
			cMBlur.velocityScale = 87f;
			cMBlur.maxVelocity = 923f;
			cMBlur.minVelocity = 1378f;
			cMBlur.excludeLayers = 0;
			cMBlur.velocityDownsample = 1;
			cMBlur.jitter = 634f;
			cMBlur.noiseTexture = noiseTexture;
			cMBlur.enabled = true;
		}

		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur> () && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur> ().enabled) {
			RTCamVmap.GetComponent<CameraMotionBlur> ().enabled = true;
		}

		// A preference of 0 disables the blur, and 1 enables it in the check above; any other
		// value leaves it as it is.
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}

	public static void RefreshMaterial (LyokoGuide lg) {
		// Quality level 0 gets the default sprite material, and every other level gets the
		// additive one.
		if (qualityLevel == 0) {
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		} else {
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}

}
