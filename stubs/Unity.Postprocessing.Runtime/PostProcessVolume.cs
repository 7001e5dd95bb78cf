// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessVolume (post-processing stack):
// the component that applies a profile to the cameras.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile profile;
    }
}
