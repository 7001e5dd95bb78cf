/*
 * Wraps rows of the coordinate table in a struct that has no field accessors. It offers only the
 * pointer, a zero-pointer validity check and the factory delegate. coordinateArray collects the
 * rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct coordinate
    {
        private System.IntPtr m_dataPtr;

        public coordinate(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static coordinate Creator(System.IntPtr dataPtr) { return new coordinate(dataPtr); } 
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }


        public static coordinate DummyObj = new coordinate();
        public static Func<System.IntPtr, coordinate> Ctor = Creator;
    }


    public class coordinateArray
    {
        /// <summary>
        /// Shares the list passed to the constructor.
        /// </summary>
        public readonly List<coordinate> items;

        public coordinateArray(List<coordinate> data)
        {
            items = data;
        }
    }

}
