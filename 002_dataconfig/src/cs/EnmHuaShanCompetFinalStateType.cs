/*
 * Huashan final match phases, numbered 0 to 4 in the order listed: prepare, five seconds before
 * the fight, fight, fight over, reward.
 */
namespace cs
{
    public enum EnmHuaShanCompetFinalStateType
    {
        ENM_HUA_SHAN_COMPET_FINAL_STATE_PREPARE = 0,/*准备阶段*/
        ENM_HUA_SHAN_COMPET_FINAL_STATE_PRE_FIGHT = 1,/*pk前5s*/
        ENM_HUA_SHAN_COMPET_FINAL_STATE_FIGHT = 2,/*战斗阶段*/
        ENM_HUA_SHAN_COMPET_FINAL_STATE_FIGHT_END = 3,/*战斗结束*/
        ENM_HUA_SHAN_COMPET_FINAL_STATE_REWARD = 4,/*领取奖励*/
    }
}
