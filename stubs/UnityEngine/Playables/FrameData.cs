// Stand-in for UnityEngine.Playables.FrameData (Unity engine): the time step of one evaluation.
namespace UnityEngine.Playables
{
    public struct FrameData
    {
        public float deltaTime { get; internal set; }
        public float weight { get; internal set; }
    }
}
