// Stand-in for UnityEngine.Texture (Unity engine): an image asset; here only its size is kept.
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
}
