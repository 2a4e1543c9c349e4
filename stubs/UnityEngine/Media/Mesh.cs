// Stand-ins for UnityEngine.Mesh and MeshFilter: meshes are blank placeholders that are handed around.
namespace UnityEngine
{
    public class Mesh : Object
    {
        // The filter whose own copy this is (MeshFilter.mesh).
        internal MeshFilter instanceOwner;
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        /// <summary>The filter's own copy of its shared mesh, made on first use, as Unity does.</summary>
        public Mesh mesh
        {
            get
            {
                if (sharedMesh != null && sharedMesh.instanceOwner != this)
                    sharedMesh = new Mesh { name = sharedMesh.name + " Instance", instanceOwner = this };
                return sharedMesh;
            }
            set { sharedMesh = value; }
        }
    }
}
