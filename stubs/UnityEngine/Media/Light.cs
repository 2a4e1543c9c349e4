// Stand-in for UnityEngine.Light: keeps its colour; lights nothing.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }
}
