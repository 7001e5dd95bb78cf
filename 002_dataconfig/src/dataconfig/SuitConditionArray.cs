/*
 * Wraps a list of SuitCondition records; items is the list passed in, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 探宝物品配置表，用于命座升阶条件检查
    /// </summary>
    public class SuitConditionArray
    {
        public readonly List<SuitCondition> items;
        public SuitConditionArray(List<SuitCondition> data)
        {
            items = data;
        }
        
    }
}
