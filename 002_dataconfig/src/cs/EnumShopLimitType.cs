namespace cs
{
    /// <summary>
    /// Purchase limit of a shop item (ShopGoodsInfo.LimitType); ENUM_NO_LIMIT is the default.
    /// </summary>
    public enum EnumShopLimitType
    {
        ENUM_NO_LIMIT = 0,
    }
}
