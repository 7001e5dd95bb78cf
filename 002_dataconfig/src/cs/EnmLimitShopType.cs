/*
 * Limited shop kinds numbered 1 to 3: gold, xianyu and other.
 */
namespace cs
{
    public enum EnmLimitShopType
    {
        ENM_GOLD_LIMIT_SHOP = 1,
        ENM_XIANYU_LIMIT_SHOP = 2,
        ENM_OTHER_LIMIT_SHOP = 3,
    }
}
