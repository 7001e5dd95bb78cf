/*
 * Pre-creates scene marker objects for the two DodgePointType values KiCaiJi and DaJiDianPos from
 * rows of the preload dodge-point table, and shows or hides their "JP" child on request.
 * Initialize must run before DoAfterLoadScene, because CreatePoint reads the table that Initialize
 * caches. DoBeforeLoadScene drops the per-scene bookkeeping before a new scene loads.
 * m_AllPreCreateDodgePointObject holds each object this class created, and
 * m_ActivePreCreateDodgePointObject holds the subset whose JP child is shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.CustomedEvent;
using LuaInterface;
using SBFrame.SBManagers;
using AutoCS;
using SBCommon;

/// <summary>
/// 只预创建闪避点（打击后坐力、受击打击方向）
/// </summary>
//------------------------------------------------------------------
public class PreCreateDodgePoint
{
    /// <summary>
    /// Set by Initialize and cleared by UnInitialize; CreatePoint dereferences it, so it may only
    /// be called between the two.
    /// </summary>
    private PreCreateDodgePointTable m_PreCreateDodgePointTable = null;

    private Dictionary<uint, GameObject> m_AllPreCreateDodgePointObject = new Dictionary<uint, GameObject>();
    private Dictionary<uint, GameObject> m_ActivePreCreateDodgePointObject = new Dictionary<uint, GameObject>();

    public void Initialize()
    {
        AutoCodeDataManager instance = AutoCodeDataManager.Instance;
        this.m_PreCreateDodgePointTable = instance.mPreCreateDodgePointTable;

    }

    public void DoBeforeLoadScene()
    {
        // Only the dictionaries are cleared here; the GameObjects themselves are not destroyed.
        this.m_AllPreCreateDodgePointObject.Clear();
        this.m_ActivePreCreateDodgePointObject.Clear();
    }

    public void DoAfterLoadScene(int iLevelID = -1)
    {
        this.CreatePoint((uint)DodgePointType.KiCaiJi);
        this.CreatePoint((uint)DodgePointType.DaJiDianPos);

    }
    public void CreatePoint(uint iType)
    {
        // iType must have a row in the table: a missing key gives null from the as-cast, and the
        // next line then throws on mObjectName.
        PreCreateDodgePointData preCreateDodgePointData = this.m_PreCreateDodgePointTable.HashTable[iType] as PreCreateDodgePointData;
        // When the scene already has an object with this name, nothing is recorded in
        // m_AllPreCreateDodgePointObject, so later SwitchShowHideJP calls for this type return
        // without effect.
        if (SceneObject.FindByName(preCreateDodgePointData.mObjectName) != null)
        {
            //说明打靶点已经在场景中存在，不用预创建出来
            return;
        }

        GameObject gameObject = ObjectManager.Instance.InstantiateObject(preCreateDodgePointData.mResName, false);
        if (gameObject == null)
        {
            return;
        }
        //将父节点设置为资源根节点
        GameObject gameObjRootNode = PreloadManager.GetRootNode();
        Tools.AddChild(gameObjRootNode, gameObject);
        gameObject.name = preCreateDodgePointData.mObjectName;
        gameObject.transform.parent = gameObjRootNode.transform;
        // Indexer assignment, so an entry that is already recorded is overwritten rather than
        // throwing.
        this.m_AllPreCreateDodgePointObject[iType] = gameObject;

        //是否显示激活的图标
        this.SwitchShowHideJP(iType, false);


    }

    /// <summary>
    /// Shows or hides the "JP" child of a pre-created point; types that CreatePoint never recorded,
    /// and objects without a "JP" child, are ignored.
    /// </summary>
    public void SwitchShowHideJP(uint iType, bool bIsShow)
    {
        GameObject gameObject;
        if (m_AllPreCreateDodgePointObject.TryGetValue(iType, out gameObject) == false)
            return;

        Transform transform = Tools.FindTransform(gameObject.transform, "JP");
        if (transform == null)
        {
            return;
        }
        if (bIsShow)
        {
            transform.gameObject.SetActive(true);
            // The point's root is activated along with JP, because a child under an inactive
            // parent stays invisible.
            gameObject.SetActive(true);
            m_ActivePreCreateDodgePointObject[iType] = gameObject;
        }
        else
        {
            // Hiding deactivates only JP; the root object stays active.
            transform.gameObject.SetActive(false);
            if (m_ActivePreCreateDodgePointObject.ContainsKey(iType))
            {
                m_ActivePreCreateDodgePointObject.Remove(iType);
            }

            // For KiCaiJi the "YinDao" child is hidden too, if it exists; showing the point does
            // not reactivate it.
            if (iType == (uint)DodgePointType.KiCaiJi)
            {
                GameObject target = m_AllPreCreateDodgePointObject[iType];
                Transform yinDao = Tools.FindTransform(target.transform, "YinDao");
                if (yinDao != null)
                {
                    Tools.SetActive(yinDao, false);
                }
            }     
        }

    }

    public void UnInitialize()
    {
        this.m_AllPreCreateDodgePointObject.Clear();
        this.m_ActivePreCreateDodgePointObject.Clear();
        this.m_PreCreateDodgePointTable = null;


    }
    //--------------------------------------------------------------
}
