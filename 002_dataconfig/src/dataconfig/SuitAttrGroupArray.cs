/*
 * Wraps a list of SuitAttrGroup records; items is the list passed in, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 三命座属性池
    /// </summary>
    public class SuitAttrGroupArray
    {
        public readonly List<SuitAttrGroup> items;
        public SuitAttrGroupArray(List<SuitAttrGroup> data)
        {
            items = data;
        }
        
    }
}
