// TweenPosition in its fixed-update kind, registered by LuaBinder beside TweenPosition; nothing but its Lua binding uses it.
public class TweenPositionFU : TweenPosition
{
}
