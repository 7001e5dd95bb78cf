/*
 * Declares two empty classes with no fields or methods.
 */
using Utility;
using System.Xml.Serialization;

namespace NS_Level
{
    public class CSRole
    {
    }

    /// <summary>
    /// 角色装备列表
    /// </summary>
    public class CSRoleEquipList
    {
    }
}
