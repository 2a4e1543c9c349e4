// Stand-in for the post-processing package's effect settings and their parameters: values kept, no rendering.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>Base of an effect's settings; the effect is on while enabled is.</summary>
    [Serializable]
    public class PostProcessEffectSettings : ScriptableObject
    {
        public BoolParameter enabled = new BoolParameter { value = true };

        public virtual bool IsEnabledAndSupported(PostProcessRenderContext context) { return enabled.value; }

        public virtual bool __BB_OBFUSCATOR_2(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_3(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_4(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_5(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_6(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_7(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_9(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_10(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_11(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_13(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_14(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_15(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_16(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_18(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_19(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_20(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_21(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_22(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_24(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_25(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_26(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_27(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_28(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_30(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_31(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_32(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_33(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_34(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_35(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_36(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_37(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_40(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_41(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_43(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_44(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_46(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_47(PostProcessRenderContext context) { return enabled.value; }
        public virtual bool __BB_OBFUSCATOR_49(PostProcessRenderContext context) { return enabled.value; }
    }

    /// <summary>A setting of an effect.</summary>
    [Serializable]
    public class ParameterOverride<T>
    {
        /// <summary>
        /// Only the value is kept here; the package's parameters also carry an overrideState flag
        /// and interpolation, which this stub lacks.
        /// </summary>
        public T value;
    }

    [Serializable] public sealed class FloatParameter : ParameterOverride<float> { }
    [Serializable] public sealed class IntParameter : ParameterOverride<int> { }
    [Serializable] public sealed class BoolParameter : ParameterOverride<bool> { }

    /// <summary>Would draw the grain effect; the stand-in draws nothing.</summary>
    public sealed class GrainRenderer { }

    /// <summary>Would draw the motion-blur effect; the stand-in draws nothing.</summary>
    public sealed class MotionBlurRenderer { }

    /// <summary>Registers settings with their renderer under a menu path.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class PostProcessAttribute : Attribute
    {
        public readonly Type renderer;
        public readonly string menuItem;
        public readonly bool allowInSceneView;

        /// <summary>
        /// This stub takes no PostProcessEvent argument, while the package's constructor takes one
        /// right after the renderer type.
        /// </summary>
        public PostProcessAttribute(Type renderer, string menuItem, bool allowInSceneView = true)
        {
            this.renderer = renderer;
            this.menuItem = menuItem;
            this.allowInSceneView = allowInSceneView;
        }
    }

    /// <summary>The name shown for a setting.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public readonly string displayName;
        public DisplayNameAttribute(string displayName) { this.displayName = displayName; }
    }
}
