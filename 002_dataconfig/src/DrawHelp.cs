/*
 * Keeps a pool of ground warning effect objects under one persistent root object and draws ring,
 * sector, sphere and rectangle warnings with them. Each object is identified to callers by an
 * integer key, which is the GameObject's hash code. Draw calls go through GetObject, which either
 * reuses an inactive cached instance with the same name or loads and instantiates the prefab, and
 * registers it in two dictionaries under that key. DrawRingMesh and DrawRectMesh then place the
 * object and set its material parameters. Update hides timed objects once their expiry passes,
 * which makes them inactive and so free for reuse. m_root is assigned only in the Instance getter,
 * and GetObject and DisableGameObject parent objects to it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Framework;
using LuaInterface;

public class DrawHelp : MonoBehaviour
{
    /// <summary>
    /// Pooled instances keyed by their GetHashCode. The same key is handed to callers and used in
    /// mMeshRenderDictCache and mTimerList.
    /// </summary>
    private Dictionary<int, GameObject> mGoDictCache = new Dictionary<int, GameObject>();
    private Dictionary<int, MeshRenderer> mMeshRenderDictCache = new Dictionary<int, MeshRenderer>();
    /// <summary>
    /// Expiry moments in Time.time seconds for ring objects drawn with a duration. An object with
    /// no entry here stays visible until a caller hides or reparents it.
    /// </summary>
    private Dictionary<int, float> mTimerList = new Dictionary<int, float>();
    /// <summary>
    /// Reused scratch list. Update collects expired keys here and removes them after enumeration,
    /// because a Dictionary cannot be modified while it is being enumerated.
    /// </summary>
    private List<int> tmpList = new List<int>();

    private Vector3 m_rectScale ;
    /// <summary>
    /// Euler offset added on top of the orientation set from the draw direction. DrawRectMesh
    /// negates its y component in one branch.
    /// </summary>
    private Vector3 m_rectAngle = new Vector3(-90, 90, 0);
    
    private UInt32 m_resUID;
    private static GameObject m_root;

    //--------------其他属性-----------
    public bool m_bShow = true;
    private string m_strPrefabs = "Prefabs/effect/scene/skill_early_warning";
    private string m_warningRecPb = "skill_early_warning_rec";
    private string m_warningSecPb = "skill_early_warning_sec";
    private string m_warningSphPb = "skill_early_warning_sph";
    private string m_warningRecPb_new = "skill_early_warning_rec_new";

    /// <summary>
    /// 绘制实例
    /// </summary>
    private static DrawHelp ms_instance = null;

    /// <summary>
    /// 单例函数调用
    /// </summary>
    public static DrawHelp Instance
    {
        get
        {
            // Created lazily on first access. DontDestroyOnLoad keeps the host object, and with it
            // the whole pool, alive across scene loads.
            if (ms_instance == null)
            {
                m_root = new GameObject();
                m_root.name = "DrawHelp";
                ms_instance = m_root.AddComponent<DrawHelp>();
                GameObject.DontDestroyOnLoad(m_root);
            }
            return ms_instance;
        }
    }

    /// <summary>
    /// 更新函数
    /// </summary>
    public void Update()
    {
        // Each frame, every entry whose expiry is earlier than the current time is hidden. For
        // example, a ring drawn at t=10 with duration 2 stores 12 and is hidden on the first frame
        // where Time.time exceeds 12.
        float curTime = Time.time;
        tmpList.Clear();
        var itr = mTimerList.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current.Value < curTime)
            {
                DisableGameObject(itr.Current.Key);
                tmpList.Add(itr.Current.Key);
            }
        }
        itr.Dispose();

        for (int i = 0;i < tmpList.Count;i++)
        {
            mTimerList.Remove(tmpList[i]);
        }
    }

    /// <summary>
    /// Scans the whole cache. It drops entries whose GameObject was destroyed, since Unity's
    /// overloaded == reports a destroyed object as null, and returns the first inactive instance it
    /// meets whose name equals pbName, or null if there is none.
    /// </summary>
    GameObject CheckObjectAndGet(string pbName)
    {
        GameObject getGo = null;
        List<int> removeKeys = new List<int>();
        var itr = mGoDictCache.Keys.GetEnumerator();
        while (itr.MoveNext())
        {
            GameObject go = mGoDictCache[itr.Current];
            if (go == null)
            {
                removeKeys.Add(itr.Current);
            }
            else
            {
                if (!go.activeSelf && go.name == pbName && getGo == null)
                    getGo = go;
            }
        }
        itr.Dispose();

        //移除为null 的对象
        for (int i = 0; i < removeKeys.Count; i++)
        {
            mGoDictCache.Remove(removeKeys[i]);
        }
        return getGo;
    }

    /// <summary>
    /// 获取物体
    /// </summary>
    protected GameObject GetObject(string pbName)
    {
        // A pooled instance is handed back only while m_bShow is true. Otherwise it stays inactive
        // and the caller gets null.
        GameObject newgoObj = CheckObjectAndGet(pbName);
        if (null != newgoObj)
            return m_bShow ? newgoObj : null;

        UnityEngine.Object preObj = null;
        // Instances are renamed to pbName below, so that CheckObjectAndGet can match them on later
        // calls.
        string fullName = "Prefabs/effect/scene/" + pbName;
        GameKernel.ResourceMgr.LoadSync<UnityEngine.Object>(fullName, out preObj);

        GameObject goObj = (GameObject)(UnityEngine.Object.Instantiate(preObj));
        if (null == goObj)
            return null;

        goObj.name = pbName;

        // The returned MeshRenderer is cached under the same key, so draw calls and
        // SetDrawObjectRatio can reach its material directly.
        MeshRenderer meshRenderComp = Utility_GameObject.AddMonoBehaviour<MeshRenderer>(goObj);

        Utility_GameObject.AddMonoBehaviour<MeshFilter>(goObj);

        mGoDictCache.Add(goObj.GetHashCode(), goObj);
        mMeshRenderDictCache.Add(goObj.GetHashCode(), meshRenderComp);
        
        goObj.transform.parent = m_root.transform;

        // Even when drawing is hidden, the new instance stays cached and inactive, so a later call
        // can reuse it.
        if (false == m_bShow)
        {
            goObj.SetActive(false);
            return null;
        }

        return goObj;
    }

    /// <summary>
    /// An angle below 360 selects the sector prefab and forces the inner radius to equal the outer
    /// one; otherwise the sphere prefab gets both radii. For example, angle 90 with radii 1 and 5
    /// sends _Radius (5,5,0). Returns the key, or 0 when nothing was drawn. A duration of -1 clears
    /// any expiry left over from the pooled object's earlier use.
    /// </summary>
    public int DrawRingGameObject(int angle, Vector3 dir, Vector3 center, float inRadius, float outRadius, Color clr, float duration = -1)
    {
        string prefabName = m_warningSphPb;
        if (angle < 360)
        {
            inRadius = outRadius;
            prefabName = m_warningSecPb;
        }
        GameObject goObj = GetObject(prefabName);
        if (goObj != null)
        {
            goObj.SetActive(true);
            int hashCode = goObj.GetHashCode();
            DrawRingMesh(goObj, mMeshRenderDictCache[hashCode], angle, dir, center, inRadius, outRadius, clr);

            if (duration != -1)
                mTimerList[hashCode] = Time.time + duration;
            else
                mTimerList.Remove(hashCode);
            
            return hashCode;
        }
        return 0;
    }

    /// <summary>
    /// Hides the object and moves it back under the root, undoing SetGoParent, so GetObject can
    /// reuse it. Any timer entry is left for Update to remove.
    /// </summary>
    public void DisableGameObject(int hashCode)
    {
        if (mGoDictCache.ContainsKey(hashCode))
        {
            mGoDictCache[hashCode].SetActive(false);
            mGoDictCache[hashCode].transform.parent = m_root.transform;
        }
    }

    public void SetActive(int hashCode,bool isEnable)
    {
        if (mGoDictCache.ContainsKey(hashCode))
        {
            mGoDictCache[hashCode].SetActive(isEnable);
        }
    }

    /// <summary>
    /// Keeps the same localPosition values under the new parent, not the world position. It also
    /// cancels any expiry, so the object stays until the caller hides it.
    /// </summary>
    public void SetGoParent(int hashCode,Transform parent)
    {
        if (mGoDictCache.ContainsKey(hashCode))
        {
            Vector3 pos = mGoDictCache[hashCode].transform.localPosition;
            mGoDictCache[hashCode].transform.parent = parent;
            mGoDictCache[hashCode].transform.localPosition = pos;
            mTimerList.Remove(hashCode);
        }
    }

    /// <summary>
    /// Assigning forward replaces the whole rotation, so the m_rectAngle offset is applied to a
    /// fresh orientation on every draw and never accumulates on a reused object. Renderer.material
    /// gives this renderer its own material instance, so these settings affect only this object.
    /// _Radius carries the outer radius in x and the inner radius in y.
    /// </summary>
    void DrawRingMesh(GameObject m_go, MeshRenderer m_meshRender, int angle, Vector3 dir, Vector3 center, float inRadius, float outRadius, Color baseClr)
    {
        m_go.transform.position = center;
        m_go.transform.forward = dir;
        m_go.transform.localEulerAngles += m_rectAngle;
        m_meshRender.material.SetFloat("_Angle", angle);
        m_meshRender.material.SetColor("_BaseTint", baseClr);

        m_meshRender.material.SetVector("_Radius", new Vector3(outRadius, inRadius, 0));
    }

    void DrawRectMesh(GameObject m_go, MeshRenderer m_meshRender, Vector3 forward, Vector3 right, Vector3 center,
        float width, float hight, Color baseClr)
    {
        Vector3 rectAngle = m_rectAngle;
        // When the version string differs, the y rotation is negated and the center moves back by
        // half the width along forward. For example, width 4 shifts it 2 units opposite to
        // forward. _RectSize carries hight in x and width in y.
        if (Application.version != "3.1.9")
        {
            rectAngle.y = -rectAngle.y;
            center -= width / 2 * forward;
        }

        m_go.transform.position = center;
        m_go.transform.forward = forward;
        m_go.transform.localEulerAngles += rectAngle;
        m_meshRender.material.SetColor("_BaseTint", baseClr);
        m_meshRender.material.SetColor("_ProgressTint", baseClr);
        m_meshRender.material.SetVector("_RectSize", new Vector3(hight, width, 1));
    }

    /// <summary>
    /// The prefab is chosen by the same version check as DrawRectMesh, and the center is lifted 0.2
    /// on y. No timer is set, so rectangles stay until DisableGameObject or SetActive hides them.
    /// </summary>
    public int DrawRectGameObject(Vector3 forward, Vector3 right, float witdh, float hight, Vector3 center, Color clr)
    {
        string pbName = m_warningRecPb;
        if (Application.version != "3.1.9")
        {
            pbName = m_warningRecPb_new;
        }
        GameObject goObj = GetObject(pbName);
        if (goObj != null)
        {
            goObj.SetActive(true);
            center.y += 0.2f;
            DrawRectMesh(goObj, mMeshRenderDictCache[goObj.GetHashCode()], forward, right, center, witdh, hight, clr);
            return goObj.GetHashCode();
        }
        return 0;
    }

    /// <summary>
    /// Sets the float property named by materalName on that object's own material. An unknown key
    /// is ignored.
    /// </summary>
    public void SetDrawObjectRatio(int hashCode,string materalName,float ratio)
    {
        if (mMeshRenderDictCache.ContainsKey(hashCode))
        {
            mMeshRenderDictCache[hashCode].material.SetFloat(materalName, ratio);
        }
    }

    void OnDestroy()
    {
    }
}
