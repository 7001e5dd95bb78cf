/*
 * Static registry of timeline items keyed by the name of their asset GameObject, so a timeline can
 * be controlled by name. InitTimeLine creates and stores an item; Play, Paused and Stop look it
 * up, and Stop also removes and disposes it. Each lookup ignores names that are not registered.
 */
using System.Collections.Generic;
using UnityEngine;

public static class TimeLineCtrl
{
    private static Dictionary<string, TimeLineModule.TimeLineItem> m_TimeLineDictionary = new Dictionary<string, TimeLineModule.TimeLineItem>();

    public static TimeLineModule.TimeLineItem InitTimeLine(GameObject assetGo, TimeLineData data)
    {
        TimeLineModule.TimeLineItem item = new TimeLineModule.TimeLineItem();
        item.Init(assetGo, data);
        // Overwrites any item already stored under the same name.
        m_TimeLineDictionary[assetGo.name] = item;
        return item;
    }

    public static void Remove(string name)
    {
        TimeLineModule.TimeLineItem item = null;
        if (m_TimeLineDictionary.TryGetValue(name, out item))
        {
            // Removed before disposal, so the name is free even if Dispose throws.
            m_TimeLineDictionary.Remove(name);
            item.Dispose();
        }
    }

    /// <summary>
    /// 暂停
    /// </summary>
    /// <param name="name"></param>
    public static void Paused(string name)
    {
        TimeLineModule.TimeLineItem item = null;
        if (m_TimeLineDictionary.TryGetValue(name, out item))
        {
            item.Paused();
        }
    }

    /// <summary>
    /// 开始播放动画
    /// </summary>
    /// <param name="name"></param>
    public static void Play(string name) 
    {
        TimeLineModule.TimeLineItem item = null;
        if (m_TimeLineDictionary.TryGetValue(name, out item))
        {
            item.Play();
        }
    }

    /// <summary>
    /// 停止播放并移除
    /// </summary>
    /// <param name="name"></param>
    public static void Stop(string name)
    {
        TimeLineModule.TimeLineItem item = null;
        if (m_TimeLineDictionary.TryGetValue(name, out item))
        {
            item.Stop();
            Remove(name);
        }
    }
}
