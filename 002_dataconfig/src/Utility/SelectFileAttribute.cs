using System;

namespace Utility
{
    /// <summary>Marks a field whose value is a path picked from files of one type in the skill editor.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class SelectFileAttribute : Attribute
    {
        public FileType Type { get; private set; }

        public SelectFileAttribute(FileType type)
        {
            Type = type;
        }
    }
}
