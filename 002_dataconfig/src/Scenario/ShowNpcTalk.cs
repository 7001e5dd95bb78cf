/*
 * Shows NPC talk tip talkID through Lua npc_talk.ShowTip and finishes immediately without waiting.
 */
using LuaInterface;

namespace Scenario
{
    public class ShowNpcTalk : BaseAction
    {
        public int talkID = 1;

        public override void Start()
        {
            base.Start();


            LuaClient.GetMainState().Call<int>("npc_talk.ShowTip", talkID, true);
            Finish();
        }

    }
}
