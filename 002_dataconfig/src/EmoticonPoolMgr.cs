/*
 * Keeps a queue of Emoticon objects cloned from prefabEmoji. InitCreatPoolItem fills it once with
 * emjiItemNum items. GetOneEmotionItem dequeues an item, creating one first when the queue is
 * empty. RecycleEmotionItem puts an item back under this object with its transform reset and its
 * animation stopped. EmoticonMgr draws items from here and returns them on each reset.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;
using System.Collections.Generic;
using System;

public class EmoticonPoolMgr : MonoBehaviour
{
    public GameObject prefabEmoji;

    private UISprite prefabSpr;
    ///<summary>
    ///初始化默认生成对象池中对象数量
    ///</summary>
    public int emjiItemNum = 60;
    private bool bInit;
    Queue<Emoticon> emoticonsPool = new Queue<Emoticon>();


    public void InitCreatPoolItem()
    {
        // Later calls do nothing, so the initial batch is created only once.
        if (bInit)
        {
            return;
        }
        bInit = true;
        for (int i = 0; i < emjiItemNum; i++)
        {
            CreatOneEmotionItem();
        }
    }

    private void CreatOneEmotionItem()
    {
        Emoticon emoticonItem = Instantiate(prefabEmoji).transform.GetComponent<Emoticon>();
        RecycleEmotionItem(emoticonItem);
    }

    public UISprite GetPrefabEmojiSprite()
    {
        if (prefabEmoji != null && prefabSpr == null)
        {
            prefabSpr = prefabEmoji.GetComponent<UISprite>();
        }
        return prefabSpr;
    }

    /// <summary>
    /// 从对象池中取出一个可用对象
    /// </summary>
    /// <returns></returns>
    public Emoticon GetOneEmotionItem()
    {
        Emoticon item = null;
        // An empty queue gets one new clone, so callers receive an item unless instantiation
        // fails.
        if (emoticonsPool.Count <= 0)
        {
            CreatOneEmotionItem();
        }
        if (emoticonsPool.Count > 0)
        {
            item = emoticonsPool.Dequeue();
        }
        return item;
    }
    /// <summary>
    /// 回收对象
    /// </summary>
    /// <param name="emoticon"></param>
    public void RecycleEmotionItem(Emoticon emoticon)
    {
        if (emoticon == null)
        {
            return;
        }
        // Recycled items are left active, not hidden. They are parented under the pool object at
        // its origin.
        if (emoticon.gameObject.activeSelf == false)
            emoticon.gameObject.SetActive(true);
        emoticon.transform.parent = this.transform;
        emoticon.transform.localScale = Vector3.one;
        emoticon.transform.localPosition = Vector3.zero;
        emoticon.spriteAniEmoticon.enabled = false;
        emoticonsPool.Enqueue(emoticon);

    }

}
