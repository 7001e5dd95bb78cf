/*
 * Maps an animator name and state name to a motion path plus an unsigned AlwaysMotion value, each
 * read from the raw record through GData when the property is used. AnimatorControllerConfigArray
 * keeps the caller's list without copying it.
 */
namespace dataconfig {
public struct AnimatorControllerConfig {
    private System.IntPtr m_dataPtr;
    public AnimatorControllerConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static AnimatorControllerConfig Creator(System.IntPtr dataPtr) {
        return new AnimatorControllerConfig(dataPtr);
    }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public string AnimatorName {
        get { return GData.ReadString( m_dataPtr, 2 ); }
    }
    public string StateName {
        get { return GData.ReadString( m_dataPtr, 6 ); }
    }
    public string MotionPath {
        get { return GData.ReadString( m_dataPtr, 10 ); }
    }
    public uint AlwaysMotion {
        // The only numeric field; it follows three string slots at 2, 6 and 10, so it sits at 14.
        get { return GData.ReadUInt32( m_dataPtr, 14 ); }
    }
    public static AnimatorControllerConfig DummyObj = default(AnimatorControllerConfig);
    public static System.Func<System.IntPtr,AnimatorControllerConfig> Ctor = new System.Func<System.IntPtr,AnimatorControllerConfig>(Creator);
}
public class AnimatorControllerConfigArray {
    public readonly System.Collections.Generic.List<AnimatorControllerConfig> items;
    public AnimatorControllerConfigArray( System.Collections.Generic.List<AnimatorControllerConfig> data ) { items = data; }
}
} // END namespace dataconfig
