/*
 * Wraps one anger configuration record for a weapon type: eight unsigned fixed fields plus two
 * variable-length unsigned lists. Fixed fields come from GData.ReadUInt32 at offsets 2 through 30,
 * while the lists are found by index through GData.GetVariableAttributePtr. AngerConfigArray just
 * holds a list of these wrappers.
 */
namespace dataconfig {
public struct AngerConfig {
    private System.IntPtr m_dataPtr;
    public AngerConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AngerConfig Creator(System.IntPtr dataPtr) {
        return new AngerConfig(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint WeaponType {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint UpperLimit {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public uint Consume {
        get { return GData.ReadUInt32( m_dataPtr, 10 ); }
    }
    public uint AttackNum {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public uint CritNum {
        get { return GData.ReadUInt32( m_dataPtr, 18 ); }
    }
    public uint HitNum {
        get { return GData.ReadUInt32( m_dataPtr, 22 ); }
    }
    public uint IncreaseTime {
        get { return GData.ReadUInt32( m_dataPtr, 26 ); }
    }
    public uint IncreaseNum {
        get { return GData.ReadUInt32( m_dataPtr, 30 ); }
    }
    /// <summary>
    /// Builds a fresh UInt32Array on every call and points it at variable attribute 0; list indices
    /// count separately from the fixed offsets.
    /// </summary>
    public UInt32Array AngerEffect { get {
        var tmpVal = new UInt32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 0 ));
        return tmpVal;
    } }
    /// <summary>
    /// Same pattern with index 1, so reordering the attributes would swap which list each property
    /// returns.
    /// </summary>
    public UInt32Array GuideSkill { get {
        var tmpVal = new UInt32Array();
        tmpVal.Init(GData.GetVariableAttributePtr( m_dataPtr, 1 ));
        return tmpVal;
    } }
    public static AngerConfig DummyObj = default(AngerConfig);
    public static System.Func<System.IntPtr,AngerConfig> Ctor = new System.Func<System.IntPtr,AngerConfig>(Creator);
}
public class AngerConfigArray {
    public readonly System.Collections.Generic.List<AngerConfig> items;
    public AngerConfigArray( System.Collections.Generic.List<AngerConfig> data ) { items = data; }
}
} // END namespace dataconfig
