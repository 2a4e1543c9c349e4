// Stand-in for UnityEngine.Cursor, CursorLockMode and CursorMode: keeps the visibility and lock state set by the game; nothing is drawn.
namespace UnityEngine
{
    public enum CursorLockMode
    {
        None = 0,
        Locked = 1,
        Confined = 2
    }

    public enum CursorMode
    {
        Auto = 0,
        ForceSoftware = 1
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;

        public static CursorLockMode lockState { get; set; } = CursorLockMode.None;

        /// <summary>There is no pointer to draw, so the cursor image is not kept.</summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
        }
    }
}
