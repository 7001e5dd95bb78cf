// Stand-in for NGUI's UILabel: a text widget. It keeps text, font, size, spacing, overflow and
// colour; UpdateNGUIText hands its settings to NGUIText for measuring, as NGUI does.
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Crispness { Never, OnDesktop, Always }

    string mText = "";
    int mFontSize = 16;

    public Font trueTypeFont;
    public FontStyle fontStyle = FontStyle.Normal;
    public Overflow overflowMethod = Overflow.ShrinkContent;
    public bool supportEncoding = true;
    public int spacingX;
    public int spacingY;
    public int maxLineCount;
    public int overflowWidth;
    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; MarkAsChanged(); }
    }

    public int fontSize { get { return mFontSize; } set { mFontSize = value; } }

    public int defaultFontSize { get { return mFontSize; } }

    /// <summary>The size the text takes when printed with the label's settings.</summary>
    public Vector2 printedSize
    {
        get
        {
            UpdateNGUIText();
            return NGUIText.CalculatePrintedSize(mText);
        }
    }

    /// <summary>Hands the label's settings to NGUIText (font, size, spacing, area).</summary>
    public void UpdateNGUIText()
    {
        NGUIText.dynamicFont = trueTypeFont;
        NGUIText.fontSize = mFontSize;
        NGUIText.fontStyle = fontStyle;
        NGUIText.fontScale = 1f;
        NGUIText.pixelDensity = 1f;
        NGUIText.finalSize = mFontSize;
        NGUIText.finalSpacingX = spacingX;
        NGUIText.finalLineHeight = mFontSize + spacingY;
        NGUIText.rectWidth = mWidth;
        NGUIText.rectHeight = mHeight;
        NGUIText.regionWidth = overflowMethod == Overflow.ResizeFreely ? 1000000 : mWidth;
        NGUIText.regionHeight = (overflowMethod == Overflow.ResizeFreely || overflowMethod == Overflow.ResizeHeight) ? 1000000 : mHeight;
        NGUIText.encoding = supportEncoding;
        NGUIText.maxLines = maxLineCount;
        NGUIText.spacingY = spacingY;
    }

    public void ProcessText() { }

    /// <summary>Hands the settings to NGUIText only when asked to (the caller keeps a flag).</summary>
    public void SimpleUpdateNGUIText(bool update) { if (update) UpdateNGUIText(); }

    /// <summary>The [url=...] link under a world point. No glyphs are laid out here, so no character
    /// lies under any point and no link is found.</summary>
    public string GetUrlAtPosition(Vector3 worldPos) { return null; }
}
