// Stand-in for UnityEngine.SystemInfo: the stand-in has no graphics device, so it supports no GPU feature.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static bool supportsMotionVectors { get { return false; } }
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return false; }
    }
}
