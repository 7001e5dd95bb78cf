/*
 * Wraps a list of SuitStrengthen records; items holds the caller's list, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 探宝装备强化表
    /// </summary>
    public class SuitStrengthenArray
    {
        public readonly List<SuitStrengthen> items;
        public SuitStrengthenArray(List<SuitStrengthen> data)
        {
            items = data;
        }
        
    }
}
