// The late-update kind of NGUI's UITweener that LuaBinder registers; nothing but its Lua binding uses it.
public abstract class UITweenerLU : UITweener
{
}
