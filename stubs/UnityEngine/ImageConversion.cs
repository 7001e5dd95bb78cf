// Stand-in for UnityEngine.ImageConversion (Unity engine): encodes and decodes images of textures.
namespace UnityEngine
{
    public static class ImageConversion
    {
    }
}
