/*
 * Wraps a bigwordbuff config record pointer without exposing any field. It supports only the
 * zero-pointer check, construction through Creator or Ctor, and grouping in bigwordbuffArray.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bigwordbuff {
    IntPtr m_dataPtr;
    public bigwordbuff(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bigwordbuff Creator(IntPtr dataPtr)
    {
        return new bigwordbuff(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    /// <summary>
    /// Zero pointer, so Invalid is true.
    /// </summary>
    public static bigwordbuff DummyObj = default(bigwordbuff);
    public static Func<IntPtr, bigwordbuff> Ctor = Creator;
    } 

    public class bigwordbuffArray {
        public readonly List<bigwordbuff> items;
        public bigwordbuffArray(List<bigwordbuff> data) {
            items = data;
        }
    }
}
