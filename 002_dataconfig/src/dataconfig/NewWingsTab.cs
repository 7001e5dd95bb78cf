/*
 * Reads one NewWingsTab record from unmanaged memory through a stored pointer. It has only fixed
 * fields, mixing numbers and strings, at offsets 2 through 34 in 4-byte steps. It has no
 * variable-length members, so it never calls GetVariableAttributePtr.
 */
namespace dataconfig
{
    using System;

    public struct NewWingsTab
    {
        private IntPtr m_dataPtr;

        public NewWingsTab(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NewWingsTab Creator(IntPtr dataPtr)
        {
            return new NewWingsTab(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint BigTab_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public string Name
        {
            get
            {
                // A string field takes one 4-byte step like an integer: Name at 6 sits between
                // BigTab_ID at 2 and Entry_ID at 10.
                return GData.ReadString(this.m_dataPtr, 6);
            }
        }

        public uint Entry_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public uint SmallTab_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public string SelIconName
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 18);
            }
        }

        public string NorIconName
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 22);
            }
        }

        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 26);
            }
        }

        public string Tab_Name
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 30);
            }
        }

        public uint Rule_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 34);
            }
        }

        public static NewWingsTab DummyObj;

        /// <summary>
        /// Delegate form of Creator, assigned in the static constructor before any use of the type.
        /// </summary>
        public static Func<IntPtr, NewWingsTab> Ctor;

        static NewWingsTab()
        {
            Ctor = (dataPtr) => new NewWingsTab(dataPtr);
        }

    }
}
