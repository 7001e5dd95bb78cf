/// <summary>
/// Screen distortion setting: off, or on (the camera grabs a render texture).
/// </summary>
public enum ENUM_DISTORT
{
    CLOSE = 0,
    DISTORT = 1,
}
