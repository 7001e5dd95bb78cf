// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): draws a skinned mesh; keeps its mesh, bones and root bone.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
