// Stand-in for UnityEngine.MeshFilter (Unity engine): holds the mesh of its object.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
        public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
    }
}
