/*
 * Wraps a list of SystemEquip records; items keeps the caller's list, not a copy.
 */
using System.Collections.Generic;
namespace dataconfig
{
    /// <summary>
    /// 仙魔录装备表
    /// </summary>
    public class SystemEquipArray
    {
        public readonly List<SystemEquip> items;
        public SystemEquipArray(List<SystemEquip> data)
        {
            items = data;
        }
        
    }
}
