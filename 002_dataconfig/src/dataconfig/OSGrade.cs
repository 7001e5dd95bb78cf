/*
 * Reads one OSGrade record of four unsigned fields (ID, Min, Max, Value) through GData at offsets
 * 2, 6, 10 and 14 from a stored pointer. The struct caches nothing, and a zero pointer makes
 * Invalid() return true.
 */
namespace dataconfig
{
    using System;

    public struct OSGrade
    {
        private IntPtr m_dataPtr;

        public OSGrade(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static OSGrade Creator(IntPtr dataPtr)
        {
            return new OSGrade(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint Min
        {
            get
            {
                // Min and Max are read as two independent values; nothing here compares them or
                // checks their order.
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public uint Max
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public uint Value
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public static OSGrade DummyObj;

        public static Func<IntPtr, OSGrade> Ctor;

        static OSGrade()
        {
            Ctor = (dataPtr) => new OSGrade(dataPtr);
        }
    }
}
