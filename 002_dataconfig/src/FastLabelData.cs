/*
 * Stores console lines as plain strings; once the list grows past maxLines, only the newest half
 * is kept.
 */
using UnityEngine;
using System.Collections.Generic;

public class FastLabelData : IConsoleData
{
    public List<string> textCache;
    public List<string> textList;
    public int maxLines = 512;

    public FastLabelData(int maxCount)
    {
        maxLines = maxCount;
        textList = new List<string>(maxCount);
        textCache = new List<string>(maxCount);
    }

    public void PushText(string str)
    {
        textList.Add(str);
        if (textList.Count > maxLines)
        {
            textCache.Clear();
            // Removes count minus half the limit from the front: with maxLines 512 and 513 lines,
            // 257 go and 256 remain.
            textList.RemoveRange(0, textList.Count - maxLines / 2);
        }
    }

    public void PushText(string str, Color c)
    {
    }
}
