using System;

namespace Utility
{
    /// <summary>
    /// Marks a level-data field the level editor does not show (a list's count, kept by its Set
    /// and Add methods).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class OmitAttribute : Attribute
    {
    }
}
