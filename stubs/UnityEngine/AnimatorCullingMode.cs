// Stand-in for UnityEngine.AnimatorCullingMode (Unity engine): whether an Animator keeps animating
// while its renderers are off screen.
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        CullUpdateTransforms = 1,
        CullCompletely = 2,
    }
}
