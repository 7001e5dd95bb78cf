/// <summary>
/// How AudioSys plays a sound: plainly, fading in, fading out, stopping after a time, or added on
/// top of what plays.
/// </summary>
public enum EAudioPlayType
{
    Normal,
    FadeIn,
    FadeOut,
    StopTime,
    AddSound,
}
