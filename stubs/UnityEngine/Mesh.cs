// Stand-in for UnityEngine.Mesh (Unity engine): mesh data; keeps what the code sets.
namespace UnityEngine
{
    public class Mesh : Object
    {
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
    }
}
