// Stand-in for UnityEngine.SystemInfo: there is no graphics device, so it supports no motion vectors and no render texture format.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static bool supportsMotionVectors
        {
            get { return false; }
        }

        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }
    }
}
