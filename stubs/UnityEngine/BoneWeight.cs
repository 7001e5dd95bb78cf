// Stand-in for UnityEngine.BoneWeight (Unity engine): the skin weights of one vertex.
namespace UnityEngine
{
    public struct BoneWeight
    {
        public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
        public float weight0, weight1, weight2, weight3;
    }
}
