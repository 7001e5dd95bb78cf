/*
 * Sequencer event that sends Lua the ID, the timeline container's game object, Angle and Pos to
 * replace a resource.
 */
using UnityEngine;
using WellFired;
using LuaInterface;

namespace WellFired
{
    [USequencerFriendlyName("Hero Replace")]
    [USequencerEvent("GameLogic/Hero Replace")]
    [USequencerEventHideDuration]
    public class USHeroReplaceRes : USEventBase
    {
	    public int ID;
	    public Vector3 Pos;
	    public Vector3 Angle;
	
        private LuaInteger64 help_id;

	    override public void FireEvent()
	    {
		    GameObject gameObject = this.TimelineContainer.gameObject;
            // The int ID is converted to LuaInteger64 before dispatch. Note that angle comes
            // before position here, the reverse of the CP replace event.
            help_id = (LuaInteger64)ID;
            TimelineContainer.needDeleteRes = false;
            LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_REPLACE_RES", help_id, gameObject, Angle, Pos);
	    }
	
	    override public void ProcessEvent(float deltaTime)
	    {
	    }
    }
}
