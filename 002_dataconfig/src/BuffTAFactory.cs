/*
 * Lazily created singleton that turns a configured action type number into the matching
 * BuffTriggeredAction subclass and initializes it with the three logic parameter lists.
 * BuffTriggerLogic.Init casts the config's triggerLogicID to BuffTriggerActionType and calls
 * CreateByType. CreateByType picks a subclass with a switch, then calls Init so that the
 * subclass's Init_Impl runs with the trigger logic and parameters already stored. Values with no
 * matching case fall back to the base class, whose trigger does nothing.
 */
using System.Collections.Generic;
using dataconfig;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using NS_SkillSys;
using UnityEngine;


/// <summary>
/// 一次触发的buff逻辑工厂
/// </summary>
public class BuffTAFactory
{
    /// <summary>
    /// Backing field for Instance; it is created on first access and never reset.
    /// </summary>
    private static BuffTAFactory s_instance = null;

    public static BuffTAFactory Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new BuffTAFactory();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Private constructor, so Instance is the only way to get the factory.
    /// </summary>
    private BuffTAFactory()
    {
    }

    public BuffTriggeredAction CreateByType(BuffTriggerLogic BTLogic, BuffTAFactory.BuffTriggerActionType type, List<int> params1, List<int> params2, List<int> params3)
    {
        BuffTriggeredAction ret = null;
        // The type comes from config as a raw int cast to the enum, so a number with no case here,
        // such as 999, reaches default.
        switch (type)
        {
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_NONE:
                ret = new BuffTriggeredAction();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_DO_HURT:
                ret = new BuffTADoHurt();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADDITION_HURT:
                ret = new BuffTAAdditionHurt();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF:
                ret = new BuffTAAddBuff();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_DEL_BUFF:
                ret = new BuffTADelBuff();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_SUPERPOSITION:
                ret = new BuffTAAddBuffBySuperposition();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_MODIFY_LAYER:
                ret = new BUFFTAModifyBuffLayer();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REFRESH_CD:
                // Type 220 builds the action that either resets a random skill's cooldown or adds
                // the buff paired with that skill.
                ret = new BuffTARefreshCDOrAddBuff();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REFRESH_TRIGGER_CD:
                ret = new BuffTARefreshTriggerCD();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_ENEMY_NUM:
                ret = new BuffTAAddBuffByEnemyNum();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_FRIEND_NUM:
                ret = new BuffTAAddBuffByFriendNum();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_CUR_HP_BY_KRY:
                ret = new BuffTAAddCurHpByKey();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REDUCE_CD:
                ret = new BuffTAReduceCD();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_MINUS_PERCENTAGE_HP:
                ret = new BuffTAMinusPercentHP();
                break;
            case BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_SUMMER_MONSTER:
                ret = new BuffTASummonMonster();
                break;
            // Unknown values yield a base BuffTriggeredAction, so the trigger still fires but
            // performs no action.
            default:
                ret = new BuffTriggeredAction();
                break;
        }

        // ret is non-null on every branch above, so Init runs every time; it stores the logic and
        // lists before the subclass Init_Impl reads them.
        if (ret != null)
        {
            ret.Init(BTLogic, params1, params2, params3);
        }

        return ret;
    }

    /// <summary>
    /// The numbers match the config's triggerLogicID values, which are cast straight to this enum,
    /// so changing one changes which action the config selects.
    /// </summary>
    public enum BuffTriggerActionType
    {
        ENUM_BTA_TYPE_NONE = 0,
        ENUM_BTA_TYPE_DO_HURT = 101,
        ENUM_BTA_TYPE_ADDITION_HURT = 111,
        ENUM_BTA_TYPE_SUMMER_MONSTER = 200,
        ENUM_BTA_TYPE_ADD_BUFF = 210,
        ENUM_BTA_TYPE_DEL_BUFF = 211,
        ENUM_BTA_TYPE_ADD_BUFF_BY_SUPERPOSITION = 212,
        ENUM_BTA_TYPE_MODIFY_LAYER = 216,
        ENUM_BTA_TYPE_REFRESH_TRIGGER_CD = 219,
        ENUM_BTA_TYPE_REFRESH_CD = 220,
        ENUM_BTA_TYPE_REDUCE_CD = 221,
        ENUM_BTA_TYPE_ADD_BUFF_BY_ENEMY_NUM = 222,
        ENUM_BTA_TYPE_ADD_BUFF_BY_FRIEND_NUM = 223,
        ENUM_BTA_TYPE_ADD_CUR_HP_BY_KRY = 230,
        ENUM_BTA_TYPE_MINUS_PERCENTAGE_HP = 232,
    };
}
