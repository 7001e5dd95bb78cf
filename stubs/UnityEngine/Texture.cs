// Stand-in for UnityEngine.Texture (Unity engine): the base of textures; keeps its size.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
