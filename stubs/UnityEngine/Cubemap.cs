// Stand-in for UnityEngine.Cubemap (Unity engine): a cube texture; only its size is kept.
namespace UnityEngine
{
    public class Cubemap : Texture
    {
    }
}
