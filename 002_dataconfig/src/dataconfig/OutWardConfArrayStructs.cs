/*
 * Gives read-only, typed access to outfit records held in unmanaged memory. Each OutWardConf wraps
 * one record pointer, and every getter reads its value on demand through GData, so no field is
 * stored in managed memory. Fixed-width fields are read by byte offset. List columns are found
 * through GData.GetVariableAttributePtr by a separate zero-based slot index and wrapped in
 * UInt32Array or StructArray. The nested Property and ItemTime structs read list entries from
 * their own element pointers in the same way, and OutWardConfArray holds the list of records it is
 * given.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct OutWardConf
    {
        /// <summary>
        /// Default instance whose pointer is IntPtr.Zero, so Invalid() returns true for it.
        /// </summary>
        public static OutWardConf DummyObj = new OutWardConf();
        /// <summary>
        /// Delegate form of Creator, so generic code that holds only a Func&lt;IntPtr, T&gt; can
        /// build a record from a raw pointer.
        /// </summary>
        public static Func<IntPtr, OutWardConf> Ctor = Creator;
        /// <summary>
        /// Stores the pointer without checking it; a zero pointer gives a record whose Invalid() is
        /// true.
        /// </summary>
        public OutWardConf(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static OutWardConf Creator(IntPtr dataPtr)
        {
            return new OutWardConf(dataPtr);
        }
        /// <summary>
        /// The getters below do not check the pointer themselves; this is the only zero check the
        /// struct offers.
        /// </summary>
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        /// <summary>
        /// Fixed fields start at byte offset 2, and each one, string or number, moves the offset on
        /// by 4: OutWardID at 2, OutWardDes at 6, WeaponOrNot at 10. List columns such as RoleType
        /// take no fixed offset and instead use their own slot index (0, 1, 2 ...) in declaration
        /// order, which is why RoleType sits between 6 and 10 without shifting them.
        /// </summary>
        public uint OutWardID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//任务导表模板ID
        public string OutWardDes { get { return GData.ReadString(m_dataPtr, 6); } }	//穿戴物描述信息
        /// <summary>
        /// Every access builds a new UInt32Array and resolves slot 0 again, so code that reads it
        /// in a loop can keep one copy in a local.
        /// </summary>
        public UInt32Array RoleType { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//对应种族
        public uint WeaponOrNot { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//是否携带武器
        public uint OutWardType { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//穿戴物类型
        public uint OutWardLevel { get { return GData.ReadUInt32(m_dataPtr, 18); } }	//配饰穿戴等级
        public uint LimitTime { get { return GData.ReadUInt32(m_dataPtr, 22); } }	//有效时间（现已不用了）
        public uint SuitID { get { return GData.ReadUInt32(m_dataPtr, 26); } }	//关联套装ID
        public uint OutWardSubType { get { return GData.ReadUInt32(m_dataPtr, 30); } }	//外装小类
        public UInt32Array Gender { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return arr; } }	//性别
        public string Atlas { get { return GData.ReadString(m_dataPtr, 34); } }	//图标集合
        public string IconID { get { return GData.ReadString(m_dataPtr, 38); } }	//图标名（也是外装名）
        public string ModelFile { get { return GData.ReadString(m_dataPtr, 42); } }	//模型文件名（已经无用了）
        public UInt32Array DyeID { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return arr; } }	//染色ID，子类对应涂装
        public uint CreateRole { get { return GData.ReadUInt32(m_dataPtr, 46); } }	//使用模型创建者（造梦师|精灵）
        public UInt32Array dynamicBoneId { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return arr; } }	//物理碰撞球(xml文件路径已无用，已变为数组类型:ID)
        public string EffectFile { get { return GData.ReadString(m_dataPtr, 50); } }	//特效文件名（已无用了）
        public UInt32Array effectID { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return arr; } }	//特效ID
        public uint CharmNum { get { return GData.ReadUInt32(m_dataPtr, 54); } }	//配饰魅力值
        public uint FightNum { get { return GData.ReadUInt32(m_dataPtr, 58); } }	//配饰战斗力
        /// <summary>
        /// Slot 5 holds the list of property entries, each read through InternalType_Property from
        /// its own element pointer.
        /// </summary>
        public StructArray<OutWardConf.InternalType_Property> Property { get { var arr = new StructArray<OutWardConf.InternalType_Property>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return arr; } }	//穿戴物属性
        public UInt32Array ZhuanAndLevel { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 6)); return arr; } }	//转职和等级要求
        public string ModelFile_New { get { return GData.ReadString(m_dataPtr, 62); } }	//模型名
        public uint Isevo { get { return GData.ReadUInt32(m_dataPtr, 66); } }	//是否时装
        public StructArray<OutWardConf.InternalType_ItemTime> ItemTime { get { var arr = new StructArray<OutWardConf.InternalType_ItemTime>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 7)); return arr; } }	//数组
        public UInt32Array Transfer { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 8)); return arr; } }	//转职方式
        
        /// <summary>
        /// Element view for the Property list. It has no pointer constructor; its pointer is set
        /// through Init from ConfigInit, and its field offsets also start at 2.
        /// </summary>
        public struct InternalType_Property : ConfigInit
        {
            public static InternalType_Property DummyObj = new InternalType_Property();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint PropertyID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//穿戴物属性ID
            public uint Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//穿戴物属性值
        }
        /// <summary>
        /// Same element pattern as Property; ItemID and LastTime are returned as the raw stored
        /// integers, with no unit conversion.
        /// </summary>
        public struct InternalType_ItemTime : ConfigInit
        {
            public static InternalType_ItemTime DummyObj = new InternalType_ItemTime();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint ItemID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//道具ID
            public uint LastTime { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//道具持续时间（小时）道具类型6有效
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it, so later changes to that list show
    /// through items; readonly only stops the field from being reassigned.
    /// </summary>
    public class OutWardConfArray
    {
        public OutWardConfArray(List<OutWardConf> data)
        {
            items = data;
        }
        public readonly List<OutWardConf> items;
    }
}
