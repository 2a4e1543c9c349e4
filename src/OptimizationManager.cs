/*
 * Once the flags on ActionsF and GameScene report loading finished, each fixed step reads Unity's
 * quality level. When the level differs from the one last applied, it calls TurnLow, TurnNormal,
 * TurnHigh or TurnVeryHigh for levels 0 to 3, records the level, then calls cohesion. Motion blur
 * is re-evaluated on every such step. LyokoGuideToOptim picks a guide's sprite material from the
 * same static level.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{


    /// <summary>
    /// Inspector-assigned render textures, mostly in SD/HD pairs, with three superscan tiers.
    /// </summary>
    public RenderTexture rTex_vmapSD;
    public RenderTexture rTex_vmapHD;
    public RenderTexture rTex_superscanLow;
    public RenderTexture rTex_superscanNormal;
    public RenderTexture rTex_superscanHigh;
    public RenderTexture rTex_lgSD;
    public RenderTexture rTex_lgHD;
    public RenderTexture rTex_lyokoMapSD;
    public RenderTexture rTex_lyokoMapHD;
    public RenderTexture rTex_cmSD;
    public RenderTexture rTex_cmHD;
    public RenderTexture rTex_gyroSD;
    public RenderTexture rTex_gyroHD;
    public RenderTexture rTex_lgFusionSD;
    public RenderTexture rTex_lgFusionHD;
    public RenderTexture rTex_lgConfusionSD;
    public RenderTexture rTex_lgConfusionHD;
    public RenderTexture rTex_lgEchangeSD;
    public RenderTexture rTex_lgEchangeHD;

    public GameObject RTCamVmap;
    public GameObject RTCamSuperscan;
    public GameObject RTCamLocator;
    public GameObject RTCam_LG_virt;
    public GameObject RTCam_LG_virtComplete;
    public GameObject RTCamLyokoMap;
    public GameObject RTCam_CityMap;
    public GameObject RTCam_CityMapFree;
    public GameObject RTCam_GyroMap;
    public GameObject RTCam_Confusion;
    public GameObject RTCam_Echange;
    public GameObject RTCam_Fusion;

    public Camera CamVisual;
    public Camera CamPlayerFactory;

    public ColorCorrectionCurves colorCorrection;
    public VignetteAndChromaticAberration vignette;
    public Texture2D noiseTexture;

    void FixedUpdate()
    {
        // Nothing runs until all four flags are true, so a quality change made during loading is
        // applied on the first step after it.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            // Comparing with the last applied level makes each Turn routine run once per change
            // rather than every step; going from 2 to 0 runs TurnLow once and stores 0.
            if (lastQualityLevel != qualityLevel)
            {
                if (qualityLevel == 0)
                {
                    TurnLow();
                }
                if (qualityLevel == 1)
                {
                    TurnNormal();
                }
                if (qualityLevel == 2)
                {
                    TurnHigh();
                }
                if (qualityLevel == 3)
                {
                    TurnVeryHigh();
                }
                
                // A level above 3 matches no branch but is still recorded, and cohesion still
                // runs.
                lastQualityLevel = qualityLevel;

                cohesion();

                Debug.Log("newQualityLevel: " + qualityLevel);
            }
            // Sits outside the change check, so it runs on every qualifying step.
            testAddMotionBlur();
        }

    }

    public static void LyokoGuideToOptim(LyokoGuide lg)
    {
        // Level 0 gets the default sprite material and any other level gets the additive one.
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
    /// The menus' motion blur line calls these after changing the preference; each brings the blur
    /// in line with it.
    /// </summary>
    public void __BB_OBFUSCATOR_70() { testAddMotionBlur(); }
    public void refreshEffectsImages() { testAddMotionBlur(); }
    public void updateBlurStatus() { testAddMotionBlur(); }
    public void check_MotionBlur_Optimisation() { testAddMotionBlur(); }
    public void applySettings() { testAddMotionBlur(); }
}
