using System;

namespace Utility
{
    /// <summary>
    /// Marks a list's count field in the second level-data layout with the number of slots its
    /// array always keeps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CacheSizeAttribute : Attribute
    {
        public CacheSizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; private set; }
    }
}
