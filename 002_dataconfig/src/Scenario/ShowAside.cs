/*
 * Shows aside asideID through Lua asides_sys.ShowAside, then waits for either the dialogue-close
 * or the dialogue-will-close message. OnMsg removes both listeners, so whichever message arrives
 * first finishes the step.
 */
using LuaInterface;

namespace Scenario
{
    //旁白 字幕
    public class ShowAside : BaseAction
    {
        public int asideID;

        public override void Start()
        {
            base.Start();


            LuaClient.GetMainState().Call<int>("asides_sys.ShowAside", asideID, true);

            Messenger.AddListener("MSG_NPC_INTER_DIALOGUE_CLOSE", OnMsg);
            Messenger.AddListener("MSG_NPC_INTER_DIALOGUE_WILL_CLOSE", OnMsg);
            //当有可发送 及时交互类旁白时，发送
            if (BNxt)
            {
                OnMsg();
            }
        }

        public void OnMsg()
        {
            Messenger.RemoveListener("MSG_NPC_INTER_DIALOGUE_CLOSE", OnMsg);
            Messenger.RemoveListener("MSG_NPC_INTER_DIALOGUE_WILL_CLOSE", OnMsg);
            Finish();
        }
    }
}
