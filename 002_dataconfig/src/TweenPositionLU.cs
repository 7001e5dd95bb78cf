// TweenPosition in its late-update kind, registered by LuaBinder beside TweenPosition; nothing but its Lua binding uses it.
public class TweenPositionLU : TweenPosition
{
}
