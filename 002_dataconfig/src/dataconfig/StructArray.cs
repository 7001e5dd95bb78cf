using System;

namespace dataconfig
{
    /// <summary>
    /// View over a list attribute of nested records: a 4-byte count followed by one 4-byte
    /// self-relative link per record. Each element is a T pointed at its record through Init. A
    /// default value (zero pointer) is an empty list.
    /// </summary>
    public struct StructArray<T> where T : struct, ConfigInit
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

        public T this[int index]
        {
            get
            {
                T item = new T();
                item.Init(GData.ReadLink(GData.ListItem(m_dataPtr, index, 4)));
                return item;
            }
        }
    }
}
