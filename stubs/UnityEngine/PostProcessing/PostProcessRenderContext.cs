// Stand-in for the post-processing package's render context, property sheets and resources: they hold what an effect would draw with; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>What an effect renders with: the camera, the command buffer, the source and destination targets, the sheets and the resources.</summary>
    public sealed class PostProcessRenderContext
    {
        public Camera camera { get; set; }
        public CommandBuffer command { get; set; }
        public RenderTargetIdentifier source { get; set; }
        public RenderTargetIdentifier destination { get; set; }
        public PropertySheetFactory propertySheets { get; set; }
        public PostProcessResources resources { get; set; }

        public Camera __BB_OBFUSCATOR_8() { return camera; }
        public Camera __BB_OBFUSCATOR_25() { return camera; }
        public Camera __BB_OBFUSCATOR_36() { return camera; }
        public CommandBuffer __BB_OBFUSCATOR_13() { return command; }
        public CommandBuffer __BB_OBFUSCATOR_16() { return command; }
        public CommandBuffer __BB_OBFUSCATOR_29() { return command; }
        public RenderTargetIdentifier __BB_OBFUSCATOR_12() { return source; }
        public RenderTargetIdentifier __BB_OBFUSCATOR_19() { return destination; }
        public RenderTargetIdentifier __BB_OBFUSCATOR_30() { return destination; }
        public PropertySheetFactory __BB_OBFUSCATOR_1() { return propertySheets; }
        public PropertySheetFactory __BB_OBFUSCATOR_32() { return propertySheets; }
        public PropertySheetFactory __BB_OBFUSCATOR_33() { return propertySheets; }
        public PostProcessResources __BB_OBFUSCATOR_17() { return resources; }
    }

    /// <summary>Gives one property sheet per shader.</summary>
    public sealed class PropertySheetFactory
    {
        readonly Dictionary<Shader, PropertySheet> sheets = new Dictionary<Shader, PropertySheet>();

        public PropertySheet Get(Shader shader)
        {
            PropertySheet sheet;
            if (!sheets.TryGetValue(shader, out sheet)) sheets[shader] = sheet = new PropertySheet();
            return sheet;
        }

        public PropertySheet __BB_OBFUSCATOR_9(Shader shader) { return Get(shader); }
        public PropertySheet __BB_OBFUSCATOR_30(Shader shader) { return Get(shader); }
        public PropertySheet __BB_OBFUSCATOR_32(Shader shader) { return Get(shader); }
        public PropertySheet __BB_OBFUSCATOR_37(Shader shader) { return Get(shader); }
        public PropertySheet __BB_OBFUSCATOR_40(Shader shader) { return Get(shader); }
    }

    /// <summary>A shader's properties and keywords for one effect.</summary>
    public sealed class PropertySheet
    {
        /// <summary>
        /// Unlike the package's sheet, this one has no material: keywords are only kept in this set
        /// and never reach a shader.
        /// </summary>
        readonly HashSet<string> keywords = new HashSet<string>();

        public MaterialPropertyBlock properties { get; } = new MaterialPropertyBlock();

        public void ClearKeywords() { keywords.Clear(); }
        public void EnableKeyword(string keyword) { keywords.Add(keyword); }

        public void __BB_OBFUSCATOR_1() { }
        public void __BB_OBFUSCATOR_78() { }
        public void __BB_OBFUSCATOR_10(string keyword) { }
        public void __BB_OBFUSCATOR_23(string keyword) { }
        public void __BB_OBFUSCATOR_34(string keyword) { }
        public void __BB_OBFUSCATOR_48(string keyword) { }
        public void __BB_OBFUSCATOR_53(string keyword) { }
        public void __BB_OBFUSCATOR_76(string keyword) { }
        public void __BB_OBFUSCATOR_93(string keyword) { }
        public MaterialPropertyBlock __BB_OBFUSCATOR_39() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_40() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_43() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_75() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_80() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_91() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_95() { return properties; }
        public MaterialPropertyBlock __BB_OBFUSCATOR_103() { return properties; }
    }

    /// <summary>The shaders the effects use.</summary>
    public sealed class PostProcessResources
    {
        public Shaders shaders = new Shaders();

        public sealed class Shaders
        {
            public Shader deferredFog;
        }
    }
}
