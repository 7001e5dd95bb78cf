/*
 * Reads a record of an ID and a word string from a raw pointer on every access;
 * attenddeclarationArray stores the caller's list of wrappers.
 */
namespace dataconfig {
public struct attenddeclaration {
    private System.IntPtr m_dataPtr;
    public attenddeclaration(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static attenddeclaration Creator(System.IntPtr dataPtr) {
        return new attenddeclaration(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public string word {
        // The string starts in the slot at 6, the next 4-wide position after the ID at 2.
        get { return GData.ReadString( m_dataPtr, 6 ); }
    }
    public static attenddeclaration DummyObj = default(attenddeclaration);
    public static System.Func<System.IntPtr,attenddeclaration> Ctor = new System.Func<System.IntPtr,attenddeclaration>(Creator);
}
public class attenddeclarationArray {
    public readonly System.Collections.Generic.List<attenddeclaration> items;
    public attenddeclarationArray( System.Collections.Generic.List<attenddeclaration> data ) { items = data; }
}
} // END namespace dataconfig
