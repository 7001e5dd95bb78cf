/// <summary>
/// How FSPRGlobalFogV3 lays its fog: by distance from the camera or by height.
/// </summary>
public enum FSP_RANDERTYPE
{
    DEFAULT,
    HEIGHT,
}
