// Stand-in for UnityEngine.CharacterInfo (Unity engine): the metrics of one glyph of a font.
namespace UnityEngine
{
    public struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public int advance;
        public int glyphWidth;
        public int glyphHeight;
        /// <summary>The advance (older name).</summary>
        public float width { get { return advance; } set { advance = (int)value; } }
    }
}
