// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): draws a skinned mesh; keeps its
// mesh, bones and root bone.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
    }
}
