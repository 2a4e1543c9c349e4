// Stand-ins for UnityEngine.Material, Shader and MaterialPropertyBlock: properties are kept by id; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<int, float> floats = new Dictionary<int, float>();
        readonly Dictionary<int, Color> colors = new Dictionary<int, Color>();
        readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();
        readonly Dictionary<int, Texture> textures = new Dictionary<int, Texture>();
        readonly Dictionary<int, Vector2> offsets = new Dictionary<int, Vector2>();
        readonly Dictionary<int, Vector2> scales = new Dictionary<int, Vector2>();

        // The renderer whose own copy this is (Renderer.material).
        internal Renderer instanceOwner;

        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            floats = new Dictionary<int, float>(source.floats);
            colors = new Dictionary<int, Color>(source.colors);
            vectors = new Dictionary<int, Vector4>(source.vectors);
            textures = new Dictionary<int, Texture>(source.textures);
            offsets = new Dictionary<int, Vector2>(source.offsets);
            scales = new Dictionary<int, Vector2>(source.scales);
        }

        public Shader shader { get; set; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { floats[nameID] = value; }
        public float GetFloat(string name) { float v; floats.TryGetValue(Shader.PropertyToID(name), out v); return v; }

        public void SetInt(string name, int value) { SetFloat(name, value); }

        public void SetColor(string name, Color value) { colors[Shader.PropertyToID(name)] = value; }
        public Color GetColor(string name) { Color v; colors.TryGetValue(Shader.PropertyToID(name), out v); return v; }

        public void SetVector(string name, Vector4 value) { vectors[Shader.PropertyToID(name)] = value; }
        public Vector4 GetVector(string name) { Vector4 v; vectors.TryGetValue(Shader.PropertyToID(name), out v); return v; }

        public void SetTexture(string name, Texture value) { textures[Shader.PropertyToID(name)] = value; }
        public Texture GetTexture(string name) { Texture v; textures.TryGetValue(Shader.PropertyToID(name), out v); return v; }

        public void SetTextureOffset(string name, Vector2 value) { offsets[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureOffset(string name) { Vector2 v; offsets.TryGetValue(Shader.PropertyToID(name), out v); return v; }
        public void SetTextureScale(string name, Vector2 value) { scales[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureScale(string name) { Vector2 v; return scales.TryGetValue(Shader.PropertyToID(name), out v) ? v : Vector2.one; }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        /// <summary>There are no shader files: every name gives one placeholder shader, the same each time.</summary>
        public static Shader Find(string name)
        {
            Shader s;
            // Unity returns null for a shader it cannot find; here no name fails.
            if (!found.TryGetValue(name, out s)) found[name] = s = new Shader { name = name };
            return s;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
            return id;
        }
    }

    public sealed class MaterialPropertyBlock
    {
        readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();

        public void SetVector(int nameID, Vector4 value) { vectors[nameID] = value; }
    }
}
