/*
 * Sequencer event that sends Lua the timeline container's game object with Pos and Angle to
 * replace its resource.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("CP Replace")]
    [USequencerEvent("GameLogic/CP Replace")]
    [USequencerEventHideDuration]
    public class USCpReplaceRes : USEventBase
    {
        public Vector3 Pos;
        public Vector3 Angle;

        override public void FireEvent()
        {
            GameObject gameObject = this.TimelineContainer.gameObject;
            // The flag is set before the message is sent, so it is already false when the message
            // goes out.
            TimelineContainer.needDeleteRes = false;
            LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_REPLACE_CP_RES", gameObject, Pos, Angle);
        }

        override public void ProcessEvent(float deltaTime)
        {
        }
    }
}
