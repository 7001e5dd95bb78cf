namespace NS_Battle
{
    /// <summary>
    /// The fight attributes buff formulas read (BuffCalcCenter) and the bound of the buff value
    /// group (ATTR_FIGHT_BUFF_MAX): no table of this client gives their numbers, so they are numbered in a range of their own (below 250, where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
    /// </summary>
    public class BaseAttr
    {
        public enum BASE_ATTR
        {
            ATTR_BUFF_BEIGN_ALL_DEF = 100,
            ATTR_BUFF_EARTH_ATTCOEF = 101,
            ATTR_BUFF_EARTH_ATTVAL = 102,
            ATTR_BUFF_FIRE_ATTCOEF = 103,
            ATTR_BUFF_FIRE_ATTVAL = 104,
            ATTR_BUFF_INATTCOEF = 105,
            ATTR_BUFF_INATTVAL = 106,
            ATTR_BUFF_IN_ATT = 107,
            ATTR_BUFF_IN_ATTCOEF = 108,
            ATTR_BUFF_OUTATTVAL = 109,
            ATTR_BUFF_OUT_ATT = 110,
            ATTR_BUFF_OUT_ATTCOEF = 111,
            ATTR_BUFF_OUT_OUTATTCOEF = 112,
            ATTR_BUFF_WATER_ATTCOEF = 113,
            ATTR_BUFF_WATER_ATTVAL = 114,
            ATTR_BUFF_WOOD_ATTCOEF = 115,
            ATTR_BUFF_WOOD_ATTVAL = 116,
            ATTR_ELEMENT_EARTH_ATT = 117,
            ATTR_ELEMENT_EARTH_DEF = 118,
            ATTR_ELEMENT_FIRE_ATT = 119,
            ATTR_ELEMENT_FIRE_DEF = 120,
            ATTR_ELEMENT_WATER_ATT = 121,
            ATTR_ELEMENT_WATER_DEF = 122,
            ATTR_ELEMENT_WOOD_ATT = 123,
            ATTR_ELEMENT_WOOD_DEF = 124,
            ATTR_HEAL_PERCENT_OUT_CUR = 125,
            ATTR_HEAL_PERCENT_OUT_MAX = 126,
            ATTR_HP = 127,
            ATTR_HURT_CURE_HP_COEF = 128,
            ATTR_IN_ATT = 129,
            ATTR_IN_DEF = 130,
            ATTR_LEVEL = 131,
            ATTR_OUT_ATT = 132,
            ATTR_OUT_DEF = 133,
            ATTR_PVP_ATK = 134,
            ATTR_PVP_DHP = 135,
            ATTR_SPEED = 136,
            ATTR_FIGHT_BUFF_MAX = 137,
        }
    }
}
