/*
 * Keeps four statistics tables per actor: damage dealt, healing dealt, damage taken and healing
 * taken. The refresh methods route each record by hurtKey: 3 counts as healing, and any other
 * value counts as damage. Records for the taken tables are stored with the hit actor first. Each
 * refresh also sets the inherited m_actor to the actor whose side is being recorded.
 */
using UnityEngine;
using UnityEngine.UI;


public class HurtStatisticsActor : HurtStatisticsData
{
    enum StatisticType : int
    {
        Hurt = 0,
        Cure = 1,
        BeHurt = 2,
        BeCure = 3,
    }
    /// <summary>
    /// Any value other than 1, 2 or 3, including 0 or a negative number, returns the damage-dealt
    /// table.
    /// </summary>
    public HurtStatisticsTable GetTable(int hurtType)
    {
        if (hurtType == (int)StatisticType.Cure)
        {
            return m_cureTable;
        }
        else if (hurtType == (int)StatisticType.BeHurt)
        {
            return m_beHurtTable;
        }
        else if (hurtType == (int)StatisticType.BeCure)
        {
            return m_beCureTable;
        }

        return m_hurtTable;
    }
    public void RefreshHurtData(NS_Actor.IActor caster, NS_Actor.IActor hit, uint skillID, int hurtKey, long damage)
    {
        m_actor = caster;
        if (hurtKey == 3)
        {
            m_cureTable.RefreshData(caster, hit, skillID, hurtKey, damage);
        }
        else
        {
            m_hurtTable.RefreshData(caster, hit, skillID, hurtKey, damage);
        }
    }
    /// <summary>
    /// Swaps caster and hit before refreshing, so the hit actor is recorded as the table's owner.
    /// </summary>
    public void RefreshBeHurtData(NS_Actor.IActor caster, NS_Actor.IActor hit, uint skillID, int hurtKey, long damage)
    {
        m_actor = hit;
        if (hurtKey == 3)
        {
            m_beCureTable.RefreshData(hit, caster, skillID, hurtKey, damage);
        }
        else
        {
            m_beHurtTable.RefreshData(hit, caster, skillID, hurtKey, damage);
        }
    }
    private HurtStatisticsTable m_hurtTable = new HurtStatisticsTable();
    private HurtStatisticsTable m_cureTable = new HurtStatisticsTable();
    private HurtStatisticsTable m_beHurtTable = new HurtStatisticsTable();
    private HurtStatisticsTable m_beCureTable = new HurtStatisticsTable();

}
