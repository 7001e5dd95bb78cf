// Stand-in for UnityEngine.MeshCollider (Unity engine): a collider shaped like a mesh.
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
        public bool convex { get; set; }
    }
}
