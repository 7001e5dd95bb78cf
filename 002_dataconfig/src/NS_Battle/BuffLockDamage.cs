/*
 * Absorbs hurt up to a budget that refills every period. The budget is a negative amount set from
 * a share of MaxHp; LockDamage swallows hits while budget remains and lets only the overflow
 * through, optionally scaled. Update_impl refills it each period, and SrvAdd instances neither
 * register nor update.
 */
using Framework;
using AttributeCalcSys;
using UnityEngine;

namespace NS_Battle
{
    public class BuffLockDamage : BuffSkillProperty
    {
        float m_ActionTime;
        float nextActionTime;
        float m_LockDamageVal;
        long m_MaxLockDamage;
        float m_hbDamageScale = 0;
        float m_hpRatio = 0;

        bool isHasHbScale = false;

        protected override void Init()
        {
            base.Init();
            if (!SrvAdd && ActorOwner.DamageCorrectCtrl != null)
                InitBuffAttr();
        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();

            // Parameter 0 is the period in ms; parameter 1 is the budget share in units of 0.0001,
            // e.g. 1000 gives 0.1 of MaxHp.
            m_ActionTime = BuffCfg.paramList[0].value * 0.001f;
            nextActionTime = Time.time + m_ActionTime;
            m_LockDamageVal = BuffCfg.paramList[1].value * 0.0001f;
            if (BuffCfg.paramList.Count > 2)
            {
                m_hbDamageScale = BuffCfg.paramList[2].value * 0.0001f;
                isHasHbScale = true;
            }
            else
            {
                m_hbDamageScale = 0;
                isHasHbScale = false;
            }

            if (BuffCfg.paramList.Count > 3)
            {
                m_hpRatio = BuffCfg.paramList[3].value * 0.0001f;
            }
            else
            {
                m_hpRatio = 0;
            }

            ActorOwner.DamageCorrectCtrl.AddLockDamageBuff(this);

            InitLockData();
        }

        void InitLockData()
        {
            // E.g. MaxHp 10000 with a 0.1 share gives a budget of -1000.
            m_MaxLockDamage = -(long)(ActorOwner.GetActorData().MaxHp * m_LockDamageVal);
        }

        public void LockDamage(ref long damageValue)
        {
            if (damageValue >= 0)
                return;

            //当自身血量小于一定百分比时
            if (m_hpRatio > 0
                && (float)ActorOwner.GetActorData().Hp / ActorOwner.GetActorData().MaxHp > m_hpRatio)
            {
                return;
            }

            long _reduceValue = 0;
            // With budget -1000, a hit of -300 leaves -700 and becomes 0; a following -900
            // overflows by 200, empties the budget and becomes -200, or -100 with a 0.5 scale. At
            // budget 0 every hit passes whole, still scaled.
            if (m_MaxLockDamage - damageValue > 0)
            {
                _reduceValue = -1L * (m_MaxLockDamage - damageValue);
                m_MaxLockDamage = 0;
                if (isHasHbScale)
                    _reduceValue = (long)(_reduceValue * m_hbDamageScale);
            }
            else
            {
                m_MaxLockDamage -= damageValue;
            }

            DebugCalcCompoent.LockDamageLog(damageValue, _reduceValue);

            damageValue = _reduceValue;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            if (SrvAdd)
                return false;
            return true;
        }
        public override bool Update_impl(float timeNow)
        {
            // Refills from MaxHp at refill time; timeNow must share the Time.time clock used at
            // init.
            if (timeNow >= nextActionTime)
            {
                InitLockData();
                nextActionTime = timeNow + m_ActionTime;
            }
            return base.Update_impl(timeNow);
        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner.DamageCorrectCtrl != null)
                ActorOwner.DamageCorrectCtrl.RemoveLockDamageBuff(this);
        }
    }
}
