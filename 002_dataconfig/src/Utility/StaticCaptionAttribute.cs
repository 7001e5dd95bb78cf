using System;

namespace Utility
{
    /// <summary>
    /// The caption shown for a field or enum member in the editors of skill, buff and level data
    /// (the game itself only carries it).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class StaticCaptionAttribute : Attribute
    {
        public string Caption { get; private set; }

        public StaticCaptionAttribute(string caption)
        {
            Caption = caption;
        }
    }
}
