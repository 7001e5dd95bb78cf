/*
 * Wraps one artifact gem record: IDs, level, quality, effect and pricing fields, plus an unsigned
 * GemNumber list and a list of key/value attribute entries. Fixed unsigned fields are read through
 * GData at offsets 2 to 50, and the two lists are reached by variable index 0 and 1.
 */
namespace dataconfig {
public struct ArtifactGem {
    private System.IntPtr m_dataPtr;
    public ArtifactGem(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtifactGem Creator(System.IntPtr dataPtr) {
        return new ArtifactGem(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint GemID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    /// <summary>
    /// GemNumber is a list, not a single number; it uses variable index 0 and leaves the fixed
    /// offsets untouched, so GemLevel follows ArtifactID at 10.
    /// </summary>
    public UInt32Array GemNumber { get {
        var tmpVal = new UInt32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    public uint GemLevel {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint Quality {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public uint ComposeLevel {
        get { return GData.ReadUInt32( m_dataPtr, 18 ); }
    }
    /// <summary>
    /// Variable index 1; each access builds a new StructArray over the same data.
    /// </summary>
    public StructArray<ArtifactGem.InternalType_AddAttrInfo> AddAttrInfo { get {
        var tmpVal = new StructArray<ArtifactGem.InternalType_AddAttrInfo>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 1 ));
        return tmpVal;
    } }
    /// <summary>
    /// Fixed offsets resume at 22 after ComposeLevel at 18, since AddAttrInfo takes no fixed slot.
    /// </summary>
    public uint EffectID {
        get { return GData.ReadUInt32( m_dataPtr, 22 ); }
    }
    public uint EffectValue {
        get { return GData.ReadUInt32( m_dataPtr, 26 ); }
    }
    public uint GradeActibuffID {
        get { return GData.ReadUInt32( m_dataPtr, 30 ); }
    }
    public uint MaxNumber {
        get { return GData.ReadUInt32( m_dataPtr, 34 ); }
    }
    public uint NextLevelID {
        get { return GData.ReadUInt32( m_dataPtr, 38 ); }
    }
    public uint Fighting {
        get { return GData.ReadUInt32( m_dataPtr, 42 ); }
    }
    public uint Identification {
        get { return GData.ReadUInt32( m_dataPtr, 46 ); }
    }
    /// <summary>
    /// Last fixed field at offset 50, the thirteenth slot counting from 2 in steps of 4.
    /// </summary>
    public uint RMBAuctionDirectPrice {
        get { return GData.ReadUInt32( m_dataPtr, 50 ); }
    }
    /// <summary>
    /// Nested attribute entry with lowercase key and value read at offsets 2 and 6 of its own
    /// pointer.
    /// </summary>
    public struct InternalType_AddAttrInfo : ConfigInit {
        public static InternalType_AddAttrInfo DummyObj = default(InternalType_AddAttrInfo);		
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public uint key {
            get { return GData.ReadUInt32( m_dataPtr, 2 ); }
        }
        public uint value {
            get { return GData.ReadUInt32( m_dataPtr, 6 ); }
        }
    }
    public static ArtifactGem DummyObj = default(ArtifactGem);
    public static System.Func<System.IntPtr,ArtifactGem> Ctor = new System.Func<System.IntPtr,ArtifactGem>(Creator);
}
public class ArtifactGemArray {
    public readonly System.Collections.Generic.List<ArtifactGem> items;
    public ArtifactGemArray( System.Collections.Generic.List<ArtifactGem> data ) { items = data; }
}
} // END namespace dataconfig
