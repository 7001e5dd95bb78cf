using System;

namespace Utility
{
    /// <summary>
    /// Marks an array of the second level-data layout with the number of slots it always keeps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CacheArrayAttribute : Attribute
    {
        public CacheArrayAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; private set; }
    }
}
