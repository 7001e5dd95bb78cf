/*
 * Clip asset whose playable carries the configured ID and the director's owner GameObject. The
 * behaviour uses the owner's name to address this timeline through TimeLineCtrl.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace TimeLineModule
{
    public class TimeLineStopOrPauseAsset : PlayableAsset
    {
        public int ID;
        //CreatePlayable 就是Timeline播放的时候，会给这个Clip创建一个Playable，这个其实就是定义node是啥
        //参数 playerGraph 相当于总容器
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            TimeLineStopOrPauseBehaviour behaviour = new TimeLineStopOrPauseBehaviour();
            behaviour.ID = ID;
            behaviour.currDirectorGo = owner;
            return ScriptPlayable<TimeLineStopOrPauseBehaviour>.Create(graph, behaviour);
        }
    }
}
