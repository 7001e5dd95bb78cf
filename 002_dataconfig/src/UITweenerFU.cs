// The fixed-update kind of NGUI's UITweener that LuaBinder registers, with its own Style (registered
// in the UITweenerFU module); the first commit holds only the binding lines, and nothing uses a Style value.
public abstract class UITweenerFU : UITweener
{
    public enum Style
    {
    }
}
