// Stand-in for UnityEngine.RenderTexture (Unity engine): a texture rendered into; a blank placeholder.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
