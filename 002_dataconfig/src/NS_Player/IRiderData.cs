/*
 * Abstract data contract for rider actors, extending ActorData. It holds five skill-group
 * dictionaries keyed by button index (normal, passive, active, anger, dodge), operations to add
 * configured skills one entry at a time, clear or install them, and an update of base stats for a
 * level.
 */
using NS_Actor;
using NS_SkillSys;
using System.Collections.Generic;

namespace NS_Player
{
    public abstract class IRiderData : ActorData
    {
        //按钮index ：组
        public abstract Dictionary<int, stSkillGroup> GetNormalSkillGroup();

        //按钮index ：组
        public abstract Dictionary<int, stSkillGroup> GetPassiveSkillGroup();

        //按钮index ：组
        public abstract Dictionary<int, stSkillGroup> GetActiveSkillGroup();

        public abstract Dictionary<int, stSkillGroup> GetAngerSkillGroup();
        public abstract Dictionary<int, stSkillGroup> GetDodgeSkillGroup();

        public abstract void AddSkillConfigInfo(ConfigSkillInfo cfgInfo);

        public abstract void ClearSkillInfo();

        public abstract void InstallSkillInfo();

        public abstract void UpdateRoleBaseDataByLevel(uint uLevel);
    }
}
