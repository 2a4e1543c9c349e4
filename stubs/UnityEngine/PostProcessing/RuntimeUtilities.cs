// Stand-in for the post-processing package's RuntimeUtilities and ShaderIDs: facts about the stand-in's (absent) renderer, and stable shader property ids.
namespace UnityEngine.Rendering.PostProcessing
{
    public static class RuntimeUtilities
    {
        /// <summary>The stand-in keeps Unity's default gamma colour space.</summary>
        public static bool isLinearColorSpace { get { return false; } }
        public static bool scriptableRenderPipelineActive { get { return false; } }
        public static bool isVREnabled { get { return false; } }

        /// <summary>Would record a fullscreen draw of the sheet's pass from source to destination; nothing is drawn.</summary>
        public static void BlitFullscreenTriangle(CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination, PropertySheet propertySheet, int pass, bool clear = false) { }
    }

    public static class ShaderIDs
    {
        public static readonly int FogColor = Shader.PropertyToID("_FogColor");
        public static readonly int FogParams = Shader.PropertyToID("_FogParams");
    }
}
