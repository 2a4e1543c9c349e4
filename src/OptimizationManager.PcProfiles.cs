/*
 * Switches the game's rendering between quality profiles and keeps the UI showing the right render
 * textures. Several polling methods (fixgraph, refreshgraph, updategraph, checkgraph) wait until
 * four readiness flags are all true and read Unity's current quality index. Only when that index
 * differs from the static lastQualityLevel do they apply a Turn* or preset method, store the
 * index, and call a rewiring method that copies each render camera's targetTexture into its
 * RawImage and sets the map sprite materials. The *PC methods adjust image effects per camera,
 * some on top of a Turn* call and some by setting target textures directly. The reset methods
 * write values into lastQualityLevel so the next poll reapplies a profile, and a motion-blur
 * method runs on every ready poll to add or toggle motion blur on the virtual-map camera from the
 * saved preference.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Points each UI RawImage at the texture its render camera currently draws into, then sets
    /// post effects and guide sprite materials for the current level. It has to run after anything
    /// that reassigns a camera's targetTexture; otherwise the RawImages keep displaying the
    /// previously assigned texture objects.
    /// </summary>
    private void fixGUIRender()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        // The superscan texture is read from SuperscanTowerField3D.instance.cam rather than
        // RTCamSuperscan, so that static instance must exist when this runs.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // This line and the one above both write the same choiceLG RawImage, so it ends up showing
        // RTCam_LG_virtComplete's texture.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
        // Color correction and vignette are switched off for every level except 3. At level 3 they
        // are left as they are, not turned on here; checkgraph calls perfectPC for level 3 first,
        // and perfectPC enables them.
        if (qualityLevel != 3)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }


        // Only guides in LyokoGuide.liste at the time of the call are updated.
        foreach( LyokoGuide lg in LyokoGuide.liste )
        {
            LyokoGuideMaterial(lg);
        }
    }

    /// <summary>
    /// Level 0 gives the guide's map sprite the default sprite material, and every other level
    /// gives it the additive one. Assigning sharedMaterial swaps the renderer's material asset
    /// reference without creating a per-renderer copy.
    /// </summary>
    public static void LyokoGuideMaterial(LyokoGuide lg)
    {
        if (OptimizationManager.qualityLevel == 0)
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
        }
        else
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
        }
    }

    /// <summary>
    /// Adds motion blur to the virtual-map camera only while the component is absent and the
    /// preference is 1, so repeated calls create it once. The later checks keep its enabled flag in
    /// step with the preference. With the preference at 0 and no component, nothing happens.
    /// </summary>
    public void updateMotionBlur()
    {
        if ((RTCamVmap) && (!RTCamVmap.GetComponent<CameraMotionBlur>()))
        {
            if (SavedPreferences.motionBlur.currentValue == 1)
            {
                RTCamVmap.AddComponent<CameraMotionBlur>();
                CameraMotionBlur a = RTCamVmap.GetComponent<CameraMotionBlur>();
                a.transform.parent = RTCamVmap.gameObject.transform;
                a.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDisc;

                // Shader references come from a ShaderLoader on a new instance of a Resources
                // prefab, and each pass through this block instantiates another one.
                GameObject tex = Instantiate(Resources.Load("franz")) as GameObject;
                ShaderLoader shaderloader = tex.GetComponent<ShaderLoader>();

                a.shader = shaderloader.shaderCMB;
                a.replacementClear = shaderloader.shaderMBC;
                a.dx11MotionBlurShader = shaderloader.cmdx11;
                a.velocityScale = 1097.0f;
                a.maxVelocity = 1483.0f;
                a.minVelocity = 794.0f;
                // excludeLayers is a LayerMask, so 1 sets only bit 0 and excludes layer 0 from the
                // blur.
                a.excludeLayers = 1;
                a.velocityDownsample = 0;
                a.jitter = 1636.0f;
                a.noiseTexture = noiseTexture;
                a.enabled = true;
            }
        }
        // Preference 1 enables a disabled component, and preference 0 disables an enabled one; any
        // other value leaves it untouched. Right after creation above, the component is already
        // enabled, so this first check is false.
        if ((RTCamVmap) && (RTCamVmap.GetComponent<CameraMotionBlur>()) && (SavedPreferences.motionBlur.currentValue == 1) && (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled))
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        if ((RTCamVmap) && (RTCamVmap.GetComponent<CameraMotionBlur>()) && (SavedPreferences.motionBlur.currentValue == 0) && (RTCamVmap.GetComponent<CameraMotionBlur>().enabled))
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }

    /// <summary>
    /// The overrides come after TurnLow, so they are what remains regardless of what TurnLow set:
    /// colorCorrection and vignette off, camera vignette and SSAO on.
    /// </summary>
    public void lowPC()
    {
        TurnLow();
        colorCorrection.enabled = false;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }
    /// <summary>
    /// No Turn* call here; each camera's effects and target texture are set directly, mostly to HD
    /// textures. Because targetTexture references change, a rewiring method (fixGUIRender,
    /// cohesion, syncRenderTextures or fixRendering) must run afterwards for the UI to show the new
    /// textures.
    /// </summary>
    public void mediumPC()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        // This changes the filter mode on whichever RenderTexture asset the locator camera
        // currently draws into, so every other user of that texture sees it too; lowPCMedium sets
        // Point on it instead.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        // Quality is set while this Bloom stays disabled, so it only matters if the Bloom is
        // enabled again later.
        RTCamSuperscan.GetComponent<Bloom>().quality = UnityStandardAssets.ImageEffects.Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        // The gyro map stays on its SD texture in this profile, unlike the other maps, which get
        // HD textures.
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Makes the next ready poll see a change and reapply a profile, unless the current quality
    /// index happens to equal this value.
    /// </summary>
    public static void resetQualityLevel()
    {
        lastQualityLevel = 92;
    }

    /// <summary>
    /// When reached through checkgraph at level 3, the following fixGUIRender leaves
    /// colorCorrection and vignette on, because its disable branch skips level 3.
    /// </summary>
    public void perfectPC()
    {
        TurnVeryHigh();
        colorCorrection.enabled = true;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Same rewiring as fixGUIRender, but each guide goes through LyokoGuideToOptim instead of
    /// LyokoGuideMaterial.
    /// </summary>
    private void cohesion()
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
        if (qualityLevel != 3)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }


        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            LyokoGuideToOptim(lg);
        }
    }


    /// <summary>
    /// Does nothing until all four readiness flags are true. On a change it applies 0 very low, 1
    /// normal, 4 high or 5 very high; any other level applies no profile but is still recorded and
    /// rewired. Example: going from 1 to 4 runs TurnHigh, stores 4, and fixGUIRender turns
    /// colorCorrection and vignette off since 4 is not 3.
    /// </summary>
    void fixgraph()
    {
        if ((ActionsF.allActionsLoaded) && (ActionsF.firstLoadConfirmed) && (ActionsF.allCreated) && (GameScene.initEnd))
        {
            // qualityLevel is the static field that LyokoGuideMaterial and the rewiring methods
            // read, so it is refreshed before any of them run.
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                if (qualityLevel == 0) { TurnVeryLow(); }
                if (qualityLevel == 1) { TurnNormal(); }
                if (qualityLevel == 4) { TurnHigh(); }
                if (qualityLevel == 5) { TurnVeryHigh(); }


                // Storing the level stops the same profile from being reapplied on every later
                // call while the quality index stays the same.
                lastQualityLevel = qualityLevel;
                fixGUIRender();
                Debug.Log("tour_sector" + qualityLevel.ToString()); //Gestion du niveau de qualité.
            }
            // Runs on every ready call, whether or not the level changed, so a changed motion-blur
            // preference is picked up without a quality change.
            updateMotionBlur();
        }
    }

    /// <summary>
    /// Level 0 runs TurnVeryLow then TurnNormal, and level 6 runs TurnHigh then TurnVeryHigh, so in
    /// each pair the second call's settings win wherever both set the same thing. Other levels
    /// apply no profile but are still recorded and passed to fixRendering.
    /// </summary>
    void refreshgraph()
    {
        if ((ActionsF.allActionsLoaded) && (ActionsF.firstLoadConfirmed) && (ActionsF.allCreated) && (GameScene.initEnd))
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                if (qualityLevel == 0) { TurnVeryLow(); }
                if (qualityLevel == 0) { TurnNormal(); }
                if (qualityLevel == 6) { TurnHigh(); }
                if (qualityLevel == 6) { TurnVeryHigh(); }


                lastQualityLevel = qualityLevel;
                fixRendering();
                Debug.Log(" " + qualityLevel.ToString());
            }
            updateMotionBlur();
        }
    }

    /// <summary>
    /// Quality indices from QualitySettings.GetQualityLevel are never negative, so after this call
    /// the next ready poll always counts as a change.
    /// </summary>
    public static void clearQualityLevel()
    {
        lastQualityLevel = -111;
    }

    /// <summary>
    /// As with clearQualityLevel, a negative value cannot equal any quality index, so the next
    /// ready poll always reapplies a profile.
    /// </summary>
    public static void forceQualityRefresh()
    {
        lastQualityLevel = -74;
    }

    /// <summary>
    /// Level 1 maps to TurnMedium and level 5 to TurnHigh; rewiring goes through syncRenderTextures
    /// and motion blur through upDatemotionblur.
    /// </summary>
    void updategraph()
    {

        if ((ActionsF.allActionsLoaded) && (ActionsF.firstLoadConfirmed) && (ActionsF.allCreated) && (GameScene.initEnd))
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                // Level 0 runs both TurnLow and TurnVeryLow in this order, so TurnVeryLow wins
                // wherever they differ.
                if (qualityLevel == 0) { TurnLow(); }
                if (qualityLevel == 1) { TurnMedium(); }
                if (qualityLevel == 0) { TurnVeryLow(); }
                if (qualityLevel == 5) { TurnHigh(); }


                lastQualityLevel = qualityLevel;
                // syncRenderTextures keeps colorCorrection and vignette only at level 2, not at 3
                // as fixGUIRender does.
                syncRenderTextures();
                Debug.Log("overwing" + qualityLevel.ToString()); //Gestion du niveau de qualité.
            }
            upDatemotionblur();
        }
    }

    /// <summary>
    /// TurnHigh, then colorCorrection on and the vignette field off, while the camera's
    /// VignetteAndChromaticAberration and the player-factory SSAO are switched on.
    /// </summary>
    public void highPCNoVignette()
    {
        TurnHigh();
        colorCorrection.enabled = true;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    /// <summary>
    /// Same rewiring as fixGUIRender except for the level that keeps colorCorrection and vignette.
    /// </summary>
    private void syncRenderTextures()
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
        if (qualityLevel != 2)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }


        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            LyokoGuideMaterial(lg);
        }
    }

    /// <summary>
    /// Differs from updateMotionBlur in filter type, velocity and jitter values, and excludeLayers
    /// 0 (no layers excluded). It creates the component disabled, but since creation needs the
    /// preference to be 1, the next check enables it in the same call.
    /// </summary>
    public void upDatemotionblur()
    {
        if ((RTCamVmap) && (!RTCamVmap.GetComponent<CameraMotionBlur>()))
        {
            if (SavedPreferences.motionBlur.currentValue == 1)
            {
                RTCamVmap.AddComponent<CameraMotionBlur>();
                CameraMotionBlur a = RTCamVmap.GetComponent<CameraMotionBlur>();
                a.transform.parent = RTCamVmap.gameObject.transform;
                a.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDX11;

                GameObject tex = Instantiate(Resources.Load("franz")) as GameObject;
                ShaderLoader shaderloader = tex.GetComponent<ShaderLoader>();

                a.shader = shaderloader.shaderCMB;
                a.replacementClear = shaderloader.shaderMBC;
                a.dx11MotionBlurShader = shaderloader.cmdx11;
                a.velocityScale = 1415.0f;
                a.maxVelocity = 1610.0f;
                a.minVelocity = 723.0f;
                a.excludeLayers = 0;
                a.velocityDownsample = 0;
                a.jitter = 1373.0f;
                a.noiseTexture = noiseTexture;
                a.enabled = false;
            }
        }
        if ((RTCamVmap) && (RTCamVmap.GetComponent<CameraMotionBlur>()) && (SavedPreferences.motionBlur.currentValue == 1) && (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled))
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        if ((RTCamVmap) && (RTCamVmap.GetComponent<CameraMotionBlur>()) && (SavedPreferences.motionBlur.currentValue == 0) && (RTCamVmap.GetComponent<CameraMotionBlur>().enabled))
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }

    /// <summary>
    /// Maps 0 to TurnLow, 1 to TurnNormal, 4 to TurnHigh and 3 to perfectPC. Example: reaching
    /// level 3 runs perfectPC, which enables colorCorrection and vignette, and fixGUIRender then
    /// leaves them on.
    /// </summary>
    void checkgraph()
    {
        if ((ActionsF.allActionsLoaded) && (ActionsF.firstLoadConfirmed) && (ActionsF.allCreated) && (GameScene.initEnd))
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                if (qualityLevel == 0) { TurnLow(); }
                if (qualityLevel == 1) { TurnNormal(); }
                if (qualityLevel == 4) { TurnHigh(); }
                if (qualityLevel == 3) { perfectPC(); }


                lastQualityLevel = qualityLevel;
                fixGUIRender();
                Debug.Log("Sprites/Default" + qualityLevel.ToString());
            }
            updateMotionBlur();
        }
    }

    /// <summary>
    /// Called by refreshgraph. It rewires like fixGUIRender, keeps colorCorrection and vignette
    /// only when qualityLevel is 8, and sets guide materials through Mapping.
    /// </summary>
    void fixRendering()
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
        if (qualityLevel != 8)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }


        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            Mapping(lg);
        }
    }

    /// <summary>
    /// Same rule as LyokoGuideMaterial: the default material at level 0 and the additive material
    /// at any other level.
    /// </summary>
    public static void Mapping(LyokoGuide lg)
    {
        if (OptimizationManager.qualityLevel == 0)
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
        }
        else
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
        }
    }

    /// <summary>
    /// Sets SD textures and Point filtering directly, with no Turn* call, so like mediumPC it needs
    /// a rewiring method afterwards. Compared with mediumPC, it turns locator and gyro antialiasing
    /// and the confusion vignette on, turns player-factory bloom off, and leaves the virtual-map
    /// bloom untouched.
    /// </summary>
    public void lowPCMedium()
    {
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }
}
