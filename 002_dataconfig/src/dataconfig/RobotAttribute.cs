/*
 * Exposes one RobotAttribute row stored in unmanaged memory. The struct keeps only a pointer, and
 * each property reads its value through GData at a fixed offset every time it is read. The only
 * variable-length field is the ZhanLi list of unsigned integers. Creator and Ctor wrap a raw
 * pointer, Invalid detects the zero pointer of a default instance, and RobotAttributeArray holds a
 * caller-supplied list of rows.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct RobotAttribute
    {
        /// <summary>
        /// Stores the pointer as is. A zero pointer yields a record whose Invalid returns true.
        /// </summary>
        public RobotAttribute(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        /// <summary>
        /// Static factory with the Func&lt;IntPtr, RobotAttribute&gt; shape, assigned to Ctor
        /// below.
        /// </summary>
        public static RobotAttribute Creator(IntPtr dataPtr)
        {
            return new RobotAttribute(dataPtr);
        }

        IntPtr m_dataPtr;

        /// <summary>
        /// Callers should check this first, because every getter passes m_dataPtr to GData without
        /// testing it.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// Fixed fields are unsigned 32-bit values four bytes apart, starting at offset 2. The 48
        /// stats from AttributeID to final_reduce end at offset 190, so the fixed part covers bytes
        /// 2 through 193.
        /// </summary>
        public uint AttributeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint LevelFloor { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        /// <summary>
        /// Fetched by variable-attribute index 0 instead of an offset, so it does not shift the
        /// fixed layout: hp follows LevelFloor at 10. Each access builds a new UInt32Array.
        /// </summary>
        public UInt32Array ZhanLi { get { UInt32Array temp = new UInt32Array(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        public uint hp { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint atk { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public uint out_def { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public uint hit_rate { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public uint dodge { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint atk_def { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public uint broke_def { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        public uint crit { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        public uint anti_crit { get { return GData.ReadUInt32(m_dataPtr, 42); } }
        public uint crit_hurt { get { return GData.ReadUInt32(m_dataPtr, 46); } }
        public uint anti_crithurt { get { return GData.ReadUInt32(m_dataPtr, 50); } }
        public uint crit3_rate { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        public uint anti_crit3rate { get { return GData.ReadUInt32(m_dataPtr, 58); } }
        public uint crit3_hurt { get { return GData.ReadUInt32(m_dataPtr, 62); } }
        public uint anti_crit3hurt { get { return GData.ReadUInt32(m_dataPtr, 66); } }
        public uint crit_rate { get { return GData.ReadUInt32(m_dataPtr, 70); } }
        public uint anti_critrate { get { return GData.ReadUInt32(m_dataPtr, 74); } }
        public uint crit_increase { get { return GData.ReadUInt32(m_dataPtr, 78); } }
        public uint crit_reduce { get { return GData.ReadUInt32(m_dataPtr, 82); } }
        public uint crit2_rate { get { return GData.ReadUInt32(m_dataPtr, 86); } }
        public uint anti_crit2rate { get { return GData.ReadUInt32(m_dataPtr, 90); } }
        public uint crit2_increase { get { return GData.ReadUInt32(m_dataPtr, 94); } }
        public uint crit2_reduce { get { return GData.ReadUInt32(m_dataPtr, 98); } }
        public uint crit4_rate { get { return GData.ReadUInt32(m_dataPtr, 102); } }
        public uint anti_crit4rate { get { return GData.ReadUInt32(m_dataPtr, 106); } }
        public uint crit4_increase { get { return GData.ReadUInt32(m_dataPtr, 110); } }
        public uint crit4_reduce { get { return GData.ReadUInt32(m_dataPtr, 114); } }
        public uint block { get { return GData.ReadUInt32(m_dataPtr, 118); } }
        public uint puncture { get { return GData.ReadUInt32(m_dataPtr, 122); } }
        public uint block_reduce { get { return GData.ReadUInt32(m_dataPtr, 126); } }
        public uint block_ingnore { get { return GData.ReadUInt32(m_dataPtr, 130); } }
        public uint skill_increase { get { return GData.ReadUInt32(m_dataPtr, 134); } }
        public uint skill_reduce { get { return GData.ReadUInt32(m_dataPtr, 138); } }
        public uint pvp_increase { get { return GData.ReadUInt32(m_dataPtr, 142); } }
        public uint pvp_reduce { get { return GData.ReadUInt32(m_dataPtr, 146); } }
        public uint pve_increase { get { return GData.ReadUInt32(m_dataPtr, 150); } }
        public uint Defense_Ignore { get { return GData.ReadUInt32(m_dataPtr, 154); } }
        public uint Defense_Enhance { get { return GData.ReadUInt32(m_dataPtr, 158); } }
        public uint AttackSuccess_Rate { get { return GData.ReadUInt32(m_dataPtr, 162); } }
        public uint DefenseSuccess_Rate { get { return GData.ReadUInt32(m_dataPtr, 166); } }
        public uint crit5_rate { get { return GData.ReadUInt32(m_dataPtr, 170); } }
        public uint anti_crit5rate { get { return GData.ReadUInt32(m_dataPtr, 174); } }
        public uint crit5_increase { get { return GData.ReadUInt32(m_dataPtr, 178); } }
        public uint crit5_reduce { get { return GData.ReadUInt32(m_dataPtr, 182); } }
        public uint final_hurt { get { return GData.ReadUInt32(m_dataPtr, 186); } }
        public uint final_reduce { get { return GData.ReadUInt32(m_dataPtr, 190); } }
        /// <summary>
        /// Default instance with a zero pointer, so Invalid returns true for it.
        /// </summary>
        public static RobotAttribute DummyObj = new RobotAttribute();
        /// <summary>
        /// Exposes Creator as a delegate, so code holding only a Func&lt;IntPtr, RobotAttribute&gt;
        /// can wrap row pointers.
        /// </summary>
        public static Func<IntPtr, RobotAttribute> Ctor = Creator;
    }

    /// <summary>
    /// Keeps the list reference it is given rather than a copy, so later changes to that list show
    /// through items. The readonly modifier only stops the field from being reassigned.
    /// </summary>
    public class RobotAttributeArray
    {
        public readonly List<RobotAttribute> items;
        public RobotAttributeArray(List<RobotAttribute> data)
        {
            items = data;
        }
    }
}
