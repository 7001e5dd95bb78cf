/*
 * Tags an MP change as consumption (1) or recovery (2), and 0 is undefined.
 */
namespace cs
{
    public enum EnumMpCastType
    {
        ENUM_CONSUME = 1,
        ENUM_RECOVER = 2,
    }
}
