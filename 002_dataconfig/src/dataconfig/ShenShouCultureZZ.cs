/*
 * Reads one row of an aptitude-training table: an aptitude interval, a random increment range, a
 * material cost and a deduction. All of these sit at fixed offsets 2 through 30 and are read again
 * on each access. ShenShouCultureZZArray holds a list of these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouCultureZZ
    {
        private System.IntPtr m_dataPtr;
        public ShenShouCultureZZ(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouCultureZZ Creator(System.IntPtr dataPtr) { return new ShenShouCultureZZ(dataPtr); }
        public static ShenShouCultureZZ DummyObj = new ShenShouCultureZZ();
        public static Func<System.IntPtr,ShenShouCultureZZ> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///随机判断值
        /// </summary>
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///资质区间最小值min 
        /// </summary>
        public uint IntervalZZ_min
        {
            // The interval bounds are returned as stored; nothing here checks that min is not
            // above max.
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///资质区间最大值 
        /// </summary>
        public uint IntervalZZ_max
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///随机增加区间最小值 
        /// </summary>
        public int Random_min
        {
            // Read as signed while Random_max is unsigned, so the lower bound may be negative.
            // Comparing the two in C# widens both to long, so -5 against 10 compares as expected.
            get { return GData.ReadSInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///随机增加区间最大值 
        /// </summary>
        public uint Random_max
        {
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///素材 
        /// </summary>
        public uint MaterialID
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///需求量 
        /// </summary>
        public uint MaterialNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
        /// <summary>
        ///扣除的百分比 
        /// </summary>
        public uint Deduction
        {
            get { return GData.ReadUInt32(m_dataPtr, 30); }
        }
    }

    public class ShenShouCultureZZArray
    {
        public readonly List<ShenShouCultureZZ> items;
        public ShenShouCultureZZArray(List<ShenShouCultureZZ> data) { items = data; }
    }

}
