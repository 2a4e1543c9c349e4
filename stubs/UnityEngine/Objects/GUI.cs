// Stand-in for Unity's immediate-mode GUI (GUI, GUILayout, GUILayoutOption): nothing is drawn and no button is ever clicked.
namespace UnityEngine
{
    public sealed class GUILayoutOption
    {
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text)
        {
            return false;
        }

        public static void Label(Rect position, Texture image)
        {
        }
    }

    public static class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options)
        {
        }
    }
}
