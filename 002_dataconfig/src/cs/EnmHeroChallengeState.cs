/*
 * Hero challenge progress, from locked (0) through unlockable, ready to claim a reward and failed,
 * to reward already taken (4).
 */
namespace cs
{
    public enum EnmHeroChallengeState
    {
        ENM_HERO_CHALLENGE_STATE_LOCK = 0, ///< 未解锁状态
        ENM_HERO_CHALLENGE_STATE_NOT = 1, ///< 可解锁未解锁状态
        ENM_HERO_CHALLENGE_STATE_SUCC = 2, ///< 可以领奖状态
        ENM_HERO_CHALLENGE_STATE_FAILED = 3, ///< 解锁失败状态
        ENM_HERO_CHALLENGE_STATE_GOT_REWARD = 4, ///< 已领取奖励
    }
}
