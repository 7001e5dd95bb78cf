/*
 * Reads a per-openDay record with a reward show ID, an item ID and a variable list of item/count
 * entries. The outer struct reads unsigned fields at offsets 2, 6 and 10, while each
 * InternalType_AddEfficiencyList element has its own pointer with an unsigned ItemID and a signed
 * 64-bit ItemNum.
 */
namespace dataconfig {
public struct additionalschedule {
    private System.IntPtr m_dataPtr;
    public additionalschedule(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static additionalschedule Creator(System.IntPtr dataPtr) {
        return new additionalschedule(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint openDay {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint AddRewardShowID {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public StructArray<additionalschedule.InternalType_AddEfficiencyList> AddEfficiencyList { get {
        var tmpVal = new StructArray<additionalschedule.InternalType_AddEfficiencyList>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    /// <summary>
    /// Offset 10 comes straight after AddRewardShowID at 6, because the list before it uses
    /// variable index 0 instead of a fixed slot.
    /// </summary>
    public uint ItemID {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public struct InternalType_AddEfficiencyList : ConfigInit {
        public static InternalType_AddEfficiencyList DummyObj = default(InternalType_AddEfficiencyList);		
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        /// <summary>
        /// This ItemID belongs to the list element and is separate from the outer record's ItemID.
        /// </summary>
        public uint ItemID {
            get { return GData.ReadUInt32( m_dataPtr, 2 ); }
        }
        /// <summary>
        /// Read with ReadSInt64, so counts larger than a uint can hold, and negative values, come
        /// through intact.
        /// </summary>
        public System.Int64 ItemNum {
            get { return GData.ReadSInt64( m_dataPtr, 6 ); }
        }
    }
    public static additionalschedule DummyObj = default(additionalschedule);
    public static System.Func<System.IntPtr,additionalschedule> Ctor = new System.Func<System.IntPtr,additionalschedule>(Creator);
}
public class additionalscheduleArray {
    public readonly System.Collections.Generic.List<additionalschedule> items;
    public additionalscheduleArray( System.Collections.Generic.List<additionalschedule> data ) { items = data; }
}
} // END namespace dataconfig
