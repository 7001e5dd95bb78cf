/*
 * Opens NPC dialogue dialogueId through Lua view_npc_inter_dialogue.Show and stays running until
 * MSG_NPC_INTER_DIALOGUE_CLOSE arrives. OnMsg then unsubscribes and finishes the step.
 */
using LuaInterface;

namespace Scenario
{
    public class ShowDialogue : BaseAction
    {
        public int dialogueId;

        public override void Start()
        {
            base.Start();


            LuaClient.GetMainState().Call<int>("view_npc_inter_dialogue.Show", dialogueId, true);

            Messenger.AddListener("MSG_NPC_INTER_DIALOGUE_CLOSE", OnMsg);
        }

        public void OnMsg()
        {
            Messenger.RemoveListener("MSG_NPC_INTER_DIALOGUE_CLOSE", OnMsg);
            Finish();
        }
    }
}
