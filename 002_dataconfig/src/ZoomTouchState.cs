/// <summary>
/// The zoom gesture of a frame as CameraInputHelp reports it. Input names the direction by the
/// sign of the zoom delta (OutZoom/FORWARD for a positive delta, InZoom/BACK for a negative one);
/// the cameras read the same values as INTING (distance shrinks) and OUTING (distance grows).
/// </summary>
public enum ZoomTouchState
{
    NONE,
    INTING,
    OUTING,
    STAY,
    InZoom = INTING,
    OutZoom = OUTING,
    BACK = INTING,
    FORWARD = OUTING,
}
