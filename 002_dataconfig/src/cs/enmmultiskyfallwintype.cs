/*
 * Three result codes in hex, 0x01 to 0x03; default 0 names none.
 */
namespace cs
{
    public enum EnmMultiSkyFallWinType
    {
        ENM_MULTI_SKYFALL_WIN                       = 0x01,//免费合服狩猎，胜利
        ENM_MULTI_SKYFALL_LOSE_LITTLE = 0x02,//合服狩猎，先胜后负，敌第一个阵法死亡
        ENM_MULTI_SKYFALL_LOSE                    = 0x03,//合服狩猎，失败
    }
}
