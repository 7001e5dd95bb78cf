/*
 * Wraps one artifact activation record: identity and display strings, activation cost items, UI
 * model number lists and three lists of key/value property entries, all read from a raw pointer
 * through GData on each access. Fixed fields use offsets 2 to 54 in steps of 4, while the five
 * variable lists use indices 0 to 4 and take no fixed slot. The three nested structs share one
 * shape, a pointer set by Init and two unsigned fields at offsets 2 and 6. ArtifactActivateArray
 * simply holds a list of the wrappers.
 */
namespace dataconfig {
public struct ArtifactActivate {
    private System.IntPtr m_dataPtr;
    public ArtifactActivate(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static ArtifactActivate Creator(System.IntPtr dataPtr) {
        return new ArtifactActivate(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint ArtifactID {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    /// <summary>
    /// The only signed field in this record; it is read with ReadSInt32, so negative values come
    /// back as negatives rather than large unsigned numbers.
    /// </summary>
    public System.Int32 Activate {
        get { return GData.ReadSInt32( m_dataPtr, 6 ); }
    }
    public string ArtifactName {
        get { return GData.ReadString( m_dataPtr, 10 ); }
    }
    public uint ArtifactType {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public string lowContortEffectName {
        get { return GData.ReadString( m_dataPtr, 18 ); }
    }
    public string szResFile {
        get { return GData.ReadString( m_dataPtr, 22 ); }
    }
    /// <summary>
    /// Signed list at variable index 0; UiModelData2 below uses index 1.
    /// </summary>
    public Int32Array UiModelData { get {
        var tmpVal = new Int32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    public Int32Array UiModelData2 { get {
        var tmpVal = new Int32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 1 ));
        return tmpVal;
    } }
    /// <summary>
    /// Atlas resumes the fixed offsets at 26 right after szResFile at 22, showing the two lists in
    /// between do not use fixed slots.
    /// </summary>
    public string Atlas {
        get { return GData.ReadString( m_dataPtr, 26 ); }
    }
    public string Icon {
        get { return GData.ReadString( m_dataPtr, 30 ); }
    }
    public uint CostItemID {
        get { return GData.ReadUInt32( m_dataPtr, 34 ); }
    }
    public uint CostItemNum {
        get { return GData.ReadUInt32( m_dataPtr, 38 ); }
    }
    public uint CostItemFragmentID {
        get { return GData.ReadUInt32( m_dataPtr, 42 ); }
    }
    /// <summary>
    /// Index 2 follows the two UI model lists; the three property lists take indices 2, 3 and 4 in
    /// declaration order.
    /// </summary>
    public StructArray<ArtifactActivate.InternalType_ActiProperty> ActiProperty { get {
        var tmpVal = new StructArray<ArtifactActivate.InternalType_ActiProperty>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 2 ));
        return tmpVal;
    } }
    public StructArray<ArtifactActivate.InternalType_ActifactProperty> ActifactProperty { get {
        var tmpVal = new StructArray<ArtifactActivate.InternalType_ActifactProperty>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 3 ));
        return tmpVal;
    } }
    public StructArray<ArtifactActivate.InternalType_AttributeAdditional> AttributeAdditional { get {
        var tmpVal = new StructArray<ArtifactActivate.InternalType_AttributeAdditional>();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 4 ));
        return tmpVal;
    } }
    /// <summary>
    /// Fixed offsets continue at 46 after CostItemFragmentID at 42, past the three lists.
    /// </summary>
    public uint ActiFightNum {
        get { return GData.ReadUInt32( m_dataPtr, 46 ); }
    }
    public uint ActivatebuffID {
        get { return GData.ReadUInt32( m_dataPtr, 50 ); }
    }
    public uint ActiBuffFightNum {
        get { return GData.ReadUInt32( m_dataPtr, 54 ); }
    }
    /// <summary>
    /// Each element wraps its own pointer; a default element has a zero pointer and Invalid returns
    /// true.
    /// </summary>
    public struct InternalType_ActiProperty : ConfigInit {
        public static InternalType_ActiProperty DummyObj = default(InternalType_ActiProperty);		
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
    public struct InternalType_ActifactProperty : ConfigInit {
        public static InternalType_ActifactProperty DummyObj = default(InternalType_ActifactProperty);		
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
    /// <summary>
    /// Same layout as the two property structs above, with the fields named EffectID and
    /// EffectValue.
    /// </summary>
    public struct InternalType_AttributeAdditional : ConfigInit {
        public static InternalType_AttributeAdditional DummyObj = default(InternalType_AttributeAdditional);		
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public uint EffectID {
            get { return GData.ReadUInt32( m_dataPtr, 2 ); }
        }
        public uint EffectValue {
            get { return GData.ReadUInt32( m_dataPtr, 6 ); }
        }
    }
    public static ArtifactActivate DummyObj = default(ArtifactActivate);
    /// <summary>
    /// Delegate form of Creator, usable wherever a Func from pointer to wrapper is expected.
    /// </summary>
    public static System.Func<System.IntPtr,ArtifactActivate> Ctor = new System.Func<System.IntPtr,ArtifactActivate>(Creator);
}
public class ArtifactActivateArray {
    public readonly System.Collections.Generic.List<ArtifactActivate> items;
    public ArtifactActivateArray( System.Collections.Generic.List<ArtifactActivate> data ) { items = data; }
}
} // END namespace dataconfig
