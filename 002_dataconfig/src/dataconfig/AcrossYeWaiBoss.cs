/*
 * Read-only view over one boss record, built like the other generated records: a single pointer,
 * with each property reading through GData on every call. Scalar and string fields sit at fixed
 * offsets 2 to 38. The four array fields are looked up by their own variable-attribute index, 0 to
 * 3, through GetVariableAttributePtr. Array properties return a fresh Int32Array or UInt32Array
 * view each time, initialised from that pointer.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct AcrossYeWaiBoss
    {
        /// <summary>
        /// Start of this record's data; zero for DummyObj.
        /// </summary>
        System.IntPtr m_dataPtr;
		public AcrossYeWaiBoss(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static AcrossYeWaiBoss Creator(System.IntPtr dataPtr) { return new AcrossYeWaiBoss(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static AcrossYeWaiBoss DummyObj = new AcrossYeWaiBoss();
        public static System.Func<System.IntPtr, AcrossYeWaiBoss> Ctor = Creator;
        public UInt32 BossID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public UInt32 BossLev
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public UInt32 MapID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public Int32Array Coordination
        {
            get
            {
                // Array fields take no slot in the fixed offsets: MapID is at 10 and LastBonusItem
                // follows at 14. Coordination is variable attribute 0.
                Int32Array ret_array;
                ret_array = new Int32Array();
                // A new view is built on every read, so two reads give two separate array objects.
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret_array;
            }
        }

        public UInt32Array AttackBonusItem
        {
            get
            {
                UInt32Array ret_array;
                ret_array = new UInt32Array();
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret_array;
            }
        }

        public UInt32 LastBonusItem
        {
            get
            {
                // Fixed offsets resume after the arrays: 14, 18, 22 and 26, then Icon at 30.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public UInt32 UnionWinBonusGroup
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public UInt32 GangWinBonusGroup
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public UInt32 JoinBonusGroup
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public UInt32Array ScaleUI
        {
            get
            {
                UInt32Array ret_array;
                ret_array = new UInt32Array();
                // Variable-attribute indices count only the array fields, in declaration order:
                // Coordination 0, AttackBonusItem 1, ScaleUI 2, RotationUI 3.
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return ret_array;
            }
        }

        public Int32Array RotationUI
        {
            get
            {
                Int32Array ret_array;
                ret_array = new Int32Array();
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return ret_array;
            }
        }

        public String Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public UInt32 RewardPreview
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public UInt32 ModeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class AcrossYeWaiBossArray
    {
		public readonly List< AcrossYeWaiBoss > items;
        public AcrossYeWaiBossArray (List< AcrossYeWaiBoss > data){ items = data; }
    }

}
