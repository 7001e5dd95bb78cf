// Stand-in for UnityEngine.Rendering.PostProcessing.KernelSize (post-processing stack): the blur
// kernel size of depth of field.
namespace UnityEngine.Rendering.PostProcessing
{
    public enum KernelSize { Small, Medium, Large, VeryLarge }
}
