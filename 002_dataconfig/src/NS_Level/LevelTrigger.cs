/*
 * Defines the enums used by level triggers, monster spawning and camera switches. Most members
 * carry a Utility.StaticCaption attribute. Where only the first value is explicit, the rest follow
 * in declaration order.
 */
using cs;
using System;
using UnityEngine;

namespace NS_Level
{
    public enum CameraSwitchWay
    {
        [Utility.StaticCaption("瞬间切换")]
        INSTANT_HANDOVER = 0,
        [Utility.StaticCaption("平滑切换")]
        SMOOTH_HANDOVER = 1,
        [Utility.StaticCaption("不切换")]
        NONE = 2,
    }

    [Serializable]
    public enum CommPointType
    {
        Type_RandomBox = 1,
        Type_Collect = 2,
        Type_CatchFish = 3,
    }

    public enum MonsterBirthType
    {
        [Utility.StaticCaption("触发器出生")]
        BT_TRIGGER = 0,
        [Utility.StaticCaption("脚本控制")]
        BT_SCRIPT = 1,
    }

    public enum PracticeAreaType
    {
        [Utility.StaticCaption("黄金修炼区")]
        PRACTICEAREA_GOLD = 0,
        [Utility.StaticCaption("白银修炼区")]
        PRACTICEAREA_SILVER = 1,
        [Utility.StaticCaption("青铜修炼区")]
        PRACTICEAREA_BRONZE = 2,
    }

    public enum SceneBlockTrigger
    {
        [Utility.StaticCaption("无行为")]
        None = 0,
        [Utility.StaticCaption("怪群等待激活")]
        Enabled = 1,
        [Utility.StaticCaption("怪群被激活")]
        Triggered = 2,
    }

    public enum SpecialMonsterBirthType
    {
        [Utility.StaticCaption("杀怪触发出生")]
        SMBT_KILL_MONSTER = 0,
    }

    /// <summary>
    /// Each value is one less than the trigger count its name gives: ONCE is 0 and THREE is 2.
    /// </summary>
    public enum TriggerType
    {
        [Utility.StaticCaption("触发一次")]
        ONCE = 0,
        [Utility.StaticCaption("触发二次")]
        TWO = 1,
        [Utility.StaticCaption("触发三次")]
        THREE = 2,
        [Utility.StaticCaption("无尽模式")]
        INFINITE = Int32.MaxValue
    }

    /// <summary>
    /// Only the first member is explicit, so the rest count up from it: MONSTER_ELAPSE_SEC is 1 and
    /// CONTROL_BY_TASK is 9. Inserting a member shifts every later value.
    /// </summary>
    public enum TriggerBirth
    {
        [Utility.StaticCaption("怪物死亡比例")]
        MONSTER_DIE_LEFT = 0,
        [Utility.StaticCaption("怪物出生？秒")]
        MONSTER_ELAPSE_SEC,

        [Utility.StaticCaption("脚本控制")]
        CONTROL_BY_SCRIPTS, //脚本控制
        [Utility.StaticCaption("完全死亡之后几秒")]
        MONSTER_DIE_ALL_ELAPSE_SEC,
        [Utility.StaticCaption("连续触发")]
        MONSTER_CONTINUE_RELIVE,           //当X波怪被触发，且没有全部杀死，那么就会出现X波怪连续的被触发。
        [Utility.StaticCaption("连续触发不复活")]
        MONSTER_CONTINUE_NOT_RELIVE,      //当X波怪被触发，且没有全部杀死，那么就会出现X波怪连续的被触发。
        [Utility.StaticCaption("随机出生")]
        MONSTER_RANDOM_RELIVE,       //随机在场景中的出生点出生
        [Utility.StaticCaption("怪物出生X秒或上一波全部死亡")]
        MONSTER_SEC_OR_DIEALL,//出生X秒或者是上一波全死
        [Utility.StaticCaption("踩触发器触发（多人本专用）")]
        CONTROL_BY_TRIGGER_FOR_SRV,
        [Utility.StaticCaption("任务ID控制刷怪")]
        CONTROL_BY_TASK,
    }

    public enum TriggerPlayerType
    {
        [Utility.StaticCaption("英雄")]
        HERO = 0,
        [Utility.StaticCaption("塔怪")]
        TOWER = 1,
    }

}
