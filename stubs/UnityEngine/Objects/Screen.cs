// Stand-in for UnityEngine.Screen and Resolution: a 1920x1080 display; SetResolution and fullScreen record what the game asks for.
namespace UnityEngine
{
    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public static class Screen
    {
        private static readonly Resolution display = new Resolution { width = 1920, height = 1080 };

        private static readonly Resolution[] supported =
        {
            new Resolution { width = 1280, height = 720 },
            new Resolution { width = 1600, height = 900 },
            new Resolution { width = 1920, height = 1080 }
        };

        /// <summary>The size of the game's window, in pixels.</summary>
        public static int width { get; private set; } = display.width;
        public static int height { get; private set; } = display.height;

        public static bool fullScreen { get; set; } = true;

        /// <summary>The display's own mode.</summary>
        public static Resolution currentResolution
        {
            get { return display; }
        }

        /// <summary>The modes the display offers, lowest first.</summary>
        public static Resolution[] resolutions
        {
            get { return (Resolution[])supported.Clone(); }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}
