/*
 * Track mixer that records Time.timeScale when the graph creates it and writes that value back
 * when it is destroyed. This undoes the scale changes that clips make once playback ends.
 */
using UnityEngine.Playables;

namespace TimeLineModule
{
    //PlayableBehaviour类相当于Mono
    public class TimeDilationMixerBehaviour : PlayableBehaviour
    {
        float m_OldTimeScale = 1;
        bool isFirstPaused = false;
        //被创建的时候调用,记录一下原来的设置值
        public override void OnPlayableCreate(Playable playable)
        {
            m_OldTimeScale = UnityEngine.Time.timeScale;
        }

        //被删除的时候调用,设置时间
        public override void OnPlayableDestroy(Playable playable)
        {
            UnityEngine.Time.timeScale = m_OldTimeScale;
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
        }
    }
}
