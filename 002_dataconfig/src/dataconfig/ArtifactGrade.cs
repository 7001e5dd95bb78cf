/*
 * Reads one grade step of an artifact: the artifact ID, grade and grade level, the item and count
 * it costs, a buff ID and fight number, and a variable list of key/value grade properties. Fixed
 * fields come from GData at offsets 2 to 26 and the property list from variable index 0.
 */
namespace dataconfig {
public struct ArtifactGrade {
    private System.IntPtr m_dataPtr;
    public ArtifactGrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtifactGrade Creator(System.IntPtr dataPtr) {
        return new ArtifactGrade(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint Grade {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint GradeLevel {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint CostItemID {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public uint CostItemNum {
        get { return GData.ReadUInt32( m_dataPtr, 18 ); }
    }
    /// <summary>
    /// A new StructArray is built per access, so callers iterating it repeatedly pay the lookup
    /// each time.
    /// </summary>
    public StructArray<ArtifactGrade.InternalType_GradeProperty> GradeProperty { get {
        var tmpVal = new StructArray<ArtifactGrade.InternalType_GradeProperty>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    /// <summary>
    /// Offset 22 follows CostItemNum at 18 because GradeProperty occupies no fixed slot.
    /// </summary>
    public uint GradeActibuffID {
        get { return GData.ReadUInt32( m_dataPtr, 22 ); }
    }
    public uint ActiGradeFightNum {
        get { return GData.ReadUInt32( m_dataPtr, 26 ); }
    }
    /// <summary>
    /// Elements get their pointer through Init; keyID and Value sit at offsets 2 and 6 of the
    /// element.
    /// </summary>
    public struct InternalType_GradeProperty : ConfigInit {
        public static InternalType_GradeProperty DummyObj = default(InternalType_GradeProperty);		
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public uint keyID {
            get { return GData.ReadUInt32( m_dataPtr, 2 ); }
        }
        public uint Value {
            get { return GData.ReadUInt32( m_dataPtr, 6 ); }
        }
    }
    public static ArtifactGrade DummyObj = default(ArtifactGrade);
    public static System.Func<System.IntPtr,ArtifactGrade> Ctor = new System.Func<System.IntPtr,ArtifactGrade>(Creator);
}
public class ArtifactGradeArray {
    public readonly System.Collections.Generic.List<ArtifactGrade> items;
    public ArtifactGradeArray( System.Collections.Generic.List<ArtifactGrade> data ) { items = data; }
}
} // END namespace dataconfig
