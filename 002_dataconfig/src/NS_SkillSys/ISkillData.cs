using UnityEngine;

namespace NS_SkillSys
{
    /// <summary>
    /// CreateSkillInfo and RecoverSkillInfo form a pair. owner and hitSkillCaster default to null,
    /// and isTrueSkill defaults to false.
    /// </summary>
    public interface ISkillData
    {
        //生成技能实例
        SkillInfo CreateSkillInfo(uint id, NS_Actor.IActor owner = null, NS_Actor.IActor hitSkillCaster = null, bool isTrueSkill = false);

        //回收技能实例
        void RecoverSkillInfo(SkillInfo sInfo);

        /// <summary>
        /// 刷新 技能对应的1hitskill释放者 
        /// </summary>
        /// <param name="sInfo"></param>
        /// <param name="owner"></param>
        /// <param name="hitSkillCaster"></param>
        void RefreshHitSkillCaster(SkillInfo sInfo, NS_Actor.IActor owner = null, NS_Actor.IActor hitSkillCaster = null);
    }
}
