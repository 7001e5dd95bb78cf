/*
 * Caps any single hit at a share of the owner's MaxHp; while registered with DamageCorrectCtrl,
 * each hit passed to DamageCorrect that exceeds the cap is clamped and costs the buff one layer.
 */
using Framework;
using AttributeCalcSys;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;

namespace NS_Battle
{
    public class BuffRestrictDamage : BuffSkillProperty
    {
        private int _restrictDamageValue;

        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null && ActorOwner.DamageCorrectCtrl != null)
            {
                ActorOwner.DamageCorrectCtrl.AddRestrictDamageBuff(this);
                _restrictDamageValue = BuffCfg.paramList[0].value;
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner != null && ActorOwner.DamageCorrectCtrl != null)
            {
                ActorOwner.DamageCorrectCtrl.RemoveRestrictDamageBuff(this);
            }
        }

        public int GetRestrictDamageValue()
        {
            return _restrictDamageValue;
        }

        public void DamageCorrect(ref long damageValue)
        {
            //判断 伤害是否大于角色最大血量的一定比例
            if (damageValue < 0)
            {
                // The cap is recomputed from current MaxHp on each call as MaxHp × parameter 0 ×
                // CoefRate, truncated to long.
                long reduceDamageValue = (long)(ActorOwner.GetActorData().MaxHp * GetRestrictDamageValue() * AttributeComponet.CoefRate);
                // E.g. with a cap of 2000, a hit of -3500 becomes -2000 and drops a layer, while
                // -1500 passes unchanged.
                if (-damageValue > reduceDamageValue)
                {
                    //******log******
                    long beforeDamagevalue = damageValue;
                    damageValue = -reduceDamageValue;

                    //伤害超过某个值后 buff层数减1同时该buff状态结束
                    ActorOwner.BuffCtrl.MofidyBuffLayerForClient(BuffCfg.nBuffID, -1, null, 1, this);

                    //******log******
                    DebugCalcCompoent.RestrictDamageLog(beforeDamagevalue, damageValue);
                }
            }
        }
    }
}
