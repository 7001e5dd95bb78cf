// Stand-in for UnityEngine.Texture2D (Unity engine): a 2D image asset with its pixel format.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
    }
}
