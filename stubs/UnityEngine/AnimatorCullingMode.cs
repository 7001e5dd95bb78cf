// Stand-in for UnityEngine.AnimatorCullingMode (Unity engine): what an Animator does when it is off screen.
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        CullUpdateTransforms = 1,
        CullCompletely = 2,
    }
}
