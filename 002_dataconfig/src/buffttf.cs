/*
 * Collects the actors a buff trigger acts on, builds the Unity per-layer culling distances for
 * game cameras, plays cutscenes through Lua, and pools chain-lightning effect objects. Buff target
 * filters come from BuffTTFFactory.CreateByType, which creates a filter for a type code and
 * initializes it with up to five integer parameter lists; each filter then fills a reused actor
 * list on request. CameraSet reads clip distances from a ScriptableObject asset, writes them into
 * a 32-entry array and assigns that array to cameras. ChainLightningFactory hands out effect
 * wrappers from per-resource-path pools and takes them back afterwards, loading prefabs
 * synchronously or asynchronously when a pool is empty.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Framework;
using LuaInterface;
using UnityEngine;


/// <summary>
/// Picks the living actors within a horizontal circle around the buff owner that pass a
/// camp-relation test, then trims them to a hit limit, either purely by distance or with players
/// chosen before monsters.
/// </summary>
public class BuffTTFCircle : BuffTriggerTargetFilter
{
    float m_dis = 0;                    //距离
    int m_relationType = 0;             //扫描类型
    int m_maxNum = 0;                   //命中最大数量,为-1表示无限制
    /// <summary>
    /// Init_Impl turns -1 into "same as the overall maximum" and switches player-first mode off;
    /// any other value, including 0 from a missing parameter, turns player-first mode on.
    /// </summary>
    int m_playerNum = 0;                //以参数3配置为优先，调小有效,为-1表示无限制
    bool withBuffCaster = false;        //是否包括自己

    bool m_playerFirst = false;         //是否优先玩家
    

    /// <summary>
    /// Only the first element of each parameter list is read; a null or empty list leaves that
    /// setting at zero or false.
    /// </summary>
    protected override void Init_Impl()
    {
        base.Init_Impl();

        m_dis = 0;
        m_relationType = 0;
        m_maxNum = 0;
        m_playerNum = 0;
        withBuffCaster = false;

        if (m_params1 != null && m_params1.Count > 0)
        {
            // The configured value is in hundredths of a unit, e.g. 350 becomes a 3.5 radius.
            m_dis = m_params1[0] * 0.01f;   //范围
        }

        if (m_params2 != null && m_params2.Count > 0)
        {
            m_relationType = m_params2[0];  //扫描类型
        }
        
        if (m_params3 != null && m_params3.Count > 0)
        {
            m_maxNum = m_params3[0];        //命中最大数量
        }

        if (m_params4 != null && m_params4.Count > 0)
        {
            m_playerNum = m_params4[0];     //命中玩家数量
        }

        if (m_params5 != null && m_params5.Count > 0)
        {
            // Only the value 1 includes the caster; any other value excludes it.
            withBuffCaster = m_params5[0] == 1; //是否包括自身
        }

        //处理无限制情况，换成无限大
        if (m_maxNum == -1)
        {
            // int.MaxValue makes the later count checks and the RemoveRange trim never stop the
            // list from growing.
            m_maxNum = int.MaxValue;
        }

        // Example: params4 = 0 enables player-first mode with a player cap of 0, so the player
        // loop breaks at once and only monsters (plus self, if included) can be chosen.
        if (m_playerNum == -1)
        {
            m_playerNum = m_maxNum;
            m_playerFirst = false;
        }
        else
        {
            m_playerFirst = true;
        }
    }

    /// <summary>
    /// Returns the s_tmpActorList buffer, which is cleared and refilled on the next call, so
    /// callers should use or copy it before querying again.
    /// </summary>
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        GenTargetList(m_relationType);
        return s_tmpActorList;
    }

    /// <summary>
    /// Scans every actor in the level once, records each accepted actor's squared distance, and
    /// then builds the final ordered list in s_tmpActorList.
    /// </summary>
    private void GenTargetList(int relationType)
    {
        // These buffers are static, so every circle filter shares them and one query overwrites
        // the results of the previous one.
        s_tmpActorList.Clear();
        s_playerList.Clear();
        s_monsterList.Clear();
        s_disDic.Clear();

        var self = m_triggerLogic.GetOwner();
        var hiter = m_triggerLogic.GetBuffParent().HitCaster;       //发起者
        // The camp relation is judged from the HitCaster when self is included and from the owner
        // otherwise, while the circle is always centred on the owner (see the BeInCircle call).
        var caster = withBuffCaster ? hiter : self;     //扫描判定者

        //筛选范围内符合的
        var allActors = LevelActorMgr.Instance.GetActorList();
        for (int i = 0, iCnt = allActors.Count; i < iCnt; ++i)
        {
            var actor = allActors[i];

            //过滤掉死亡对象
            if (actor.IsDied())
            {
                continue;
            }

            if (NS_SkillSys.SkillScopeBaseProperty.IsFilter(actor))
            {
                continue;
            }

            // The owner skips the camp test when withBuffCaster is set, but it must still pass the
            // circle test to be recorded.
            if (withBuffCaster && actor == self)
            {
                //处理包括自己的情况
            }
            else
            {
                //阵营判定
                var beTarget = BeTarget(relationType, caster, actor);
                if (!beTarget)
                {
                    continue;
                }
            }

            float sqrDist;
            // sqrDist is filled here and reused below as the sort key.
            if (BeInCircle(self, actor, out sqrDist))
            {
                if (!m_playerFirst)
                {
                    s_tmpActorList.Add(actor);
                }
                else
                {
                    // In player-first mode, actors that are neither players nor monsters are
                    // dropped even when they lie inside the circle.
                    if (actor.IsPlayer)
                    {
                        s_playerList.Add(actor);
                    }
                    else if (actor.IsMonster)
                    {
                        s_monsterList.Add(actor);
                    }
                }

                // Keyed by actor ID; SortTarget looks up every listed actor here, so only actors
                // added in this loop may be sorted.
                s_disDic.Add(actor.GetID(), sqrDist);
            }
        }

        if (m_playerFirst)
        {
            //开启优先玩家模式
            if (withBuffCaster)
            {
                //先把自己加进去占优先位置
                s_tmpActorList.Add(self);       
            }

            // This is 1 if self was added and 0 otherwise, so self uses up one slot of each limit.
            int matchCnt = s_tmpActorList.Count;     //当前命中数量

            SortTarget(s_playerList);   //由近及远排序
            for (int i = 0, iCnt = s_playerList.Count; i < iCnt; i++)
            {
                if (s_playerList[i] == self)
                {
                    //重复，跳过
                    continue;
                }

                // The stricter of the two caps wins, e.g. playerNum 2 and maxNum 5 admit at most 2
                // before monsters are considered.
                if (matchCnt >= m_playerNum || matchCnt >= m_maxNum)
                {
                    break;
                }

                s_tmpActorList.Add(s_playerList[i]);

                matchCnt++;
            }

            // Monsters only fill the slots left under m_maxNum; the player cap does not limit
            // them.
            if (matchCnt < m_maxNum)
            {
                //还没命中满
                SortTarget(s_monsterList);
                for (int i = 0, iCnt = s_monsterList.Count; i < iCnt; i++)
                {
                    if (s_monsterList[i] == self)
                    {
                        continue;
                    }

                    if (matchCnt >= m_maxNum)
                    {
                        break;
                    }

                    s_tmpActorList.Add(s_monsterList[i]);

                    matchCnt++;
                }
            }
        }
        else
        {
            //不开启优先玩家模式，按照距离优先返回
            SortTarget(s_tmpActorList);
            // Example: 5 actors found with m_maxNum 3 removes indices 3 and 4, keeping the 3
            // nearest; a count equal to the cap removes nothing.
            if (s_tmpActorList.Count >= m_maxNum)
            {
                s_tmpActorList.RemoveRange(m_maxNum, s_tmpActorList.Count - m_maxNum);
            }
        }
    }

    /// <summary>
    /// Compares every pair (i, j) and swaps when the element at i is nearer than the one at j;
    /// after all passes the list is in ascending squared distance, nearest first. Trace [5,3]: i=1,
    /// j=0 swaps to [3,5]. Cost grows with the square of the list length.
    /// </summary>
    private void SortTarget(List<NS_Actor.IActor> lst)
    {
        NS_Actor.IActor temp = null;
        for (int i = 0, iCnt = lst.Count; i < iCnt; ++i)
        {
            for (int j = 0, jCnt = lst.Count; j < jCnt; ++j)
            {
                if (s_disDic[lst[i].GetID()] < s_disDic[lst[j].GetID()])
                {
                    temp = lst[i];
                    lst[i] = lst[j];
                    lst[j] = temp;
                }
            }
        }
    }

    /// <summary>
    /// Uses the squared distance with Y ignored, so height differences never matter; the radius is
    /// the configured distance plus both actors' radii. Example: m_dis 3 with radii 0.5 and 0.5
    /// gives r = 4, so a hit needs sqrDist &lt; 16; touching exactly at r is excluded.
    /// </summary>
    private bool BeInCircle(NS_Actor.IActor caster, NS_Actor.IActor hit, out float sqrDist)
    {
        sqrDist = UtilTool.GetSqrDistNoYAxis(caster.GetPosition(), hit.GetPosition());
        var r = m_dis + caster.GetActorData().Radius + hit.GetActorData().Radius;

        return sqrDist < r * r;
    }

    /// <summary>
    /// Relation type 2 is tested with IsNeutral; every other type is mapped to a relation mask and
    /// tested with IsTarget.
    /// </summary>
    private bool BeTarget(int configType, NS_Actor.IActor caster, NS_Actor.IActor hit)
    {
        if (configType == 2)
        {
            //中立即为中立
            return NS_Battle.CampRelation.Instance.IsNeutral(caster, hit);
        }

        var configPramsType = TrsfType(configType);
        return NS_Battle.CampRelation.Instance.IsTarget(configPramsType, caster, hit);
    }

    /// <summary>
    /// 0 gives hostile, 1 team, 3 gang; any other value, including unrecognised ones, falls back to
    /// hostile.
    /// </summary>
    private uint TrsfType(int relationType)
    {
        switch (relationType)
        {
            case 0: return (uint)ENUM_CAMP_RELATION_MASK.CRMASK_IS_HOSTILE;
            case 1: return (uint)ENUM_CAMP_RELATION_MASK.CRMASK_IS_TEAM;
            case 3: return (uint)ENUM_CAMP_RELATION_MASK.CRMASK_IS_GANG;
            default: return (uint)ENUM_CAMP_RELATION_MASK.CRMASK_IS_HOSTILE;
        }
    }

    /// <summary>
    /// Working buffers for GenTargetList, split by actor kind for player-first mode; s_disDic maps
    /// actor ID to squared distance.
    /// </summary>
    private static List<NS_Actor.IActor> s_playerList = new List<NS_Actor.IActor>();
    private static List<NS_Actor.IActor> s_monsterList = new List<NS_Actor.IActor>();
    private static Dictionary<ulong, float> s_disDic = new Dictionary<ulong, float>();
}
/// <summary>
/// Singleton that maps a configured filter type code to a filter instance and initializes it.
/// </summary>
public class BuffTTFFactory
{
    public enum BuffTriggerTargetFilterType
    {
        ENUM_BTTF_TYPE_NONE = 0,                            //param : none
        ENUM_BTTF_TYPE_BUFF_ONWER = 1,                      //param : none        
        ENUM_BTTF_TYPE_BUFF_ADDER = 2,                      //param : none
        ENUM_BTTF_TYPE_SKILL_HURTER = 3,                    //param : none
        ENUM_BTTF_TYPE_TEAMMATE = 6,                        //param : none
        ENUM_BTTF_TYPE_CIRCLE = 7,                          //param : circle rule circle, rule, max, player, withself
        ENUM_BTTF_TYPE_SHENSHOU_BELONG = 8,                 //param: none
        ENUM_BTTF_TYPE_WEAPON = 9,                          // param: targettype 
        ENUM_BTTF_TYPE_SHENSHOU_TYPE = 10,                  // param: targettype 
        ENUM_BTTF_TYPE_MONSTER_TYPE = 11,                   // param: targettype     
    }

    private static BuffTTFFactory s_instance;
    public static BuffTTFFactory Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new BuffTTFFactory();
            }

            return s_instance;
        }
    }

    private BuffTTFFactory()
    {
    }

    /// <summary>
    /// The five parameter lists are passed unchanged to Init; how each list is read depends on the
    /// filter created.
    /// </summary>
    public BuffTriggerTargetFilter CreateByType(BuffTriggerLogic BTLogic, BuffTriggerTargetFilterType type,
        List<int> params1,
        List<int> params2,
        List<int> params3,
        List<int> params4,
        List<int> params5
    )
    {
        //params1第几个参数
        //param2第几个参数
        //param3第几个参数

        BuffTriggerTargetFilter targetFilter = null;
        switch (type)
        {
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_NONE:
                targetFilter = new BuffTriggerTargetFilter();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_BUFF_ONWER:
                targetFilter = new BuffTTFOwner();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_BUFF_ADDER:
                targetFilter = new BuffTTFBuffAdder();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_SKILL_HURTER:
                targetFilter = new BuffTTFSkillHurter();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_TEAMMATE:
                targetFilter = new BuffTTFTeammate();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_CIRCLE:
                targetFilter = new BuffTTFCircle();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_SHENSHOU_BELONG:
                targetFilter = new BuffTTFShenShouBelong();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_WEAPON:
                targetFilter = new BuffTTFWeaponType();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_SHENSHOU_TYPE:
                targetFilter = new BuffTTFShenshouType();
                break;
            case BuffTriggerTargetFilterType.ENUM_BTTF_TYPE_MONSTER_TYPE:
                targetFilter = new BuffTTFMonsterType();
                break;
            // Unlisted codes, e.g. 4 or 5, get a plain BuffTriggerTargetFilter.
            default:
                targetFilter = new BuffTriggerTargetFilter();
                break;
        }

        // Every branch of the switch assigns a filter, so Init always runs before the filter is
        // returned.
        if (targetFilter != null)
        {
            targetFilter.Init(BTLogic, params1, params2, params3, params4, params5);
        }
        return targetFilter;
    }
}
/// <summary>
/// Buff拥有者
/// </summary>
public class BuffTTFOwner : BuffTriggerTargetFilter
{
    /// <summary>
    /// Yields exactly one target, the buff owner.
    /// </summary>
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        var self = m_triggerLogic.GetOwner();
        s_tmpActorList.Add(self);

        return s_tmpActorList;
    }
}
/// <summary>
/// 神兽的从属关系
/// </summary>
public class BuffTTFShenShouBelong : BuffTriggerTargetFilter
{
    ulong m_belongID = 0;

    /// <summary>
    /// The owner ID is captured once at Init; if the owner's data is not BeastData, m_belongID
    /// stays 0.
    /// </summary>
    protected override void Init_Impl()
    {
        base.Init_Impl();
        m_belongID = 0;
        var beastData = m_triggerLogic.GetOwner().GetActorData() as NS_Beast.BeastData;
        if(beastData != null)
        {
            m_belongID = beastData.BelongID;
        }     
    }
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        // Looked up on each query, so an owner that has left the level gives an empty list.
        var selfBuff = LevelActorMgr.Instance.GetActor(m_belongID);
        if(selfBuff != null)
        {
            s_tmpActorList.Add(selfBuff);
        }
        return s_tmpActorList;
    }
}
public class BuffTTFSkillHurter : BuffTriggerTargetFilter
{
    /// <summary>
    /// Resolves the trigger's skill target IDs to live actors and silently skips IDs that no longer
    /// resolve.
    /// </summary>
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        List<ulong> idList = m_triggerLogic.GetSkillTargetList();
        if (idList != null)
        {
            for (int i = 0; i < idList.Count; ++i)
            {
                NS_Actor.IActor hiter = LevelActorMgr.Instance.GetActor(idList[i]);
                if (hiter != null)
                {
                    s_tmpActorList.Add(hiter);
                }
            }
        }
        return s_tmpActorList;
    }
}

/// <summary>
/// Base for filters that keep only the skill targets accepted by IsTargetType; the base
/// IsTargetType rejects everything, so subclasses supply the test.
/// </summary>
public class BuffTTFTargetType : BuffTriggerTargetFilter
{
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        List<ulong> idList = m_triggerLogic.GetSkillTargetList();
        if (idList != null)
        {
            for (int i = 0; i < idList.Count; ++i)
            {
                NS_Actor.IActor hiter = LevelActorMgr.Instance.GetActor(idList[i]);
                if ((hiter != null) && IsTargetType(hiter))
                {
                    s_tmpActorList.Add(hiter);
                }
            }
        }
        return s_tmpActorList;
    }
    public virtual bool IsTargetType(NS_Actor.IActor actor)
    {
        return false;
    }

    /// <summary>
    /// True when param equals any entry in m_params1; the uint/int comparison promotes both to
    /// long, so a negative entry can never match.
    /// </summary>
    public virtual bool IsMeetConfig(uint param)
    {
        for (int i = 0; i < m_params1.Count; ++i)
        {
            if (param == m_params1[i])
            {
                return true;
            }
        }
        return false;
    }
}
public class BuffTTFWeaponType : BuffTTFTargetType
{
    /// <summary>
    /// Only players are tested, by the value of their left-arm attribute.
    /// </summary>
    public override bool IsTargetType(NS_Actor.IActor actor)
    {
        if (actor.IsPlayer)
        {
            uint leftArms = (uint)actor.GetActorData().GetIntValue((uint)CrtPlayer_AttrIdx.PT_Left_Arms);
            if (IsMeetConfig(leftArms))
            {
                return true;
            }
        }
        return false;
    }
}
public class BuffTTFShenshouType : BuffTTFTargetType
{
    /// <summary>
    /// Only beasts are tested, by the ShenShouType of their base record looked up by BeastID; an
    /// invalid record rejects the actor.
    /// </summary>
    public override bool IsTargetType(NS_Actor.IActor actor)
    {
        if (actor.IsBeast)
        {
            var shenShouBase = GameKernel.GetDataCenter().GetResBinData().GetShenshouBaseByID(actor.BeastID);
            if (!shenShouBase.Invalid() && IsMeetConfig(shenShouBase.ShenShouType))
            {
                return true;
            }
        }
        return false;
    }
}

public class BuffTTFMonsterType : BuffTTFTargetType
{
    /// <summary>
    /// Any actor whose data is MonsterData is tested by the type field of its config record; an
    /// invalid record rejects it.
    /// </summary>
    public override bool IsTargetType(NS_Actor.IActor actor)
    {
        var monsterData = actor.GetActorData() as NS_Monster.MonsterData;
        if (monsterData != null)
        {
            if (!monsterData.GetConfigBaseInfoAttr().Invalid())
            {
                uint monsterType = monsterData.GetConfigBaseInfoAttr().type;
                if (IsMeetConfig(monsterType))
                {
                    return true;
                }
            }
        }
        return false;
    }
}
/// <summary>
/// 队友
/// </summary>
public class BuffTTFTeammate : BuffTriggerTargetFilter
{
    protected override List<NS_Actor.IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();

        return s_tmpActorList;
    }
}

/// <summary>
/// Asset holding the per-layer culling distances that CameraSet uses for normal, far and very far
/// layers.
/// </summary>
[CreateAssetMenu(fileName = "New CameraClipInfo", menuName = "CameraSet/CameraClipInfo file", order = 210)]
public class CameraClipInfo : ScriptableObject
{

    [Header("普通层摄像机裁剪距离")]
    public float dist = 50f;

    [Header("远距离层摄像机裁剪距离")]
    public float farDist = 150f;

    [Header("超远距离层摄像机裁剪距离")]
    public float mostFarDist = 1000f;

}

/// <summary>
/// Asset of settings for making objects that block the camera semi-transparent, mapping a distance
/// range to an alpha range with a fade time.
/// </summary>
[CreateAssetMenu(fileName = "New CameraOHInfo", menuName = "CameraSet/CameraOHInfo file", order = 211)]
public class CameraOHInfo : ScriptableObject
{
	[Header("遮挡半透最小距离对应透明度")]
	[Range(0f,1f)]
	public float minAlpha = 0f;

	[Header("(最大距离意思为在该距离之外，遮挡半透物体透明度")]
	[Header("不再随距离变化，而不是在该距离之外不再半透)")]
	[Space]
	[Header("遮挡半透最大距离")]
	[Range(0f,30f)]
	public float maxOHDistance = 15f;

	[Header("遮挡半透最大距离对应透明度")]
	[Range(0f,1f)]
	public float maxAlpha = 0.3f;

    [Header("遮挡半透最小距离")]
	[Range(0f,30f)]
	public float minOHDistance = 9f;

	[Header("遮挡半透渐隐时间")]
	[Range(0f,2f)]
	public float ohFadeInTime = 0.3f;
}


/// <summary>
/// Singleton that fills per-layer cull distances from clip settings and applies them to the main
/// camera or to other cameras.
/// </summary>
public class CameraSet {



	#region parameters
    private CameraClipInfo _cameraClipInfo;
    /// <summary>
    /// Fetches again on every read; without a ThirdPersonCameraHall instance it creates a new
    /// default CameraClipInfo each time, so the loops below read default values.
    /// </summary>
    public CameraClipInfo CameraClipInfo{
      get { 
        _cameraClipInfo = ThirdPersonCameraHall._instance != null ? ThirdPersonCameraHall._instance.GetCameraClipInfo() : ScriptableObject.CreateInstance<CameraClipInfo>();
        return _cameraClipInfo;
      }
    }


    static int _flagNumIsEditor = -1;
    static public bool isEditor
    {
        get
        {
            return false;
        }
        set
        {
        }
    }

    const string _kCameraClip = "_kCameraClip";


    public float nearDistRatio = 1;
    public float farDistRatio = 1;
    public float mostFarDistRatio = 1;
    public float defaultFarDis = 3000;

    /// <summary>
    /// One slot per Unity layer (0 to 31); the same array is refilled and reassigned by each Reset
    /// method.
    /// </summary>
    private float[] cameraDist = new float[32];

    /// <summary>
    /// All zeros; in Unity a zero cull distance makes that layer use the camera's far clip plane.
    /// </summary>
    private float[] noCullDist = new float[32]; //0 no cull

    #endregion


    static CameraSet s_instance = null;
    /// <summary>
    /// Layer indices are resolved by name only on first access, so the static layer fields are
    /// valid only after Instance has been read; a missing layer name gives -1, which never matches
    /// a slot.
    /// </summary>
    static public CameraSet Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new CameraSet();
                layerUI = LayerMask.NameToLayer("UI");
                LayerMonster = LayerMask.NameToLayer("Monster");
                layerSceneLagerObj = LayerMask.NameToLayer("SceneLagerObj");
                layerWalkMesh = LayerMask.NameToLayer("WalkMesh_land");
                layerFarScene = LayerMask.NameToLayer("FarScene");

                layerHero = LayerMask.NameToLayer("Hero");
                layerOtherPlayer = LayerMask.NameToLayer("OtherPlayer");
                layerNPC = LayerMask.NameToLayer("Npc");
                layerPet = LayerMask.NameToLayer("Pet");

            }
            return s_instance;
        }
    }

    


    static int layerUI;
    static int LayerMonster;
    static int layerSceneLagerObj;
    static int layerWalkMesh;
    static int layerFarScene;

    static int layerHero;
    static int layerOtherPlayer;
    static int layerNPC;
    static int layerPet;

    /// <summary>
    /// Makes every layer of the main camera cull only at its far clip plane.
    /// </summary>
    public void ClearLayerCull()
    {
        ThirdPersonCameraHall.mainCamera.layerCullDistances = noCullDist;
    }


    /// <summary>
    /// Does nothing if there is no main camera; otherwise fills every slot from the clip settings
    /// scaled by the ratio fields and applies the array.
    /// </summary>
    public void ResetMainCamera()
    {
        Framework.GameKernel.GetHardwareMgr().GetDeviceName();
    

        if (ThirdPersonCameraHall.mainCamera == null) return;

        // The else-if order decides a slot when two layer names resolve to the same index; the
        // earlier branch wins. With default settings and ratios of 1: SceneLagerObj 150, FarScene
        // and WalkMesh 1000, Hero/OtherPlayer/Monster 200, Npc 100, other layers 50.
        for (int i = 0; i < cameraDist.Length; i++)
        {
            if (i == layerSceneLagerObj)
            {
                cameraDist[i] = CameraClipInfo.farDist * farDistRatio;
            }
            else if (i == layerFarScene || i == layerWalkMesh)
            {
                cameraDist[i] = CameraClipInfo.mostFarDist * mostFarDistRatio;
            }
            else if(i == layerHero)
            {
                cameraDist[i] = 200;
            }
            else if(i == layerOtherPlayer)
            {
                cameraDist[i] = 200;
            }else if(i == LayerMonster)
            {
                cameraDist[i] = 200;
            }else if (i == layerNPC)
            {
                cameraDist[i] = 100;
            }
            else if (i == layerUI)
            {
                // This inner test is true only when the UI and Pet names resolve to the same
                // index; otherwise the Pet layer falls through to the near distance.
                if (i == layerPet)
                {
                    cameraDist[i] = 0;
                }
                else
                {
                    cameraDist[i] = 100;
                }
            }
            else
            {
                cameraDist[i] = CameraClipInfo.dist * nearDistRatio;
            }
        }

        // defaultFarDis is 3000, above every per-layer distance set here.
        ThirdPersonCameraHall.mainCamera.farClipPlane = defaultFarDis;

        ThirdPersonCameraHall.mainCamera.layerCullDistances = cameraDist;
    }

    /// <summary>
    /// Same layer mapping as the parameterless overload, but uses the given info directly without
    /// the ratio fields; a null info is replaced by a default asset (50/150/1000).
    /// </summary>
    public void ResetMainCamera(CameraClipInfo info)
    {
        if (ThirdPersonCameraHall.mainCamera == null) return;
        if(info == null)
        {
            info = ScriptableObject.CreateInstance<CameraClipInfo>();
        }

		for (int i = 0; i < cameraDist.Length; i++)
		{
			if (i == layerSceneLagerObj)
			{
				cameraDist[i] = info.farDist;
			}
            else if (i == layerFarScene || i == layerWalkMesh)
			{
				cameraDist[i] = info.mostFarDist;
			}
            else if (i == layerHero)
            {
                cameraDist[i] = 200;
            }
            else if (i == layerOtherPlayer)
            {
                cameraDist[i] = 200;
            }
            else if (i == LayerMonster)
            {
                cameraDist[i] = 200;
            }
            else if (i == layerNPC)
            {
                cameraDist[i] = 100;
            }
            else if (i == layerUI)
            {
                if (i == layerPet)
                {
                    cameraDist[i] = 0;
                }
                else
                {
                    cameraDist[i] = 100;
                }
            }
			else
			{
				cameraDist[i] = info.dist;
			}
		}
        ThirdPersonCameraHall.mainCamera.farClipPlane = defaultFarDis;
		ThirdPersonCameraHall.mainCamera.layerCullDistances = cameraDist;
    }




    /// <summary>
    /// Unlike the main camera mapping, WalkMesh here gets the far distance rather than the most-far
    /// one; the far clip plane of these cameras is left unchanged.
    /// </summary>
    public void RestOtherCameras()
    {

		for (int i = 0; i < cameraDist.Length; i++)
		{
			if (i == layerSceneLagerObj || i == layerWalkMesh)
			{
				cameraDist[i] = CameraClipInfo.farDist * farDistRatio;
			}
			else if (i == layerFarScene)
			{
				cameraDist[i] = CameraClipInfo.mostFarDist * mostFarDistRatio;
			}
            else if (i == layerHero)
            {
                cameraDist[i] = 200;
            }
            else if (i == layerOtherPlayer)
            {
                cameraDist[i] = 200;
            }
            else if (i == LayerMonster)
            {
                cameraDist[i] = 200;
            }
            else if (i == layerNPC)
            {
                cameraDist[i] = 100;
            }
            else if (i == layerUI)
			{
                if (i == layerPet)
                {
                    cameraDist[i] = 0;
                }
                else
                {
                    cameraDist[i] = 100;
                }
			}
			else
			{
				cameraDist[i] = CameraClipInfo.dist * nearDistRatio;
			}
		}
		Camera[] otherCameras = Camera.allCameras;
		for (int i = 0; i < otherCameras.Length; i++)
		{
            // Skips the main camera and any camera whose GameObject sits on the UI layer.
            if(!(otherCameras[i] == ThirdPersonCameraHall.mainCamera) && otherCameras[i].gameObject.layer != layerUI)
            {
                otherCameras[i].layerCullDistances = cameraDist;
            }
			
		}
    }
}


    /// <summary>
    /// Singleton that starts a cutscene through the Lua function CGManager.Play and calls a C#
    /// handler when the finish message arrives.
    /// </summary>
    public class CGSys
    {
        /// <summary>
        /// 回调参数
        /// </summary>
        public enum CALLBACK_CONTEXT
        {
            SCENARIO = 1        //剧情
        }


        private Action _playFinishHandler;
        private bool _finishListenerAdded;

        private static CGSys instance;
        public static CGSys Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new CGSys();
                }
                return instance;
            }
        }

        /// <summary>
        /// If the Lua function is not found nothing is played, the handler is not stored and it
        /// will never be called.
        /// </summary>
        public void PlayCG(Action finishHandler, string fileName = "cg_firstTime")
        {
            LuaInterface.LuaFunction func = null;
            string funcName = "CGManager.Play";

            func = LuaClient.GetMainState().GetFunction(funcName);


            if (func != null)
            {
                // Only the latest handler is kept; a second PlayCG before the finish message
                // replaces the first.
                _playFinishHandler = finishHandler;
                func.BeginPCall();
                func.Push(fileName);
                func.Push((object)null);
                func.Push(1920);
                func.Push(1080);
                func.Push((object)null);
                func.Push((object)null);
                func.Push((object)null);
                func.Push(true);
                func.PCall();
                func.EndPCall();

                // The message listener is registered once for the lifetime of the singleton, so
                // repeated plays do not stack callbacks.
                if (!_finishListenerAdded)
                {
                    Messenger.AddListener<object>("MSG_ON_CG_FINISH", Finished);
                    _finishListenerAdded = true;
                }

                // Releases the reference to the Lua function fetched for this call; the next
                // PlayCG fetches it again.
                func.Dispose();
                func = null;
            }
        }


        /// <summary>
        /// The handler is not cleared after running, so every later finish message calls it again
        /// until PlayCG stores a different one.
        /// </summary>
        private void Finished(object context)
        {
            if(_playFinishHandler != null)
            {
                _playFinishHandler();
            }
        }
    }

/// <summary>
/// Wrapper around a pooled chain-lightning GameObject and its UVChainLightning4Best component, with
/// a unique ID assigned each time it is handed out.
/// </summary>
public class ChainLightning
{
    public string resPath;
    public uint resUID;

    //该Chain的UID，用来区分不同的Chain
    public ulong UID { get; set; }

    // 当前挂载特效的对象
    Transform m_transform;

    public GameObject gameObject
    {
        get
        {
            return m_gameObject;
        }
        // Assigning a different object marks the wrapper dirty so the next Init binds the
        // component again; assigning null keeps the previously cached transform.
        set
        {
            if (m_gameObject != value)
            {
                m_bObjDirty = true;
                m_gameObject = value;
                if(m_gameObject != null)
                {
                    m_transform = m_gameObject.transform;
                }
            }
        }
    }
    GameObject m_gameObject;

    UVChainLightning4Best m_UVCLComp;

    public dataconfig.EffectConfig effectCfg = dataconfig.EffectConfig.DummyObj;

    public Transform transForm
    {
        get
        {
            return m_transform;
        }
    }

    public bool needUpdate = true;

    private bool m_bObjDirty = true;

    /// <summary>
    /// gameObject must be set first, since the component is read through the cached transform; the
    /// component is bound and its distance recorded only once per assigned object.
    /// </summary>
    public void Init(dataconfig.EffectConfig effectConfig)
    {
        if (m_bObjDirty)
        {
            m_bObjDirty = false;
            m_UVCLComp = transForm.GetComponent<UVChainLightning4Best>();
            m_UVCLComp.fixbyDis = true;
            m_UVCLComp.RecordDis();
        }

        effectCfg = effectConfig;
        needUpdate = true;
    }

    /// <summary>
    /// This and the other control methods do nothing until Init has bound the component.
    /// </summary>
    public void SetStartPos(Vector3 startPos)
    {
        if (m_UVCLComp != null)
        {
            m_UVCLComp.startPos = startPos;
        }
    }

    public void SetEndPos(Vector3 endPos)
    {
        if (m_UVCLComp != null)
        {
            m_UVCLComp.endPos = endPos;
        }
    }

    public void Stop()
    {
        if (m_UVCLComp != null)
        {
            m_UVCLComp.StopEx();
        }
    }

    public void Start()
    {
        if (m_UVCLComp != null)
        {
            m_UVCLComp.StartEx();
        }
    }
}

/// <summary>
/// Singleton pool of ChainLightning objects keyed by resource path; pooled objects are parked under
/// a root object that survives scene loads.
/// </summary>
public class ChainLightningFactory
{
    private static ChainLightningFactory s_instance = null;
    /// <summary>
    /// RecoveryChain adds while the list holds 15 or fewer, so a list can reach 16; PreCreateChain
    /// stops preloading at 15.
    /// </summary>
    private static uint POOL_NUM = 15;
    private ulong m_counter;

    private static GameObject m_root = null;

    /// <summary>
    /// The first access creates the pool root far away and marks it DontDestroyOnLoad before
    /// creating the factory.
    /// </summary>
    public static ChainLightningFactory Instance
    {
        get
        {
            if (s_instance == null)
            {
                m_root = new GameObject();
                m_root.name = "ChainLightningPool";
                m_root.transform.position = UtilTool.VECTOR3_FARAWAY;
                GameObject.DontDestroyOnLoad(m_root);

                s_instance = new ChainLightningFactory();
            }

            return s_instance;
        }
    }

    Dictionary<string, List<ChainLightning>> m_CL_pool = new Dictionary<string, List<ChainLightning>>();

    private ChainLightningFactory() { }

    /// <summary>
    /// Takes the first pooled chain for the path or loads one synchronously when the pool is empty.
    /// </summary>
    public ChainLightning GetNewChain(string resPath)
    {
        ChainLightning returnCL = null;

        if (m_CL_pool.ContainsKey(resPath) == false || m_CL_pool[resPath].Count == 0)
        {
            returnCL = CreateChain(resPath);
        }
        else
        {
            returnCL = m_CL_pool[resPath][0];
            m_CL_pool[resPath].Remove(returnCL);

            // Detaches from the pool root so the caller can position and parent it.
            returnCL.transForm.parent = null;
        }

        // IDs increase by one per hand-out, starting at 1, so a reused object gets a new ID each
        // time.
        ++m_counter;
        returnCL.UID = m_counter;

        returnCL.resPath = resPath;
        return returnCL;
    }

    /// <summary>
    /// Stops the effect and parks it under the root at local origin; when the list already holds
    /// more than POOL_NUM entries the GameObject is destroyed instead.
    /// </summary>
    public void RecoveryChain(ChainLightning Chain)
    {         
        Chain.Stop();
        string resPath = Chain.resPath;
        if (!m_CL_pool.ContainsKey(resPath))
        {
            m_CL_pool[resPath] = new List<ChainLightning>();
        }

        // Example: a list holding 15 accepts one more (16); a list holding 16 destroys the
        // returned chain.
        if (m_CL_pool[resPath].Count > POOL_NUM)
        {
            //节点池要满了，试试销毁这个节点
            GameObject.Destroy(Chain.gameObject);
            return;
        }    

        m_CL_pool[resPath].Add(Chain);        
        Chain.transForm.parent = m_root.transform;
        Chain.transForm.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Loads one chain in the background and puts it straight into the pool; empty paths and full
    /// pools are skipped.
    /// </summary>
    public void PreCreateChain(string resPath)
    {
        if (string.IsNullOrEmpty(resPath))
        {
            return;
        }

        if (m_CL_pool.ContainsKey(resPath) && m_CL_pool[resPath].Count >= POOL_NUM)
        {
            return;
        }

        // Init binds the effect component before pooling, so a chain taken from the pool is ready
        // without another load.
        CreateChainAsync(resPath, (ChainLightning newChain) =>
        {
            if (newChain != null)
            {
                newChain.Init(dataconfig.EffectConfig.DummyObj);
                RecoveryChain(newChain);
            }
        });
    }

    /// <summary>
    /// Loads the prefab synchronously, keeping the load handle in resUID for later unloading; an
    /// empty path returns null.
    /// </summary>
    private ChainLightning CreateChain(string resPath)
    {
        GameObject pkGameObject = null;
        uint uid = 0;
        if (!string.IsNullOrEmpty(resPath))
        {
            GameObject prefab;
            uid = BuilderHelper.LoadResourcesSync(resPath, out prefab);
            pkGameObject = GameObject.Instantiate(prefab);
        }
        else
        {
            return null;
        }

        // gameObject is assigned before the transForm initializer because transForm reads the
        // transform that the gameObject setter caches.
        ChainLightning res = new ChainLightning { 
            resPath = resPath, 
            gameObject = pkGameObject, 
            transForm = {
                position = Vector3.zero,
            },
            resUID = uid,
        };
        return res; 
    }

    /// <summary>
    /// Releases the loaded resource through its handle; the GameObject itself is not destroyed
    /// here.
    /// </summary>
    public void UnLoadChain(ChainLightning Chain)
    {
        BuilderHelper.UnloadResource(ref Chain.resUID);
    }

    /// <summary>
    /// 异步加载
    /// </summary>
    /// <param name="resPath"></param>
    /// <param name="act"></param>
    private void CreateChainAsync(string resPath, System.Action<ChainLightning> act)
    {
        // The callback is never invoked when the load returns no prefab.
        BuilderHelper.LoadResourcesAsync(resPath, (uint uid, GameObject prefab) =>
        {
            if (prefab == null)
            {
                return;
            }

            var newChain = new ChainLightning
            {
                resPath = resPath,
                gameObject = GameObject.Instantiate(prefab),
                resUID = uid,
                transForm = {
                    position = Vector3.zero,
                } 
            };
            if (act != null)
            {
                act(newChain);
            }
        });
    }
}
