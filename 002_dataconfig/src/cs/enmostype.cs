/*
 * Four platform codes, 1 to 4; default 0 names none.
 */
namespace cs
{
    public enum EnmOSType
    {
        ENM_WINDOWS = 1,
        ENM_ANDROID=2,
        ENM_IPHONE=3,
        ENM_MAC = 4,
    }
}
