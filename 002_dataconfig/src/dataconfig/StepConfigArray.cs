/*
 * Wraps a list of StepConfig records; items keeps the caller's list, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 步数宝箱配置
    /// </summary>
    public class StepConfigArray
    {
        public readonly List<StepConfig> items;
        public StepConfigArray(List<StepConfig> data)
        {
            items = data;
        }
        
    }
}
