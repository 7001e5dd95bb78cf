using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace TimeLineModule
{
    //默认情况下最上层的TrackAsset和TrackAsset:
    // MarkerTrack   不开放
    // ActivationTrack   生命周期相关,暂时不实现.
    // AudioTrack   暂停播放时声音无法停止 没找到解决办法 暂不实现
    // ControlTrack   和特效相关 暂不实现
    // TracklAsset     TimeLine资源中真正使用的track:  Animation Track Plane Track
    [TrackColor(0.855f, 0.8623f, 0.87f)]
    // 轨道需要特定的Clip类型。如TimeDilationTrack使用TimeDilationClip，其中绑定的是TimeDilationBehaviour的类型。
    [TrackClipType(typeof(TimeDilationClip))]
    public class TimeDilationTrack : TrackAsset//轨道
    {
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            // One input per clip. This mixer only saves and restores Time.timeScale and blends
            // nothing.
            return ScriptPlayable<TimeDilationMixerBehaviour>.Create(graph, inputCount);
        }
    }
}
