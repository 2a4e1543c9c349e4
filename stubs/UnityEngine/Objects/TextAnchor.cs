// Stand-in for UnityEngine.TextAnchor, where text sits in its box (the values the game sets; Unity's numbering).
namespace UnityEngine
{
    public enum TextAnchor
    {
        MiddleLeft = 3,
        MiddleCenter = 4
    }
}
