// Stand-in for UnityEngine.StreamingController (Unity engine): a camera's texture-streaming
// settings; keeps the mip bias the code sets.
namespace UnityEngine
{
    public class StreamingController : Behaviour
    {
        /// <summary>Mip levels added to what texture streaming picks for this camera.</summary>
        public float streamingMipmapBias;
    }
}
