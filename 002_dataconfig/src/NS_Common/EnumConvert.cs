using System;

namespace NS_Common
{
    /// <summary>
    /// Turns a table's numeric column into the enum it stands for.
    /// </summary>
    public static class EnumConvert
    {
        /// <summary>The member of T whose value is value (a number no member has is kept as is).</summary>
        public static T ConvertToEnm<T>(uint value) where T : struct, Enum
        {
            return (T)Enum.ToObject(typeof(T), value);
        }
    }
}
