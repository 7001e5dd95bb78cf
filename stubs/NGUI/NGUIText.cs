// Stand-in for NGUI's NGUIText: the shared settings text is measured with, and the colour-code
// helpers ([rrggbb] encoding).
using System.Text;
using UnityEngine;

public static class NGUIText
{
    /// <summary>How lines of text are aligned.</summary>
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
        Right,
        Justified,
    }

    public static Font dynamicFont;
    public static int fontSize = 16;
    public static float fontScale = 1f;
    public static float pixelDensity = 1f;
    public static FontStyle fontStyle = FontStyle.Normal;
    public static int finalSize;
    public static float finalSpacingX;
    public static float finalLineHeight;
    public static float spacingY;
    public static int rectWidth = 1000000;
    public static int rectHeight = 1000000;
    public static int regionWidth = 1000000;
    public static int regionHeight = 1000000;
    public static int maxLines;
    public static bool encoding;

    public static void Prepare(string text)
    {
        if (dynamicFont != null) dynamicFont.RequestCharactersInTexture(text, finalSize, fontStyle);
    }

    static float GlyphWidth(char ch)
    {
        // With no dynamic font the width is a fixed estimate rather than a bitmap-font measurement
        // as in NGUI: (finalSize + 1) / 2 in integer division below U+2E80 (a size of 16 gives 8),
        // and finalSize from there up.
        if (dynamicFont == null) return ch < 0x2E80 ? (finalSize + 1) / 2 : finalSize;
        CharacterInfo info;
        return dynamicFont.GetCharacterInfo(ch, out info, finalSize, fontStyle) ? info.advance : 0f;
    }

    /// <summary>Width of the widest line and height of all lines, colour codes skipped.</summary>
    public static Vector2 CalculatePrintedSize(string text)
    {
        if (string.IsNullOrEmpty(text)) return Vector2.zero;
        float lineHeight = finalLineHeight > 0f ? finalLineHeight : finalSize;
        float x = 0f, maxX = 0f;
        int lines = 1;
        // Lines break only at '\n'. regionWidth and maxLines are not applied here, unlike NGUI,
        // which wraps text to the region width.
        for (int i = 0; i < text.Length; i++)
        {
            char ch = text[i];
            if (ch == '\n') { maxX = Mathf.Max(maxX, x); x = 0f; lines++; continue; }
            if (encoding && ch == '[')
            {
                if (ParseSymbol(text, ref i)) { --i; continue; }
            }
            x += GlyphWidth(ch) + finalSpacingX;
        }
        maxX = Mathf.Max(maxX, x);
        return new Vector2(maxX, lines * lineHeight);
    }

    public static bool IsHex(char ch)
    {
        return (ch >= '0' && ch <= '9') || (ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F');
    }

    static int HexToDecimal(char ch)
    {
        if (ch >= '0' && ch <= '9') return ch - '0';
        if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
        if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
        return 0xF;
    }

    /// <summary>The colour written as six hex digits at offset.</summary>
    public static Color ParseColor(string text, int offset)
    {
        int r = (HexToDecimal(text[offset]) << 4) | HexToDecimal(text[offset + 1]);
        int g = (HexToDecimal(text[offset + 2]) << 4) | HexToDecimal(text[offset + 3]);
        int b = (HexToDecimal(text[offset + 4]) << 4) | HexToDecimal(text[offset + 5]);
        float f = 1f / 255f;
        return new Color(f * r, f * g, f * b);
    }

    /// <summary>The colour as six hex digits (rrggbb).</summary>
    public static string EncodeColor(Color c)
    {
        int r = Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255f), g = Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255f), b = Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255f);
        return r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
    }

    /// <summary>Reads a [..] code at index (colour [rrggbb], [-], [b], [i], [u], [s], [c], [sub], [sup] and their ends) and steps past it.</summary>
    public static bool ParseSymbol(string text, ref int index)
    {
        int length = text.Length;
        if (index + 3 > length || text[index] != '[') return false;
        if (text[index + 2] == ']' && "-biusc".IndexOf(text[index + 1]) >= 0) { index += 3; return true; }
        if (index + 4 <= length && text[index + 3] == ']' && text[index + 1] == '/' && "biusc".IndexOf(text[index + 2]) >= 0) { index += 4; return true; }
        if (index + 5 <= length && text[index + 4] == ']')
        {
            string s = text.Substring(index, 5);
            if (s == "[sub]" || s == "[sup]") { index += 5; return true; }
        }
        if (index + 6 <= length && text[index + 5] == ']')
        {
            string s = text.Substring(index, 6);
            if (s == "[/sub]" || s == "[/sup]") { index += 6; return true; }
        }
        if (index + 8 <= length && text[index + 7] == ']')
        {
            for (int i = 1; i < 7; i++) if (!IsHex(text[index + i])) return false;
            index += 8;
            return true;
        }
        return false;
    }
}
