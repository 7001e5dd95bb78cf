/*
 * Reads an auction tab entry: ActiIdID and ActiId, an ID, a display name, an order value and an
 * unsigned list of item types. Fixed fields use offsets 2 to 18 through GData, and the list is
 * variable attribute 0.
 */
namespace dataconfig {
public struct AuctionPreTabName {
    private System.IntPtr m_dataPtr;
    public AuctionPreTabName(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AuctionPreTabName Creator(System.IntPtr dataPtr) {
        return new AuctionPreTabName(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ActiIdID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint ActiId {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint ID {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public string Name {
        get { return GData.ReadString( m_dataPtr, 14 ); }
    }
    public uint Order {
        get { return GData.ReadUInt32( m_dataPtr, 18 ); }
    }
    /// <summary>
    /// Builds a new UInt32Array on each access over variable attribute 0; the fixed offsets are not
    /// affected by it.
    /// </summary>
    public UInt32Array ItemType { get {
        var tmpVal = new UInt32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    public static AuctionPreTabName DummyObj = default(AuctionPreTabName);
    public static System.Func<System.IntPtr,AuctionPreTabName> Ctor = new System.Func<System.IntPtr,AuctionPreTabName>(Creator);
}
public class AuctionPreTabNameArray {
    public readonly System.Collections.Generic.List<AuctionPreTabName> items;
    public AuctionPreTabNameArray( System.Collections.Generic.List<AuctionPreTabName> data ) { items = data; }
}
} // END namespace dataconfig
