/*
 * Creates the jump-point trigger objects for a scene under one shared "Dodge" root.
 * DoAfterLoadScene loads the effect prefab asynchronously once, then InitDodgeData instantiates a
 * trigger for every jump point of the scene. DoBeforeLoadScene and UnInitialize forget the tracked
 * objects and unload the prefab. Objects are keyed by point ID, so adding an existing ID
 * reactivates it instead of duplicating it, and SwitchShowHideJP toggles it.
 */
using System.Collections.Generic;  
using UnityEngine;
using Framework;
using dataconfig;
using NS_DataCenter;

public class PreCreateDodgePoint
{
    List<Vector3> m_lstPoint = new List<Vector3>();
   
    uint resUID = 0;

    private Dictionary<uint, GameObject> m_dodgePointDic = new Dictionary<uint, GameObject>();

    /// <summary>
    /// Prefab template that every point is cloned from. It stays null until the async load
    /// succeeds, and AddPoint creates nothing while it is null.
    /// </summary>
    Object m_objSrc = null;
    Object ObjSrc
    {
        get
        {
            return m_objSrc;
        }
    }

    GameObject m_Root = null;
    /// <summary>
    /// Created on first access at the world origin with unit scale; later calls return the same
    /// object.
    /// </summary>
    GameObject GetRoot
    {
        get
        {
            if (m_Root == null)
            {
                m_Root = new GameObject("Dodge");

                m_Root.transform.position = Vector3.zero;
                m_Root.transform.localScale = Vector3.one;
                m_Root.transform.localPosition = Vector3.zero;
            }
            return m_Root;
        }
    }

    /// <summary>
    /// Looks up the point's config by ID. Nothing is created if the prefab has not finished
    /// loading.
    /// </summary>
    public void CreatePoint(uint JumpPointID)
    {
        LevelJumpPoint ljp = GameKernel.GetDataCenter().GetResBinData().GetLevelJumpPointID(JumpPointID);
        AddPoint(ljp);
    }

    public void SwitchShowHideJP(uint JumpPointID, bool bShow)
    {
        if(m_dodgePointDic.ContainsKey(JumpPointID) )
        {
            m_dodgePointDic[JumpPointID].SetActive(bShow);
        }
    }

    /// <summary>
    /// The configured radius is in hundredths, so a redius of 250 gives a trigger sphere of 2.5.
    /// The position is local to the root, and the trigger sits on the Collider_SE layer.
    /// </summary>
    private void AddPoint(LevelJumpPoint ljp)
    {
        if (ljp.Invalid()) return;
        Vector3 vPos = UtilTool.LstInt2Vector3(ljp.pos);

        if (ObjSrc != null)
        {
            // A known ID is only reactivated, which keeps at most one object per point ID.
            if (!m_dodgePointDic.ContainsKey(ljp.id))
            {
                GameObject go = Object.Instantiate(ObjSrc) as GameObject;

                if (go != null)
                {
                    DodgePointAttr attr = go.AddComponent<DodgePointAttr>();
                    attr.Index = ljp.id;
                    attr.Radius = ljp.redius * 0.01f;

                    SphereCollider col = go.AddComponent<SphereCollider>();
                    col.radius = attr.Radius;
                    col.center = Vector3.zero;


                    if (GetRoot != null)
                    {
                        go.transform.parent = GetRoot.transform;
                    }

                    go.transform.localPosition = vPos;
                    col.isTrigger = true;

                    go.layer = LayerMask.NameToLayer("Collider_SE");

                    m_dodgePointDic.Add(ljp.id, go);
                }
            }
            else
            {
                m_dodgePointDic[ljp.id].SetActive(true);
            }
        }
    }

    private void InitRes(int sceneID = -1)
    {
        if(ObjSrc == null)
        {
            // The callback calls InitDodgeData without a sceneID, so the first load uses
            // SceneMgr's current scene even when DoAfterLoadScene was given one. A null result
            // leaves the template null and creates no points. resUID is kept for the later Unload.
            resUID = GameKernel.ResourceMgr.LoadAsync<GameObject>("Prefabs/effect/scene/ef_qinggong_chuansong",
               (uint  uid, GameObject res) => {
                   if(res == null)
                   {
                       return;
                   }
                   m_objSrc = res;
                   InitDodgeData();
               });
        }
        else
        {
           InitDodgeData(sceneID);
        }
    }

    private void InitDodgeData(int sceneID = -1)
    {
        // The references are dropped here and the old objects are destroyed below, before the new
        // scene's points are added.
        m_dodgePointDic.Clear();
        m_lstPoint.Clear();

        IResBinData resData = GameKernel.GetDataCenter().GetResBinData();

        uint sceneid = SceneMgr.Instance.SceneId;

        // A value of -1 means the current scene from SceneMgr.
        if(sceneID != -1)
        {
            sceneid = (uint)sceneID;
        }

        List<LevelJumpPoint> lstJp = resData.GetLevelJumpPointsBySceneID(sceneid);

        Transform transRoot = GetRoot.transform;
        // Unity's Destroy takes effect at the end of the frame, so childCount stays the same
        // during this loop and every old child is visited.
        for (int i = 0; i < transRoot.childCount; i++)
        {
            GameObject.Destroy(transRoot.GetChild(i).gameObject);
        }

        for (int i = 0; i < lstJp.Count; i++ )
        {
            // Keeps only the entries whose LevelID equals the chosen scene.
            if (lstJp[i].LevelID == sceneid)
            {
                AddPoint(lstJp[i]);
            }
        } 
    }
    
    /// <summary>
    /// Only the dictionary is cleared here; the objects under the root are not destroyed by this
    /// method.
    /// </summary>
    public void DoBeforeLoadScene()
    {
        m_dodgePointDic.Clear();
        ReleaseRes();
    }

    /// <summary>
    /// The unload happens only when a template was loaded; resUID is passed by ref to the resource
    /// manager.
    /// </summary>
    void ReleaseRes()
    {
        if (m_objSrc != null)
        {
            m_objSrc = null;
            GameKernel.ResourceMgr.Unload(ref resUID);
        }
    }

    public void DoAfterLoadScene(int sceneID = -1)
    {
        InitRes(sceneID);
    }

    public void Initialize()
    {
        
    }

    public void UnInitialize()
    {
        m_dodgePointDic.Clear();
        ReleaseRes();
    }
  
}
