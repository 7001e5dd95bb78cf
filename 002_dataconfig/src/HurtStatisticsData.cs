/*
 * Base record shared by the map, table, skill, hurt-type and target damage statistics nodes. It
 * holds the counters, the hurt total, min/avg/max values and a ratio. Parent nodes call its
 * helpers after updating a child: SetHurt re-sums the children's totals into m_hurt, SetChildRatio
 * then stores each child's share, and Sort orders the display list by hurt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using cs;
using dataconfig;

public class HurtStatisticsData
{
    protected UInt32 m_id;
    protected IActor m_actor;
    protected Int32 m_hitCount;
    protected Int32 m_advancedCount;
    protected Int32 m_dodgeCount;
    protected Int32 m_otherCount;
    /// <summary>
    /// Starts at Int64.MaxValue so that the first Math.Min in a subclass takes the first damage
    /// value.
    /// </summary>
    protected Int64 m_minHurt = Int64.MaxValue;
    protected Int64 m_avgHurt;
    protected Int64 m_maxHurt;
    protected Int32 m_count;
    protected Int64 m_hurt;
    protected float m_ratio;
    protected string m_name;
    protected UInt32 m_time;
    protected UInt32 m_duration;

    private const float SORT_TIME = 5f;
    private float m_sortTime;

    public UInt32               ID                      { get { return m_id; } }
    public IActor               Actor                   { get { return m_actor; } }
    public Int32                HitCount                { get { return m_hitCount; } }
    public Int32                AdvancedCount           { get { return m_advancedCount; } }
    public Int32                DodgeCount              { get { return m_dodgeCount; } }
    public Int32                OtherCount              { get { return m_otherCount; } }
    /// <summary>
    /// These Lua-facing getters wrap the 64-bit values as LuaInteger64.
    /// </summary>
    public LuaInterface.LuaInteger64 MinHurt               { get { return m_minHurt; } }
    public LuaInterface.LuaInteger64 AvgHurt               { get { return m_avgHurt; } }
    public LuaInterface.LuaInteger64 MaxHurt               { get { return m_maxHurt; } }
    public Int32                Count                   { get { return m_count; } }
    public LuaInterface.LuaInteger64 Hurt64                  { get { return m_hurt; } }
    public Int64                Hurt                    { get { return m_hurt; } }
    public float                Ratio                   { get { return m_ratio; } set { m_ratio = value; } }
    public virtual string       Name                    { get { return m_name; } }
    public virtual UInt32       Time                    { get { return m_time; } set { m_time = value; } }
    public virtual UInt32       Duration                { get { return m_duration; } set { m_duration = value; } }
    
    /// <summary>
    /// Recomputes the total from scratch by summing the children. An empty dictionary gives 0.
    /// </summary>
    protected void SetHurt<TKey>(Dictionary<TKey, HurtStatisticsData> dataDic)
    {
        m_hurt = 0;

        foreach (HurtStatisticsData data in dataDic.Values)
        {
            m_hurt += data.Hurt;
        }
    }

    /// <summary>
    /// Uses the current m_hurt, so it must run after SetHurt. For example, children with 30 and 70
    /// get 0.3 and 0.7. When the total is 0, the old ratios are left unchanged.
    /// </summary>
    protected void SetChildRatio<TKey>(Dictionary<TKey, HurtStatisticsData> dataDic)
    {
        if (m_hurt > 0)
        {
            foreach (HurtStatisticsData data in dataDic.Values)
            {
                data.Ratio = data.Hurt / (float)m_hurt;
            }
        }
    }

    /// <summary>
    /// Throttled per instance: the list is sorted only when more than SORT_TIME real seconds have
    /// passed since this node last sorted. Between sorts, the list can be out of order.
    /// </summary>
    protected void Sort(List<HurtStatisticsData> data)
    {
        if (UnityEngine.Time.realtimeSinceStartup - m_sortTime > SORT_TIME)
        {
            m_sortTime = UnityEngine.Time.realtimeSinceStartup;

            if (data.Count > 1)
            {
                data.Sort(SortByHurt);
            }
        }
    }

    /// <summary>
    /// Orders by Hurt, largest first.
    /// </summary>
    private int SortByHurt(HurtStatisticsData a, HurtStatisticsData b)
    {
        return b.Hurt.CompareTo(a.Hurt);
    }
}
