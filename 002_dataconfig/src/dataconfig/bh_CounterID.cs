/*
 * Reads three unsigned values, weapontype, kangxing_id and kezhi_id, from a raw record pointer at
 * offsets 2, 6 and 10 each time a property is used. bh_CounterIDArray keeps a list of these
 * wrappers.
 */
namespace dataconfig {
public struct bh_CounterID {
    private System.IntPtr m_dataPtr;
    public bh_CounterID(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static bh_CounterID Creator(System.IntPtr dataPtr) {
        return new bh_CounterID(dataPtr);
    }
    /// <summary>
    /// A zero pointer, as in DummyObj, makes this true.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint weapontype {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint kangxing_id {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint kezhi_id {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public static bh_CounterID DummyObj = default(bh_CounterID);
    public static System.Func<System.IntPtr,bh_CounterID> Ctor = new System.Func<System.IntPtr,bh_CounterID>(Creator);
}
public class bh_CounterIDArray {
    public readonly System.Collections.Generic.List<bh_CounterID> items;
    public bh_CounterIDArray( System.Collections.Generic.List<bh_CounterID> data ) { items = data; }
}
} // END namespace dataconfig
