// Stand-in for UnityEngine.Texture2D (Unity engine): a texture in memory; a blank placeholder (no pixels are drawn).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
