/// <summary>
/// What the fingers (or mouse) did in a frame, as CameraInputHelp classifies it: nothing, a
/// one-finger drag, or a two-finger pinch / wheel.
/// </summary>
public enum FingerState
{
    NONE,
    SINGLE,
    MULTI,
}
