/*
 * Gem inlay error codes with consecutive explicit values from 600103 to 600112, so each one can
 * travel as a plain integer.
 */
namespace cs
{
    public enum EnumMonsterGemErrCode
    {
        /// <summary>
        /// Casting an unlisted integer such as 600102 to this enum still compiles but matches no
        /// name.
        /// </summary>
        ENM_MONSTER_GEM_NOT_ENOUGH = 600103, //宝石个数不足

        ENM_MONSTER_GEM_ALREADY_FULL = 600104, //宝石已满

        ENM_MONSTER_GEM_MONSTER_LOC_ILEGAL = 600105, //装备位置不对

        ENM_MONSTER_GEM_FILL_LOC_ILEGAL = 600106, //镶嵌位置不对

        ENM_MONSTER_GEM_NOT_IN_LOC = 600107, //该位置不能镶嵌

        ENM_MONSTER_GEM_CANNOT_REPLACE = 600108, //已有更高等级宝石不能替换

        ENM_MONSTER_GEM_NOT_UNIQUE = 600109, //宝石与已存在的宝石重复

        ENM_MONSTER_GEM_NO_HIGHER_LEVEL = 600110, //吞噬宝石没有更高等级

        ENM_MONSTER_GEM_HOLE_NOT_HAVE_GEM = 600111, //该位置没有宝石

        ENM_MONSTER_GEM_NOT_FIND_CONF = 600112, //宝石配置不对
    }
}
