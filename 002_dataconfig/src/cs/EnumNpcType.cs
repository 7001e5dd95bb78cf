/*
 * NPC kinds numbered 1 to 8: an ordinary NPC, an ordinary monster, then six named monster kinds,
 * and the default 0 matches none.
 */
namespace cs
{
    public enum EnumNpcType
    {
        ENUM_NORMAL_NPC = 1,
        ENUM_NORMAL_MONSTER = 2,
        ENUM_MONSER_SHENWUGE = 3,
        ENUM_MONSER_LEIYINSI = 4,
        ENUM_MONSER_BIAOJU = 5,
        ENUM_MONSER_HONGLOU = 6,
        ENUM_MONSER_NANDI = 7,
        ENUM_MONSER_TIANJISHAN = 8,
    }
}
