// Stand-in for UnityEngine.Camera: keeps its settings and does a perspective camera's screen/viewport/world maths; renders nothing.
using System.Linq;

namespace UnityEngine
{
    public enum RenderingPath { Forward = 1, DeferredShading = 3 }

    [System.Flags]
    public enum DepthTextureMode { None = 0, Depth = 1 }

    public enum TransparencySortMode { Default, Perspective, Orthographic, CustomAxis }

    public class Camera : Behaviour
    {
        float? setAspect;
        float[] cullDistances = new float[32];

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main { get { return FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera")); } }
        // Nothing renders, and nothing reads Camera.current: the camera named is not kept.
        public static void SetupCurrent(Camera cam) { }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public Color backgroundColor { get; set; }
        public int cullingMask { get; set; } = -1;
        public RenderTexture targetTexture { get; set; }
        public TransparencySortMode transparencySortMode { get; set; }

        /// <summary>The stand-in renders nothing, deferred or otherwise: its path is forward.</summary>
        public RenderingPath actualRenderingPath { get { return RenderingPath.Forward; } }

        /// <summary>A copy, as in Unity: set the whole array to change it.</summary>
        public float[] layerCullDistances
        {
            get { return (float[])cullDistances.Clone(); }
            set { cullDistances = (float[])value.Clone(); }
        }

        int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        /// <summary>Width over height of the target, unless set.</summary>
        public float aspect
        {
            get { return setAspect ?? (float)pixelWidth / pixelHeight; }
            set { setAspect = value; }
        }

        float HalfHeight { get { return (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return ViewportPointToRay(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
        }

        /// <summary>From the near plane through the viewport point (0..1 across the view).</summary>
        public Ray ViewportPointToRay(Vector3 position)
        {
            float h = HalfHeight;
            var local = new Vector3((2f * position.x - 1f) * h * aspect, (2f * position.y - 1f) * h, 1f);
            var rot = transform.rotation;
            return new Ray(transform.position + rot * (local * nearClipPlane), rot * local);
        }

        /// <summary>Pixels from the bottom left, with z the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight;
            float vx = 0.5f + local.x / (2f * local.z * h * aspect);
            float vy = 0.5f + local.y / (2f * local.z * h);
            return new Vector3(vx * pixelWidth, vy * pixelHeight, local.z);
        }
    }
}
