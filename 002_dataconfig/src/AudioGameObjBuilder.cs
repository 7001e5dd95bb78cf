/*
 * Keeps a free list of GameObjects cloned from one sound prefab, which is loaded through the
 * resource manager on first use and cached. GetAudioGo hands out a pooled object, instantiating
 * one when the list is empty, and Recover puts it back.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

public class AudioGameObjBuilder
{
    const string StrPrefabs = "Prefabs/Item/sound_prefabs";

    private UnityEngine.Object m_origin;

    private UnityEngine.Object GetObj
    {
        get
        {
            if (m_origin == null)
            {
                m_origin = GameKernel.ResourceMgr.LoadSyncImplicitly<UnityEngine.Object>(StrPrefabs);
            }
            return m_origin;
        }
    }

    List<GameObject> m_lstGo = new List<GameObject>();
    public GameObject GetAudioGo()
    {
        if (m_lstGo.Count == 0)
        {
            GameObject go = MonoBehaviour.Instantiate(GetObj) as GameObject;
            m_lstGo.Add(go);
        }
        GameObject UseGo = m_lstGo[0];
        m_lstGo.RemoveAt(0);
        return UseGo;
    }

    public void Recover(GameObject go)
    {
        if (go != null)
            m_lstGo.Add(go);
    }

    /// <summary>
    /// Forgets pooled objects and the cached prefab without destroying the instances.
    /// </summary>
    public void Clear()
    {
        m_lstGo.Clear();
        m_origin = null;
    }
}
