/*
 * Holds the given list of GoldShopGoodsConfig views as passed, without copying.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GoldShopGoodsConfigArray
    {
        public readonly List<GoldShopGoodsConfig> items = null;

        public GoldShopGoodsConfigArray(List<GoldShopGoodsConfig> data)
        {
            items = data;
        }
    }
}
