/*
 * Draws debug markers at given positions and recycles them after TimeDispear seconds, pooling
 * DrawData entries in a used list and an unused list. Init hooks Update into
 * LuaClient.Instance.UpdateEvent. It runs at construction when the move-debug setting is on, or
 * otherwise on the first draw call. AddDrawPointList replaces the whole marker set, while
 * AddDrawPoint adds a single marker.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;
using LuaInterface;

public class DrawTest
{
    public class DrawData
    {
        public bool IsSelf;
        public float StartTime;
        public GameObject go;
    }

    static DrawTest s_instance;
    bool m_Init = false;
    List<DrawData> m_lstUsedObj = new List<DrawData>();
    List<DrawData> m_lstUnUsedObj = new List<DrawData>();
    /// <summary>
    /// Seconds a marker stays visible after its StartTime.
    /// </summary>
    public float TimeDispear = 3.0f;
    public DrawTest()
    {
        if (GameSetting.Instance.GetValue<bool>(ENUM_SETTING_KEYS.ENUM_MOVE_DEBUG_ISOPEN, false))
            Init();
    }
    public static DrawTest Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new DrawTest();
            }
            return s_instance;
        }
    }

    void Init()
    {
        m_Init = true;
        LuaClient.Instance.UpdateEvent += Update;
    }

    void UnInit()
    {
        m_Init = false;
        LuaClient.Instance.UpdateEvent -= Update;
    }

    
    /// <summary>
    /// Takes the first unused entry with a matching IsSelf, otherwise builds a new DrawData. A
    /// primitive is created only when no pooled object exists: a sphere for isSelf, a cube
    /// otherwise.
    /// </summary>
    DrawData CreateObject(bool isSelf = false)
    {
        DrawData drawData = null;
        GameObject go = null;
        for (int i = 0; i < m_lstUnUsedObj.Count; i++)
        {
            if (m_lstUnUsedObj[i].IsSelf == isSelf)
            {
                drawData = m_lstUnUsedObj[i];
                go = drawData.go;
                m_lstUnUsedObj.RemoveAt(i);
                break;
            }
        }
        if (drawData == null)
        {
            drawData = new DrawData();
            drawData.go = null;
        }
        if (go == null)
        {
            drawData.IsSelf = isSelf;
            go = isSelf ? GameObject.CreatePrimitive(PrimitiveType.Sphere) : GameObject.CreatePrimitive(PrimitiveType.Cube);
        }
        go.SetActive(true);
        drawData.go = go;
        return drawData;
    }

    /// <summary>
    /// Hides the object and returns the entry to the pool. The caller is responsible for removing
    /// it from m_lstUsedObj.
    /// </summary>
    void Recover(DrawData dd)
    {
        dd.go.SetActive(false);
        m_lstUnUsedObj.Add(dd);
    }

    /// <summary>
    /// Every current marker is recovered first, so afterwards only the positions in lstPos are
    /// shown. Each position is converted and adjusted through ModifyPosByNavAndPhysics before a
    /// marker is added.
    /// </summary>
    public void AddDrawPointList(List<cs.Triple> lstPos)
    {
        if (!m_Init)
            Init();
        for (int i = 0; i < m_lstUsedObj.Count; i++)
        {
            Recover(m_lstUsedObj[i]);
        }
        m_lstUsedObj.Clear();
        for (int i = 0; i < lstPos.Count; i++)
        {
            Vector3 pos = UtilTool.TripleToVector3(lstPos[i]);
            pos = Utility_GameObject.ModifyPosByNavAndPhysics(pos, 100f, 100f, 10f);
            AddDrawPoint(pos);
        }
    }

    public void AddDrawPoint(Vector3 pos, bool isSelf = false)
    {
        if (!m_Init)
            Init();

        // Always requests a non-self entry, so markers are cubes scaled to 0.3 × 0.001 × 0.3, a
        // flat tile, stamped with the current time for expiry.
        DrawData dd = CreateObject(false);
        GameObject go = dd.go;
        dd.StartTime = Time.time;
        go.transform.position = pos;
        go.transform.localScale = new Vector3(0.3f, 0.001f, 0.3f);
        m_lstUsedObj.Add(dd);
    }

    public void Clear()
    {
        m_lstUnUsedObj.Clear();
        m_lstUsedObj.Clear();
    }

    //回收
    public void Update()
    {
        float curTime = Time.time;
        // Iterates backwards so that RemoveAt never shifts entries not yet visited. For example,
        // StartTime 10 with TimeDispear 3 is recycled on the first frame after 13.
        for (int i = m_lstUsedObj.Count - 1; i >= 0; i--)
        {
            if (m_lstUsedObj[i].StartTime + TimeDispear < curTime)
            {
                DrawData dd = m_lstUsedObj[i];
                m_lstUsedObj.RemoveAt(i);
                Recover(dd);
            }
        }
    }
}
