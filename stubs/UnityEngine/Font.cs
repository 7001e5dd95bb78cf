// Stand-in for UnityEngine.Font (Unity engine): a dynamic font. No glyphs are rasterised here; a
// glyph's advance is worked out from the size asked for (wide characters take the full size, the
// others half of it), so text measuring code gets consistent widths.
namespace UnityEngine
{
    public class Font : Object
    {
        public bool dynamic { get { return true; } }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            int adv = ch < 0x2E80 ? (size + 1) / 2 : size;
            info = new CharacterInfo { index = ch, size = size, style = style, advance = adv, glyphWidth = adv, glyphHeight = size };
            return true;
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }

        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
    }
}
