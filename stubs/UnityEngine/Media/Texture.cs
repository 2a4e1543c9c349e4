// Stand-ins for UnityEngine.Texture, Texture2D and RenderTexture: size and sampling settings; a texture's pixels are not readable (a blank placeholder stands for each asset).
namespace UnityEngine
{
    public enum FilterMode { Point, Bilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum RenderTextureFormat { RGHalf, RG16 }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }

        // A blank placeholder stands for an asset that is not readable.
        public Color GetPixel(int x, int y)
        {
            throw new UnityException("Texture '" + name + "' is not readable.");
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public bool isPowerOfTwo { get; set; }
    }
}
