/*
 * Clip asset for the time-dilation track. Every playable is built from the serialized template, so
 * a timeScale set in the Inspector reaches each TimeDilationBehaviour.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace TimeLineModule
{
    [Serializable]
    public class TimeDilationClip : PlayableAsset, ITimelineClipAsset
    {
        /// <summary>
        /// Lets the clip extrapolate and blend in the Timeline editor.
        /// </summary>
        public ClipCaps clipCaps { get { return ClipCaps.Extrapolation | ClipCaps.Blending; } }

        public TimeDilationBehaviour template = new TimeDilationBehaviour();

        //CreatePlayable 就是Timeline播放的时候，会给这个Clip创建一个Playable，这个其实就是定义node是啥
        //参数 playerGraph 相当于总容器
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            return ScriptPlayable<TimeDilationBehaviour>.Create(graph, template);
        }
    }
}
