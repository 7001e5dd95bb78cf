// Stand-in for UnityEngine.ImageConversion (Unity engine): the image codecs, handed on to the
// texture's own LoadImage/EncodeToPNG/EncodeToJPG.
namespace UnityEngine
{
    public static class ImageConversion
    {
        public static bool LoadImage(Texture2D tex, byte[] data) { return tex.LoadImage(data); }
        public static byte[] EncodeToPNG(Texture2D tex) { return tex.EncodeToPNG(); }
        public static byte[] EncodeToJPG(Texture2D tex) { return tex.EncodeToJPG(); }
        public static byte[] EncodeToJPG(Texture2D tex, int quality) { return tex.EncodeToJPG(quality); }
    }
}
