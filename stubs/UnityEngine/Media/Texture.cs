// Stand-ins for UnityEngine.Texture, Texture2D and RenderTexture: size, sampling settings and, for textures made in code, their pixels.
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
        // Only a texture made in code holds pixels; a blank placeholder stands for an asset that is not readable.
        readonly Color[] pixels;

        public Texture2D() { }
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public Color GetPixel(int x, int y)
        {
            if (pixels == null) throw new UnityException("Texture '" + name + "' is not readable.");
            if (wrapMode == TextureWrapMode.Repeat)
            {
                x = ((x % width) + width) % width;
                y = ((y % height) + height) % height;
            }
            else
            {
                x = Mathf.Clamp(x, 0, width - 1);
                y = Mathf.Clamp(y, 0, height - 1);
            }
            return pixels[y * width + x];
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture() { }
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public bool isPowerOfTwo { get; set; }
    }
}
