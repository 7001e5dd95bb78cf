// Stand-in for UnityEngine.Mesh (Unity engine): a geometry asset; nothing is rendered here.
namespace UnityEngine
{
    public class Mesh : Object
    {
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public int subMeshCount { get; set; } = 1;
        // No vertices or UVs are kept here, so the world-to-UV area ratio is that of an empty mesh.
        public float GetUVDistributionMetric(int uvSetIndex) { return 0f; }
    }
}
