using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimeLineModule
{
    //默认情况下最上层的TrackAsset和TrackAsset:
    //MarkerTrack   不开放
    //ActivationTrack   生命周期相关,暂时不实现.
    //AudioTrack   暂停播放时声音无法停止 没找到解决办法 暂不实现
    //ControlTrack   和特效相关 暂不实现
    //TracklAsset     TimeLine资源中真正使用的track:  Animation Track Plane Track
    [TrackColor(0.1394896f, 0.4411765f, 0.3413077f)]
    [TrackClipType(typeof(TimeLineStopOrPauseAsset))]
    public class TimeLineStopOrPauseTrack : TrackAsset
    {
        /// <summary>
        /// Default mixer. Each clip acts alone when it is entered, so there is nothing to blend.
        /// </summary>
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            return base.CreateTrackMixer(graph, go, inputCount);
        }
        /// <summary>
        /// Adds nothing beyond the base property collection.
        /// </summary>
        public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
        {
            base.GatherProperties(director, driver);
        }
    }
}
