// Stand-in for UnityEngine.Mesh (Unity engine): a geometry asset; nothing is rendered here.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
