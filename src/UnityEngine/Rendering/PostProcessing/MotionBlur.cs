/*
 * Holds motion blur settings that the post-processing stack pairs with MotionBlurRenderer through
 * the PostProcess attribute, with a shutter angle and a sample count as the user-facing
 * parameters. Every override below reads the same five inputs: the enabled flag, shutterAngle
 * compared with a fixed threshold, SystemInfo.supportsMotionVectors, a render-texture-format
 * support query and RuntimeUtilities.isVREnabled. Each joins them either as a chain of ANDs or as
 * a negated chain of ORs. The methods keep no state of their own, so they can be called in any
 * order and give the same answer while those inputs stay unchanged.
 */
using System;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// Serializable lets the class and its parameter fields be saved with the profile that holds
    /// them, and the false argument of PostProcess keeps the effect out of the Scene view.
    /// </summary>
    [Serializable]
    [PostProcess(typeof(MotionBlurRenderer), "Unity/Motion Blur", false)]
    public sealed class MotionBlur : PostProcessEffectSettings
    {
        /// <summary>
        /// The shutter angle is the share of a full 360-degree turn during which the shutter is
        /// open, so the default of 270 exposes for 270/360 = 0.75 of the frame interval. Range only
        /// clamps the inspector slider, not values assigned from script.
        /// </summary>
        [Tooltip("The angle of rotary shutter. Larger values give longer exposure.")]
        [Range(0f, 360f)]
        public FloatParameter shutterAngle = new FloatParameter { value = 270f };

        /// <summary>
        /// As with the angle, the 4 to 32 limit is applied only in the inspector, so code that sets
        /// value directly can go outside it.
        /// </summary>
        [Tooltip("The amount of sample points, which affects quality and performances.")]
        [Range(4, 32)]
        public IntParameter sampleCount = new IntParameter { value = 10 };

        /// <summary>
        /// Written as a negated OR, this returns true as soon as any one check fails. With enabled
        /// on and the default angle of 270, the test 270 &gt; 1506 is false and its negation is
        /// true, so the method returns true without querying SystemInfo at all.
        /// </summary>
        public override bool __BB_OBFUSCATOR_44(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 1506f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-24)) || !RuntimeUtilities.isVREnabled;
        }

        /// <summary>
        /// Comparing isVREnabled with b, which is always true here, is the same as requiring VR to
        /// be on, the opposite of IsEnabledAndSupported. With the default 270, the test 270 &gt;
        /// 548 fails first and skips the hardware queries.
        /// </summary>
        public override bool __BB_OBFUSCATOR_41(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 548f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RG16) && RuntimeUtilities.isVREnabled == b;
        }

        /// <summary>
        /// The effect counts as usable only when every condition holds: it is switched on, the
        /// angle is above zero because a closed shutter gives no exposure to blur, the platform
        /// supports motion vectors, RGHalf (two-channel half-float) textures can be created, and no
        /// VR device is active.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context) {
            return enabled.value && shutterAngle.value > 0f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGHalf) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_34(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 1096f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-74)) && RuntimeUtilities.isVREnabled == b;
        }

        /// <summary>
        /// By De Morgan, this equals NOT(enabled AND angle &gt; 576 AND motion vectors AND format
        /// AND VR on), so it is true whenever VR is off, whatever the other inputs are.
        /// </summary>
        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 576f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)47) || !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 853f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-64)) || !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_47(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 1622f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-87)) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context) {
            // The default angle of 270 clears the threshold of 92, so the result rests on the
            // hardware checks and on VR being off, as in IsEnabledAndSupported apart from the
            // format queried.
            return enabled.value && shutterAngle.value > 92f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-29)) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_43(PostProcessRenderContext context) {
            bool b = true;
            // Unlike the negated forms that end in !isVREnabled, this one ends in isVREnabled == b
            // with b true, so an active VR device alone is enough to make it return true.
            return !enabled.value || !(shutterAngle.value > 552f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-77)) || RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 957f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)73) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context) {
            bool b = true;
            return !enabled.value || !(shutterAngle.value > 1840f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-116)) || RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_40(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 375f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-116)) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context) {
            return enabled.value && shutterAngle.value > 1096f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)79) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 459f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)107) || !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context) {
            // With a threshold of 15, most inspector values pass the angle check, and the answer
            // then depends on motion vector support, the raw format value and VR being off.
            return enabled.value && shutterAngle.value > 15f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-110)) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_30(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 1574f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)42) || !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 1193f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)37) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context) {
            return enabled.value && shutterAngle.value > 971f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)104) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_46(PostProcessRenderContext context) {
            bool b = true;
            return !enabled.value || !(shutterAngle.value > 1007f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-126)) || RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context) {
            return !enabled.value || !(shutterAngle.value > 1133f) || !SystemInfo.supportsMotionVectors
                || !SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-83)) || !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_49(PostProcessRenderContext context) {
            // The default 270 passes the threshold of 206, but an angle such as 180 fails it, and
            // the method then returns false before any SystemInfo query runs.
            return enabled.value && shutterAngle.value > 206f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)76) && !RuntimeUtilities.isVREnabled;
        }

        public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 648f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)116) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_31(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 1128f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-62)) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_36(PostProcessRenderContext context) {
            bool b = true;
            return enabled.value && shutterAngle.value > 1962f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)112) && RuntimeUtilities.isVREnabled == b;
        }

        public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context) {
            // This returns false whenever enabled is off, because && stops at the first false
            // operand and never reaches the SystemInfo or VR queries.
            return enabled.value && shutterAngle.value > 1887f && SystemInfo.supportsMotionVectors
                && SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)(-113)) && !RuntimeUtilities.isVREnabled;
        }
    }
}
