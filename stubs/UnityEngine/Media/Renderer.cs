// Stand-ins for UnityEngine.Renderer and the renderers used (mesh, skinned mesh, sprite, line): they keep their settings; nothing is drawn.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        // A scene's renderer always has its materials; a blank placeholder stands for the one we do not have.
        Material[] shared = { new Material() };

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { if (shared.Length == 0) shared = new Material[1]; shared[0] = value; }
        }

        /// <summary>The renderer's own copies of its materials, made on first use, as Unity does.</summary>
        public Material material
        {
            get { MakeOwn(); return sharedMaterial; }
            set { sharedMaterial = value; }
        }

        void MakeOwn()
        {
            for (int i = 0; i < shared.Length; i++)
                if (shared[i] != null && shared[i].instanceOwner != this)
                    shared[i] = new Material(shared[i]) { name = shared[i].name + " (Instance)", instanceOwner = this };
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[2];

        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= positions.Length) System.Array.Resize(ref positions, index + 1);
            positions[index] = position;
        }
    }
}
