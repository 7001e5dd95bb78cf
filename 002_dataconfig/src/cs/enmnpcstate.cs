/*
 * Three NPC states, 0 to 2; default 0 is ENM_NPC_STATE_NULL.
 */
namespace cs
{
    //NPC状态
    public enum EnmNpcState
    {
        ENM_NPC_STATE_NULL              = 0,        //无状态
        ENM_NPC_STATE_NOMAL             = 1,        //NPC状态确定
        ENM_NPC_STATE_ATTACKED          = 2,        //Npc被攻击，但这个状态超过时限(15s)没有攻击会恢复到正常状态
    }
}
