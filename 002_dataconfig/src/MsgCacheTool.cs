/*
 * Keeps a bounded, file-backed cache of chat messages grouped by key. InitData sets the limits,
 * loads the file under Application.persistentDataPath and returns every cached message. AddMsg
 * appends one message and rewrites the file through SaveMsg. All methods share one static queue of
 * items, oldest key first; when the key count or a key's message count reaches its limit, the
 * oldest entry is dropped. InitData must run before AddMsg, because mitems is only created there.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.IO;


public class MsgCacheTool
{
    const string ID_MARK = "#ID#:";
    const string CONTENT_MARK = "#CONTENT_MARK#";

    static string mfileUrl;

    /// <summary>
    /// InitData replaces both limits and raises zero or negative values to 1.
    /// </summary>
    static int mmaxItemNum = 5;//最大个数item
    static int mmaxMsgNumPerItem = 40;//每个item最大个数

    /// <summary>
    /// The oldest key is at the front, and a key keeps its position when messages are added to it.
    /// </summary>
    static Queue<MsgItem> mitems;

    public static LuaInterface.LuaByteBuffer[] InitData(string id, int maxItem, int maxMsg)
    {
        mmaxItemNum = maxItem > 0 ? maxItem : 1;
        mmaxMsgNumPerItem = maxMsg > 0 ? maxMsg : 1;
        if (mitems != null)
        {
            mitems.Clear();
        }
        else
        {
            mitems = new Queue<MsgItem>();
        }
        // The path is persistentDataPath + "/" + id + ".text", so each id has its own file.
        mfileUrl = new StringBuilder(Application.persistentDataPath).Append("/").Append(id).Append(".text").ToString();

        // A read error is logged only on non-release builds and otherwise ignored; items parsed
        // before the error stay in mitems and are still returned.
        try
        {
            ReadData();
        }
        catch (Exception e)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning(e.ToString());
            }

            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning("读取私聊数据失败");
            }
        }

        // Flattens the items in queue order, with each item's messages oldest first.
        List<LuaInterface.LuaByteBuffer> msgs = new List<LuaInterface.LuaByteBuffer>();
        foreach(var v in mitems)
        {
            foreach(var v2 in v.msgs)
            {
                msgs.Add(v2);
            }
        }
        return msgs.ToArray();
    }


    #region data

    /// <summary>
    /// Parses the format SaveMsg writes: per item "count#keyLength#key", then per message "length#"
    /// followed by that many chars, one per byte. For example, key "ab" with messages of 3 and 1
    /// bytes is stored as "2#2#ab3#xyz1#q". A missing file is created empty, which leaves mitems
    /// empty.
    /// </summary>
    private static void ReadData()
    {

        if (!File.Exists(mfileUrl))
        {
            File.Create(mfileUrl).Close();
        }
        string data = System.IO.File.ReadAllText(mfileUrl);
        int index = 0;
        MsgItem item = null;
        while (index < data.Length)
        {
            Int32 msgNum = 0;
            StringBuilder builder = new StringBuilder();
            {
                while (data[index] != '#')
                {
                    builder.Append(data[index]);
                    index++;
                }
                msgNum = int.Parse(builder.ToString());
                builder.Length = 0;
                index++;
            }
            Int32 keyLen = 0;
            {
                while (data[index] != '#')
                {
                    builder.Append(data[index]);
                    index++;
                }
                keyLen = int.Parse(builder.ToString());
                builder.Length = 0;
                index++;
            }

            // The key is taken by its length, so it may itself contain '#'.
            string key = data.Substring(index, keyLen);
            index += keyLen;

            item = new MsgItem(key, new Queue<LuaInterface.LuaByteBuffer>());
            while (mitems.Count >= mmaxItemNum)
            {
                mitems.Dequeue();
            }
            mitems.Enqueue(item);
            for (int i = 0; i < msgNum; i++)
            {
                Int32 msgLen = 0;
                {
                    while (data[index] != '#')
                    {
                        builder.Append(data[index]);
                        index++;
                    }
                    msgLen = int.Parse(builder.ToString());
                    builder.Length = 0;
                    index++;
                }
                // Bodies are also taken by length, and each char is cast back to the byte it was
                // written from.
                string temp = data.Substring(index, msgLen);
                index += msgLen;
                byte[] bytes = new byte[msgLen];
                for (int j = 0; j < msgLen; j++)
                {
                    bytes[j] = (byte)temp[j];
                }

                // Trimming also happens while reading, so a file written under larger limits loads
                // down to the current ones.
                while (item.msgs.Count >= mmaxMsgNumPerItem)
                {
                    item.msgs.Dequeue();
                }
                item.msgs.Enqueue(new LuaInterface.LuaByteBuffer(bytes));
            }
        }
    }

    /// <summary>
    /// 增加数据
    /// </summary>
    public static void AddMsg(string key, LuaInterface.LuaByteBuffer msg)
    {
        // For a known key, the oldest messages are dropped until there is room, the new one goes
        // at the tail, and the whole file is rewritten.
        foreach (MsgItem v in mitems)
        {
            if (v.key == key)
            {
                while (v.msgs.Count >= mmaxMsgNumPerItem)
                {
                    v.msgs.Dequeue();
                }
                v.msgs.Enqueue(msg);
                SaveMsg();
                return;
            }
        }

        // For a new key, the oldest items are evicted until there is room, and the new item goes
        // at the back.
        while (mitems.Count >= mmaxItemNum)
        {
            mitems.Dequeue();
        }
        MsgItem item = new MsgItem(key, new Queue<LuaInterface.LuaByteBuffer>());
        item.msgs.Enqueue(msg);
        mitems.Enqueue(item);
        SaveMsg();
    }

    /// <summary>
    /// Serialises every item in queue order and overwrites the file; does nothing before InitData.
    /// Each byte is written as the char with the same code, matching the cast in ReadData.
    /// </summary>
    public static void SaveMsg()
    {
        if (mitems == null)
        {
            return;
        }

        StringBuilder builder = new StringBuilder();
        try
        {
            foreach (MsgItem item in mitems)
            {
                builder.Append(item.msgs.Count).Append("#").Append(item.key.Length).Append("#").Append(item.key);
                foreach (LuaInterface.LuaByteBuffer msg in item.msgs)
                {
                    builder.Append(msg.Length).Append("#");
                    for (int i = 0; i < msg.Length; i++)
                    {
                        builder.Append((char)msg.buffer[i]);
                    }
                }
            }
            File.WriteAllText(mfileUrl, builder.ToString());
        }
        catch (Exception e)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning("保存私聊数据出错");
            }

            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning(e.ToString());
            }
        }
    }

    #endregion
}


/// <summary>
/// One cache entry: a key and its message queue, oldest message first.
/// </summary>
internal class MsgItem
{
    public string key;
    public Queue<LuaInterface.LuaByteBuffer> msgs;
    public MsgItem(string k ,Queue<LuaInterface.LuaByteBuffer> m)
    {
        key = k;
        msgs = m;
    }
}
