/*
 * Switches a group of render-texture cameras and their image effects between fixed presets, and
 * keeps motion blur on one camera in line with a saved preference. Each Turn* method gives the
 * same set of cameras either SD/Low or HD/Normal target textures, and turns bloom, antialiasing,
 * blur, vignette and ambient occlusion on or off for each camera. Update waits until the ActionsF
 * flags and GameScene.initEnd are set. After that it applies a preset only when the engine quality
 * level changes, then calls ActivateMotionBlur every frame. All methods work on camera GameObjects
 * and render textures held as fields of this partial class, so whatever one call leaves set stays
 * in place until another call changes it.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Sends every retargeted camera to its SD or Low texture but keeps some effects on, such as
    /// locator bloom, lyoko map antialiasing and player factory antialiasing. Each camera must
    /// already carry every component named here, because setting enabled on a missing component
    /// throws.
    /// </summary>
    public void TurnLowEnhanced()
    {
        // Neither low variant touches the BloomOptimized on RTCamVmap, so its state is whatever
        // the last preset that set it left behind.
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        // This changes the filter mode of the texture already assigned to the locator camera
        // rather than assigning a new one. That camera must therefore have a non-null
        // targetTexture before any preset runs.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        // Bloom on the superscan camera is switched off here, but its quality is not set, unlike
        // in the three higher presets.
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        // All five presets give the gyro map the SD texture; only its antialiasing changes between
        // them.
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }
    /// <summary>
    /// Uses the same SD and Low textures as TurnLowEnhanced but swaps many toggles. Locator bloom
    /// and antialiasing go off and its filter becomes Point. Player factory and visual antialiasing
    /// go off. Antialiasing on the LG, gyro and similar render cameras goes on, along with visual
    /// vignette and confusion bloom.
    /// </summary>
    public void TurnUltraLowRes()
    {
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        // Point filtering samples the nearest texel, so the locator view looks blocky instead of
        // smoothed.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }
    /// <summary>
    /// First preset to move the vmap, LG, lyoko map, city map, fusion, confusion and echange
    /// cameras to their HD textures, and the superscan camera to its Normal texture.
    /// </summary>
    public void TurnNormalVariant()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        // The quality value stays on the Bloom component while it is disabled, so a later preset
        // that only enables it will render at Cheap.
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }
    /// <summary>
    /// Same textures as TurnNormalVariant. The differences are that superscan bloom, locator
    /// antialiasing and fusion vignette are on, locator filtering is Point, and confusion and
    /// player factory bloom are off.
    /// </summary>
    public void TurnHighVariant()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        // TurnHighVariant is the only preset that enables superscan bloom.
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }
    /// <summary>
    /// Same HD textures as the other high presets but turns vmap and locator bloom off. It also
    /// disables antialiasing on the locator's LG, lyoko-map and gyro counterparts in the opposite
    /// pattern to TurnHighVariant.
    /// </summary>
    public void TurnHighFull()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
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
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        // TurnHighFull is the only preset that switches ambient occlusion on for the player
        // factory camera; every other preset sets it off.
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Until all three loader flags and initEnd are true, Update does nothing at all, motion
        // blur included.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated)
        {
            if (GameScene.initEnd)
            {
                // GetQualityLevel returns the index of the active level in the project's quality
                // settings list.
                qualityLevel = QualitySettings.GetQualityLevel();
                // Acts only on a change. For example, going from level 1 to 4 runs TurnHigh once
                // and records 4. Later frames see 4 equal to 4 and skip this block until the level
                // changes again.
                if (lastQualityLevel != qualityLevel)
                {

                    /*Initialising part*/
                    if (qualityLevel == 0) /*Looking for the low setting*/
                        TurnLow();
                    // Only levels 0, 1, 4 and 8 map to a preset. Any other level applies none of
                    // them, but it is still recorded below and still triggers
                    // cohesion.
                    if (qualityLevel == 1) /*Looking for the normal setting*/
                        TurnNormal();
                    if (qualityLevel == 4) /*Looking for the high setting*/
                        TurnHigh();
                    if (qualityLevel == 8) /*Looking for the ultra setting*/
                        TurnVeryHigh();

                    /*If quality is changed*/
                    lastQualityLevel = qualityLevel;
                    // cohesion runs after lastQualityLevel is updated, once per detected change,
                    // whichever preset branch ran or none.
                    cohesion();
                    // Logs the new level, for example "ask4".
                    Debug.Log("ask" + qualityLevel);
                }
                /*Motion blur manager*/
                ActivateMotionBlur();
            }
        }
    }

    /// <summary>
    /// Does nothing when RTCamVmap is null. Preference value 1 makes sure a CameraMotionBlur exists
    /// and is enabled, and 0 disables an existing one. Any other value changes nothing.
    /// </summary>
    public void ActivateMotionBlur()
    {
        if (RTCamVmap != null)
        {
            // Creates and configures the component only the first time motion blur is wanted;
            // later frames find it already present and skip this block.
            if (RTCamVmap.GetComponent<CameraMotionBlur>() == null && SavedPreferences.motionBlur.currentValue == 1)
            {
                /*Add*/
                RTCamVmap.AddComponent<CameraMotionBlur>();
                CameraMotionBlur ComponentCMB = RTCamVmap.GetComponent<CameraMotionBlur>();
                ComponentCMB.transform.parent = RTCamVmap.gameObject.transform;
                // Picks the DX11 reconstruction filter, which needs the dx11MotionBlurShader
                // assigned below.
                ComponentCMB.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDX11;

                /*Setup*/
                GameObject obj = Instantiate(Resources.Load("2DxFX/Standard/GrassFX")) as GameObject;
                ShaderLoader loader = obj.GetComponent<ShaderLoader>();
                ComponentCMB.shader = loader.shaderCMB;
                ComponentCMB.replacementClear = loader.shaderMBC;
                ComponentCMB.dx11MotionBlurShader = loader.cmdx11;
                ComponentCMB.velocityScale = 1605f;
                ComponentCMB.maxVelocity = 987f;
                ComponentCMB.minVelocity = 589f;
                // A layer mask of zero excludes no layers from the blur.
                ComponentCMB.excludeLayers = 0;
                ComponentCMB.velocityDownsample = 1;
                ComponentCMB.jitter = 311f;
                ComponentCMB.noiseTexture = noiseTexture;
                /*Activate*/
                ComponentCMB.enabled = true;
            }
            // After creation in the first block this also matches, but the component is already
            // enabled, so nothing changes that frame. It matters when a 0 preference earlier
            // disabled the component.
            if (RTCamVmap.GetComponent<CameraMotionBlur>() != null && SavedPreferences.motionBlur.currentValue == 1)
            {
                if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled == false)
                {
                    RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
                }
            }

            // The component is never removed, only disabled, so switching the preference back to 1
            // later just re-enables it through the block above.
            if (RTCamVmap.GetComponent<CameraMotionBlur>() != null && SavedPreferences.motionBlur.currentValue == 0)
            {
                /*Deactivate*/
                if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled == true)
                {
                    RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
                } 
            }
        }
    }
}
