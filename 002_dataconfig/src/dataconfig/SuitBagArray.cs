/*
 * Wraps a list of SuitBag records, keeping the caller's list rather than a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 道具表
    /// </summary>
    public class SuitBagArray
    {
        public readonly List<SuitBag> items;
        public SuitBagArray(List<SuitBag> data)
        {
            items = data;
        }
        
    }
}
