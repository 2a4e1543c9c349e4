/*
 * Switches a set of render-texture cameras between quality presets and keeps the UI raw images,
 * guide objects and motion blur in step with them. CheckQualityLevel polls the engine's quality
 * level once loading is finished. When the level differs from the static lastQualityLevel, it runs
 * a preset, records the level and calls cohesion. The preset methods swap target textures and
 * toggle post effects. The AssignTextures methods then copy each camera's current target onto its
 * RawImage. The motion blur methods add a CameraMotionBlur to RTCamVmap on demand and keep its
 * enabled flag matching the saved preference.
 */
using System;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Reads every camera's targetTexture at call time. Changing a camera's target does not update
	/// a RawImage that already holds the old texture, so this must run after a preset has swapped
	/// targets.
	/// </summary>
	private void AssignTexturesLevel1()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		// In the presets shown here, both LG cameras render into the same texture, so this pair of
		// assignments leaves that shared texture on choiceLG.
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		// At level 1 the colour correction and vignette flags are left as the preset set them; at
		// any other level colour correction is forced off and the vignette on.
		if (qualityLevel != 1)
		{
			colorCorrection.enabled = false;
			vignette.enabled = true;
		}
		// Applies the per-guide settings to every guide in the static list, including guides
		// created since the last call.
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			LyokoGuideToOptim(item);
		}
	}

	/// <summary>
	/// Same as AssignTexturesLevel1, except that the colour correction and vignette flags are left
	/// untouched only at level 4.
	/// </summary>
	private void AssignTexturesLevel4()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		if (qualityLevel != 4)
		{
			colorCorrection.enabled = false;
			vignette.enabled = true;
		}
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			LyokoGuideToOptim(item);
		}
	}

	/// <summary>
	/// Lowest preset, which points most cameras at the SD textures and turns their antialiasing
	/// off. It never touches RTCamVmap's bloom or the superscan Bloom quality, so those keep
	/// whatever the previous preset set.
	/// </summary>
	public void TurnVeryLow()
	{
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		// The locator keeps its current target; only the filter mode of that existing texture is
		// changed, which affects everything sharing it.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
		// Both LG cameras and both city map cameras share one texture each, so their contents
		// overwrite each other in whichever order the cameras render.
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// Runs TurnLow first and then forces the four settings below, so these values win over
	/// whatever TurnLow chose.
	/// </summary>
	public void ApplyFastQuality()
	{
		TurnLow();
		colorCorrection.enabled = false;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
	}

	/// <summary>
	/// Starts from TurnHigh and then turns the camera vignette and ambient occlusion off while
	/// keeping the screen vignette on.
	/// </summary>
	public void ApplyHighLight()
	{
		TurnHigh();
		colorCorrection.enabled = false;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
	}

	public void ApplyUltraQualityWithColor()
	{
		// The overrides run after TurnVeryHigh, so colour correction, vignette and SSAO end
		// up enabled whatever it set.
		TurnVeryHigh();
		colorCorrection.enabled = true;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
	}

	/// <summary>
	/// Mid preset that uses the HD textures for most cameras. The gyro map stays on rTex_gyroSD, as
	/// in TurnVeryLow.
	/// </summary>
	public void TurnNormal()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		// Cheap bloom quality is set here but not restored by TurnVeryLow, so it persists after
		// switching down.
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// No quality index matches -99, so the next CheckQualityLevel call treats the level as changed
	/// and reapplies a preset.
	/// </summary>
	public static void raz()
	{
		lastQualityLevel = -99;
	}

	/// <summary>
	/// Unlike raz, this forces a reapply only when the current level is not 0. For example, at
	/// level 0 the check finds 0 == 0 and skips the preset.
	/// </summary>
	public static void ClearLastQualityLevel()
	{
		lastQualityLevel = 0;
	}

	private void CheckQualityLevel()
	{
		// Nothing runs until all four loading flags are set, so quality changes made earlier are
		// picked up on the first call after loading.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			qualityLevel = QualitySettings.GetQualityLevel();
			// Presets run only on a change. Level 0 runs TurnVeryLow, level 5 runs TurnVeryHigh
			// and level 1 runs ApplyFastQuality. Other levels only record the level and call
			// cohesion.
			if (lastQualityLevel != qualityLevel)
			{
				if (qualityLevel == 0)
				{
					TurnVeryLow();
				}
				if (qualityLevel == 0)
				{
					TurnVeryLow();
				}
				if (qualityLevel == 5)
				{
					TurnVeryHigh();
				}
				if (qualityLevel == 1)
				{
					ApplyFastQuality();
				}
				// Recorded before cohesion, so a repeat call with the same level skips the whole
				// block.
				lastQualityLevel = qualityLevel;
				cohesion();
				Debug.Log("2DxFX/Standard/Waterfall" + qualityLevel);
			}
			// Runs on every call past the loading guard, whether or not the level changed.
			testAddMotionBlur();
		}
	}

	/// <summary>
	/// First creates and enables the blur when it is missing and the preference is 1. The next two
	/// checks then keep an existing blur's enabled flag matching the preference. With the
	/// preference at 0 and no component, nothing is created.
	/// </summary>
	public void PrepareMotionBlur()
	{
		// The bool cast on RTCamVmap is false when the object is null or destroyed, which guards
		// each block.
		if ((bool)RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur blur = RTCamVmap.GetComponent<CameraMotionBlur>();
			blur.transform.parent = RTCamVmap.gameObject.transform;
			blur.filterType = (CameraMotionBlur.MotionBlurFilter)7;
			// The shader references come from the ShaderLoader on a freshly instantiated copy of a
			// Resources prefab. One copy is made each time the component is added.
			GameObject loadShaders = UnityEngine.Object.Instantiate(Resources.Load("memoryCameraLoop")) as GameObject;
			ShaderLoader shaders = loadShaders.GetComponent<ShaderLoader>();
			blur.shader = shaders.shaderCMB;
			blur.replacementClear = shaders.shaderMBC;
			blur.dx11MotionBlurShader = shaders.cmdx11;
			blur.velocityScale = 1173f;
			blur.maxVelocity = 1064f;
			blur.minVelocity = 1602f;
			// Mask value 1 selects only layer 0.
			blur.excludeLayers = new LayerMask
			{
				value = 1
			};
			blur.velocityDownsample = 0;
			blur.jitter = 1753f;
			blur.noiseTexture = noiseTexture;
			blur.enabled = true;
		}
		// Right after creation this is already satisfied. It matters when the preference changed
		// to 1 while the component existed but was disabled.
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
		// Preference values other than 0 or 1 leave the enabled flag as it is.
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}

	/// <summary>
	/// Counterpart to PrepareMotionBlur. When the preference is 0, it creates the component already
	/// disabled with its own settings, so a later switch to 1 only needs the enable step below.
	/// </summary>
	public void testNotAddMotionBlur()
	{
		if ((bool)RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0)
		{
			RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur blur = RTCamVmap.GetComponent<CameraMotionBlur>();
			blur.transform.parent = RTCamVmap.gameObject.transform;
			blur.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDX11;
			GameObject loadShaders = UnityEngine.Object.Instantiate(Resources.Load("Event")) as GameObject;
			ShaderLoader shaders = loadShaders.GetComponent<ShaderLoader>();
			blur.shader = shaders.shaderCMB;
			blur.replacementClear = shaders.shaderMBC;
			blur.dx11MotionBlurShader = shaders.cmdx11;
			blur.velocityScale = 404f;
			blur.maxVelocity = 1143f;
			blur.minVelocity = 629f;
			blur.excludeLayers = new LayerMask
			{
				value = 1
			};
			blur.velocityDownsample = 1;
			blur.jitter = 1696f;
			blur.noiseTexture = noiseTexture;
			// Created disabled to match the preference of 0 that triggered this block.
			blur.enabled = false;
		}
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
		if ((bool)RTCamVmap && (bool)RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}
}
