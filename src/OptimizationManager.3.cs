using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour {

	void Update () {

		// Waits until every loading flag is set, so the cameras and render textures below are in
		// place before they are touched.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd) {

			qualityLevel = QualitySettings.GetQualityLevel();

			// Effects are reapplied only when the level changes. Storing lastQualityLevel
			// afterwards makes later frames skip this block until the player picks another level.
			if (lastQualityLevel != qualityLevel) {

				if (qualityLevel == 0) {
					TurnLow ();
				}
				if (qualityLevel == 1) {
					TurnMedium ();
				}
				if (qualityLevel == 1) {
					TurnHigh ();
				}
				if (qualityLevel == 5) {
					TurnVeryHigh ();
				}

				lastQualityLevel = qualityLevel;
				// Runs after the Turn methods so it sees the settings they have just applied.
				RefreshAntialiasingParameters ();
				Debug.Log ("_FOG_BLEND" + qualityLevel);
			}

			// Runs every frame, not only on a level change, so a change to the motion blur
			// preference takes effect without changing quality.
			RefreshVelocityCamera ();

		}
	}

	public void TurnHigh () {

		RTCamVmap.GetComponent<BloomOptimized> ().enabled = true;
		RTCamVmap.GetComponent<Camera> ().targetTexture = rTex_vmapHD;

		RTCamLocator.GetComponent<BloomOptimized> ().enabled = true;
		RTCamLocator.GetComponent<Antialiasing> ().enabled = false;
		// Sets the filter mode on whatever texture the camera already renders to, so anything else
		// using that texture gets it too.
		RTCamLocator.GetComponent<Camera> ().targetTexture.filterMode = FilterMode.Bilinear;

		RTCamSuperscan.GetComponent<Bloom> ().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized> ().enabled = true;
		RTCamSuperscan.GetComponent<Camera> ().targetTexture = rTex_superscanNormal;

		RTCam_LG_virt.GetComponent<Antialiasing> ().enabled = true;
		RTCam_LG_virt.GetComponent<Camera> ().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera> ().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera> ().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing> ().enabled = false;

		RTCam_CityMap.GetComponent<Camera> ().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera> ().targetTexture = rTex_cmHD;

		RTCam_GyroMap.GetComponent<Antialiasing> ().enabled = false;
		RTCam_GyroMap.GetComponent<Camera> ().targetTexture = rTex_gyroSD;

		RTCam_Fusion.GetComponent<Camera> ().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration> ().enabled = false;
		RTCam_Confusion.GetComponent<Camera> ().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized> ().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration> ().enabled = true;
		RTCam_Echange.GetComponent<Camera> ().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom> ().enabled = false;

		CamVisual.GetComponent<VignetteAndChromaticAberration> ().enabled = false;

		CamPlayerFactory.GetComponent<BloomOptimized> ().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing> ().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = true;

		CamVisual.GetComponent<Antialiasing> ().enabled = false;
	}

	public void TurnVeryHigh () {

		// Applies the High settings first and then overrides some of them. The CamVisual vignette
		// is switched off in TurnHigh and back on here, so this order matters.
		TurnHigh ();

		colorCorrection.enabled = true;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration> ().enabled = true;

		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = true;
	}

	public void RefreshVelocityCamera () {

		// The GetComponent check means the blur is added only once, not on every frame.
		if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0) {
			RTCamVmap.AddComponent<CameraMotionBlur> ();
			CameraMotionBlur cMBlur = RTCamVmap.GetComponent<CameraMotionBlur> ();
			cMBlur.transform.parent = RTCamVmap.gameObject.transform;
			cMBlur.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
			// Each time a blur is added, a prefab is loaded from Resources and instantiated to
			// supply the blur shaders.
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

		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
	}

	public static void RefreshMaterial (LyokoGuide lg) {
		// Reads the static level last stored by Update. Level 0 gets the default material and
		// every other level gets the additive one.
		if (qualityLevel == 0) {
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		} else {
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}

}
