/*
 * Reads one record with four unsigned fixed fields at offsets 2, 6, 10 and 14, plus one
 * variable-length uint list, ChangeTeamID, found at variable index 0. The struct holds only a
 * pointer, so each property read goes to the underlying data. ShenShou7ChangeArray keeps a list of
 * these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShou7Change
    {
        private System.IntPtr m_dataPtr;
        public ShenShou7Change(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShou7Change Creator(System.IntPtr dataPtr) { return new ShenShou7Change(dataPtr); }
        public static ShenShou7Change DummyObj = new ShenShou7Change();
        public static Func<System.IntPtr,ShenShou7Change> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///等级
        /// </summary>
        public uint InitAdvanceLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///神兽数量
        /// </summary>
        public uint ShenshouNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///素材 
        /// </summary>
        public uint MaterialID
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///需求量 
        /// </summary>
        public uint MaterialNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        public UInt32Array ChangeTeamID
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                // Variable-length fields have their own index sequence, so index 0 here is
                // unrelated to the fixed offsets above.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
    }

    public class ShenShou7ChangeArray
    {
        public readonly List<ShenShou7Change> items;
        public ShenShou7ChangeArray(List<ShenShou7Change> data) { items = data; }
    }

}
