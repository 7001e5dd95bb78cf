/*
 * A shield buff. On setup it turns configured attribute percentages into an absorb pool and
 * registers itself with the owner's HurtAbsorbCalllBackCtrl. CanAbsorbHp takes a negative HP
 * change, drains the pool and hands back whatever damage is left over. Check ends a locally added
 * shield once its pool reaches zero, and quitting unregisters it. The HitCaster variant sizes the
 * pool from HitCaster's attributes but still scales it by the owner's rates.
 */
using UnityEngine;
using NS_SkillSys;

namespace NS_Battle
{
	/// <summary>
	/// 吸收伤害的Buff
	/// </summary>
	public class BuffAbsorbHP : BuffSkillProperty
    {
        protected uint m_key = BYTE2INT.ePT_HP;
        /// <summary>
        /// Remaining shield amount. It only goes down as damage is absorbed and is clamped at zero.
        /// </summary>
        protected long m_canAbsorbValue;   // 可吸收的血量
        public long CanAbsorbValue { get { return m_canAbsorbValue; } }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            m_canAbsorbValue = 0;
            if (ActorOwner != null) 
            {
                for (int i=0;i<BuffCfg.paramList.Count;i++)
                {
                    // Each param adds the owner's final value of its key times value/10000. For
                    // example, a final value of 5000 with value 2000 adds 5000*2000/10000 = 1000.
                    // The multiply is done in long before the integer divide.
                    m_canAbsorbValue += (long)ActorOwner.AttributeCalcCtrl.GetFinalVal(BuffCfg.paramList[i].key)*BuffCfg.paramList[i].value/ 10000L;
                }

                // Scales the pool by 1 + CoefRate × (the ePT_ABSORB_SHIELD_RATE value minus the
                // ePT_POPE_MIGHT_RESIST_PER value), and the long cast truncates the result. If the
                // second value is larger, the pool shrinks and can reach zero or less, which Check
                // treats as depleted.
                m_canAbsorbValue = (long)(m_canAbsorbValue * (1 + AttributeCalcSys.AttributeComponet.CoefRate * (ActorOwner.AttributeCalcCtrl.GetActiveValAndTotleVal(nScriptDefine.BYTE2INT.ePT_ABSORB_SHIELD_RATE) -
                    ActorOwner.AttributeCalcCtrl.GetActiveValAndTotleVal(nScriptDefine.BYTE2INT.ePT_POPE_MIGHT_RESIST_PER))));
                if (ActorOwner.HurtAbsorbCalllBackCtrl != null)
                {
                    ActorOwner.HurtAbsorbCalllBackCtrl.AddBuff(this);
                }
            }
        }

        // 加Buff 装配初始化
        protected override void Init()
        {
            base.Init();
            // Server-added buffs skip local setup, so they get no pool and are not registered
            // here.
            if (!SrvAdd)
            {
                 InitBuffAttr();
            }
        }

        public override bool Check(float fEclipseTime)
        {
            bool isExecuting = base.Check(fEclipseTime);
            // Only locally added shields end themselves when drained. For server-added ones the
            // pool stays zero and the base result decides.
            if (!SrvAdd && m_canAbsorbValue <= 0)
            {
                Finish();
                return false;
            }
            return isExecuting;
        }

        /// <summary>
        /// val is an HP change in which negative means damage; zero or positive values pass through
        /// untouched and return false. With pool 300 and val -500, val becomes -200, the pool
        /// becomes 0 and the call returns false. With pool 300 and val -100, val becomes 0, the
        /// pool becomes 200, it returns true and plays the absorb effect.
        /// </summary>
        public bool CanAbsorbHp(ref long val)
        {
            if (val >= 0)
                return false;
            m_canAbsorbValue += val;
            if (m_canAbsorbValue < 0)
            {
                val = m_canAbsorbValue;
                m_canAbsorbValue = 0;
            }
            else
            {
                val = 0;
            }
            bool isFullAbsorb = val == 0;
            if (isFullAbsorb && ActorOwner != null)
            {
                ActorOwner.actorEffectCtrl.PlayXiShouEffect();
            }
            return isFullAbsorb;
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Mirrors the registration made in InitBuffAttr, which only runs for locally added
            // buffs.
            if (!SrvAdd && ActorOwner != null && ActorOwner.HurtAbsorbCalllBackCtrl != null)
            { 
                ActorOwner.HurtAbsorbCalllBackCtrl.RemoveBuff(this);
            }
        }
    }

    /// <summary>
    /// 吸收绑定目标属性的伤害的Buff
    /// </summary>
    public class BuffAbsorbHPForHitCaster : BuffAbsorbHP
    {
        /// <summary>
        /// Does not call base.InitBuffAttr. The pool comes from HitCaster's attribute values
        /// instead of the owner's.
        /// </summary>
        protected override void InitBuffAttr()
        {
            m_canAbsorbValue = 0;
            for (int i = 0; i < BuffCfg.paramList.Count; i++)
            {
                m_canAbsorbValue += (long)(HitCaster.AttributeCalcCtrl.GetFinalVal(BuffCfg.paramList[i].key)) * BuffCfg.paramList[i].value/ 10000L;
            }

            // The scaling still reads the owner's shield and resist rates, not HitCaster's.
            m_canAbsorbValue = (long)(m_canAbsorbValue * (1 + AttributeCalcSys.AttributeComponet.CoefRate * (ActorOwner.AttributeCalcCtrl.GetActiveValAndTotleVal(nScriptDefine.BYTE2INT.ePT_ABSORB_SHIELD_RATE) -
                ActorOwner.AttributeCalcCtrl.GetActiveValAndTotleVal(nScriptDefine.BYTE2INT.ePT_POPE_MIGHT_RESIST_PER))));
            if (ActorOwner != null && ActorOwner.HurtAbsorbCalllBackCtrl != null)
            {
                ActorOwner.HurtAbsorbCalllBackCtrl.AddBuff(this);
            }
        }
    }
}
