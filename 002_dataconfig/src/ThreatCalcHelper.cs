/*
 * Works out monster threat values from two global config numbers, each read once and cached. The
 * value -1 marks a number that is not yet loaded, so a config value of -1 would be read again on
 * every access. AttackHero scales the hero's damage taken by its share of max HP.
 */
using UnityEngine;
using NS_Actor;
using Framework;
using Network;

 
 public class ThreatCalcHelper//计算公式
{
    static int m_ABHTreatValue = -1;
    static int m_AHTreatValue = -1;

    /// <summary>
    /// 受到攻击的威胁值（受到的伤害
    /// </summary>
    public static int ABHTreatValue
    {
        get
        {
            if (m_ABHTreatValue == -1)
                m_ABHTreatValue = (int)Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_MONSTER_ATTACKED_BY_HERO_THREAT_VALUE).GlobalValue;

            return m_ABHTreatValue;
        }
    }

    /// <summary>
    /// 主角攻击的威胁值（造成的伤害
    /// </summary>
    public static int AHTreatValue
    {
        get
        {
            if (m_AHTreatValue == -1)
                m_AHTreatValue = (int)Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_MONSTER_ATTACK_HERO_THREAT_VALUE).GlobalValue;
            return m_AHTreatValue;
        }
    }

    public static int AttackedByHero()
    {
        return ABHTreatValue;
    }

    /// <summary>
    /// Damage 50 against 1000 max HP with AHTreatValue 2 gives 0.05 × 100 / 0.1 × 2 = 100. Negative
    /// damage gives 0, and heroMaxHp must be nonzero for a meaningful result.
    /// </summary>
    public static int AttackHero(int damgeHP, int heroMaxHp)
    {
        if (damgeHP < 0)
            return 0;

        return (int)((float)damgeHP / heroMaxHp * 100.0f / 0.1f * AHTreatValue);
    }
}
