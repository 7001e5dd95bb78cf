/*
 * Reads an ArtiGemLock record, holding an artifact ID, a level lock and a gem number, straight
 * from a raw pointer; ArtiGemLockArray holds a list of these.
 */
namespace dataconfig {
public struct ArtiGemLock {
    private System.IntPtr m_dataPtr;
    public ArtiGemLock(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtiGemLock Creator(System.IntPtr dataPtr) {
        return new ArtiGemLock(dataPtr);
    }
    /// <summary>
    /// Copying the struct copies only the pointer, so every copy reads the same underlying record.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint LevelLock {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint GemNumber {
        // Offset 10 is the third 4-wide slot after the start at 2.
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public static ArtiGemLock DummyObj = default(ArtiGemLock);
    public static System.Func<System.IntPtr,ArtiGemLock> Ctor = new System.Func<System.IntPtr,ArtiGemLock>(Creator);
}
public class ArtiGemLockArray {
    public readonly System.Collections.Generic.List<ArtiGemLock> items;
    public ArtiGemLockArray( System.Collections.Generic.List<ArtiGemLock> data ) { items = data; }
}
} // END namespace dataconfig
