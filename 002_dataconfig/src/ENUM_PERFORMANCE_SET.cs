/// <summary>
/// Performance preference chosen in the settings: top speed or perfect picture.
/// </summary>
public enum ENUM_PERFORMANCE_SET
{
    TOPSPEED = 0,
    PERFECT = 1,
}
