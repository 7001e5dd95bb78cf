/*
 * Keeps console lines in two stores. One is a growing paragraph list trimmed in blocks. The other
 * is a fixed-size ring of reusable paragraphs addressed by ever-increasing head and tail counters.
 * Paragraphs leaving the list through ClearTextList go to a free list, and Alloc takes from it
 * before creating new ones.
 */
using UnityEngine;

using System.Collections.Generic;
public class ConsoleData : IConsoleData
{
    public class Paragraph
    {
        public string text = UnGfx.Space;
        public Color clr = Color.white;
    }

    public List<Paragraph> ringCache;
    public List<Paragraph> textList;

    public readonly int maxListCount = 512;

    public List<Paragraph> freeList = new List<Paragraph>();
    private const int dropCount = 128;

    /// <summary>
    /// Tail counts every write ever made to the ring, and head advances only once writes pass
    /// capacity, so Count never exceeds maxListCount.
    /// </summary>
    private int ringTail;
    private int ringHead;

    public int Head
    {
        get { return ringHead; }
    }

    public int Tail
    {
        get { return ringTail; }
    }

    public int Count
    {
        get { return ringTail - ringHead; }
    }

    public ConsoleData(int count = 512)
    {
        maxListCount = count;
        textList = new List<Paragraph>(maxListCount);
        ringCache = new List<Paragraph>(maxListCount);

        for (int i = 0; i < maxListCount; i++)
        {
            Paragraph p = new Paragraph();
            p.text = UnGfx.Space;
            ringCache.Add(p);
        }
    }

    public void PushText(string text)
    {
        // At capacity the ring is reset and the oldest 128 paragraphs are dropped; with 512 slots
        // the list goes from 512 to 384, then to 385 after this push.
        if (textList.Count >= maxListCount)
        {
            ClearCache();

            textList.RemoveRange(0, dropCount);
        }

        var paragraph = Alloc();
        paragraph.text = text;
        paragraph.clr = Color.white;
        textList.Add(paragraph);
    }
    public void PushText(string text, Color c)
    {
        if (textList.Count >= maxListCount)
        {
            ClearCache();

            textList.RemoveRange(0, dropCount);
        }

        Paragraph paragraph = Alloc();
        paragraph.text = text;
        paragraph.clr = c;
        textList.Add(paragraph);
    }

    private void ClearCache()
    {
        ringHead = 0;
        ringTail = 0;
        for (int i = 0; i < ringCache.Count; i++)
        {
            ringCache[i].text = UnGfx.Space;
        }
    }

    public void Clear()
    {
        ClearCache();
        ClearTextList();
    }

    public void ClearTextList()
    {
        freeList.AddRange(textList);
        textList.Clear();
    }

    private Paragraph Alloc()
    {
        if (freeList.Count > 0)
        {
            Paragraph p = freeList[freeList.Count - 1];
            freeList.RemoveAt(freeList.Count - 1);
            return p;
        }
        return new Paragraph();
    }

    public void AddToRingCache(string str, Color clr)
    {
        //环式写入cache
        int index = ringTail;

        // Once tail passes capacity the slot wraps and the oldest line is overwritten: with 512
        // slots, tail 512 writes slot 0 and head becomes 1, keeping Count at 512.
        if (index >= maxListCount)
        {
            index = index % maxListCount;
            ringHead++;
        }

        Paragraph p = ringCache[index];

        if (p == null)
        {
            p = Alloc();
            ringCache[index] = p;
        }

        p.text = str;
        p.clr = clr;

        ringTail++;
    }

    public Paragraph GetParagraph(int index)
    {
        // Callers pass absolute positions between Head and Tail, and the modulo maps them onto the
        // same slot AddToRingCache wrote.
        if (index >= maxListCount)
        {
            index = index % maxListCount;
        }

        return ringCache[index];
    }


}
