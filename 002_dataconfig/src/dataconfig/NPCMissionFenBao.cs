/*
 * Reads one NPCMissionFenBao record from unmanaged memory through a stored pointer, with each
 * property fetching a signed 32-bit field through GData at its own byte offset.
 */
namespace dataconfig
{
    using System;

    public struct NPCMissionFenBao
    {
        private IntPtr m_dataPtr;

        public NPCMissionFenBao(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NPCMissionFenBao Creator(IntPtr dataPtr)
        {
            return new NPCMissionFenBao(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public int Name
        {
            get
            {
                // Offsets 2 and 6 match those of NPCFenBao, but here both slots are read as signed
                // integers rather than strings.
                return GData.ReadSInt32(this.m_dataPtr, 2);
            }
        }

        public int Pakage
        {
            get
            {
                return GData.ReadSInt32(this.m_dataPtr, 6);
            }
        }

        public static NPCMissionFenBao DummyObj;

        public static Func<IntPtr, NPCMissionFenBao> Ctor;

        static NPCMissionFenBao()
        {
            Ctor = (dataPtr) => new NPCMissionFenBao(dataPtr);
        }
    }
}
