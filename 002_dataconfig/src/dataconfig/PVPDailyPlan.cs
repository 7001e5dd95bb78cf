/*
 * Reads one daily-plan record straight from native configuration memory. The struct keeps only a
 * pointer, and each getter calls GData with that pointer on every access, so no value is cached.
 * OpenDay is a fixed field. Parameter is fetched by variable-attribute index and viewed as a
 * StructArray of InternalType_Parameter elements. PVPDailyPlanArray only wraps a list of records
 * made through Creator or Ctor.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPDailyPlan
    {
        /// <summary>
        /// A zero pointer marks an empty record such as DummyObj; the getters pass the pointer on
        /// without checking, so test Invalid before reading.
        /// </summary>
        private IntPtr m_dataPtr;
        public PVPDailyPlan(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPDailyPlan Creator(IntPtr dataPtr)
        {
            return new PVPDailyPlan(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Tournament Period, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // Variable-attribute index 0 is a separate numbering from the fixed field 2 that
                // OpenDay reads, so the two do not collide.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        // Opening Week, ID: 2, TYPE:UINTEGER
        public uint OpenDay
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public struct InternalType_Parameter : ConfigInit
        {
            public static InternalType_Parameter DummyObj;
            private IntPtr m_dataPtr;
            /// <summary>
            /// The element gets its pointer through the ConfigInit method rather than a
            /// constructor, so a default instance stays Invalid until Init runs.
            /// </summary>
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }

            //  ID: 2, TYPE:UINTEGER
            public uint rank
            {
                get {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            static InternalType_Parameter()
            {
            }
        }


        public static PVPDailyPlan DummyObj = default(PVPDailyPlan);
        /// <summary>
        /// Creator exposed as a Func, so code holding only the delegate can turn a pointer into a
        /// record.
        /// </summary>
        public static Func<IntPtr, PVPDailyPlan> Ctor = new Func<IntPtr, PVPDailyPlan>(PVPDailyPlan.Creator);
    }

    public class PVPDailyPlanArray
    {
        public readonly List<PVPDailyPlan> items;
        public PVPDailyPlanArray(List<PVPDailyPlan> data)
        {
            items = data;
        }
    }
}
