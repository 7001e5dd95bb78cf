/*
 * Growth modes for time-limited items, numbered 1 to 4: wing, mount, halo and outward look.
 */
namespace cs
{
    public enum EnmLimitTimeOutMode
    {
        ENM_MODE_NEW_WING = 1, ///< 成长-翅膀
        ENM_MODE_NEW_MOUNT = 2, ///< 成长-坐骑
        ENM_MODE_HALO = 3, ///< 光环
        ENM_MODE_OUTWARD = 4, ///< 外观
    }
}
