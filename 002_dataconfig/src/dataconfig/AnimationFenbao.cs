/*
 * Reads a two-string record, Name and Pakage, from a raw pointer on every access;
 * AnimationFenbaoArray stores a list of these wrappers.
 */
namespace dataconfig {
public struct AnimationFenbao {
    private System.IntPtr m_dataPtr;
    public AnimationFenbao(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AnimationFenbao Creator(System.IntPtr dataPtr) {
        return new AnimationFenbao(dataPtr);
    }
    /// <summary>
    /// Returns true for a zero pointer, which is the state of DummyObj and of any
    /// default-constructed instance.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public string Name {
        get { return GData.ReadString( m_dataPtr, 2 ); }
    }
    public string Pakage {
        get { return GData.ReadString( m_dataPtr, 6 ); }
    }
    public static AnimationFenbao DummyObj = default(AnimationFenbao);
    public static System.Func<System.IntPtr,AnimationFenbao> Ctor = new System.Func<System.IntPtr,AnimationFenbao>(Creator);
}
public class AnimationFenbaoArray {
    public readonly System.Collections.Generic.List<AnimationFenbao> items;
    public AnimationFenbaoArray( System.Collections.Generic.List<AnimationFenbao> data ) { items = data; }
}
} // END namespace dataconfig
