/*
 * Wraps a pointer to one grade record and reads its four unsigned fields through GData on each
 * property access, with no caching; AndroidGradeArray only holds a list of such wrappers.
 */
namespace dataconfig {
public struct AndroidGrade {
    private System.IntPtr m_dataPtr;
    public AndroidGrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AndroidGrade Creator(System.IntPtr dataPtr) {
        return new AndroidGrade(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ID {
        // Fixed fields start at offset 2 and step by 4, so Min is 6, Max 10 and Value 14.
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint Min {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint Max {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint Value {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public static AndroidGrade DummyObj = default(AndroidGrade);
    public static System.Func<System.IntPtr,AndroidGrade> Ctor = new System.Func<System.IntPtr,AndroidGrade>(Creator);
}
public class AndroidGradeArray {
    public readonly System.Collections.Generic.List<AndroidGrade> items;
    public AndroidGradeArray( System.Collections.Generic.List<AndroidGrade> data ) { items = data; }
}
} // END namespace dataconfig
