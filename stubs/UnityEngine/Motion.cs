// Stand-in for UnityEngine.Motion (Unity engine): the base of animation clips and blend trees.
namespace UnityEngine
{
    public class Motion : Object
    {
    }
}
