/*
 * A performance property for extra damage over time. When it is cut off from outside, it deals the
 * first config parameter as one CastHp call, and it always reports that it should start.
 */
using UnityEngine;

namespace NS_Battle
{
    /// <summary>
    /// 技能附加持续伤害
    /// </summary>
    public class SkillPerHurt: SkillPertProperty
    {
        protected override void ResetData()
        {
            // 由于性能配置会累加，因此要用精度小的进行初始化
            this.m_fStartTime = Time.time;                      
            // The finish time is set just 0.01 seconds after the start.
            this.m_fFinishTime = this.m_fStartTime + 0.01f;
        }

        // 在外部被截断的时候需要执行附加的伤害，伤害值在param0里面
        public override void NeedExcuteIfQuit()
        {
            if(this.ActorOwner != null)
            {
                if(this.PerfCfg.paramList.Count > 0)
                {
                    // Nothing is dealt when the config has no parameters or the owner is gone.
                    this.ActorOwner.CastHp(0, this.PerfCfg.paramList[0].nParam, null, false, true);
                }
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // The distance is ignored, so this property starts at any range.
            return true;
        }
    }
}
