// TweenPosition in its fixed-update kind, registered by LuaBinder beside TweenPosition; the first commit holds only the binding line.
public class TweenPositionFU : TweenPosition
{
}
