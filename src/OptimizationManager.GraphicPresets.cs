/*
 * Switches the game's render-to-texture cameras and screen effects between graphic presets, and
 * keeps the UI images that show those cameras in step. Each preset method gives a camera its
 * high-, normal- or low-resolution render texture and turns bloom, blur, antialiasing, vignette
 * and ambient-occlusion components on or off. A preset writes only the properties it lists, so
 * anything it leaves out keeps the value from the preset applied before it. Swapping a camera's
 * targetTexture leaves its RawImage showing the old texture, so Start and ResetRenderTargets copy
 * every camera's current targetTexture back into the images. CheckQualityChange polls the Unity
 * quality level, runs the matching presets when the level changes, then re-points the images.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Runs once when the component starts, and links each UI RawImage to the render texture its
    /// camera draws into right now. A later preset that swaps a camera's texture does not update
    /// these links; ResetRenderTargets has to copy them again.
    /// </summary>
    void Start()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        // The superscan image takes its texture from the SuperscanTowerField3D singleton's camera,
        // not from RTCamSuperscan, so that instance must already exist when Start runs.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;

        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
        // When the static qualityLevel is 1, these two effects keep whatever enabled state they
        // already had.
        if (qualityLevel != 1)
        {
            colorCorrection.enabled = true;
            vignette.enabled = true;
        }

        // Each guide already in LyokoGuide.liste gets the optimisation step. Guides added to the
        // list after Start are not covered here.
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            LyokoGuideToOptim(lg);
        }
    }

    /// <summary>
    /// Applies the full default preset first and then overrides a few properties, so these later
    /// writes win. Calling the overrides before qualityDefault would undo them.
    /// </summary>
    public void GraphicNormal()
    {
        qualityDefault();
        // Camera Visual
        colorCorrection.enabled = true;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    public void GraphicHigh()
    {
        // Vmap
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        // GraphicNormalHD, qualityDefault and GraphicMedium also point the vmap camera at the HD
        // texture. GraphicOptimized is the only preset here that switches it to SD.
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        // Locator
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        // No preset in this file replaces the locator camera's texture, so this changes the
        // filtering of whatever texture it already holds. Point filtering is used only by this
        // preset; all the other presets set Bilinear.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        // Superscan
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        // The quality is set even in presets that disable the Bloom component, so the setting is
        // already in place whenever that component is turned on again.
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;

        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        // Lg virtu
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        // Both guide cameras render into the same texture object.
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        // LyokoMap
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        // Carte ville
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;

        // Transition
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        // Camera Visual
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;

    }

    /// <summary>
    /// Matches GraphicHigh in its texture choices except for the superscan (normal) and gyro map
    /// (SD) textures, and uses softer effects: blur in place of superscan bloom, plus antialiasing
    /// and vignettes.
    /// </summary>
    public void GraphicNormalHD()
    {
        // Vmap
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        // Locator
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        // Superscan
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;

        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        // Lg virtu
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        // LyokoMap
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        // Carte ville
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        // Transition
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        // Camera Visual
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Serves as the base that GraphicNormal builds on. It sets every property the other full
    /// presets touch, so calling it first gives a known state.
    /// </summary>
    public void qualityDefault()
    {
        // Vmap
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        // Locator
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        // Superscan
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;

        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        // Lg virtu
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        // LyokoMap
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        // Carte ville
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;

        // Transition
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        // Camera Visual
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// Guides use the default sprite material only at quality level 0. Every other level, including
    /// ones with no preset, gets the additive material. Assigning sharedMaterial swaps the shared
    /// asset and does not create a per-renderer copy.
    /// </summary>
    public static void UpdateLgSpeedtrail(LyokoGuide lg)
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

    /// <summary>
    /// Has the same effect as UpdateLgSpeedtrail: level 0 uses the default material, and every
    /// other level uses the additive one.
    /// </summary>
    public static void ApplyLgTrailMaterial(LyokoGuide lg)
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

    /// <summary>
    /// Makes the same choice as the two methods above, written as a single conditional expression.
    /// </summary>
    public static void RefreshLgTrailMaterial(LyokoGuide lg)
    {
        lg.Mcarte._spriteRenderer.sharedMaterial = qualityLevel == 0
            ? GameScene.defaultSpriteMaterial
            : GameScene.additiveSpriteMaterial;
    }

    public static void NotQualityLevel()
    {
        // Stores a level that the next CheckQualityChange comparison will almost surely see as
        // different. For example, if the current level is 1, then 65 != 1, so the presets and
        // render targets are applied again even though the quality setting did not change.
        lastQualityLevel = 65;
    }

    /// <summary>
    /// The lowest preset in this file and the only one that uses the SD textures for the vmap,
    /// guide, Lyoko map, city map and transition cameras. It does not touch the vmap BloomOptimized
    /// component or the superscan Bloom quality, so those keep the values left by the previous
    /// preset.
    /// </summary>
    public void GraphicOptimized()
    {

        // Vmap
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        // Locator
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        // Superscan
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        // Lg virtu
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        // LyokoMap
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        // Carte ville
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        // Transition
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        // Camera Visual
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    public void GraphicMedium()
    {
        // Vmap
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        // Locator
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        // Superscan
        Bloom superscanBloom = RTCamSuperscan.GetComponent<Bloom>();
        superscanBloom.enabled = false;
        superscanBloom.quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        // Lg virtu
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        // LyokoMap
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        // Carte ville
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        // Transition
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        // Camera Visual
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Copies each camera's current targetTexture into its RawImage again. It must run after any
    /// preset, because presets assign new render texture objects and the images would otherwise
    /// keep showing the old ones.
    /// </summary>
    void ResetRenderTargets()
    {
        UnityEngine.UI.RawImage choiceLGImage = ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>();

        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;

        choiceLGImage.texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        choiceLGImage.texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

        // Unlike Start, this path disables the two effects for every level other than 1.
        if (qualityLevel != 1)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }

        // This loop calls LyokoGuideToOptim for each guide in the list.
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            LyokoGuideToOptim(guide);
        }
    }

    /// <summary>
    /// Detects a change in the Unity quality level and re-applies the graphics to match it.
    /// </summary>
    void CheckQualityChange()
    {
        // Does nothing until actions, the first load, object creation and scene setup are all
        // complete. Before that, qualityLevel is not refreshed and motion blur is not checked.
        if (!(ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd))
            return;

        // The static qualityLevel is updated here, so the guide material helpers read the new
        // level from this point on.
        qualityLevel = QualitySettings.GetQualityLevel();
        // This follows the same change-detection rule as Update, but with a different mapping from
        // level to preset. Level 1 runs TurnNormal and then TurnMedium, so the later one wins
        // where both set the same property.
        if (lastQualityLevel != qualityLevel)
        {
            // Level 2, or any level above 3, matches no branch. In that case no preset runs, but
            // lastQualityLevel is still recorded and the render targets are still re-linked.
            if (qualityLevel == 0) TurnVeryLow();
            if (qualityLevel == 1) TurnNormal();
            if (qualityLevel == 3) GraphicHigh();
            if (qualityLevel == 1) TurnMedium();
            // Recording the level before re-linking means later calls skip this whole block until
            // the quality level changes again or NotQualityLevel resets it.
            lastQualityLevel = qualityLevel;
            // Must come after the presets, because they are what replace the cameras'
            // targetTextures.
            ResetRenderTargets();
            Debug.Log("{0}.{1}.{2}" + qualityLevel);
        }

        // Runs on every call that passes the readiness guard, whether or not the quality level
        // changed.
        testAddMotionBlur();
    }
}
