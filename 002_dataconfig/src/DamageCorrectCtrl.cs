/*
 * Adjusts an actor's incoming damage and healing through whichever shield, share-hurt,
 * lock-damage, restrict-damage and immunity buffs are attached to it. DamageCorrectCtrl holds one
 * slot per buff kind, except restrict-damage buffs, which are kept in a list. It applies the buffs
 * in two passes. The first pass, CorrectAfer211 or CorrectAferDot, works on a double while the
 * skill's result is built. The second pass, CorrecBeforeDamage, works on the final long just
 * before HP changes. Negative values are damage and positive values are healing, so most
 * corrections only act when the value is below zero. ImmuneCtrl decides whether a buff config may
 * be applied, based on the latest immunity buff.
 */
using System;
using System.Collections.Generic;
using AttributeCalcSys;
using Framework;
using NS_Battle;
using NS_SkillSys;
using NS_Actor;
using UnityEngine;

/// <summary>
/// Registers itself on the actor in Initialize, so buff code reaches it through
/// actor.DamageCorrectCtrl rather than holding its own reference.
/// </summary>
public class DamageCorrectCtrl : BaseComponent
{
    public DamageCorrectCtrl()
    {
        m_type = ComponentType.COMP_DAMAGE_CORRECT;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        actor.DamageCorrectCtrl = this;
    }

    public override void Uninitialize()
    {
        // Buff references are dropped before the actor's back-reference is cleared, so no buff
        // stays reachable after teardown.
        Reset();
        if (m_actor != null)
        {
            m_actor.DamageCorrectCtrl = null;
        }
        base.Uninitialize();
    }

    public override void Reset()
    {
        base.Reset();
        m_shield = null;
        m_ShareHurt = null;
        m_LockDamage = null;
        m_RestrictDamageList.Clear();
        m_RestrictDamage = null;
    }

    //护盾
    public void AddShieldBuff(BuffShield buff)
    {
        // There is one shield slot, so adding a second shield replaces the first.
        m_shield = buff;
    }

    public void RemoveShieldBuff(BuffShield buff)
    {
        // The slot is cleared only if it still holds this exact instance, so removing a buff that
        // was already replaced leaves the newer one in place.
        if (m_shield == buff)
        {
            m_shield = null;
        }
    }

    /// <summary>
    /// 获取护盾方向
    /// </summary>
    /// <returns></returns>
    public int GetBuffShieldDirection(Vector3 attackBeginPos)
    {
        if (m_shield != null)
        {
            return (int)m_shield.CalcDirection(attackBeginPos);
        }

        // Returns -1 when no shield is attached, and otherwise the shield's direction enum as an
        // int.
        return -1;
    }

    //减伤护盾
    public void AddShareDamageBuff(BuffShareHurt buff)
    {
        m_ShareHurt = buff;
    }

    public void RemoveShareDamageBuff(BuffShareHurt buff)
    {
        if (m_ShareHurt == buff)
        {
            m_ShareHurt = null;
        }
    }

    // 免伤
    public bool IsNeedLockDamage()
    {
        return m_LockDamage != null;
    }

    public void LockDamage(ref long damageValue)
    {
        if (IsNeedLockDamage())
        {
            m_LockDamage.LockDamage(ref damageValue);
        }
    }

    public void AddLockDamageBuff(BuffLockDamage buff)
    {
        m_LockDamage = buff;
    }

    public void RemoveLockDamageBuff(BuffLockDamage buff)
    {
        if (m_LockDamage == buff)
        {
            m_LockDamage = null;
        }
    }

    public virtual void AddHurtByHp(IActor caster, ref double damageValue)
    {
        if (caster.AttributeCalcCtrl == null) return;
        double OB_PartAAdd = 0;//部位受击增伤
        // The bonus is read from the caster's active-skill values, and only for damage (negative
        // values); healing leaves the bonus at 0 and returns below.
        if (damageValue < 0)
        {
            OB_PartAAdd = caster.AttributeCalcCtrl.GetActiveSkillVal((UInt32)SpecialType.Buff_PartAAdd);//部位受击增伤
        }
        // Also returns for a zero or negative bonus, so the bonus can only make damage larger. For
        // example, with a bonus times CoefRate of 0.2, a value of -1000 becomes -1000 * 0.2 +
        // -1000 = -1200.
        if (OB_PartAAdd < double.Epsilon) return;
        double OB_PartACoefRate = OB_PartAAdd * AttributeComponet.CoefRate;
        double finalDamageValue = damageValue * OB_PartACoefRate + damageValue;

        DebugCalcCompoent.AddHurtByHpLog(OB_PartAAdd, OB_PartACoefRate, damageValue, finalDamageValue);

        damageValue = finalDamageValue;
    }

    //最终受到治疗效果调整
    public virtual void FinalHPCorrect(ref long ulDamgeHp)
    {
        // No correction is applied in a network level.
        if (Framework.GameKernel.IsInNetLevel())
        {
            return;
        }

        if (m_actor.AttributeCalcCtrl == null) return;
        double a;

        // Positive values use the target's heal-received buff; zero and negative values use the
        // damage-received buff.
        if (ulDamgeHp > 0)
        {
            a = m_actor.AttributeCalcCtrl.GetBuffVal((UInt32)SpecialType.Buff_BeHealAdd); //受到治疗效果
        }
        else
        {
            a = m_actor.AttributeCalcCtrl.GetBuffVal((UInt32)SpecialType.Buff_BeDamageAdd); //受到伤害效果
        }

        if (Math.Abs(a - 0) < 1e-06) return;

        double coef = a * AttributeComponet.CoefRate;
        // The value is replaced by value times coef, not increased by it. For example, with coef
        // 1.5, -1000 becomes -1500; the cast to long truncates toward zero.
        long damgeHp = (long)(ulDamgeHp * coef);

        DebugCalcCompoent.AttrFinalHPCorrectLog(a, coef, ulDamgeHp, damgeHp);
        ulDamgeHp = damgeHp;
    }

    //限制上限量
    public void AddRestrictDamageBuff(BuffRestrictDamage buff)
    {
        // The same buff instance is never listed twice.
        if (!m_RestrictDamageList.Contains(buff))
        {
            m_RestrictDamageList.Add(buff);
        }
    }

    public void RemoveRestrictDamageBuff(BuffRestrictDamage buff)
    {
        if (m_RestrictDamageList.Contains(buff))
        {
            m_RestrictDamageList.Remove(buff);
        }
    }

    public void SortRestrictDamageBuff()
    {
        // Sorts in ascending order of restrict value, so index 0 holds the buff with the smallest
        // limit.
        m_RestrictDamageList.Sort(delegate (BuffRestrictDamage x, BuffRestrictDamage y)
        { return (x.GetRestrictDamageValue() - y.GetRestrictDamageValue()); });
    }

    public void RestrictDamageCorrect(ref long damageValue)
    {
        // Acts only on damage. The list is re-sorted on every hit because the buffs' restrict
        // values may have changed since they were added.
        if (damageValue < 0 && m_RestrictDamageList.Count > 0)
        {
            SortRestrictDamageBuff();
            m_RestrictDamage = m_RestrictDamageList[0];
            if (m_RestrictDamage != null)
            {
                m_RestrictDamage.DamageCorrect(ref damageValue);
            }
        }
    }

    //通用的
    public void CommonCorrect(IActor caster, Vector3 attackBeginPos,
      ref double damageValue)
    {
        //护盾
        if (m_shield != null && damageValue < 0)
        {
            m_shield.DamageCorrect(caster, attackBeginPos, ref damageValue);
        }
    }
    //此两个函数顺序 务必不要更改 
    //此方法是当技能上伤害结果之后的各类修正
    public void CorrectAferDot(IActor caster, Vector3 attackBeginPos,
        ref double damageValue)
    {
        // Damage-over-time ticks get only the shield correction.
        CommonCorrect(caster, attackBeginPos, ref damageValue);
    }
    //此方法是当技能出伤害的时候的各类修正
    public void CorrectAfer211(IActor caster, SkillInfo skillInfo, int damageType,
      CalcDamageStruct calcStruct,
      ref double damageValue)
    {
        // The bonus runs before the shield, so the shield sees the increased damage.
        AddHurtByHp(caster, ref damageValue);

        SkillProperty skillProperty = skillInfo.GetPropertyByOrder(calcStruct.PropertyOrder);
        // The attack origin used for the shield's direction check is the skill property's start
        // position if one exists for this order, and otherwise the position recorded when the
        // skill was cast.
        Vector3 attackBeginPos = skillProperty != null ? skillProperty.m_fStartPos : skillInfo.PosWhenCastSkill;

        //此方法是当技能上伤害结果之后的各类修正
        CommonCorrect(caster, attackBeginPos, ref damageValue);

        //减伤护盾
        if (m_ShareHurt != null && damageValue < 0)
        {
            // Share-hurt acts last and receives the damage left after the shield; it is skipped
            // once damage is no longer negative.
            m_ShareHurt.ShareDamage(damageType, caster, skillInfo, calcStruct, ref damageValue);
        }
    }

    //此方法是当技能真正打实行对他人造成伤害时候的处理  最终效果，这里的值不可以在进行修改了
    public void CorrecBeforeDamage(IActor caster, ref long damageValue)
    {
        // These run in a fixed order: heal/damage scaling first, then lock, then the upper-limit
        // clamp, so the clamp applies to the already-scaled value.
        FinalHPCorrect(ref damageValue);
        LockDamage(ref damageValue);
        RestrictDamageCorrect(ref damageValue);
    }

    BuffShield m_shield;
    BuffShareHurt m_ShareHurt;//减伤护盾
    BuffLockDamage m_LockDamage;
    private List<BuffRestrictDamage> m_RestrictDamageList = new List<BuffRestrictDamage>();//一段伤害限制上限
    BuffRestrictDamage m_RestrictDamage;
}

/// <summary>
/// Keeps the immunity buffs in the order they were added; only the last one is consulted.
/// </summary>
public class ImmuneCtrl : BaseComponent
{
    //-----------------免控---------------------
    List<BuffImmune> mBuffImmuneLists = new List<BuffImmune>() { };
    public ImmuneCtrl()
    {
        m_type = ComponentType.COMP_IMMUNE;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        actor.ImmuneCtrl = this;
    }

    public override void Uninitialize()
    {
        Reset();
        if (m_actor != null)
        {
            m_actor.ImmuneCtrl = null;
        }
        base.Uninitialize();
    }
    //以最后加入的免控buff为准
    public bool IsCanAddBuff2Immune(dataconfig.BuffConfig bc)
    {
        if (mBuffImmuneLists.Count > 0)
        {
            // An empty list allows every buff.
            return mBuffImmuneLists[mBuffImmuneLists.Count - 1].IsCanAddBuff(bc);
        }
        else return true;
    }
    public void AddImmuneBuff(BuffImmune buff)
    {
        // Duplicates are not filtered; Remove takes out only the first match, so an instance added
        // twice stays in effect once.
        mBuffImmuneLists.Add(buff);
    }
    public void RemoveImmuneBuff(BuffImmune buff)
    {
        if (mBuffImmuneLists.Contains(buff))
        {
            mBuffImmuneLists.Remove(buff);
        }
    }
}
