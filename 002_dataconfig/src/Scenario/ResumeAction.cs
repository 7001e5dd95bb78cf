/*
 * Broadcasts MSG_RESUME_SCENARIO_ACTION with tag, releasing any PauseAction waiting on that tag,
 * then finishes.
 */
using LuaInterface;

namespace Scenario
{
    public class ResumeAction : BaseAction
    {
        public string tag;

        public override void Start()
        {
            base.Start();
            Messenger.Broadcast<string>("MSG_RESUME_SCENARIO_ACTION", tag);
            Finish();
        }
    }
}
