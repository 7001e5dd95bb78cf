// Stand-in for UnityEngine.Mesh (Unity engine): mesh data; keeps what the code sets.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
