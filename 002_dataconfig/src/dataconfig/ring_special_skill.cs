/*
 * Wraps a ring_special_skill row pointer but exposes no fields. Callers can only create it from a
 * pointer through Creator or Ctor, test Invalid for a zero pointer, and collect rows in
 * ring_special_skillArray.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct ring_special_skill
    {
        public ring_special_skill(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ring_special_skill Creator(IntPtr dataPtr)
        {
            return new ring_special_skill(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public static ring_special_skill DummyObj = new ring_special_skill();
        public static Func<IntPtr, ring_special_skill> Ctor = Creator;
    }

    public class ring_special_skillArray
    {
        public readonly List<ring_special_skill> items;
        public ring_special_skillArray(List<ring_special_skill> data)
        {
            items = data;
        }
    }
}
