/*
 * When triggered, picks one random equipped skill from the configured list. If that skill is
 * cooling down or executing, its cooldown is reset; otherwise the owner gets the buff paired with
 * the skill in params3. InitSkillData builds two parallel lists, the matching skill IDs and their
 * positions in params2, from a hero's UI slots 1 to 4 or from a monster's skill list. For heroes,
 * the lists are rebuilt whenever MSG_HERO_SKILL_CONFIGDATA_CHANGE fires. Init_Impl subscribes to
 * that message and UnInit_Impl unsubscribes.
 */
using System;
using System.Collections.Generic;
using dataconfig;
using NS_Actor;
using NS_Monster;
using NS_SkillSys;
using UnityEngine;

public class BuffTARefreshCDOrAddBuff : BuffTriggeredAction
{
    /// <summary>
    /// Skill IDs the owner has that also appear in params2, in slot or list order.
    /// </summary>
    private List<int> m_equipSkillIDList = new List<int>();
    //技能对应的索引
    private List<int> m_skillIndex = new List<int>();
    public BuffTARefreshCDOrAddBuff()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REFRESH_CD;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        IActor owner = m_triggerLogic.GetOwner();

        if (owner.IsHero)
        {
            // Only heroes subscribe, but UnInit_Impl removes the listener for every owner.
            Messenger.AddListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE",OnHeroSkillCfgChange);
        }

        InitSkillData();
    }

    protected override void UnInit_Impl()
    {
        Messenger.RemoveListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE", OnHeroSkillCfgChange);
        base.UnInit_Impl();
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        if(m_equipSkillIDList.Count <=0)
            return;
        // Integer Random.Range excludes the upper bound, so every list entry can be chosen.
        int randomIndex = UnityEngine.Random.Range(0, m_equipSkillIDList.Count);

        int skillID = m_equipSkillIDList[randomIndex];

        IActor owner = m_triggerLogic.GetOwner();

        SkillInfo skill = owner.skillCtrl.GetSkillInCtrlByID((uint) skillID, false);
        //重置CD
        if (skill.IsInCD() || skill.IsInExcute())
        {
            // A hero's input controller resets through ResetCDBySkillID; other controllers reset
            // the SkillInfo directly.
            SkillInputCtrl inputCtrl = owner.skillCtrl as SkillInputCtrl;
            if (inputCtrl != null)
            {
                inputCtrl.ResetCDBySkillID(skillID);
            }
            else
            {
            skill.ResetCD();
            }
        }
        else
        {
            // Example: params2 [11,12,13] and params3 [901,902,903], with 13 and 11 in the hero's
            // slots, give lists [13,11] and [2,0]; picking 13 adds buff 903.
            int index = m_skillIndex[randomIndex];
            //添加buff
            uint buffLevel = (uint)System.Math.Max(m_triggerLogic.GetBuffParent().BuffLevel, 1);
            // If params3 is too short for the index, no buff is added.
            if (m_params3.Count > index)
            {
                uint buffID = (uint)m_params3[index];

                owner.AddBuffOrPerf(buffID, m_triggerLogic.GetBuffParent().HitCaster, buffLevel);
            }
        }
    }

    void InitSkillData()
    {
        m_equipSkillIDList.Clear();
        m_skillIndex.Clear();
        IActor owner = m_triggerLogic.GetOwner();
        if (owner.IsHero)
        {
            //技能槽0为普通技能槽
            int maxIndex = 5;
            //普通技能
            int startIndex = 1;
            //技能
            for (int index = startIndex, len = maxIndex; index < len; ++index)
            {
                SkillInputCtrl inputSKillCtrl = owner.skillCtrl as SkillInputCtrl;
                // The cast to SkillInputCtrl is used only for heroes; slot 0 is skipped as the
                // normal-attack slot.
                int skillID = inputSKillCtrl.GetUISkillByIndex(index);

                // IndexOf returns the first match, so a skill ID repeated in params2 maps to its
                // first position.
                int skillIndex = m_params2.IndexOf(skillID);
                if (skillIndex != -1)
                {
                    m_equipSkillIDList.Add(skillID);
                    m_skillIndex.Add(skillIndex);
                }
            }
        }
        else if (owner.IsMonster)
        {
            IMonster monster = owner as IMonster;
            MonsterProperty prop = monster.GetMonsterProperty();
            
            for (int index = 0; index < prop.skilllist.Count; ++index)
            {
                int skillID = (int)prop.skilllist[index];
                int skillIndex = m_params2.IndexOf(skillID);
                if (skillIndex != -1)
                {
                    m_equipSkillIDList.Add(skillID);
                    m_skillIndex.Add(skillIndex);
                }
            }
                
        }
    }

    void OnHeroSkillCfgChange()
    {
        InitSkillData();
    }
}
