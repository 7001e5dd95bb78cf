/*
 * When a clip is entered, broadcasts its ID. In play mode it then maps the ID to a TimeLineCtrl
 * call on the owning timeline, found by the owner's name: 1 stops, 2 pauses, 3 plays. Any other ID
 * only broadcasts.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace TimeLineModule
{
    //继承父类PlayableBehaviour,这个主要就是处理Timeline的行为,一般复写这个函数就能搞定很多事情.
    public class TimeLineStopOrPauseBehaviour : PlayableBehaviour
    {
        public int ID;

        public GameObject currDirectorGo;
        //进入的时候处理这个Timeline的行为
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            Messenger.Broadcast<int>("MSG_USEQUENCE_STOP_PAUSE", ID);
            // The broadcast also happens during editor preview; the control calls run only in play
            // mode.
            if (!Application.isPlaying)
            {
                return;
            }
            if (ID == 1)
            {
                TimeLineCtrl.Stop(currDirectorGo.name);
            }
            else if (ID == 2)
            {
                TimeLineCtrl.Paused(currDirectorGo.name);
            }
            else if (ID == 3)
            {
                TimeLineCtrl.Play(currDirectorGo.name);
            }
        }

        //离开的时候
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
        }
       
        public override void OnBehaviourDelay(Playable playable, FrameData info)
        {
        }
    }
}
