/*
 * Decides whether built-in fog should be drawn as a fullscreen post-process pass, and does the
 * drawing. It reads the two serialized switches and the global RenderSettings fog values each time
 * a method is called. Predicate methods combine enabled, RenderSettings.fog, whether a scriptable
 * render pipeline is active, and the camera's actual rendering path. Methods returning
 * DepthTextureMode ask for the camera's depth texture or for none. Render and the other void
 * methods share one sequence: fetch the deferredFog property sheet, clear its keywords, push the
 * fog colour and parameters, enable one keyword chosen by RenderSettings.fogMode, then blit a
 * fullscreen triangle from a source to a destination.
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// The class keeps no state apart from the two switches. Fog colour, mode, density and
    /// distances are read from RenderSettings on every call, so edits in the Lighting panel take
    /// effect on the next call without touching this object.
    /// </summary>
    [Serializable]
    public sealed class Fog
    {
        /// <summary>
        /// Every predicate tests this first. When it is false, the positive predicates return false
        /// and the negated ones (those built with ||) return true, whatever RenderSettings or the
        /// camera say.
        /// </summary>
        [Tooltip("Enables the internal deferred fog pass. Actual fog settings should be set in the Lighting panel.")]
        public bool enabled = true;

        /// <summary>
        /// This is not passed to the shader as a value. The blit calls turn it into a pass index:
        /// in Render, true selects pass 1 and false selects pass 0.
        /// </summary>
        [Tooltip("Should the fog affect the skybox?")]
        public bool excludeSkybox = true;

        /// <summary>
        /// Returns true as soon as any one holds: the component is off, global fog is off, a
        /// scriptable pipeline is active, or the actual rendering path equals (RenderingPath)7.
        /// </summary>
        internal bool __BB_OBFUSCATOR_27(PostProcessRenderContext context)
        {
            var camera = context.__BB_OBFUSCATOR_36();
            // The || chain short-circuits, so the camera's rendering path is read only when the
            // first three checks are all false.
            return !enabled || !RenderSettings.fog || RuntimeUtilities.scriptableRenderPipelineActive || camera.actualRenderingPath == (RenderingPath)7;
        }

        internal bool __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            var camera = context.__BB_OBFUSCATOR_36();
            return !enabled || !RenderSettings.fog || RuntimeUtilities.scriptableRenderPipelineActive || camera.actualRenderingPath == (RenderingPath)5;
        }

        /// <summary>
        /// The field initializers have already run by this point, so a freshly constructed Fog has
        /// both enabled and excludeSkybox set to true.
        /// </summary>
        public Fog()
        {
        }

        /// <summary>
        /// Returns Depth regardless of enabled or RenderSettings, the same as GetCameraFlags.
        /// </summary>
        internal DepthTextureMode __BB_OBFUSCATOR_9()
        {
            return DepthTextureMode.Depth;
        }

        /// <summary>
        /// All four conditions must hold. Example: enabled, fog on in Lighting, no scriptable
        /// pipeline, and a Forward camera gives true. Switching that camera to DeferredShading
        /// makes this false and IsEnabledAndSupported true.
        /// </summary>
        internal bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
        {
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && context.__BB_OBFUSCATOR_8().actualRenderingPath == RenderingPath.Forward;
        }

        /// <summary>
        /// Follows the same reset, set, keyword, blit order as Render, but fetches its sheet,
        /// command buffer and targets through the context methods named here.
        /// </summary>
        internal void __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_32().__BB_OBFUSCATOR_9(context.__BB_OBFUSCATOR_17().shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_1();

            // Colour is converted to linear only in linear colour space, so the shader always
            // receives the value in the space it is blending in.
            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.properties.SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_91().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            // A fogMode value with no case enables no keyword, so the sheet is left with whatever
            // the reset above left on it.
            switch (RenderSettings.fogMode)
            {
                case 0: sheet.__BB_OBFUSCATOR_48("green_1"); break;
                case FogMode.Linear: sheet.EnableKeyword("]"); break;
                case (FogMode)5: sheet.__BB_OBFUSCATOR_76("activ"); break;
            }

            var cmd = context.__BB_OBFUSCATOR_16();
            // Both branches of this conditional give pass 0, so here excludeSkybox does not change
            // which pass runs.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_12(), context.__BB_OBFUSCATOR_30(), sheet, excludeSkybox ? 0 : 0, false);
        }

        internal DepthTextureMode __BB_OBFUSCATOR_20()
        {
            return DepthTextureMode.Depth;
        }

        internal bool __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && context.__BB_OBFUSCATOR_25().actualRenderingPath == (RenderingPath)5;
        }

        /// <summary>
        /// Gate for Render: fog is drawn only when the component is enabled, fog is on in the
        /// Lighting settings, no scriptable pipeline is active, and the camera actually renders
        /// with DeferredShading. A Forward camera returns false.
        /// </summary>
        internal bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && context.camera.actualRenderingPath == RenderingPath.DeferredShading;
        }

        /// <summary>
        /// Requests the camera's depth texture, whatever the current settings are.
        /// </summary>
        internal DepthTextureMode GetCameraFlags()
        {
            return DepthTextureMode.Depth;
        }

        internal DepthTextureMode __BB_OBFUSCATOR_15()
        {
            return DepthTextureMode.Depth;
        }

        /// <summary>
        /// Same sequence as Render, except that it passes true as the last argument to
        /// BlitFullscreenTriangle, while Render passes false.
        /// </summary>
        internal void __BB_OBFUSCATOR_25(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.__BB_OBFUSCATOR_9(context.resources.shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_78();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_95().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.properties.SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                case FogMode.Linear: sheet.__BB_OBFUSCATOR_23("localImpo"); break;
                case (FogMode)6: sheet.__BB_OBFUSCATOR_76("ordonnerAttaqueTour"); break;
            }

            var cmd = context.__BB_OBFUSCATOR_29();
            // Both branches give pass 1, so excludeSkybox has no effect in this call.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_12(), context.__BB_OBFUSCATOR_19(), sheet, excludeSkybox ? 1 : 1, true);
        }

        /// <summary>
        /// Unlike the methods above that return Depth, this one asks the camera for no depth
        /// texture.
        /// </summary>
        internal DepthTextureMode __BB_OBFUSCATOR_22()
        {
            return DepthTextureMode.None;
        }

        /// <summary>
        /// Expects IsEnabledAndSupported to have returned true. It records one fullscreen blit from
        /// context.source to context.destination into context.command, using the settings as they
        /// stand at this call.
        /// </summary>
        internal void Render(PostProcessRenderContext context)
        {
            // Deferred fog is a lot more limited than it's forward counterpart as it doesn't have
            // access to fog shader variants or multi_compiles. We need to make sure it has all the
            // right fog properties set before rendering otherwise it will render incorrectly.
            var sheet = context.propertySheets.Get(context.resources.shaders.deferredFog);
            // This must come before EnableKeyword below. If the same sheet is handed back on a
            // later call, a keyword from an earlier fogMode would otherwise stay on beside the
            // current one.
            sheet.ClearKeywords();  // Reset all keywords

            // Workaround because we can't retrieve fog values in a command buffer context
            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.properties.SetVector(ShaderIDs.FogColor, fogColor);
            // The Vector3 widens to a Vector4 with w = 0. For example, density 0.01, start 0 and
            // end 300 are sent as (0.01, 0, 300, 0). All three values are sent whatever the mode,
            // and the keyword picks which ones the shader uses.
            sheet.properties.SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            // Example: fogMode Exponential enables only FOG_EXP. Any value outside these three
            // cases leaves the sheet with no fog keyword.
            switch (RenderSettings.fogMode)
            {
                case FogMode.Linear: sheet.EnableKeyword("FOG_LINEAR"); break;
                case FogMode.Exponential: sheet.EnableKeyword("FOG_EXP"); break;
                case FogMode.ExponentialSquared: sheet.EnableKeyword("FOG_EXP2"); break;
            }

            var cmd = context.command;
            // excludeSkybox true runs pass 1 and false runs pass 0. The source is read and the
            // result is written to the destination.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.destination, sheet, excludeSkybox ? 1 : 0, false);
        }

        internal bool __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            var camera = context.camera;
            // Uses the camera from context.camera directly and compares its actual rendering path
            // with (RenderingPath)4.
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && camera.actualRenderingPath == (RenderingPath)4;
        }

        internal bool __BB_OBFUSCATOR_16(PostProcessRenderContext context)
        {
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && context.__BB_OBFUSCATOR_8().actualRenderingPath == (RenderingPath)5;
        }

        internal bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            // True whenever any of the four terms holds. The path term is compared with == and not
            // negated, so it adds true cases for (RenderingPath)5 rather than excluding them.
            return !enabled || !RenderSettings.fog || RuntimeUtilities.scriptableRenderPipelineActive || context.__BB_OBFUSCATOR_25().actualRenderingPath == (RenderingPath)5;
        }

        internal void __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_1().__BB_OBFUSCATOR_32(context.resources.shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_78();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_43().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_91().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                // Case 0 compares against the FogMode value numbered zero. Here only that value
                // and Exponential enable a keyword.
                case 0: sheet.__BB_OBFUSCATOR_23("<color=#28FF00FF>"); break;
                case FogMode.Exponential: sheet.__BB_OBFUSCATOR_48("victoire"); break;
            }

            var cmd = context.__BB_OBFUSCATOR_29();
            // Reads from context.source, like Render, but passes true as the last blit argument.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.__BB_OBFUSCATOR_19(), sheet, excludeSkybox ? 1 : 1, true);
        }

        internal DepthTextureMode __BB_OBFUSCATOR_10()
        {
            // Returns None, so this does not ask the camera for a depth texture.
            return DepthTextureMode.None;
        }

        internal bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            // Same as IsEnabledAndSupported, except that the required path value is
            // (RenderingPath)7.
            return enabled && RenderSettings.fog && !RuntimeUtilities.scriptableRenderPipelineActive && context.camera.actualRenderingPath == (RenderingPath)7;
        }

        internal void __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.__BB_OBFUSCATOR_30(context.resources.shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_1();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_80().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_95().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                case FogMode.Linear: sheet.__BB_OBFUSCATOR_48("help"); break;
                case (FogMode)6: sheet.EnableKeyword("comboDegats"); break;
            }

            var cmd = context.__BB_OBFUSCATOR_13();
            // excludeSkybox true selects pass 0 and false selects pass 1, the reverse of Render's
            // mapping.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_12(), context.__BB_OBFUSCATOR_19(), sheet, excludeSkybox ? 0 : 1, false);
        }

        internal bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            // Short-circuits like the other negated checks, reaching context.camera only when the
            // component, global fog and the pipeline test all allow it.
            return !enabled || !RenderSettings.fog || RuntimeUtilities.scriptableRenderPipelineActive || context.camera.actualRenderingPath == (RenderingPath)8;
        }

        internal void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_1().Get(context.__BB_OBFUSCATOR_17().shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_1();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_91().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_80().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                case FogMode.Linear: sheet.__BB_OBFUSCATOR_48("virtV"); break;
                case FogMode.ExponentialSquared: sheet.__BB_OBFUSCATOR_10("Spread ("); break;
            }

            var cmd = context.__BB_OBFUSCATOR_13();
            // Both branches select pass 1, so the pass does not depend on excludeSkybox here.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.__BB_OBFUSCATOR_30(), sheet, excludeSkybox ? 1 : 1, false);
        }

        internal void __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_32().__BB_OBFUSCATOR_37(context.resources.shaders.deferredFog);
            sheet.__BB_OBFUSCATOR_78();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_103().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_39().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                case 0: sheet.__BB_OBFUSCATOR_53("obj_forest"); break;
                case FogMode.Linear: sheet.__BB_OBFUSCATOR_34("Canteen"); break;
                case FogMode.Exponential: sheet.__BB_OBFUSCATOR_48("out target on getting out of vehicle is over void, is there a better one over ground?"); break;
            }

            var cmd = context.command;
            // Uses context.command directly, as Render does, and uses the same excludeSkybox
            // mapping as Render: 1 when true, 0 when false.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_12(), context.__BB_OBFUSCATOR_19(), sheet, excludeSkybox ? 1 : 0, true);
        }

        internal void __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_33().__BB_OBFUSCATOR_40(context.resources.shaders.deferredFog);
            // Calls ClearKeywords directly, as Render does, before any keyword below is enabled.
            sheet.ClearKeywords();

            Color fogColor = RuntimeUtilities.isLinearColorSpace ? RenderSettings.fogColor.linear : RenderSettings.fogColor;
            sheet.__BB_OBFUSCATOR_75().SetVector(ShaderIDs.FogColor, fogColor);
            sheet.__BB_OBFUSCATOR_40().SetVector(ShaderIDs.FogParams, new Vector3(RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance));

            switch (RenderSettings.fogMode)
            {
                case FogMode.Linear: sheet.__BB_OBFUSCATOR_76("help_backgrounds_"); break;
                case (FogMode)6: sheet.__BB_OBFUSCATOR_93("_RgbBlendCacheTex"); break;
                case (FogMode)7: sheet.__BB_OBFUSCATOR_93("<"); break;
            }

            var cmd = context.command;
            // Uses the reversed mapping: 0 when excludeSkybox is true, 1 when it is false.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_12(), context.__BB_OBFUSCATOR_19(), sheet, excludeSkybox ? 0 : 1, false);
        }

        internal bool __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            var camera = context.__BB_OBFUSCATOR_36();
            return !enabled || !RenderSettings.fog || RuntimeUtilities.scriptableRenderPipelineActive || camera.actualRenderingPath == (RenderingPath)5;
        }
    }
}
