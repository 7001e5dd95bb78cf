// The fixed-update kind of NGUI's UITweener that LuaBinder registers, with its own Style (registered
// in the UITweenerFU module); nothing but their Lua bindings uses them, and nothing uses a Style value.
public abstract class UITweenerFU : UITweener
{
    public enum Style
    {
    }
}
