/*
 * Shows a scrollable log in one UILabel by keeping wrapped lines in LabelData.textCache and
 * rendering a window of maxLineCount of them, starting at currentIdx. Each Update passes new
 * textList entries through WrapText into the cache and trims the cache once it reaches maxLines.
 * It then either scrolls while the panel is pressed or re-renders when the window or the line
 * count has changed. WrapText and GetDisplayString share _builder, and each leaves it empty.
 */
using System;
using System.Text;
using UnityEngine;

public class UIFastLabel : MonoBehaviour
{	
	public int maxLineCount = 8; //同屏显示最大行数
	
	public UIPanel panel;
	public UILabel label;
	public UITable talbeNode;

    [HideInInspector]
    public FastLabelData LabelData;

	/// <summary>
	/// Index of the first cached line shown; it ranges from 0 to textCache.Count - maxLineCount.
	/// </summary>
	int currentIdx;
	bool isPress;
	/// <summary>
	/// offestY holds the pointer height at press, and curSize holds how much of the drag has
	/// already been turned into one-line scroll steps.
	/// </summary>
	int curSize;
	float offestY;
    StringBuilder _builder = new StringBuilder(2048);
	
    public void ClearLog()
    {
        currentIdx = 0;
        // _lastMax still holds the old count, so the next Update re-renders the now empty window.
        LabelData.textList.Clear();
        LabelData.textCache.Clear();
        label.text = null;
    }

    public void ShowText(bool bshow)
    {
        // The at-end test uses the cache size from before CaclCache adds lines, so a view resting
        // on the last lines stays at the end after new text arrives.
        bshow = bshow || currentIdx == LabelData.textCache.Count - maxLineCount || LabelData.textCache.Count < maxLineCount;
        CaclCache();
        if (bshow && LabelData.textCache.Count > 0)
        {
            currentIdx = LabelData.textCache.Count > maxLineCount ? LabelData.textCache.Count - maxLineCount : 0; 
        }
    }

    public void SetTextData(FastLabelData texthander)
    {
        LabelData = texthander;
    }

    public void PushText(string str)
    {
        LabelData.PushText(str);
    }

	void Start()
    {
        // The view starts at the newest lines.
        ShowText(true);
    }

    string GetDisplayString()
    {
        int _total = LabelData.textCache.Count;
        int max = Mathf.Min((maxLineCount + currentIdx), _total);
        for (int index = currentIdx; index < max; index++)
        {
            _builder.Append(LabelData.textCache[index]);
            if (index != max - 1)
                _builder.Append("\n");
        }
        var temp = _builder.ToString();
        _builder.Clear();
        return temp;
    }

	void ScrollBar(bool bUp)
	{
        // There is no scrolling while everything fits in the window. Up shows later lines and down
        // shows earlier ones, one line per call.
        if (LabelData == null || LabelData.textCache.Count == 0 || LabelData.textCache.Count <= maxLineCount)
            return;

        if (bUp && currentIdx < LabelData.textCache.Count - maxLineCount)
        {
            currentIdx++;
            label.text = GetDisplayString();
            talbeNode.Reposition();
        }

        if (!bUp && currentIdx > 0)
        {
            currentIdx--;
            label.text = GetDisplayString();
            talbeNode.Reposition();
        }
    }

	public void OnPressPanel()
	{
		offestY = Input.mousePosition.y;
		curSize = 0;
		isPress = true;
	}

	public void OnReleasePanel()
	{
		isPress = false;
	}

	/// <summary>
	/// Wraps the same way as the endless label but into textCache, using NGUIText.rectWidth and
	/// unscaled glyph widths, and breaks once width reaches zero. ascii holds the previously
	/// counted character, so only the first space of a run ends a word.
	/// </summary>
	void WrapText(string text)
	{
		label.UpdateNGUIText();

        bool hadEncoding = false;
        string cache = "";
		int textLength = text.Length;
		float max = NGUIText.rectWidth;
		float width = max;
		
        int ascii = 0;
        int pos = 0;
        int start = 0;
		bool space = true;
        bool fixedSpacing = label.supportEncoding;
        float spacing = NGUIText.finalSpacingX;

        NGUIText.Prepare(text);

		for (; start < textLength; ++start)
		{
			char ch = text[start];
			
			if (ch == '\n')
			{
                width = max;
				if (pos < start) _builder.Append(text, pos, start - pos);
				if (hadEncoding) _builder.Append("[-]");
				LabelData.textCache.Add(_builder.ToString());
                _builder.Clear();
                if (hadEncoding) _builder.Append(cache);
                space = true;
                pos = start + 1;
				
                ascii = 0;
				continue;
            }

			// A space not preceded by a space copies the word with that space and records the
			// boundary.
			if (ch == ' ' && ascii != 32 && pos < start)
			{
                _builder.Append(text, pos, start - pos + 1);
                space = false;
                pos = start + 1;
				ascii = ch;
			}

            if (fixedSpacing && ch == '[' && start + 2 < textLength)
            {
                if (text[start + 1] == '-' && text[start + 2] == ']')
                {
                    start += 2;
                    hadEncoding = false;
                    continue;
                }

                if (start + 7 < textLength && text[start + 7] == ']')
                {
                    // A tag counts only if its six characters survive parsing and re-encoding
                    // unchanged apart from case; cache then holds the upper-case form.
                    var str = NGUIText.EncodeColor(NGUIText.ParseColor(text, start + 1));
                    if (str == text.Substring(start + 1, 6).ToUpper())
                    {
                        start += 7;
                        hadEncoding = true;
                        cache = string.Format("[{0}]", str);
                        continue;
                    }
                }
            }

            float add = spacing;
            CharacterInfo c;
            if (label.trueTypeFont.GetCharacterInfo(ch, out c, NGUIText.finalSize, NGUIText.fontStyle))
            {
                add += c.width;
            }

            width -= add;

            if (width <= 0f)
            {
                // This is a hard split as in the endless label, except that an overflowing space
                // is left out of the copy instead of being removed afterwards.
                if (space)
                {
                    _builder.Append(text, pos, Mathf.Max(0, start - pos));
					if (hadEncoding) _builder.Append("[-]");
					LabelData.textCache.Add(_builder.ToString());
                    _builder.Clear();
                    if (hadEncoding) _builder.Append(cache);
                    space = true;
					if (ch == ' ')
					{
						pos = start + 1;
						width = max;
					}
					else
					{
						pos = start;
						width = max - add;
					}

					ascii = 0;
                    continue;
                }

                while (pos < textLength && text[pos] == ' ') pos++;
                // Word break: scanning restarts at the carried word after its leading spaces are
                // skipped.
                space = true;
                width = max;
                start = pos - 1;
                ascii = 0;

                if (hadEncoding)
                {
                    // A trailing space is dropped only before a closing [-].
                    if (_builder[_builder.Length - 1] == ' ')
                        _builder.Length -= 1;
                    _builder.Append("[-]");
                }
				LabelData.textCache.Add(_builder.ToString());
                _builder.Length = 0;
                if (hadEncoding) _builder.Append(cache);
			}
			else
			{
				ascii = ch;
			}
		}

        // Pending text is flushed, but a builder holding only the reopened colour tag is
        // discarded.
        if (pos < start || _builder.Length > (hadEncoding ? cache.Length : 0))
        {
            if (pos < start) _builder.Append(text, pos, start - pos);
            LabelData.textCache.Add(_builder.ToString());
        };
        _builder.Clear();
    }

    void CaclCache()
    {
        if (LabelData == null || LabelData.textList.Count == 0)
            return;
        var texts = LabelData.textList;
        int count = texts.Count;
        for (int i = 0; i < count; i++)
        {
            WrapText(texts[i]);
        }

        // Trimming keeps half of maxLines: with maxLines 200 and 205 lines, 105 are removed. A
        // currentIdx below maxLines - maxLineCount shifts down by that count, and the result is
        // clamped at 0.
        if (LabelData.textCache.Count >= LabelData.maxLines)
        {
            var removeCnt = LabelData.textCache.Count - LabelData.maxLines / 2;
            LabelData.textCache.RemoveRange(0, removeCnt);
            // 如果当前显示的是最后一个，则不改变
            if (currentIdx < LabelData.maxLines - maxLineCount)
            {
                currentIdx -= removeCnt;
            }
            if (currentIdx <= 0)
                currentIdx = 0;
        }

        // Clearing the input keeps each entry from being wrapped twice.
        texts.Clear();
    }

    int _lastIndex;
    int _lastMax;
    void Update()
	{
        CaclCache();

		// At most one step per direction happens each frame: when the drag passes curSize by more
		// than NGUIText.finalSize in either direction, the window moves one line.
		if (Input.GetMouseButton(0) && isPress)
		{
			float offest = Input.mousePosition.y - offestY;
			if (offest > curSize + NGUIText.finalSize)
			{
				//往上滚动
				curSize = curSize + NGUIText.finalSize;
				ScrollBar(true);
			}
			if (offest < curSize - NGUIText.finalSize)
			{
				//往下滚动
				curSize = curSize - NGUIText.finalSize;
				ScrollBar(false);
			}
		}
		else if (currentIdx != _lastIndex || LabelData.textCache.Count != _lastMax)
		{
			// The label is re-rendered only when the window or the line count has changed since
			// the last render.
			label.text = GetDisplayString();
			_lastMax = LabelData.textCache.Count;
			_lastIndex = currentIdx;
		}
    } 
}
