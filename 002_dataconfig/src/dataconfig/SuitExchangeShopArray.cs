/*
 * Wraps a list of SuitExchangeShop records; items is the same list object that was passed in.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 探宝装备限时兑换表
    /// </summary>
    public class SuitExchangeShopArray
    {
        public readonly List<SuitExchangeShop> items;
        public SuitExchangeShopArray(List<SuitExchangeShop> data)
        {
            items = data;
        }
        
    }
}
