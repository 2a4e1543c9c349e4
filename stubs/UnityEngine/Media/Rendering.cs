// Stand-ins for the UnityEngine.Rendering types used: shadow modes and the command buffer that post-processing records into.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { On = 1, ShadowsOnly = 3 }

    /// <summary>A list of rendering commands; the stand-in records none, as nothing is drawn.</summary>
    public class CommandBuffer { }

    /// <summary>Names a render target of a command buffer.</summary>
    public struct RenderTargetIdentifier { }
}
