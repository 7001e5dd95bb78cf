/*
 * Ties one buff trigger config row to its runtime parts: a condition, an action and target
 * filters. Create only stores IDs and owners. Init loads the config by ID and level, builds the
 * condition with OnTriggerStart as its callback, the action through BuffTAFactory and one filter
 * per triggerTarget entry, then starts the condition. Update and SendMessage forward to the
 * condition. When the condition fires, OnTriggerStart gathers targets from every filter, runs the
 * action, and may flag the parent buff for deletion. Actions read owner, parent buff, CD and skill
 * targets through the getters.
 */
using dataconfig;
using System.Collections.Generic;
using Framework;
using LuaInterface;
using NS_Actor;
using NS_Battle;

/// <summary>
/// Buff的触发逻辑类
/// </summary>
public class BuffTriggerLogic
{
    private uint m_configID = 0;
    private int m_lv = 0;
    private IActor m_owner = null;
    private BuffSkillProperty m_buffParent = null;

    BuffTriggerCfg m_config = BuffTriggerCfg.DummyObj;
    BuffTriggerCondition m_triggerCondition = null;
    BuffTriggeredAction m_triggeredAction = null;
    List<BuffTriggerTargetFilter> m_triggerTargetFilterList = new List<BuffTriggerTargetFilter>();
    /// <summary>
    /// Cleared and refilled by GenerateTarget on every trigger, so its contents change on the next
    /// trigger.
    /// </summary>
    List<IActor> m_targetActorList = new List<IActor>();
    /// <summary>
    /// Holds the list given to SetSkillTargets without its first element.
    /// </summary>
    List<ulong> m_skillTargets = new List<ulong>();

    /// <summary>
    /// 创建一个触发逻辑
    /// </summary>
    /// <param name="configID">触发配置表ID</param>
    /// <param name="owner">buff的持有者的actor</param>
    /// <param name="ownerBuff">buff的持有者的buffparent</param>
    /// <returns></returns>
    public static BuffTriggerLogic Create(uint configID, int level, IActor owner, BuffSkillProperty ownerBuff)
    {
        // Only fields are set here; nothing is loaded or started until Init is called.
        BuffTriggerLogic BTLogic = new BuffTriggerLogic();
        BTLogic.m_configID = configID;
        BTLogic.m_owner = owner;
        BTLogic.m_buffParent = ownerBuff;
        BTLogic.m_lv = level;
        return BTLogic;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // The config is looked up by ID and level together, so the same ID at another level can
        // carry different parameters.
        m_config = GameKernel.GetDataCenter().GetResBinData().GetBuffTriggerConfigByTwoKey(m_configID, (uint)m_lv);
        //初始化触发条件Object
        m_triggerCondition = BuffTCFactory.Instance.CreateByType(this,
            (BuffTCFactory.BuffTriggerConditionType)m_config.triggerCondition, (List<int>)m_config.triggerParams1, (List<int>)m_config.triggerParams2, (List<int>)m_config.triggerParams3, m_config.probability, m_config.cdTime, m_config.triggerDelay, (List<uint>)m_config.conditionTarget);
        //添加触发回调
        m_triggerCondition.AddTriggerCB(OnTriggerStart);
        //初始化触发后的执行Object
        m_triggeredAction = BuffTAFactory.Instance.CreateByType(this, (BuffTAFactory.BuffTriggerActionType)m_config.triggerLogicID,
            (List<int>)m_config.logicParams1, (List<int>)m_config.logicParams2, (List<int>)m_config.logicParams3);
        //初始化目标筛选器
        for (int i = 0; i < m_config.triggerTarget.Count; ++i)
        {
            // Every filter gets the same five target parameter lists; one filter is created per
            // triggerTarget entry, in order.
            m_triggerTargetFilterList.Add(BuffTTFFactory.Instance.CreateByType(this, (BuffTTFFactory.BuffTriggerTargetFilterType)m_config.triggerTarget[i],
                (List<int>)m_config.targetParams1, (List<int>)m_config.targetParams2
                , (List<int>)m_config.targetParams3, (List<int>)m_config.targetParams4
                , (List<int>)m_config.targetParams5));
        }
        //开始起效
        m_triggerCondition.Start();
    }
    /// <summary>
    /// 反初始化
    /// </summary>
    public void UnInit()
    {
        if (m_triggerCondition != null)
        {
            m_triggerCondition.UnInit();
            m_triggerCondition = null;
        }
        if (m_triggeredAction != null)
        {
            m_triggeredAction.UnInit();
            m_triggeredAction = null;
        }
        for (int i = 0; i < m_triggerTargetFilterList.Count; ++i)
        {
            m_triggerTargetFilterList[i].UnInit();
        }
    }

    public void ResetData()
    {

    }
    /// <summary>
    /// update
    /// </summary>
    /// <param name="timeNow"> 当前时间</param>
    public void Update(float timeNow)
    {
        // Before Init or after UnInit the condition is null, and Update does nothing.
        if (m_triggerCondition != null)
        {
            m_triggerCondition.Update(timeNow);
        }
    }
    /// <summary>
    /// 触发开始
    /// </summary>
    private void OnTriggerStart()
    {
        if (m_buffParent == null)
        {
            Debugger.LogWarning("buff is null???. buffTriggerLogic");
            return;
        }

        // A buff already marked for removal fires nothing, and delSelf is not applied again.
        if (m_buffParent.ShouldDelSelf())
        {
            return;
        }

        if (m_triggeredAction != null)
        {
            // Targets are rebuilt right before each action, so the filters see the state at
            // trigger time.
            GenerateTarget();
            m_triggeredAction.OnTriggerStart(m_targetActorList);
        }
        //是否删除自己
        if (m_config.delSelf == 1)
        {
            // With delSelf 1 the buff is flagged after the action runs, and also when there is no
            // action.
            m_buffParent.SetDelFlag();
        }
    }

    /// <summary>
    /// 发消息
    /// </summary>
    /// <param name="messageID">消息唯一ID</param>
    public void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if (m_triggerCondition != null)
        {
            m_triggerCondition.SendMessage(messageID, param, paramList);
        }
    }
    /// <summary>
    /// 获取所有符合条件的Actor
    /// </summary>
    void GenerateTarget()
    {
        m_targetActorList.Clear();
        // Results of all filters are joined in filter order; an actor returned by two filters
        // appears twice.
        for (int i = 0; i < m_triggerTargetFilterList.Count; i++)
        {
            // Filters share one static list, so each result is copied out before the next filter
            // clears it.
            List<IActor> targetList = m_triggerTargetFilterList[i].GetTargetList();
            for (int j = 0; j < targetList.Count; j++)
            {
                m_targetActorList.Add(targetList[j]);
            }
        }
    }

    public IActor GetOwner()
    {
        return m_owner;
    }

    public int GetLevel()
    {
        return m_lv;
    }
    public BuffSkillProperty GetBuffParent()
    {
        return m_buffParent;
    }
    public uint GetBuffParentId()
    {
        if (m_buffParent != null)
        {
            return m_buffParent.BuffCfg.nBuffID;
        }

        // Returns 0 when there is no parent buff.
        return 0;
    }
    public uint GetID()
    {
        if (!m_config.Invalid())
        {
            return m_config.ID;
        }
        return 0;
    }
    //最先应用这个的buffdata，在战斗具体逻辑里，用于传递数据。
    public void SetSkillTargets(List<ulong> list)
    {
        m_skillTargets.Clear();

        if (list == null)
        {
            return;
        }
        // Starts at index 1, so the first entry is dropped: [a,b,c] keeps [b,c].
        for (int i = 1; i < list.Count; ++i)
        {
            m_skillTargets.Add(list[i]);
        }
    }

    public void ClearSkillTargets()
    {
        m_skillTargets.Clear();
    }

    public List<ulong> GetSkillTargetList()
    {
        // Returns the live list, so later SetSkillTargets or ClearSkillTargets calls change what
        // callers hold.
        return m_skillTargets;
    }

    public float GetConditionCD()
    {
        if (m_triggerCondition != null)
        {
            return m_triggerCondition.GetCD();
        }

        // Returns 0 when there is no condition, which BuffTARefreshTriggerCD treats as not cooling
        // down.
        return 0;
    }

    /// <summary>
    /// The default -1 is passed on unchanged; the result tells whether a condition existed.
    /// </summary>
    public bool ResetConditionCD(float reduceTiemr = -1)
    {
        if (m_triggerCondition != null)
        {
            m_triggerCondition.ResetCD(reduceTiemr);
            return true;
        }

        return false;
    }
}
