/*
 * Wraps a list of SummonWelfare records; items is the list passed in, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 召唤次数福利表
    /// </summary>
    public class SummonWelfareArray
    {
        public readonly List<SummonWelfare> items;
        public SummonWelfareArray(List<SummonWelfare> data)
        {
            items = data;
        }
        
    }
}
