/*
 * Displays chat text with emoticon codes on an NGUI UILabel. Each four-character "^" code found in
 * the expression config becomes a run of no-break spaces as wide as the emoticon sprite, and an
 * Emoticon object is placed over that gap. Show first resets state, returning earlier emoticons to
 * the pool or hiding them. It then either shows one whole-message "lacey face" sprite, if a
 * configured marker is present, or lays out the text in ShowDefaultFace, which measures each
 * character to track line width and line count and wraps or cuts the text with "..." as asked.
 * Emoticons are filled in order through m_curIndex and positioned in Show_emoticon only after the
 * label text is set, because the pivot offsets use the label's rendered width. InitComp must run
 * before any layout, since it caches the sprite size and the width of one no-break space.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;
using dataconfig;
using Framework;
using LuaInterface;

public class EmoticonMgr : MonoBehaviour
{
    /// <summary>
    /// Emoticons for the current text, used in order by index. With a pool manager the list is
    /// cleared on each reset; without one, the items stay here and are reused.
    /// </summary>
    public List<Emoticon> e_list;

    /// <summary>
    /// If unset, it is taken from a child named "emoticon" and also becomes the first entry of
    /// e_list, so the template itself is shown as an emoticon.
    /// </summary>
    public Emoticon prefabEmo;       //表情模板

    /// <summary>
    /// Line-width limit while laying out. After layout it holds the label's rendered width, which
    /// UpdateEmoticon uses for Top and TopRight pivot offsets.
    /// </summary>
    private int max_width; //当前最大width;

    /// <summary>
    /// Taken from the template sprite's localSize. It stays zero if no template sprite is found.
    /// </summary>
    private Vector2 emoticonSize; //表情尺寸


    /// <summary>
    /// Printed width of one no-break space. It is measured once and kept while it is above zero.
    /// </summary>
    private float space_width;        //空格宽度
    private int curLine;              //当前行数
    /// <summary>
    /// Equals ceil(emoticonSize.x / space_width). For example, a 30-wide sprite with 8-wide spaces
    /// gives 4 spaces, so blankWidth is 32.
    /// </summary>
    private int blankCount;           //空格数量
    private float blankWidth;         //占位宽度


    private float cur_width;          //当前总的宽度
    /// <summary>
    /// Height of the label holding a single no-break space, that is, one line. It is used to
    /// compute emoticon y positions.
    /// </summary>
    private int per_height;           //高度

    string originalText = "";
    public bool updateNGUIText = true;
    public UILabel label;             //当前行

    private UISprite spriteLacey;

    public EmoticonPoolMgr emoticonPoolMgr;

    /// <summary>
    /// Number of emoticons placed in the current text, and so the next e_list index to fill.
    /// </summary>
    private int m_curIndex;

    private bool isInitComp;

    private int emoWidth;

    private int emoHeight;

    /// <summary>
    /// Template sprite depth, copied to every newly created emoticon.
    /// </summary>
    private int depth;

    GameObject pic;

    EmotionAssetMgr emotionAssetMgr;
    /// <summary>
    /// Placeholder for emoticon gaps and also for the text's own spaces. Being a no-break space, it
    /// gives the label no line-break point.
    /// </summary>
    static readonly string no_breaking_space = "\u00A0";
    void Start()
    {
        // InitComp is guarded and is also called from ReSet and GetEmptyString, so the call order
        // does not matter.
        InitComp();

    }

    void InitComp()
    {
        // Runs once per component. The template is looked up in this order: the prefabEmo field, a
        // child named "emoticon", the pool manager's prefab sprite, and finally the first child.
        if (isInitComp == false)
        {
            isInitComp = true;
            emotionAssetMgr = EmotionAssetMgr.Instance;
            Transform lacey = this.gameObject.transform.Find("laceyface");
            if (lacey != null)
            {
                spriteLacey = lacey.gameObject.GetComponent<UISprite>();
            }
            if (prefabEmo == null)
            {
                Transform e = this.transform.Find("emoticon");
                if (e != null)
                {
                    prefabEmo = e.GetComponent<Emoticon>();
                    if (prefabEmo == null)
                    {
                        // A child without an Emoticon gets one wired by hand, with its sprite
                        // animation added if missing and left disabled.
                        prefabEmo = e.gameObject.AddComponent<Emoticon>();
                        prefabEmo.objEmoticon = e.gameObject;
                        prefabEmo.spriteEmoticon = e.GetComponent<UISprite>();
                        prefabEmo.m_spriteAniEmoticon = e.GetComponent<UISpriteAnimation>();
                        if (prefabEmo.m_spriteAniEmoticon == null)
                        {
                            prefabEmo.m_spriteAniEmoticon = e.gameObject.AddComponent<UISpriteAnimation>();
                        }
                        prefabEmo.m_spriteAniEmoticon.enabled = false;
                    }
                }
            }
            if (e_list == null)
                e_list = new List<Emoticon>();
            if (label == null)
            {
                label = gameObject.GetComponent<UILabel>();
            }
            UISprite spr = null;
            if (prefabEmo != null)
            {
                spr = prefabEmo.spriteEmoticon;

            }
            else if (emoticonPoolMgr != null)
            {
                spr = emoticonPoolMgr.GetPrefabEmojiSprite();
            }
            else
            {
                // With no template, no pool and no children, only an error is logged, naming the
                // enclosing LogicBaseLua UI.
                if (this.transform.childCount == 0)
                {
                    LogicBaseLua parent = gameObject.transform.GetComponentInParent<LogicBaseLua>();
                    if (parent != null)
                    {
                        Debug.LogError("聊天UI:" + parent.name + " 的emoticon模板没有");
                    }
                }
                else
                {
                    Transform child = this.transform.GetChild(0);
                    prefabEmo = child.GetComponent<Emoticon>();
                    spr = prefabEmo != null ? prefabEmo.spriteEmoticon : null;
                }
                
            }
            if (prefabEmo != null && e_list.Count == 0)
            {
                e_list.Add(prefabEmo);
            }

            if (spr != null)
            {
                emoticonSize = spr.localSize;
                depth = spr.depth;
                emoWidth = spr.width;
                emoHeight = spr.height;
                // The asset manager is a shared singleton that indexes only the first atlas it
                // receives, so later managers' atlases are ignored.
                emotionAssetMgr.InitEmojiSpriteList(spr.atlas);
            }
            else
            {
                Debug.LogError("初始化图集数据失败");
            }

            if (emoticonPoolMgr != null)
            {
                emoticonPoolMgr.InitCreatPoolItem();
            }

            // The label is given a no-break space so that SimpleUpdateNGUIText prepares it before
            // the space width is measured.
            label.text = no_breaking_space;

            if (space_width <= 0f)
            {
                label.SimpleUpdateNGUIText(updateNGUIText);
                space_width = NGUIText.CalculatePrintedSize(no_breaking_space).x;
            }

            // If no template sprite was found, emoticonSize.x is 0, so blankCount is 0 and
            // emoticon codes take no width.
            blankCount = Mathf.CeilToInt(emoticonSize.x / space_width);
            blankWidth = blankCount * space_width;
        }

    }

    /// <summary>
    /// 重置各种数据
    /// </summary>
    void ReSet()
    {
        InitComp();
        if (label != null)
        {
            label.text = no_breaking_space;
            label.SimpleUpdateNGUIText(updateNGUIText);
            // Height of a one-space label, used as the line height.
            per_height = label.height;
            curLine = 1;
            cur_width = 0;
            m_curIndex = 0;
            if (spriteLacey != null)
            {
                spriteLacey.gameObject.SetActive(false);
            }
            // With a pool, every listed item goes back to the pool and the list is cleared, so
            // fresh items are taken next time. Without a pool, items are only hidden and their
            // animation stopped.
            for (int i = 0; i < e_list.Count; i++)
            {
                if (e_list[i] != null)
                {
                    if (emoticonPoolMgr != null)
                    {
                        emoticonPoolMgr.RecycleEmotionItem(e_list[i]);
                    }
                    else
                    {
                        e_list[i].objEmoticon.SetActive(false);
                        e_list[i].spriteAniEmoticon.enabled = false;
                    }

                }
            }
            if (emoticonPoolMgr != null)
            {
                e_list.Clear();
            }
        }

    }
    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="text">文本(含表情文本)</param>
    /// <param name="width">一行最大的宽度 （width=0代表无限制一行，一行到底）</param>
    /// <param name="isSplite">是否分割显示(截取宽度为一行的宽度 width==0 此参数会无效)</param>
    /// <param name="isMarquee">是否超长时显示跑马灯模式</param>
    public void Show(string text, int width = 0, bool isSplite = false, bool isMarquee = false)
    {
        // A configured lacey-face marker anywhere in the text takes priority: the whole message
        // becomes that one sprite.
        ReSet();
        LaceyFace laceyFace = CheckIsLaceyFace(text);
        if (laceyFace.Invalid() == false)
        {//是否是表情
            // CheckIsLaceyFace returns LaceyFace.DummyObj when no marker matches, and Invalid()
            // separates that case from a real match.
            ShowLaceyFace(laceyFace);
        }
        else
        {
            ShowDefaultFace(text, width, isSplite, isMarquee);
        }
    }

    private void ShowLaceyFace(LaceyFace laceyFace)
    {
        // The message text is dropped. If there is no "laceyface" child sprite, only the text is
        // cleared.
        label.text = "";
        //原有显示文本置空
        if (spriteLacey != null)
        {
            spriteLacey.gameObject.SetActive(true);
            spriteLacey.spriteName = laceyFace.LaceyIcon;
        }

    }

    private void ShowDefaultFace(string text, int width = 0, bool isSplite = false, bool isMarquee = false)
    {
        // A width of 0 disables every wrap check below, because each check requires width > 0.
        max_width = width;
        label.overflowWidth = width;
        if (isSplite == true)
        {
            max_width -= 20;//截取在二行时 多一个跳跳省略符 后边要给它留一个位置 所以多减20
        }
        // Only text containing '^' is laid out. Other text is set as it is, and no emoticons are
        // placed.
        if (text.Contains("^"))
        {
            text = EmojiFilter.filterEmoji(text);//过滤表情
            // Removes a trailing incomplete code, then turns ordinary spaces into no-break spaces
            // so they measure like the padding.
            text = ReplaceUnFullSymbol(text);
            text = text.Replace(" ", no_breaking_space);
            // Released at the end of layout by GetStringAndRelease.
            StringBuilder sb = StringBuilderCache.Acquire(256);

            float charWidth = 0;
            int length = text.Length;
            // Number of following characters to skip after a matched code, which are the three
            // after '^'.
            int omitIndex = 0;
            // Index up to which characters are copied as they are, because they belong to an NGUI
            // bracket tag.
            int ignoreSymbolStart = 0;
            for (int i = 0; i < length; ++i)
            {
                // Characters inside a parsed tag are copied without adding to cur_width, so tags
                // do not count toward line width.
                if (ignoreSymbolStart > i)
                {
                    sb.Append(text[i]);
                    continue;
                }
                if (omitIndex > 0) //省略2Index
                {
                    omitIndex--;
                    continue;
                }


                if (text[i] == '[')
                {
                    int ignoreSymbolEnd = i;
                    // ParseSymbol advances ignoreSymbolEnd past a recognised bracket tag, and the
                    // loop then copies up to that index.
                    bool isSym = NGUIText.ParseSymbol(text, ref ignoreSymbolEnd);
                    if (isSym)
                    {
                        ignoreSymbolStart = ignoreSymbolEnd;
                        sb.Append(text[i]);
                        continue;
                    }
                }

                
                if (text[i] == '\n' && i + 1 <= length)
                {
                    cur_width = 0;
                    curLine++;

                    if (isSplite && curLine == 2)
                    {
                        sb.Append("...");
                        break;//分割显示时 行数到2时退出
                    }
                    else
                    {
                        sb.Append("\n"); //非分割显示 继续正常显示
                    }

                    continue;

                }
                else if (text[i] == '^' && i + 4 <= length)
                {

                    if (width > 0 && cur_width + blankWidth > max_width)
                    {
                        if (isSplite && curLine == 1)
                        {
                            sb.Append("...");
                            break;//分割显示时 行数到2时退出
                        }
                        else
                        {
                            if (curLine == 1)//第一次换行 更新下最大长度
                            {
                                max_width = Mathf.CeilToInt(cur_width);
                                label.overflowWidth = max_width;
                            }
                            sb.Append("\n");//非分割显示 继续正常显示
                            curLine++;
                            cur_width = 0;
                        }
                    }
                    // The '^' and the next three characters form the key looked up in the
                    // expression config.
                    string code = text.Substring(i, 4);
                    bool isCode = false;
                    expression cfgExpression = GameKernel.GetDataCenter().GetResBinData().GetExpression(code);
                    if (cfgExpression.Invalid() == false)
                    {
                        isCode = true;
                        Emoticon emoticonItem = GetEmoticonByIndex(m_curIndex);
                        m_curIndex += 1;
                        emoticonItem.eName = cfgExpression.PictureName;
                        // frameNum is set only when the config gives a positive count, so
                        // otherwise the item keeps its earlier value.
                        if (cfgExpression.FrameNum > 0)
                        {
                            emoticonItem.frameNum = (int)cfgExpression.FrameNum;
                        }
                        emoticonItem.isDynamic = cfgExpression.isDynamic == 1 ? true : false;
                        // Centres the sprite in its gap. For example, cur_width 50, blankWidth 32
                        // and sprite width 30 give x = 51.
                        emoticonItem.pos.x = cur_width + (blankWidth - emoticonSize.x) / 2;
                        if (isMarquee)
                        {
                            emoticonItem.pos.y = 0;
                        }
                        else
                        {
                            emoticonItem.pos.y = -((per_height - 1) * (curLine - 1) + per_height / 2 - label.spacingY + 2);
                        }
                        cur_width += blankWidth;
                        sb.Append(GetBlankString(blankCount));
                    }

                    // A '^' that is not a known code is appended as plain text without adding to
                    // cur_width, and the next three characters are handled normally.
                    if (!isCode)
                    {
                        sb.Append(text[i]);
                    }
                    else
                    {
                        // Skips the three code characters that the blank run has replaced.
                        omitIndex = 3;
                    }
                }
                else
                {
                    // Each character is measured alone with NGUIText.CalculatePrintedSize.
                    charWidth = NGUIText.CalculatePrintedSize(text[i].ToString()).x;
                    cur_width += charWidth;
                    if (width > 0 && cur_width > max_width)
                    {
                        if (isSplite && curLine == 1)
                        {
                            sb.Append("...");
                            break;//分割显示时 行数到2时退出
                        }
                        else
                        {
                            if (curLine == 1)//第一次换行 更新下最大长度
                            {
                                max_width = Mathf.CeilToInt(cur_width - charWidth);
                                label.overflowWidth = max_width;

                            }
                            // No newline is added to the text here. Only curLine and cur_width
                            // move on, with the overflowing character starting the new line.
                            curLine++;
                            cur_width = charWidth;//非分割显示 继续正常显示
                        }

                    }
                    sb.Append(text[i]);
                }
            }
            label.text = StringBuilderCache.GetStringAndRelease(sb);
        }
        else
        {//不含表情
            label.text = text;
        }

        // Must come after the text is set: it replaces the layout limit with the label's rendered
        // width, rounded up, which UpdateEmoticon uses for pivot offsets.
        max_width = Mathf.CeilToInt(label.localSize.x);

        Show_emoticon();
    }

    public int GetMaxWidth()
    {
        // After Show, this is the label's rendered width rounded up.
        return max_width;
    }
    /// <summary>
    /// 查找表情个数
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    int FindSymbolCount(string str)
    {
        int count = 0;
        if (label != null)
        {
            if (string.IsNullOrEmpty(str) == false)
            {
                // Counts '^' followed by exactly three digits. It returns 0 when the label is null
                // or the string is empty.
                MatchCollection mc = Regex.Matches(str, @"(\^\d{3})");
                count = mc.Count;
            }
        }
        return count;
    }

    private string ReplaceUnFullSymbol(string str)
    {
        if (string.IsNullOrEmpty(str) == false)
        {
            // Only the last '^' match is checked. "hi^12" becomes "hi", but in "a^1b^123" the last
            // match is complete, so nothing is removed.
            MatchCollection mc = Regex.Matches(str, @"(\^\d{0,3})");
            if (mc.Count > 0)
            {
                Match match = mc[mc.Count - 1];
                string orignale = match.Value;
                if (orignale.Length < 4)
                {
                    str = str.Remove(match.Index, orignale.Length);
                }
            }

        }
        return str;
    }

    private string GetBlankString(int count)
    {
        string blankString = "";
        // Builds count no-break spaces and returns "" when count is 0 or less.
        for (int i = 0; i < count; i++)
        {
            blankString = blankString + no_breaking_space;
        }
        return blankString;

    }


    /// <summary>
    /// 转换该Emoiticon为普通string
    /// </summary>
    /// <returns>内容文本</returns>
    public string ConvertText()
    {
        return originalText;
    }

    private void Show_emoticon()
    {
        if (m_curIndex > 0)
        {
            // Updates only the entries filled during this layout, indexes 0 to m_curIndex - 1.
            for (int i = 0; i < m_curIndex; i++)
            {
                UpdateEmoticon(e_list[i]);
            }
        }
    }
    /// <summary>
    /// 根据索引获取Emotion对象
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private Emoticon GetEmoticonByIndex(int index)
    {
        if (e_list == null)
            e_list = new List<Emoticon>();
        if (index > -1)
        {
            int nowCount = e_list.Count;
            // Grows the list up to and including index. For example, Count 2 and index 4 creates 3
            // items. A failed creation adds nothing, so the check below logs an error and returns
            // null.
            if ((nowCount - 1) < index)
            {//如果当前总数小于目标索引 ，需要添加差额个数(包含目标索引个数)
                int difCount = index + 1 - nowCount;
                for (int i = 0; i < difCount; i++)
                {
                    Emoticon item = CreateOneEmoticon();
                    if (item)
                    {//需要检测是否可以对象转换为bool .有些wrapper对象的隐式转换会有重写bool （equal,==）,并不是我们所看到的实际引用是否存在
                        item.SetEmotionMgr(this);
                        e_list.Add(item);
                    }
                 
                }
            }
            if (e_list.Count > index)
            {
                return e_list[index];
            }
        }
        Debug.LogError("获取Emoji对象失败,请检查-- 目标索引index: " + index + "   总数Count: " + e_list.Count);
        return null;
    }
    /// <summary>
    /// 创建一个新表情
    /// </summary>
    /// <returns></returns>
    private Emoticon CreateOneEmoticon()
    {
        // Takes an item from the pool first and falls back to cloning the template. The item gets
        // the template depth and size and is parented under this object at unit scale.
        Emoticon newEmo = null;
        if (emoticonPoolMgr != null)
        {
            newEmo = emoticonPoolMgr.GetOneEmotionItem();
        }
        if (newEmo == null)
        {
            if (prefabEmo)
            {
                newEmo = Instantiate(prefabEmo.gameObject).transform.GetComponent<Emoticon>();
            }
        }
        if (newEmo != null)
        {
            newEmo.spriteEmoticon.depth = depth;
            newEmo.SetWideAndHeigh(emoWidth, emoHeight);
            newEmo.transform.parent = transform;
            newEmo.transform.localScale = Vector3.one;
        }
        else
        {
            Debug.LogError("新创建表情失败 newEmo==null");
        }

        return newEmo;
    }

    private void UpdateEmoticon(Emoticon emoItem)
    {
        // Fills a missing sprite reference from the item's own GameObject components before the
        // sprite is used.
        if (emoItem.spriteEmoticon == null)
        {
            if (emoItem.transform == null)
            {
                Debug.LogWarning("UpdateEmoticon emoItem.spriteEmoticon and transform ==null  父节点name" + name);
            }
            if (emoItem.name != null)
            {
                Debug.LogWarning("UpdateEmoticon emoItem.spriteEmoticon==null  name" + emoItem.name);
            }
            emoItem.objEmoticon = emoItem.gameObject;
            emoItem.spriteEmoticon = emoItem.GetComponent<UISprite>();
            emoItem.m_spriteAniEmoticon = emoItem.GetComponent<UISpriteAnimation>();
        }



        if (emoItem.spriteEmoticon != null)
        {
            emoItem.spriteEmoticon.spriteName = emoItem.eName;
        }
        else
        {
            Debug.LogError("spriteEmoticon == null");
        }

        if (emoItem.gameObject.activeSelf == false)
        {
            emoItem.objEmoticon.SetActive(true);
        }
        // For a TopRight pivot the emoticons shift left by the full label width, and for Top by
        // half of it. pos is recomputed on each Show, so each layout applies the shift once.
        if (label.pivot == UIWidget.Pivot.TopRight)
        {
            emoItem.pos.x -= max_width;
        }
        else if (label.pivot == UIWidget.Pivot.Top)
        {
            emoItem.pos.x -= (max_width) * 0.5f;
        }


        emoItem.objEmoticon.transform.localPosition = emoItem.pos;
        // The animation runs only for dynamic emoticons. It uses eName as the sprite name prefix
        // and frameNum as frames per second.
        emoItem.spriteAniEmoticon.enabled = emoItem.isDynamic;

        if (emoItem.isDynamic)
        {
            emoItem.spriteAniEmoticon.namePrefix = emoItem.eName;
            emoItem.spriteAniEmoticon.framesPerSecond = emoItem.frameNum;
        }

    }
    /// <summary>
    /// Prefix put before a lacey-face name to form the marker searched for in messages.
    /// </summary>
    static string perLaceyStr = "[LaceyStr？？&&@@--==]";
    /// <summary>
    /// Cache of built markers by name, created on first use and never cleared.
    /// </summary>
    static Dictionary<string, string> perLaceyStrDic=null;
    //默认每次动画播放时间
    public static int faceFrameNum = 3;

    /// <summary>
    /// 获取表情配置的显示字符("[LaceyStr？？&&@@--==]表情名字")
    /// </summary>
    /// <param name="laceyName"></param>
    /// <returns></returns>
    public static string AddPreLaceyFace(string laceyName)
    {
        if (perLaceyStrDic == null)
        {
            perLaceyStrDic = new Dictionary<string, string>();
        }
        // Repeat calls return the cached string for that name.
        if(perLaceyStrDic.ContainsKey(laceyName))
        {
            return perLaceyStrDic[laceyName];
        }

        StringBuilder sb = new StringBuilder();
        sb.Append(perLaceyStr);
        sb.Append(laceyName);
        perLaceyStrDic.Add(laceyName,sb.ToString());
        return sb.ToString();
    }

    /// <summary>
    /// 遍历配置数据检测是不是表情
    /// </summary>
    /// <param name="msg">被遍历的消息内容</param>
    /// <returns></returns>
    [NoToLua]
    public static LaceyFace CheckIsLaceyFace(string msg) 
    {
        LaceyFaceArray laceyFaceArr = GameKernel.GetDataCenter().GetResBinData().GetLaceyFaceArray();
        if (laceyFaceArr != null)
        {
            // Returns the first configured entry whose marker appears anywhere in msg.
            for (int i = 0; i < laceyFaceArr.items.Count; i++)
            {
                if (msg.Contains(AddPreLaceyFace(laceyFaceArr.items[i].LaceyName)))
                {
                    return laceyFaceArr.items[i];
                }
            }
        }
        return LaceyFace.DummyObj;
    }

    /// <summary>
    /// 检测此文字是不是表情
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static bool IsLaceyFace(string msg)
    {
        LaceyFaceArray laceyFaceArr =GameKernel.GetDataCenter().GetResBinData().GetLaceyFaceArray();
        if (laceyFaceArr != null)
        {
            // Same search as CheckIsLaceyFace, returning only whether a match exists.
            for (int i = 0; i < laceyFaceArr.items.Count; i++)
            {
                if (msg.Contains(AddPreLaceyFace(laceyFaceArr.items[i].LaceyName)))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 得到指定大小的占位空格,如果不是本身调用，设置EmoticonMgr对象字段值
    /// </summary>
    /// <param name="width"></param>
    public string GetEmptyString(float width)
    {
        int count = 0;
        // Measures the space width lazily if needed, which also overwrites the label text with a
        // no-break space.
        if (space_width <= 0f)
        {
            InitComp();
            label.text = no_breaking_space;
            label.SimpleUpdateNGUIText(updateNGUIText);
            space_width = NGUIText.CalculatePrintedSize(no_breaking_space).x;
        }
        if (space_width > 0f)
        {
            // For example, width 20 with a space width of 6 gives ceil(3.33) = 4 spaces. If the
            // measured width is 0, the result is "".
            count = Mathf.CeilToInt(width / space_width);
        }
        return GetBlankString(count);
    }
    /// <summary>
    /// 移除指定，便于对象池回收
    /// </summary>
    /// <param name="emoticonItem"></param>
    public void ReomveEmotionItem(Emoticon emoticonItem)
    {
        if (e_list != null)
        {
            // Removes the first occurrence so index-based reuse no longer returns this item.
            // Nothing happens if the item is absent.
            e_list.Remove(emoticonItem);
        }
    }
}
