/*
 * Reads a gem recommendation record for an artifact: fixed unsigned fields at offsets 2 to 14 and
 * a variable list of nested entries. Each nested InternalType_RecommendList element has its own
 * pointer, with a LingShiID field and its own unsigned list, so data is reached through two levels
 * of GetVariableAttributePtr.
 */
namespace dataconfig {
public struct ArtiGemRec {
    private System.IntPtr m_dataPtr;
    public ArtiGemRec(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtiGemRec Creator(System.IntPtr dataPtr) {
        return new ArtiGemRec(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint GemNumber {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint RecLevel_min {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint RecLevel_max {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    /// <summary>
    /// A new StructArray is created and initialised on every access, so repeated reads in a loop
    /// repeat the lookup.
    /// </summary>
    public StructArray<ArtiGemRec.InternalType_RecommendList> RecommendList { get {
        var tmpVal = new StructArray<ArtiGemRec.InternalType_RecommendList>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    public struct InternalType_RecommendList : ConfigInit {
        public static InternalType_RecommendList DummyObj = default(InternalType_RecommendList);		
        private System.IntPtr m_dataPtr;
        /// <summary>
        /// Nested entries get their pointer through Init instead of a constructor.
        /// </summary>
        public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public uint LingShiID {
            get { return GData.ReadUInt32( m_dataPtr, 2 ); }
        }
        public UInt32Array LingshiList { get {
            var tmpVal = new UInt32Array();
            // Index 0 here is relative to the nested entry's pointer, not to the outer record's.
            tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
            return tmpVal;
        } }
    }
    public static ArtiGemRec DummyObj = default(ArtiGemRec);
    public static System.Func<System.IntPtr,ArtiGemRec> Ctor = new System.Func<System.IntPtr,ArtiGemRec>(Creator);
}
public class ArtiGemRecArray {
    public readonly System.Collections.Generic.List<ArtiGemRec> items;
    public ArtiGemRecArray( System.Collections.Generic.List<ArtiGemRec> data ) { items = data; }
}
} // END namespace dataconfig
