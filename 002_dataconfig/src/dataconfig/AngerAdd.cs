/*
 * Reads a per-weapon-type anger bonus record from a raw pointer: three skill add values, each
 * paired with a description string. Values are fetched from GData on every access, and
 * AngerAddArray keeps the caller's list as is rather than copying it.
 */
namespace dataconfig {
public struct AngerAdd {
    private System.IntPtr m_dataPtr;
    public AngerAdd(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AngerAdd Creator(System.IntPtr dataPtr) {
        return new AngerAdd(dataPtr);
    }
    /// <summary>
    /// DummyObj is built with default, so its pointer is zero and this returns true.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public uint WeaponType {
        get { return GData.ReadUInt32( m_dataPtr, 2 ); }
    }
    public uint SkillOneAddValue {
        get { return GData.ReadUInt32( m_dataPtr, 6 ); }
    }
    public string SkillOneAddValueDesc {
        // Strings take a 4-wide slot like the integers, which is why the offsets keep stepping 10,
        // 14, 18 and so on.
        get { return GData.ReadString( m_dataPtr, 10 ); }
    }
    public uint SkillTwoAddValue {
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public string SkillTwoAddValueDesc {
        get { return GData.ReadString( m_dataPtr, 18 ); }
    }
    public uint SkillThreeAddValue {
        get { return GData.ReadUInt32( m_dataPtr, 22 ); }
    }
    public string SkillThreeAddValueDesc {
        get { return GData.ReadString( m_dataPtr, 26 ); }
    }
    public static AngerAdd DummyObj = default(AngerAdd);
    public static System.Func<System.IntPtr,AngerAdd> Ctor = new System.Func<System.IntPtr,AngerAdd>(Creator);
}
public class AngerAddArray {
    public readonly System.Collections.Generic.List<AngerAdd> items;
    public AngerAddArray( System.Collections.Generic.List<AngerAdd> data ) { items = data; }
}
} // END namespace dataconfig
