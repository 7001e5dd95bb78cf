/*
 * Shows console text through a fixed set of recycled NGUI labels driven by a UIWrapContent2, whose
 * index range grows downward (more negative) as lines arrive. Each Update word-wraps pending
 * paragraphs into LabelData's ring cache, writes the first screenful straight into labels, then
 * lowers wrapContent.minIndex by the remaining new lines and may scroll to follow them. When the
 * wrap content reuses a label, OnInitializeItem maps its real index to a ring slot and tracks the
 * lowest and highest indices on screen. Clear and SwitchData restore the range and panel position
 * captured in Awake.
 */
using UnityEngine;
using System.Collections.Generic;
using CUnity;

public class UIEndlessLabel : MonoBehaviour {
    public UIWrapContent2 wrapContent;
    public UIScrollView scrollView;
    public UIPanel panel; 

    /// <summary>
    /// Labels are kept in the order UIGrid.SortVertical gives, and indexList runs parallel to them,
    /// holding the real index each label last showed.
    /// </summary>
    List<UILabel> labels = new List<UILabel>();
    List<int> indexList = new List<int>();

    /// <summary>
    /// InitLabels sets this to one less than the child count; it is the span kept between
    /// realMinIndex and realMaxIndex.
    /// </summary>
    int maxLabelCount = 30;
    [HideInInspector]
    public ConsoleData LabelData;
    int MaxIndex = int.MaxValue;
    int MinIndex = int.MinValue;
    int ItemSize = 15;
    /// <summary>
    /// These are the lowest and highest real indices the labels currently hold, updated by
    /// OnInitializeItem and compared with the wrap limits to decide whether the view follows new
    /// lines.
    /// </summary>
    int realMinIndex = -30;
    int realMaxIndex;
    /// <summary>
    /// Counts the ring entries already handled; Update compares it with LabelData.Tail to find new
    /// lines.
    /// </summary>
    int _index;
    /// <summary>
    /// The first label, whose font and settings feed NGUIText while wrapping.
    /// </summary>
    UILabel label;
    Vector3 panelPosition = Vector3.zero;
    Vector2 panelOffset = Vector2.zero;

    void Awake()
    {
        // The wrap range and item size set in the inspector are kept so that Clear and SwitchData
        // can restore them after Update has moved the range.
        MaxIndex = wrapContent.maxIndex;
        MinIndex = wrapContent.minIndex;
        ItemSize = wrapContent.itemSize;

        panelPosition = panel.transform.localPosition;
        panelOffset = panel.clipOffset;
        InitLabels();
        label = labels[0];
        // The callback is registered after labels is filled because it indexes labels by wrap
        // index.
        wrapContent.onInitializeItem = OnInitializeItem;
    }

    void InitLabels()
    {
        var tran = wrapContent.transform;
        var tempList = new List<Transform>();
        int count = 0;
        for (int i = 0; i < tran.childCount; i++)
        {
            tempList.Add(tran.GetChild(i));
        }
        // For example, 31 children give a maxLabelCount of 30.
        maxLabelCount = tran.childCount - 1;
        tempList.Sort(UIGrid.SortVertical);
        // Indices count down from MinIndex, one per label, matching the wrap content's negative
        // indexing.
        count = MinIndex;
        for (int i = 0; i < tempList.Count; i++)
        {
            labels.Add(tempList[i].gameObject.GetComponent<UILabel>());
            indexList.Add(count--);
        }
    }

    public void ScrollToEnd()
    {
        // Example: a realMinIndex of -30 and a minIndex of -50 give dir 20, so with ItemSize 15
        // the panel rises 300 and its clip offset drops 300, shifting the view by 20 rows.
        if (realMinIndex == wrapContent.minIndex) return;
        // 显示的索引值 减去 限制的值 就是实际位置的差距
        var dir = realMinIndex - wrapContent.minIndex;
        // 每个item的高度 * 间距 就是实际需要移动和修正量
        dir *= ItemSize;
        // 得到修正的重置位置
        var pos = panel.transform.localPosition;
        pos.y += dir;
        panel.transform.localPosition = pos;
        // 因为Panel是移动的，而clipOffset的提供的矩形区域不变，所以要跟随变化，应该是移动的反方向移动
        var offest = panel.clipOffset;
        offest.y -= dir;
        panel.clipOffset = offest;
    }

    public void Clear()
    {
        // Unlike SwitchData, this also empties the data and restacks the labels at -i * ItemSize
        // so the list starts fresh.
        LabelData.Clear();
        scrollView.ResetPosition();
        panel.transform.localPosition = panelPosition;
        panel.clipOffset = panelOffset;
        for (int i = 0; i < labels.Count; i++)
        {
            labels[i].transform.localPosition = new Vector3(0, -i * ItemSize, 0);
            labels[i].text = UnGfx.Space;
            indexList[i] = -i;
        }
        wrapContent.maxIndex = MaxIndex;
        wrapContent.minIndex = MinIndex;
        realMinIndex = MinIndex;
        realMaxIndex = MaxIndex;
        _index = 0;
    }

    public void SwitchData(ConsoleData data)
    {
        // The new source is not cleared; resetting _index to 0 makes Update refill the labels from
        // its paragraphs up to its Tail.
        LabelData = data;
        wrapContent.maxIndex = MaxIndex;
        wrapContent.minIndex = MinIndex;
        realMinIndex = MinIndex;
        realMaxIndex = MaxIndex;
        _index = 0;

        for (int i = 0; i < labels.Count; i++)
        {
            labels[i].text = UnGfx.Space;
            indexList[i] = -i;
        }

        scrollView.ResetPosition();
        panel.transform.localPosition = panelPosition;
        panel.clipOffset = panelOffset;
    }

    void Update()
    {
        // Nothing is done until data with a text list is assigned and Awake has found a first
        // label.
        if (LabelData == null || LabelData.textList == null || label == null) return;
        var texts = LabelData.textList;
        if (texts.Count > 0)
        {
            // WrapText reads NGUIText width, spacing and scale, so these are loaded from the label
            // once before every pending paragraph is wrapped; the list is then emptied so that
            // each paragraph is wrapped only once.
            label.UpdateNGUIText();
            for (int i = 0; i < texts.Count; i++)
            {
                WrapText(texts[i].text, texts[i].clr);
            }
            LabelData.ClearTextList();
        }

        var tail = LabelData.Tail;
        int predictionCount = 0;
        // Paragraphs whose index is below preMin (11 when MinIndex is -10) are written straight
        // into the label with the same index.
        int preMin = -MinIndex + 1;
        if (_index != tail)
        {
            // 仍在可见区域内，直接填充
            if (_index <= preMin)
            {
                var end = Mathf.Min(preMin, tail);
                while (_index < end)
                {
                    ConsoleData.Paragraph p = LabelData.GetParagraph(_index);
                    labels[_index].text = p.text;
                    labels[_index].color = p.clr;
                    _index++;
                }
                // 刚进入隐藏区域，需要上下移动
                if (tail >= preMin)
                {
                    // Filling has reached preMin, so at least one row of scrolling is requested.
                    predictionCount = 1;
                }
            }
            // 不在预区域需要移动到下一区域
            if (realMaxIndex >= wrapContent.maxIndex + 1 || realMinIndex <= wrapContent.minIndex)
            {
                // The view follows only when the visible window sits at a wrap limit: it scrolls
                // by the lines not placed directly, plus one more once the tail passes preMin.
                predictionCount = Mathf.Max(predictionCount, tail - _index);
                if (tail > preMin) predictionCount++;
            }
            // Only lines not already placed directly extend the range: minIndex -10, tail 15 and
            // _index 11 give minIndex -14. maxIndex is then capped so that the range spans at most
            // maxListCount entries, the ring cache's size.
            wrapContent.minIndex -= (tail - _index);
            wrapContent.maxIndex = Mathf.Min(MaxIndex, wrapContent.minIndex + LabelData.maxListCount - 1);
		    _index = tail;
            if (predictionCount > 0)
            {
                // When restrictWithinPanel is set, the view is reset before it moves; it then
                // moves up predictionCount rows of ItemSize.
                if (scrollView.restrictWithinPanel) scrollView.ResetPosition();
                scrollView.MoveRelative(new Vector3(0, predictionCount * ItemSize, 0));
            }
        }
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        UILabel label = labels[wrapIndex];
        // Real indices are zero or negative going down, so negating them and taking the remainder
        // picks the ring slot: realIndex -105 with maxListCount 100 reads slot 5.
        int index = -realIndex % LabelData.maxListCount;
        label.text = LabelData.ringCache[index].text;
        label.color = LabelData.ringCache[index].clr;

        // A smaller real index means the label moved toward newer lines, so the low bound drops
        // and the high bound follows maxLabelCount above it; a larger one raises the high bound
        // and derives the low bound. Example: with maxLabelCount 30, a label moving from -10 to
        // -41 sets realMinIndex to at most -41 and realMaxIndex to 30 above it.
        if (indexList[wrapIndex] > realIndex)
        {
            realMinIndex = Mathf.Min(realMinIndex, realIndex);
            realMaxIndex = realMinIndex + maxLabelCount;
        }
        else if (indexList[wrapIndex] < realIndex)
        {
            realMaxIndex = Mathf.Max(realMaxIndex, realIndex);
            realMinIndex = realMaxIndex - maxLabelCount;
        }
        indexList[wrapIndex] = realIndex;
    }

    /// <summary>
    /// Splits one paragraph into lines no wider than NGUIText.regionWidth and adds each line to
    /// LabelData's ring cache with clr. pos marks the first character not yet copied into line, and
    /// space stays true until a word-ending space has been copied on the current line; that flag
    /// decides between a word break and a hard split. An open colour tag is closed with [-] at each
    /// break and reopened at the start of the next line.
    /// </summary>
    protected void WrapText(string text, Color clr)
    {
        int textLength = text.Length;
        int pos = 0;
        int start = 0;
        bool space = true;
        bool hadChinese = false;
        bool hadEncoding = false;
        // Holds the active colour tag, which is reopened at the start of each new line.
        string cache = "[FFFFFF]";
        float max = NGUIText.regionWidth;
        float width = max;
        float spacing = NGUIText.finalSpacingX;
        bool encoding = NGUIText.encoding;
        float finalScale = NGUIText.fontScale * NGUIText.pixelDensity;
        NGUIText.Prepare(text);
        
        using (var cs = CString.Block())
        {
            var line = CString.Alloc(text.Length);
            for (; start < textLength; ++start)
            {
                var ch = text[start];
                // Once a character above 12287 appears, later spaces no longer mark word
                // boundaries, so lines split at the overflowing character instead.
                if (ch > 12287) hadChinese = true;
                // 换行符，直接换行
                if (ch == '\n')
                {
                    width = max;
                    if (pos < start) line.Append(text, pos, start - pos);
                    if (hadEncoding) line.Append("[-]");
                    LabelData.AddToRingCache(line.ToString(), clr);
                    line.Clear();
                    if (hadEncoding) line.Append(cache);
                    space = true;
                    pos = start + 1;
                    continue;
                }

                #region //处理富文本
                // A [-] closes the colour, and a [ followed by six hex digits and a ] opens one;
                // both are skipped without adding width. The bounds checks keep IsColorText's six
                // reads inside the string.
                if (encoding && ch == '[' && start + 2 < textLength)
                {
                    if (text[start + 1] == '-' && text[start + 2] == ']')
                    {
                        start += 2;
                        hadEncoding = false;
                        continue;
                    }

                    if (start + 7 < textLength && text[start + 7] == ']')
                    {
                        if (IsColorText(text, start + 1))
                        {
                            hadEncoding = true;
                            // The tag at start is passed to CopyToEx together with cache, whose
                            // content is appended again after each break.
                            text.CopyToEx(start, cache);
                            start += 7;
                            continue;
                        }
                    }
                }
                #endregion

                // 处理普通字符混合的换行
                float add = spacing;
                CharacterInfo c;
                if (label.trueTypeFont.GetCharacterInfo(ch, out c, NGUIText.finalSize, NGUIText.fontStyle))
                {
                    // A character's width is the spacing plus its advance, scaled by font scale
                    // and pixel density; a character the font lacks costs only the spacing.
                    add += c.advance * finalScale;
                }

                // Overflow is tested on the rounded width, so an overshoot of less than half a
                // unit still fits.
                width -= add;

                // 连续的中文影响空格记录
                if (IsSpace(ch) && !hadChinese && pos < start)
                {
                    // A word-ending space copies the word and the space into line, and clearing
                    // space records the boundary.
                    var cnt = start - pos + 1;
                    line.Append(text, pos, cnt);
                    space = false;
                    pos = start + 1;
                }

                // 一行宽度已经足够，执行换行操作
                if (Mathf.RoundToInt(width) < 0)
                {
                    // 处理单词过长的
                    // 如果当前单词本身过长则强行拆分
                    if (space)
                    {
                        // Hard split: this line has no boundary, so everything up to the
                        // overflowing character is emitted. An overflowing space is copied and
                        // then removed from line; any other character starts the next line with
                        // its width already charged.
                        line.Append(text, pos, Mathf.Max(0, start - pos) + (IsSpace(ch) ? 1 : 0));
                        // 如果是空格则全部过滤，长度+1
                        if (IsSpace(ch))
                        {
                            pos = start + 1;
                            width = max;
                            line.Remove(line.Length - 1);
                        }
                        else
                        {
                            pos = start;
                            width = max - add;
                        }
                        if (hadEncoding) line.Append("[-]");
                        LabelData.AddToRingCache(line.ToString(), clr);
                        line.Clear();
                        if (hadEncoding) line.Append(cache);
                        continue;
                    }

                    // 干掉之间重复的空白
                    while (pos < textLength && text[pos] == ' ') pos++;
                    // Word break: line already ends at the last boundary, so the carried word's
                    // leading spaces are skipped and scanning restarts at pos (start is pos - 1
                    // before the loop increments it), measuring that word again on a fresh line.
                    space = true;
                    width = max;
                    start = pos - 1;

                    // 如果是空格则全部过滤
                    if (IsSpace(ch))
                        line.Remove(line.Length - 1);
                    
                    if (hadEncoding) line.Append("[-]");
                    LabelData.AddToRingCache(line.ToString(), clr);
                    line.Clear();
                    if (hadEncoding) line.Append(cache);
                }
            }

            // 剩余的继续添加
            if (pos < start || !space)
            {
                // Leftover text is added unless nothing is pending; a paragraph ending in \n adds
                // no empty line, because pos then equals start and space is true. A paragraph that
                // never broke is added as the input string itself.
                line.Append(text, pos, start - pos);
                if (line == text)
                {
                    LabelData.AddToRingCache(text, clr);
                    return;
                }
                LabelData.AddToRingCache(line.ToString(), clr);
            };
        }
    }

    public static bool IsSpace(int ch)
    {
        // Space, hair space, zero-width space and thin space all count as word separators.
        return (ch == ' ' || ch == '\u200A' || ch == '\u200B' || ch == '\u2009');
    }

    public static bool IsColorText(string str, int index)
    {
        // Callers guarantee that all six characters exist by first checking that a ] sits seven
        // places after the [.
        for (int i = index; i < index + 6; i++)
            if (!NGUIText.IsHex(str[i])) return false;
        return true;
    }
}
