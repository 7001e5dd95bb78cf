/*
 * Gives typed, read-only access to one NPCFenBao record in unmanaged memory. The struct keeps only
 * a pointer to the record, and each property reads one field through GData at a fixed byte offset
 * from that pointer, so each access calls GData again and nothing is cached.
 */
namespace dataconfig
{
    using System;

    public struct NPCFenBao
    {
        private IntPtr m_dataPtr;

        public NPCFenBao(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NPCFenBao Creator(IntPtr dataPtr)
        {
            return new NPCFenBao(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public string Name
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 2);
            }
        }

        public string Pakage
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 6);
            }
        }

        public static NPCFenBao DummyObj;

        public static Func<IntPtr, NPCFenBao> Ctor;

        static NPCFenBao()
        {
            Ctor = (dataPtr) => new NPCFenBao(dataPtr);
        }
    }
}
