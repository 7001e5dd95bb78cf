/*
 * Seat state in the Huashan arena: 0 free by default, 1 held by an online player, 2 left.
 */
namespace cs
{
    public enum EnmHuaShanArenaPosStateType
    {
        ENM_HUA_SHAN_ARENA_POS_STATE_TYPE_DEFAULT = 0,/*默认可用状态*/
        ENM_HUA_SHAN_ARENA_POS_STATE_TYPE_ON = 1,/*在线状态*/
        ENM_HUA_SHAN_ARENA_POS_STATE_TYPE_LEAVE = 2,/*离开状态*/
    }
}
