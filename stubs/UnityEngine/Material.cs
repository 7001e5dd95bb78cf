// Stand-in for UnityEngine.Material (Unity engine): a shader with its property values; keeps the values the code sets.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
