using System;

namespace dataconfig
{
    /// <summary>
    /// View over a list attribute of unsigned numbers: a 4-byte count followed by the values. A
    /// default value (zero pointer) is an empty list.
    /// </summary>
    public struct UInt32Array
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

        public uint this[int index]
        {
            get { return GData.ReadUInt32(GData.ListItem(m_dataPtr, index, 4), 0); }
        }

        /// <summary>The values copied into a list (callers cast a config list to List&lt;uint&gt;).</summary>
        public static implicit operator System.Collections.Generic.List<uint>(UInt32Array array)
        {
            var list = new System.Collections.Generic.List<uint>(array.Count);
            for (int i = 0; i < array.Count; ++i) list.Add(array[i]);
            return list;
        }

        /// <summary>The values copied into an array.</summary>
        public uint[] ToArray()
        {
            uint[] values = new uint[Count];
            for (int i = 0; i < values.Length; ++i) values[i] = this[i];
            return values;
        }

        /// <summary>Lets callers foreach over the values.</summary>
        public System.Collections.Generic.List<uint>.Enumerator GetEnumerator()
        {
            return ((System.Collections.Generic.List<uint>)this).GetEnumerator();
        }
    }
}
