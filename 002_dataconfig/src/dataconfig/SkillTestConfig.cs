/*
 * Gives typed access to a SkillTest record through a stored pointer. Fixed fields are strings and
 * unsigned values at offsets 2 to 50, read by GData on each access. Three structured lists use
 * slots 0, 1 and 2 in declaration order. Their element types, InternalType_IconPoint,
 * InternalType_Bubble and InternalType_QuantitySpeed, read relative to their own pointers.
 * InternalType_QuantitySpeed nests two more unsigned lists in its own slots 0 and 1. Invalid()
 * reports only a zero pointer, as in DummyObj, and no getter checks it.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillTest
{
    private System.IntPtr m_dataPtr;
    public SkillTest(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillTest DummyObj = new SkillTest();
    public static System.Func<System.IntPtr, SkillTest> Ctor = Creator;
    static public SkillTest Creator(System.IntPtr dataPtr)
    {
        return new SkillTest(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //编号
    public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //关卡标识名
    public string LevelName { get { return GData.ReadString(m_dataPtr, 6); } } // string
    //总时长
    public UInt32 TotalTime { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    //UI Model资源名
    public string UpModel { get { return GData.ReadString(m_dataPtr, 14); } } // string
    //UI Model资源名
    public string LowModel { get { return GData.ReadString(m_dataPtr, 18); } } // string
    //背景图名
    public string BGImg { get { return GData.ReadString(m_dataPtr, 22); } } // string
    //图标及图标点时间
    public StructArray<InternalType_IconPoint> IconPoint   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_IconPoint>();
            // Slot 0. It takes no fixed space, so UpLimit is read at 26, right after BGImg at 22.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    /// <summary>
    /// Gets its pointer through Init for ConfigInit. It reads a string at offset 2 and two unsigned
    /// values at 6 and 10 of its own element.
    /// </summary>
    public struct InternalType_IconPoint : ConfigInit
    {
        public static InternalType_IconPoint DummyObj = new InternalType_IconPoint();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //图标名
        public string OneIcon { get { return GData.ReadString(m_dataPtr, 2); } } // string
        //图标时间点
        public UInt32 OnePoint { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
        //图标大小
        public UInt32 OneSize { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    }
    //上限
    public UInt32 UpLimit { get { return GData.ReadUInt32(m_dataPtr, 26); } } // uint
    //下限
    public UInt32 LowLimit { get { return GData.ReadUInt32(m_dataPtr, 30); } } // uint
    //均速
    public UInt32 Speed { get { return GData.ReadUInt32(m_dataPtr, 34); } } // uint
    //气泡及时间点
    public StructArray<InternalType_Bubble> Bubble   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_Bubble>();
            // Slot 1. Speed is at 34 and OneReadyTime at 38, with the Bubble and QuantitySpeed
            // lists declared between them.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }
    /// <summary>
    /// Gets its pointer through Init for ConfigInit. Its only field is a string read at offset 2 of
    /// the element.
    /// </summary>
    public struct InternalType_Bubble : ConfigInit
    {
        public static InternalType_Bubble DummyObj = new InternalType_Bubble();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //气泡大小
        public string OneBubble { get { return GData.ReadString(m_dataPtr, 2); } } // string
    }
    //接近、匹配点时触发及各持续时间所需步数
    public StructArray<InternalType_QuantitySpeed> QuantitySpeed   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_QuantitySpeed>();
            // Slot 2, the last top-level variable field of SkillTest.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return array;
        }
    }
    /// <summary>
    /// Gets its pointer through Init for ConfigInit. It has two variable lists in its own slots 0
    /// and 1 and one fixed field, OneIntervals, at offset 2. Slot and offset numbers are separate,
    /// so slot 2 is unused here, not shared with offset 2.
    /// </summary>
    public struct InternalType_QuantitySpeed : ConfigInit
    {
        public static InternalType_QuantitySpeed DummyObj = new InternalType_QuantitySpeed();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //数量范围
        public UInt32Array OneQuantity   // uint
        { 
            get 
            {
                var array = new UInt32Array();
                // Slot 0, resolved against this element's pointer, not the SkillTest record's.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        //速度
        public UInt32Array OneSpeed   // uint
        { 
            get 
            {
                var array = new UInt32Array();
                // Slot 1 of the element. A new wrapper is built on each read.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return array;
            }
        }
        //数量范围内执行效果的间隔步频
        public UInt32 OneIntervals { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    }
    //接近均速时间
    public UInt32 OneReadyTime { get { return GData.ReadUInt32(m_dataPtr, 38); } } // uint
    //匹配均速时间
    public UInt32 OneTime { get { return GData.ReadUInt32(m_dataPtr, 42); } } // uint
    //匹配结束时间
    public UInt32 TwoTime { get { return GData.ReadUInt32(m_dataPtr, 46); } } // uint
    //匹配结束均速时间
    public UInt32 TwoReadyTime { get { return GData.ReadUInt32(m_dataPtr, 50); } } // uint
}
public class SkillTestArray
{
    public readonly List<SkillTest> items;

    /// <summary>
    /// Keeps the caller's list reference as is.
    /// </summary>
    public SkillTestArray(List<SkillTest> data)
    {
        items = data;
    }
}

} // namespace dataconfig
