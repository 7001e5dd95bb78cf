/*
 * Maps a configured trigger-condition type to a new condition object and initialises it with the
 * buff's configuration. One lazily created instance is reached through Instance. CreateByType
 * picks the concrete class in a switch. It then passes the trigger logic, the three parameter
 * lists, probability, cooldown, delay and condition targets to the object's Init before returning
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffTCFactory
{
    /// <summary>
    /// The members before ENUM_BTC_TYPE_HURT take the implicit values 0 to 6, so inserting or
    /// reordering them renumbers them. Later members have explicit values with gaps. A new member
    /// needs its own case in CreateByType, or it falls to the default case.
    /// </summary>
    public enum BuffTriggerConditionType
    {
        ENUM_BTC_TYPE_NONE,                     //无触发条件
        ENUM_BTC_TYPE_ADD_BUFF,                 //当某效果生效时
        ENUM_BTC_TYPE_REMOVE_BUFF,              //当某效果移除时
        ENUM_BTC_TYPE_BY_TIMER,                 //定时触发
        ENUM_BTC_TYPE_PRE_DEATH,                //当自己马上死亡时
        ENUM_BTC_TYPE_CHECK_TARGET,             //定时检查连续条件，比如x秒内连续n人在范围内
        ENUM_BTC_TYPE_LAYER_CHANGE,             //层数发生变化
        ENUM_BTC_TYPE_HURT = 10,                //当受到伤害时
        ENUM_BTC_TYPE_BE_CRIT = 12,             //受暴击
        ENUM_BTC_TYPE_SKILL_STRIKE = 13,        //受技能影响时
        ENUM_BTC_TYPE_DO_SKILL = 30,            //自己释放技能时
        ENUM_BTC_TYPE_CAST_SKILL_BEFORE_CALC = 32,      //技能效果生效前
        ENUM_BTC_TYPE_SKILL_HIT = 33,                 //技能效果命中血量计算时
        ENUM_BTC_TYPE_CRIT = 34,             //自己暴击时
        ENUM_BTC_TYPE_KILL = 35,                 //杀死目标时
        ENUM_BTC_TYPE_HIT_TARGET_COUNT = 37,        //技能结果生效时，且目标人数达到要求
        ENUM_BTC_TYPE_DO_HURT = 39,             //某要素类型产生结果时 如Buff产生伤害  
        ENUM_BTC_TYPE_SKILLHIT_LATER = 40,             //技能命中后  
        ENUM_BTC_TYPE_IS_EXIST_CAMP = 50,       //技能命中目标后

        ENUM_BTC_TYPE_HP_CHANGE = 101,               // 血量变化时
        ENUM_BTC_TYPE_HP_RANGE_CHANGE = 102,         // 血量范围改变时
        ENUM_BTC_TYPE_DO_SKILL_BY_HP_RANGE = 103,    // 在满足血量范围条件的情况下释放技能时

        ENUM_BTC_TYPE_MOVE = 201,           //自己位移时
        ENUM_BTC_TYPE_TARGET_LAYER = 304, //Buff层数改变时带目标改变层数
    }

    /// <summary>
    /// Every value here is explicit, so reordering the members keeps their numbers.
    /// </summary>
    public enum BuffTriggerConditionTarget  //效果触发目标
    {
        ENUM_BTC_TARGET_NONE = 0,           //无目标
        ENUM_BTC_TARGET_ENEMY = 1,          //敌方
        ENUM_BTC_TARGET_FRIEND = 2,         //友方
        ENUM_BTC_TARGET_SELF = 3,           //自己
        ENUM_BTC_TARGET_BUFF_ADDER = 4,     //效果施法者
    }

    /// <summary>
    /// With no access modifier the constructor is private, so instances come only from Instance.
    /// </summary>
    BuffTCFactory()
    {

    }

    private static BuffTCFactory s_instance;
    public static BuffTCFactory Instance
    {
        get
        {
            // Created on first access and reused for every later call.
            if(s_instance == null)
                s_instance = new BuffTCFactory();
            return s_instance;
        }
    }

    /// <summary>
    /// probability, cdTime, triggerDelay and conditionTarget are not read here; they go straight to
    /// Init together with params1 to params3. Each concrete class decides what those parameter
    /// lists mean.
    /// </summary>
    public BuffTriggerCondition CreateByType(BuffTriggerLogic BTLogic, BuffTriggerConditionType type, List<int> params1, List<int> params2, List<int> params3, uint probability, uint cdTime, int triggerDelay, List<uint> conditionTarget)
    {
        BuffTriggerCondition newTrigger = null;
        // Each named member has its own case, in no fixed order. Adding a type means adding a case
        // anywhere in this switch.
        switch (type)
        {
            case BuffTriggerConditionType.ENUM_BTC_TYPE_NONE:
                // NONE builds the plain base condition, the same result the default case gives.
                newTrigger = new BuffTriggerCondition();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_ADD_BUFF:
                newTrigger = new BuffTCAddBuff();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_REMOVE_BUFF:
                newTrigger = new BuffTCRemoveBuff();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_BY_TIMER:
                newTrigger = new BuffTCTimer();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_PRE_DEATH:
                newTrigger = new BuffTCPreDeath();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_CHECK_TARGET:
                newTrigger = new BUffTCIntervalCheckTarget();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_LAYER_CHANGE:
                newTrigger = new BuffTCLayerChange();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_HURT:
                newTrigger = new BuffTCHurt();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_SKILL_HIT:
                newTrigger = new BuffTCSkillHit();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_BE_CRIT:
                newTrigger = new BuffTCBeCrit();
                break;       
            case BuffTriggerConditionType.ENUM_BTC_TYPE_SKILL_STRIKE:
                newTrigger = new BuffTCSkillStrike();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_DO_SKILL:
                newTrigger = new BuffTCDoSkill();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_CAST_SKILL_BEFORE_CALC:
                newTrigger = new BuffTCCastSkillBeforeCalc();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_CRIT:
                newTrigger = new BuffTCCrit();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_KILL:
                newTrigger = new BuffTCKill();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_HIT_TARGET_COUNT:
                newTrigger = new BuffTCHitTargetCount();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_SKILLHIT_LATER:
                newTrigger = new BuffTCSkillHitLater();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_IS_EXIST_CAMP:
                newTrigger = new BuffTCIsExistCamp();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_HP_CHANGE:
                newTrigger = new BuffTCHPChange();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_HP_RANGE_CHANGE:
                newTrigger = new BuffTCHPRangeChange();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_DO_SKILL_BY_HP_RANGE:
                newTrigger = new BuffTCDoSkillByHPRange();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_MOVE:
                newTrigger = new BuffTCMove();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_DO_HURT:
                newTrigger = new BuffTCDoHurt();
                break;
            case BuffTriggerConditionType.ENUM_BTC_TYPE_TARGET_LAYER:
                newTrigger = new BuffTCTargetLayer();
                break;
            // Reached when an integer cast to the enum names no member, such as 7 or 11. The
            // result then behaves like ENUM_BTC_TYPE_NONE.
            default:
                newTrigger = new BuffTriggerCondition();
                break;
        }
        if(newTrigger != null)
        {
            // Init runs on the object before it is returned, so the caller receives a configured
            // condition.
            newTrigger.Init(BTLogic, params1, params2, params3, probability, cdTime, triggerDelay, conditionTarget);
        }
        else
        {
            LuaInterface.Debugger.LogWarning("BuffTriggerCondition CreateByType error. tpye:" + type + ". buffID:" + BTLogic.GetBuffParent().BuffCfg.nBuffID);
        }
        return newTrigger;
    }
}
