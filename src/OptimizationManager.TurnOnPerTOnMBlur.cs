/*
 * Keeps the motion blur on the camera held in RTCamVmap in step with the saved motion-blur
 * preference, and picks the map sprite's material from the quality level. Three checks run in
 * order: add and set up the blur when it is missing, re-enable it when it is switched off, and
 * disable it when the preference is 0. Preference values other than 0 or 1 leave the camera
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
	public void TurnOnPerTOnMBlur()
	{
		// This runs only when RTCamVmap exists, has no blur component yet and the preference is 1.
		// The (bool) cast uses Unity's object check, so a destroyed object counts as missing.
		if ((bool)RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur camMotionBlurRT = RTCamVmap.GetComponent<CameraMotionBlur>();
			camMotionBlurRT.transform.parent = RTCamVmap.gameObject.transform;
			camMotionBlurRT.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
			// The shaders are taken from the ShaderLoader on a new instance of the _DistanceX
			// object loaded from Resources.
			GameObject go = (Instantiate(Resources.Load("_DistanceX")) as GameObject);
			ShaderLoader shaderLoader = go.GetComponent<ShaderLoader>();
			camMotionBlurRT.shader = shaderLoader.shaderCMB;
			camMotionBlurRT.replacementClear = shaderLoader.shaderMBC;
			camMotionBlurRT.dx11MotionBlurShader = shaderLoader.cmdx11;
			camMotionBlurRT.velocityScale = 27f;
			camMotionBlurRT.maxVelocity = 267f;
			camMotionBlurRT.minVelocity = 1292f;
			camMotionBlurRT.excludeLayers = 1;
			camMotionBlurRT.velocityDownsample = 0;
			camMotionBlurRT.jitter = 1219f;
			camMotionBlurRT.noiseTexture = noiseTexture;
			camMotionBlurRT.enabled = true;
		}
		// Right after the first block adds a component, that component is already enabled, so this
		// check only acts on a blur that was switched off earlier.
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
		// A preference of 0 disables the component but keeps it, so turning blur back on later
		// goes through the second check.
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}

	public static void OptimizeMapScaling(LyokoGuide lg)
	{
		// Level 0 gets the default sprite material, and every other level gets the additive one.
		if (qualityLevel == 0)
		{
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		}
		else
		{
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}
}
