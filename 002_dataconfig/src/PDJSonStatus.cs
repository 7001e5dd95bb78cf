/// <summary>
/// The hasPatch flag of the playing-download package list (resource_list.hasPatch), as it is
/// also stored in PlayerPrefs.
/// </summary>
public enum PDJSonStatus
{
    NoPatch = 0,
    HasPatch = 1,
}
