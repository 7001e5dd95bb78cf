using System;

namespace Utility
{
    /// <summary>
    /// Marks a level-data array the level editor edits as a list of fixed entries.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class FixedArrayAttribute : Attribute
    {
    }
}
