// Stand-in for UnityEngine.StaticBatchingUtility (Unity engine): merges static meshes for drawing;
// nothing is drawn here, so the objects stay as they are.
namespace UnityEngine
{
    public sealed class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }
}
