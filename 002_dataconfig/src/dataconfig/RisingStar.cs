/*
 * Wraps one RisingStar record held in unmanaged memory as a pointer and reads each field on demand
 * through GData, plus two variable-length lists of nested attribute and material entries. Creator
 * and the Ctor delegate turn a raw pointer into a record, and Invalid reports a zero pointer.
 * RisingStarArray holds a list of such records. Nothing is copied out, so every property access
 * reads memory again.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct RisingStar
    {
        /// <summary>
        /// One entry of the RisingStarAttr list. Its offsets are relative to the entry pointer that
        /// Init stores, not to the parent record.
        /// </summary>
        public struct InternalType_RisingStarAttr : ConfigInit
        {
            public static InternalType_RisingStarAttr DummyObj;
            public uint Type { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            IntPtr m_dataPtr;
            /// <summary>
            /// ConfigInit hook that binds the entry to its memory. Until it runs the pointer is
            /// zero and Invalid returns true.
            /// </summary>
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public struct InternalType_StarMaterial : ConfigInit
        {
            public static InternalType_StarMaterial DummyObj;
            public uint Type { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint Num { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint Star { get { return GData.ReadUInt32(m_dataPtr, 10); } }
            public uint TargetID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
            /// <summary>
            /// Strings occupy the same 4-byte slot spacing as the integers, with Atlas at 18 and
            /// Icon at 22.
            /// </summary>
            public string Atlas { get { return GData.ReadString(m_dataPtr, 18); } }
            public string Icon { get { return GData.ReadString(m_dataPtr, 22); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public RisingStar(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static RisingStar Creator(IntPtr dataPtr)
        {
            return new RisingStar(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint Star { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint QuaID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint LeadLevel { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        /// <summary>
        /// The list is fetched by variable-attribute index 0, not by offset, so it takes no fixed
        /// slot: SkillID continues at 18, right after LeadLevel at 14. A new wrapper is built on
        /// every access.
        /// </summary>
        public StructArray<InternalType_RisingStarAttr> RisingStarAttr { get { StructArray<InternalType_RisingStarAttr> temp = new StructArray<InternalType_RisingStarAttr>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        public uint SkillID { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public uint Level { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public StructArray<InternalType_StarMaterial> StarMaterial { get { StructArray<InternalType_StarMaterial> temp = new StructArray<InternalType_StarMaterial>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return temp; } }
        public uint CommonSkillNum { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint CommonSkillOpenNum { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public uint TalentSkillLevel { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        /// <summary>
        /// Default value with a zero pointer, so DummyObj.Invalid() is true.
        /// </summary>
        public static RisingStar DummyObj = new RisingStar();
        public static Func<IntPtr, RisingStar> Ctor = Creator;
    }

    public class RisingStarArray
    {
        public readonly List<RisingStar> items;
        public RisingStarArray(List<RisingStar> data)
        {
            items = data;
        }
    }
}
