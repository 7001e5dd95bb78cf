/*
 * Sequencer event that sends a stop-or-pause message carrying ID both to Lua and to the C#
 * messenger, under the same message name.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("停止或暂停")]
    [USequencerEvent("GameLogic/StopOrPause")]
    [USequencerEventHideDuration]
    public class USSequenceStopOrPause : USEventBase
    {
        public int ID;

        override public void FireEvent()
        {
            LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_STOP_PAUSE", ID);

            Messenger.Broadcast("MSG_USEQUENCE_STOP_PAUSE", ID);

        }
	
	    override public void ProcessEvent(float deltaTime)
	    {
	    }
    }
}
