/*
 * Skill data types for players: priority pairs, groups of SkillInfo tagged with an attack type,
 * and per-skill config rows. IPlayerData extends ActorData with abstract accessors that return
 * skill groups by category, keyed by int, and with methods to add, clear and install skill config.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NS_Player
{
    /// <summary>
    /// 优先级技能信息
    /// </summary>
    public class PrioSkillInfo
    {
        public uint uSkillId;
        public int nPriority;
    }

    public class stSkillGroup
    {
        public int atkType;
        public List<NS_SkillSys.SkillInfo> skillGroup;

        /// <summary>
        /// atkType is -1 until it is assigned, and the empty list lets callers add skills without a
        /// null check.
        /// </summary>
        public stSkillGroup()
        {
            atkType = -1;
            skillGroup = new List<NS_SkillSys.SkillInfo>();
        }
    }

    public class ConfigSkillInfo
    {
        public int nSkillType;          // 技能类型
        public int nBtnIndex;           // 按钮索引
        public uint uSkillID;           // 技能ID
        public int nLevel;              // 等级
        public int nAdvance;            // 进阶
        public int nAdvanceLevel;       // 进阶等级
        public int nAtkType;            // 攻击类型
        public bool isTrueSkill;        // 是不是真技能，0表示伪技能
        public List<int> canyeList;     // 哪些参业可用

        /// <summary>
        /// Only canyeList needs setting up here; the value fields start at their defaults, so
        /// isTrueSkill is false until set.
        /// </summary>
        public ConfigSkillInfo()
        {
            canyeList = new List<int>();
        }
    }

    /// <summary>
    /// 玩家实体属性
    /// </summary>
    public abstract class IPlayerData : NS_Actor.ActorData
    {
        public abstract Dictionary<int, stSkillGroup> GetNormalSkillGroup();

        public abstract Dictionary<int, stSkillGroup> GetPassiveSkillGroup();

        public abstract Dictionary<int, stSkillGroup> GetActiveSkillGroup();

        public abstract Dictionary<int, stSkillGroup> GetAngerSkillGroup();

        public abstract Dictionary<int, stSkillGroup> GetDodgeSkillGroup();

        public abstract void AddSkillConfigInfo(ConfigSkillInfo cfgInfo);

        public abstract void ClearSkillInfo();

        public abstract void InstallSkillInfo();
        public abstract void UpdateRoleBaseDataByLevel(uint uLevel, int weaponType);
    }
}
