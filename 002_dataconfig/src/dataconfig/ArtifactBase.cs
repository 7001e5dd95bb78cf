/*
 * Reads the base record of an artifact, its ID, name, type, lock, Redenvelopesid and Artifactrank,
 * from a raw pointer each time a property is used. ArtifactBaseArray stores the caller's list of
 * wrappers.
 */
namespace dataconfig {
public struct ArtifactBase {
    private System.IntPtr m_dataPtr;
    public ArtifactBase(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtifactBase Creator(System.IntPtr dataPtr) {
        return new ArtifactBase(dataPtr);
    }
    /// <summary>
    /// DummyObj, being default, always reports invalid here.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public string ArtifactName {
        // The name string sits in a 4-wide slot at offset 6, so ArtifactType lands at 10.
        get { return GData.ReadString( m_dataPtr, 6 ); }
    }
    public uint ArtifactType {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint ArtifactLock {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public uint Redenvelopesid {
        get { return GData.ReadUInt32( m_dataPtr, 18 ); }
    }
    public uint Artifactrank {
        get { return GData.ReadUInt32( m_dataPtr, 22 ); }
    }
    public static ArtifactBase DummyObj = default(ArtifactBase);
    public static System.Func<System.IntPtr,ArtifactBase> Ctor = new System.Func<System.IntPtr,ArtifactBase>(Creator);
}
public class ArtifactBaseArray {
    public readonly System.Collections.Generic.List<ArtifactBase> items;
    public ArtifactBaseArray( System.Collections.Generic.List<ArtifactBase> data ) { items = data; }
}
} // END namespace dataconfig
