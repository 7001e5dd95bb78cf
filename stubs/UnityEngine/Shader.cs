// Stand-in for UnityEngine.Shader (Unity engine): a shader found by name; a named placeholder.
namespace UnityEngine
{
    public class Shader : Object
    {
    }
}
