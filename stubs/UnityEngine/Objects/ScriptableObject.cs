// Stand-in for UnityEngine.ScriptableObject: a data asset, a plain Object with a parameterless constructor.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
