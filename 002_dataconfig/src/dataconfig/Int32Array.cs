using System;

namespace dataconfig
{
    /// <summary>
    /// View over a list attribute of signed numbers: a 4-byte count followed by the values. A
    /// default value (zero pointer) is an empty list.
    /// </summary>
    public struct Int32Array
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

        public int this[int index]
        {
            get { return GData.ReadSInt32(GData.ListItem(m_dataPtr, index, 4), 0); }
        }

        /// <summary>The values copied into a list (callers cast a config list to List&lt;int&gt;).</summary>
        public static implicit operator System.Collections.Generic.List<int>(Int32Array array)
        {
            var list = new System.Collections.Generic.List<int>(array.Count);
            for (int i = 0; i < array.Count; ++i) list.Add(array[i]);
            return list;
        }
    }
}
