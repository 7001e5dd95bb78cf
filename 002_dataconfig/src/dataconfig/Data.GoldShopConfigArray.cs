/*
 * Holds the given list of GoldShopConfig views as passed, without copying.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GoldShopConfigArray
    {
        public readonly List<GoldShopConfig> items = null;

        public GoldShopConfigArray(List<GoldShopConfig> data)
        {
            items = data;
        }
    }
}
