// Stand-in for UnityEngine.Sprite: a named region of a texture; a blank placeholder's texture is a blank (unreadable) one too.
namespace UnityEngine
{
    public class Sprite : Object
    {
        public Texture2D texture { get; set; } = new Texture2D();
        public Rect rect { get; set; }
        public Rect textureRect { get { return rect; } }
        public Vector4 border { get; set; }
    }
}
