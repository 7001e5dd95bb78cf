using System;

namespace dataconfig
{
    /// <summary>
    /// View over a list attribute of strings: a 4-byte count followed by one 4-byte string slot
    /// per entry. A default value (zero pointer) is an empty list.
    /// </summary>
    public struct StringArray
    {
        private IntPtr m_dataPtr;

        public void Init(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public int Count
        {
            get { return GData.ListCount(m_dataPtr); }
        }

        public string this[int index]
        {
            get { return GData.ReadString(GData.ListItem(m_dataPtr, index, 4), 0); }
        }
    }
}
