/*
 * Wraps a list of SuitEvo records; items keeps the caller's list, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 命座进阶表
    /// </summary>
    public class SuitEvoArray
    {
        public readonly List<SuitEvo> items;
        public SuitEvoArray(List<SuitEvo> data)
        {
            items = data;
        }
        
    }
}
