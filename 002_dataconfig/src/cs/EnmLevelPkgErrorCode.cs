/*
 * Level package purchase errors with consecutive codes from 21501020 to 21501024. No success
 * member is defined here.
 */
namespace cs
{
    public enum EnmLevelPkgErrorCode
    {
        ENM_LEVEL_PKG_CONFIG_ERROE = 21501020,
        ENM_LEVEL_PKG_MONEY_NOT_ENOUGH = 21501021,
        ENM_LEVEL_PKG_BUY_NUM_MAX = 21501022,
        ENM_LEVEL_PKG_BUY_BEYOND_TIME = 21501023,
        ENM_LEVEL_PKG_HAD_BUY = 21501024,
    }
}
