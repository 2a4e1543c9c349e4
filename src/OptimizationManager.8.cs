using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Each preset writes the same set of camera textures and effect flags, so switching between
	/// presets in any order leaves nothing behind from the previous one.
	/// </summary>
	public void TurnHigh()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
		RTCamVmap.GetComponent<Camera>().targetTexture = this.rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		// Changes the filter mode of the texture already assigned to this camera and does not
		// assign a new one. It throws if the camera has no target texture.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		// High gives the superscan camera its own texture. Normal and Medium both use
		// rTex_superscanNormal.
		RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		// High uses the HD gyro texture, while Normal and Medium switch to rTex_gyroSD.
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		CamVisual.GetComponent<Antialiasing>().enabled = true;
	}

	public void TurnNormal()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroSD;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		this.RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		this.CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		this.CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	public void TurnMedium()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		CamVisual.GetComponent<Antialiasing>().enabled = true;
	}

	/// <summary>
	/// Nothing runs until all four load flags are true, so presets are never applied during
	/// loading.
	/// </summary>
	private void Update()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			// A preset is applied only when the level changes. Levels other than 0, 1 and 8 keep
			// the current preset, but they are still recorded as the last level.
			qualityLevel = QualitySettings.GetQualityLevel();
			if (lastQualityLevel != qualityLevel)
			{
				if (qualityLevel == 0)
				{
					this.TurnNormal();
				}
				if (qualityLevel == 1)
				{
					this.TurnHigh();
				}
				if (qualityLevel == 8)
				{
					TurnHigh();
				}
				if (qualityLevel == 1)
				{
					this.TurnHigh();
				}
				lastQualityLevel = qualityLevel;
				// Motion blur is re-synced after every preset switch so it matches the saved
				// preference.
				TurnOnPerTOnMBlur();
				Debug.Log(" " + qualityLevel);
			}
			// This runs every frame once loading is done, whether or not the level changed.
			OptimizeMotionBlur();
		}
	}

	public void TurnOnPerTOnMBlur()
	{
		// The component is added only once. Later calls just toggle it: a preference of 1 enables
		// it, 0 disables it, and any other value leaves it as it is.
		if ((bool)RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur camMotionBlurRT = RTCamVmap.GetComponent<CameraMotionBlur>();
			camMotionBlurRT.transform.parent = RTCamVmap.gameObject.transform;
			camMotionBlurRT.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
			// A new _DistanceX instance is created every time the component is added. It is used
			// only to read its shaders.
			GameObject go = (Instantiate(Resources.Load("_DistanceX")) as GameObject);
			ShaderLoader shaderLoader = go.GetComponent<ShaderLoader>();
			camMotionBlurRT.shader = shaderLoader.shaderCMB;
			camMotionBlurRT.replacementClear = shaderLoader.shaderMBC;
			camMotionBlurRT.dx11MotionBlurShader = shaderLoader.cmdx11;
			camMotionBlurRT.velocityScale = 27f;
			camMotionBlurRT.maxVelocity = 267f;
			camMotionBlurRT.minVelocity = 1292f;
			// excludeLayers is a LayerMask, so 1 selects bit 0, which is layer 0 only.
			camMotionBlurRT.excludeLayers = 1;
			camMotionBlurRT.velocityDownsample = 0;
			camMotionBlurRT.jitter = 1219f;
			camMotionBlurRT.noiseTexture = noiseTexture;
			camMotionBlurRT.enabled = true;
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

	/// <summary>
	/// This is static and reads the static qualityLevel. Level 0 uses the default sprite material,
	/// and every other level uses the additive one.
	/// </summary>
	public static void OptimizeMapScaling(LyokoGuide lg)
	{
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
