// Stand-in for UnityEngine.Playables.PlayableBehaviour (Unity engine): the script of a playable;
// the director calls these as its clips start, run and end.
namespace UnityEngine.Playables
{
    public abstract class PlayableBehaviour
    {
        public virtual void OnGraphStart(Playable playable) { }
        public virtual void OnGraphStop(Playable playable) { }
        public virtual void OnPlayableCreate(Playable playable) { }
        public virtual void OnPlayableDestroy(Playable playable) { }
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
        public virtual void OnBehaviourDelay(Playable playable, FrameData info) { }
        public virtual void PrepareFrame(Playable playable, FrameData info) { }
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
        public virtual void PrepareData(Playable playable, FrameData info) { }
        public virtual object Clone() { return MemberwiseClone(); }
    }
}
