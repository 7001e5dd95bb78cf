/*
 * Level play kinds: 1 is a common story level and 3 is tower defence; value 2 is not defined.
 */
namespace cs
{
    public enum EnmLevelPlayType
    {
        /// < 普通剧情关
        ENM_LEVEL_PLAY_COMMON = 1,
        /// < 塔防关
        ENM_LEVEL_PLAY_TOWER_DEFEND = 3,
    }
}
