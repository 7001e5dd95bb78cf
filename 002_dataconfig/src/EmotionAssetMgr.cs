/*
 * A lazily created singleton that indexes an emoji atlas's sprite names by their name with
 * trailing digits removed, so frames such as "wave1" and "wave2" share the key "wave".
 * InitEmojiSpriteList builds the index once, and later calls with any atlas are ignored.
 * GetEmojiSpriteNameList returns the list for a key, or logs an error and returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

public class EmotionAssetMgr
{
    bool bInitEmojiSpr;



    Dictionary<string, List<string>> emojiSprDic = new Dictionary<string, List<string>>();




    static EmotionAssetMgr _instance;
    public static EmotionAssetMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EmotionAssetMgr();
            }
            return _instance;
        }
    }


    public void InitEmojiSpriteList(UIAtlas emojiAtlas)
    {
        if (bInitEmojiSpr)
        {
            return;
        }
        bInitEmojiSpr = true;
        List<UISpriteData> sprLst = emojiAtlas.spriteList;
        for (int i = 0, max = sprLst.Count; i < max; i++)
        {
            // Only digits at the end are removed: "wave12" gives "wave", while "a1b" keeps its
            // name.
            string firstName = Regex.Replace(sprLst[i].name, @"(\d+$)", "");
            AddEmojiSpriteName(firstName, sprLst[i].name);

        }
        foreach (KeyValuePair<string, List<string>> item in emojiSprDic)
        {
            // Uses the default string sort, so "wave10" comes before "wave2".
            item.Value.Sort();
        }
    }


    void AddEmojiSpriteName(string keyName, string sprName)
    {
        if (emojiSprDic.ContainsKey(keyName))
        {
            emojiSprDic[keyName].Add(sprName);
        }
        else
        {
            emojiSprDic.Add(keyName, new List<string>());
            emojiSprDic[keyName].Add(sprName);

        }
    }

    /// <summary>
    /// 得到一组图集前缀合一样的表情名称
    /// </summary>
    /// <param name="emojiFirstName">图集名称前缀</param>
    /// <returns></returns>
    public List<string> GetEmojiSpriteNameList(string emojiFirstName)
    {
        if (emojiSprDic.ContainsKey(emojiFirstName))
        {
            return emojiSprDic[emojiFirstName];
        }
        else
        {
            Debug.LogError("请检查是否初始化,或者配置表内容----emoji图集List不存在: emojiFirstName:->" + emojiFirstName + "<-");
        }
        return null;
    }




}
