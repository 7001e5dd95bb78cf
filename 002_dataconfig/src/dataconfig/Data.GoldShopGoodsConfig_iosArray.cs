/*
 * Holds the given list of GoldShopGoodsConfig_ios views as passed, without copying or checks.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GoldShopGoodsConfig_iosArray
    {
        public readonly List<GoldShopGoodsConfig_ios> items = null;

        public GoldShopGoodsConfig_iosArray(List<GoldShopGoodsConfig_ios> data)
        {
            items = data;
        }
    }
}
