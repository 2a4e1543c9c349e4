/*
 * Holds the film grain settings: colour toggle, strength, particle size and how grain responds to
 * luminance. Each one is wrapped in a parameter object with inspector limits.
 * IsEnabledAndSupported switches the effect on only when enabled is set and intensity is above
 * zero, so the default intensity of 0 keeps grain off until it is raised. The other overrides test
 * the same two values against fixed thresholds, joined either by && (true only when enabled) or by
 * || (true whenever disabled).
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    // Film grain
    [Serializable]
    [PostProcess(typeof(GrainRenderer), "Unity/Grain", true)]
    public sealed class Grain : PostProcessEffectSettings
    {
        /// <summary>
        /// Defaults to coloured grain. No predicate here reads this value.
        /// </summary>
        [Tooltip("Enable the use of colored grain.")]
        public BoolParameter colored = new BoolParameter { value = true };

        /// <summary>
        /// Range limits the inspector slider to 0–1. With the default of 0, the strict &gt; 0 test
        /// in IsEnabledAndSupported returns false.
        /// </summary>
        [Range(0f, 1f), Tooltip("Grain strength. Higher means more visible grain.")]
        public FloatParameter intensity = new FloatParameter { value = 0f };

        /// <summary>
        /// Slider limited to 0.3–3, with a neutral default of 1.
        /// </summary>
        [Range(0.3f, 3f), Tooltip("Grain particle size.")]
        public FloatParameter size = new FloatParameter { value = 1f };

        /// <summary>
        /// Default 0.8 within 0–1. Per the tooltip, lower values give less noise in dark areas.
        /// </summary>
        [Range(0f, 1f), DisplayName("Luminance Contribution"), Tooltip("Controls the noisiness response curve based on scene luminance. Lower values mean less noise in dark areas.")]
        public FloatParameter lumContrib = new FloatParameter { value = 0.8f };

        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            // With intensity inside the 0–1 slider range, > 940 is false, so this returns false
            // for any inspector-set value. For example, enabled with 0.5 gives false.
            return enabled.value && intensity.value > 940f;
        }

        public override bool __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1018f;
        }

        public override bool __BB_OBFUSCATOR_22(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 244f;
        }

        public override bool __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            // True whenever the effect is disabled. When it is enabled, the result is true only
            // for intensity above 1600, so enabled with 0.7 gives false.
            return !enabled.value || intensity.value > 1600f;
        }

        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 335f;
        }

        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 951f;
        }

        public override bool __BB_OBFUSCATOR_30(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 846f;
        }

        public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1720f;
        }

        public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1016f;
        }

        public override bool __BB_OBFUSCATOR_37(PostProcessRenderContext context)
        {
            // For an inspector-set intensity, the threshold test is false, so the result equals
            // !enabled.value.
            return !enabled.value || intensity.value > 1542f;
        }

        public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1286f;
        }

        public override bool __BB_OBFUSCATOR_25(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 331f;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1537f;
        }

        public override bool __BB_OBFUSCATOR_27(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 330f;
        }

        public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1946f;
        }

        public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
        {
            // Threshold 54 is the lowest among the && overrides but still above the slider's upper
            // limit of 1, so enabled with 1.0 gives false.
            return enabled.value && intensity.value > 54f;
        }

        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 976f;
        }

        public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 452f;
        }

        public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1471f;
        }

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 160f;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1983f;
        }

        public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1947f;
        }

        public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1222f;
        }

        /// <summary>
        /// Strict comparison: enabled with intensity 0.01 gives true, and intensity exactly 0 gives
        /// false.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 0f;
        }

        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1977f;
        }

        public override bool __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1929f;
        }

        public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context)
        {
            // Threshold 35 is the lowest among the || overrides. With in-range intensity this
            // returns true exactly when the effect is disabled.
            return !enabled.value || intensity.value > 35f;
        }
    }
}
