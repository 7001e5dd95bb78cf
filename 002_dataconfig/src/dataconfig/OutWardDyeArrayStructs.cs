/*
 * Maps dye records in unmanaged memory to typed getters using the same pattern as the outfit
 * records. Each OutWardDye holds one pointer, reads fixed fields through GData by offset, and
 * reaches its list columns through GData.GetVariableAttributePtr by slot index. The nested structs
 * read Property and BodyType entries from their own element pointers, and OutWardDyeArray holds
 * the list of records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct OutWardDye
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static OutWardDye DummyObj = new OutWardDye();
        public static Func<IntPtr, OutWardDye> Ctor = Creator;
        public OutWardDye(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static OutWardDye Creator(IntPtr dataPtr)
        {
            return new OutWardDye(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        /// <summary>
        /// Offsets step by 4 from 2 through 58 whatever the field type. The three list columns,
        /// Property, effectID and BodyType, use slots 0, 1 and 2 instead of offsets.
        /// </summary>
        public uint DyeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//染色id
        public string DyeName { get { return GData.ReadString(m_dataPtr, 6); } }	//染色物名称
        public uint MatIndex { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//材质球加载原始索引位置
        public uint DyeGrade { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//染色物等级
        public string AtlasName { get { return GData.ReadString(m_dataPtr, 18); } }	//图标图集名称
        public string Icon { get { return GData.ReadString(m_dataPtr, 22); } }	//染色物图标
        /// <summary>
        /// Body is read as a string, not a number, so parsing it into a part number is left to the
        /// caller.
        /// </summary>
        public string Body { get { return GData.ReadString(m_dataPtr, 26); } }	//作用身体部位  1~10
        public uint CharmNum { get { return GData.ReadUInt32(m_dataPtr, 30); } }	//染色物魅力值
        public uint FightNum { get { return GData.ReadUInt32(m_dataPtr, 34); } }	//染色物战力值
        public StructArray<OutWardDye.InternalType_Property> Property { get { var arr = new StructArray<OutWardDye.InternalType_Property>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//染色物属性
        /// <summary>
        /// Returns the stored count unchanged; the zero case is not treated specially here and must
        /// be checked by the caller.
        /// </summary>
        public uint DiscountPeriod { get { return GData.ReadUInt32(m_dataPtr, 38); } }	//折扣期限，以天为单位  0：永久有效（除商城活动）
        public string MtrName { get { return GData.ReadString(m_dataPtr, 42); } }	//材质名
        public uint GoodsID { get { return GData.ReadUInt32(m_dataPtr, 46); } }	//商城ID
        public UInt32Array effectID { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return arr; } }	//特效ID
        /// <summary>
        /// Returns the stored code as is; callers map it to the gift rule.
        /// </summary>
        public uint CanGift { get { return GData.ReadUInt32(m_dataPtr, 50); } }	//是否可赠送家园好友（0都可以，1小于300级玩家可增送，2大于300级玩家可增送）
        public string HairModel { get { return GData.ReadString(m_dataPtr, 54); } }	//换装的头发模型
        public string SpecialModel { get { return GData.ReadString(m_dataPtr, 58); } }	//模型替换
        public StructArray<OutWardDye.InternalType_BodyType> BodyType { get { var arr = new StructArray<OutWardDye.InternalType_BodyType>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return arr; } }	//体型
        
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
            public uint PropertyID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//染色物属性ID
            public uint Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//染色物属性数值
        }
        /// <summary>
        /// Element view for the BodyType list, with one string field at offset 2. The text is
        /// returned as stored, with no format check.
        /// </summary>
        public struct InternalType_BodyType : ConfigInit
        {
            public static InternalType_BodyType DummyObj = new InternalType_BodyType();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public string RGB { get { return GData.ReadString(m_dataPtr, 2); } }	//颜色（格式：#RRGGBB）
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it.
    /// </summary>
    public class OutWardDyeArray
    {
        public OutWardDyeArray(List<OutWardDye> data)
        {
            items = data;
        }
        public readonly List<OutWardDye> items;
    }
}
