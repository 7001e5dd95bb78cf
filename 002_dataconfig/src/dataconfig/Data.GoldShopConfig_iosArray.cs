/*
 * Holds the given list of GoldShopConfig_ios views as passed, without copying.
 */
using System.Collections.Generic;

namespace dataconfig
{
    public class GoldShopConfig_iosArray
    {
        public readonly List<GoldShopConfig_ios> items = null;

        public GoldShopConfig_iosArray(List<GoldShopConfig_ios> data)
        {
            items = data;
        }
    }
}
