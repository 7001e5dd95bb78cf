/// <summary>
/// Play state of a TimeLineItem. Paused and Stop both mean the cutscene has really finished
/// (TimeLineStopOrPause tracks pause the director at the end).
/// </summary>
public enum TimeLineState
{
    None,
    Playing,
    Paused,
    Stop,
}
