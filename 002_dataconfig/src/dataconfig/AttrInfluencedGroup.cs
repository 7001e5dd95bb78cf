/*
 * Reads a pair of unsigned values, AttrGroup and AttrList, from a raw record pointer; despite its
 * name AttrList is one number, not a list. AttrInfluencedGroupArray holds the wrappers.
 */
namespace dataconfig {
public struct AttrInfluencedGroup {
    private System.IntPtr m_dataPtr;
    public AttrInfluencedGroup(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AttrInfluencedGroup Creator(System.IntPtr dataPtr) {
        return new AttrInfluencedGroup(dataPtr);
    }
    /// <summary>
    /// Returns true only when the pointer is zero, as for DummyObj.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint AttrGroup {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint AttrList {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public static AttrInfluencedGroup DummyObj = default(AttrInfluencedGroup);
    public static System.Func<System.IntPtr,AttrInfluencedGroup> Ctor = new System.Func<System.IntPtr,AttrInfluencedGroup>(Creator);
}
public class AttrInfluencedGroupArray {
    public readonly System.Collections.Generic.List<AttrInfluencedGroup> items;
    public AttrInfluencedGroupArray( System.Collections.Generic.List<AttrInfluencedGroup> data ) { items = data; }
}
} // END namespace dataconfig
