/*
 * Wraps a list of SuitPointShop records; items keeps the caller's list, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 探宝积分兑换表
    /// </summary>
    public class SuitPointShopArray
    {
        public readonly List<SuitPointShop> items;
        public SuitPointShopArray(List<SuitPointShop> data)
        {
            items = data;
        }
        
    }
}
