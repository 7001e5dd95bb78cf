// The late-update kind of NGUI's UITweener that LuaBinder registers; the first commit holds only the binding line.
public abstract class UITweenerLU : UITweener
{
}
