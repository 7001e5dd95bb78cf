/*
 * Base class for per-actor components, with one object pool per ComponentType shared by all
 * subclasses. NewComponent takes an instance from the pool for its type, and Initialize binds it
 * to an actor. Uninitialize resets the instance and returns it to the pool, except for a fixed set
 * of hero component types, which are only detached.
 */
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using Utility;

public class BaseComponent
{
    protected static float s_commonFarDis = 600.0f;

    protected NS_Actor.IActor m_actor;
    protected ComponentType m_type;

    /// <summary>
    /// Pools are created on demand per type; the capacity passed on the first request for a type is
    /// the one that is kept.
    /// </summary>
    private static Dictionary<int, SelfObjectPool< BaseComponent > > dictPool = new Dictionary<int, SelfObjectPool< BaseComponent > >();
    public static T NewComponent<T>(ComponentType ct, int max = 50) where T : BaseComponent, new()
    {
        int key = (int)ct;
        if(!dictPool.ContainsKey(key))
        {
            SelfObjectPool<BaseComponent> newPool = new SelfObjectPool<BaseComponent>(max);
            dictPool.Add(key, newPool);
        }
        return dictPool[key].CreateObject<T>();
    }

    /// <summary>
    /// Pre-creation only runs when no pool exists yet for the type; once NewComponent or an earlier
    /// call has made one, num is ignored.
    /// </summary>
    public static void PreCreateComponet<T>(int num, ComponentType ct) where T : BaseComponent, new()
    {
        int key = (int)ct;
        if (!dictPool.ContainsKey(key))
        {
            SelfObjectPool<BaseComponent> newPool = new SelfObjectPool<BaseComponent>(50);
            dictPool.Add(key, newPool);
            newPool.PreCreateObject<T>(num);
        }
    }

    public virtual void Initialize( NS_Actor.IActor actor)
    {
        m_actor = actor;
    }

    /**
     *组件属性重新导入，资源基础信息不能变动 模式 技能 仅配置数值加成
     */
    public virtual void ReimportRes()
    {

    }

    public virtual void OnEnable()
    {

    }

    public virtual void OnDisable()
    {

    }

    public virtual void Update()
    {

    }

    public virtual void Uninitialize()
    {
        // When the owner is a hero, components of the four types in IsHeroGlobalComp lose their
        // actor link but are neither reset nor pooled.
        if (m_actor != null && m_actor.IsHero && IsHeroGlobalComp())
        {
            m_actor = null;
            return;
        }
        // A component whose type never had a pool is simply detached, without Reset.
        if (dictPool.ContainsKey((int)m_type))
        {
            Reset();
            dictPool[(int)m_type].RecoverObject(this);
        }
        m_actor = null;
    }

    public virtual void Reset()
    {
        
    }

    public virtual bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    private bool IsHeroGlobalComp()
    {
        if(m_type == ComponentType.COMP_EQUIP2_SKILL_PERF_CTRL || m_type == ComponentType.COMP_ATTR_CALC_CTRL || m_type == ComponentType.COMP_ANGER_SKILL || m_type == ComponentType.COMP_SKILL_CTRL)
        {
            return true;
        }
        return false;
    }

    public NS_Actor.IActor GetActor()
    {
        return m_actor;
    }

    public ComponentType GetComponentType()
    {
        return m_type;
    }
}
