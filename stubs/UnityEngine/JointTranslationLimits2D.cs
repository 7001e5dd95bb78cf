// Stand-in for UnityEngine.JointTranslationLimits2D (Unity engine): the travel limits of a 2D slider joint.
namespace UnityEngine
{
    public struct JointTranslationLimits2D
    {
    }
}
