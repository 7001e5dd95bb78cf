/*
 * Holds one revive for the owner: when SrvAdd is false it registers with BuffReviveCtrl, which can
 * call UseSelf. UseSelf applies a protective buff, sums the recovery from the parameter list,
 * applies it through Damage as a positive amount and finishes the buff.
 */
using dataconfig;
using NS_Actor;
using UnityEngine;

namespace NS_Battle
{
    public class BuffRevive : BuffSkillProperty
    {
        const uint SINGLE_REVIVE_BUFF_ID = 80003;
        private double m_recoverHP = 0;

        protected override void Init()
        {
            base.Init();
            if (!SrvAdd)
                InitBuffAttr();
        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            if (ActorOwner != null && ActorOwner.BuffReviveCtrl != null)
                ActorOwner.BuffReviveCtrl.AddBuff(this);
        }


        void CalcRecoverHP()
        {
            long maxHp = ActorOwner.GetActorData().MaxHp;
            long hp = ActorOwner.GetActorData().Hp;

            // Each parameter adds one term chosen by its key, plus a StepHelper value for the buff
            // level; keys other than the three handled add 0.
            for (int i = 0; i < BuffCfg.paramList.Count; ++i)
            {
                BuffConfig.InternalType_paramList attr = BuffCfg.paramList[i];

                int _step = NS_SkillSys.StepHelper.Instance.GetStepVal(attr.stepid, BuffLevel);
                float _temp = 0;
                switch (attr.key)
                {
                    case (uint)cs.EnumPlayerExtraAttr.ENUM_CUR_HP: _temp = attr.value + _step; break;
                    // Percent terms scale by CoefRate and are computed in float before correction.
                    case (uint)cs.EnumPlayerExtraAttr.ENUM_CHANGE_CURHP_PERCENT: _temp = attr.value * AttributeCalcSys.AttributeComponet.CoefRate * hp + _step; break;
                    case (uint)cs.EnumPlayerExtraAttr.ENUM_CHANGE_MAXHP_PERCENT: _temp = attr.value * AttributeCalcSys.AttributeComponet.CoefRate * maxHp + _step; break;
                }

                m_recoverHP += CorrectionCureHPValue(_temp, ActorOwner);
            }
        }

        private double CorrectionCureHPValue(double value, IActor hit)
        {
            // Only positive values are cut, by CoefRate × the target's BeCureCorrect total, e.g. a
            // product of 0.2 turns 1000 into 800.
            double beCureCorrect = hit.AttributeCalcCtrl.GetTotleVal((uint)EnumAttributeKey.EK_BeCureCorrect);
            if (value > 0)
                value *= (1 - AttributeCalcSys.AttributeComponet.CoefRate * beCureCorrect);

            return value;
        }

        public void UseSelf()
        {
            //第一步  实施单次复活提前加上保护buff
            ActorOwner.AddBuffOrPerf(SINGLE_REVIVE_BUFF_ID, ActorOwner, ActorOwner.GetActorData().Level);

            CalcRecoverHP();
            ActorOwner.Damage((int)EnumDamageType.EDT_CommonSkill, (long)m_recoverHP, ActorOwner);
            Finish();
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (!SrvAdd)
            {
                if (ActorOwner != null && ActorOwner.BuffReviveCtrl != null)
                    ActorOwner.BuffReviveCtrl.RemoveBuff(this);
            }
            // m_recoverHP accumulates with +=, so it is reset here.
            m_recoverHP = 0;
        }
    }
}
