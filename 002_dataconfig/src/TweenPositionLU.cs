// TweenPosition in its late-update kind, registered by LuaBinder beside TweenPosition; the first commit holds only the binding line.
public class TweenPositionLU : TweenPosition
{
}
