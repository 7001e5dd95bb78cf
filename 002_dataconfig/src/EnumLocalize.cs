/// <summary>
/// The regions a build is localized for; the value is the build manifest's LocalizationID.
/// </summary>
public enum EnumLocalize
{
    China,
    TaiWan,
    Korea,
    Vietnam,
    Thailand,
    China2,
    XinMaTai,
    DuanXin,
    GongHui,
    Russia,
    Japan,
}
