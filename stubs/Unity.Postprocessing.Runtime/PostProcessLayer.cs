// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessLayer (post-processing package, as
// the game's copy extends it): the camera's post-processing layer; keeps the HUD switch the game sets.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessLayer : MonoBehaviour
    {
        /// <summary>Whether the 3D HUD is drawn through its own command buffer.</summary>
        public static bool UseHUDCommandBuffer;
    }
}
