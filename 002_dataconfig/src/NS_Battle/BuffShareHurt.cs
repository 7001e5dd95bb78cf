/*
 * Lets HitCaster take part of the owner's hurt for chosen damage types. When SrvAdd is false the
 * buff registers with DamageCorrectCtrl, which can call ShareDamage; a matching hit is scaled down
 * for the owner, and a share of a fresh damage calculation against HitCaster is applied to it.
 */
using dataconfig;
using Framework;
using NS_Actor;
using NS_SkillSys;
using System.Collections.Generic;

namespace NS_Battle
{
    public class BuffShareHurt : BuffSkillProperty
    {
        /// <summary>
        /// 伤害分担比列
        /// </summary>
        float shareDamageVal;

        /// <summary>
        /// 分担伤害的种类
        /// </summary>
        List<uint> shareDamageTypes;

        protected override void Init()
        {
            base.Init();
            if (!SrvAdd && ActorOwner.DamageCorrectCtrl != null)
                InitBuffAttr();
        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
            // Parameter 0 is the share in units of 0.0001, e.g. 3000 gives 0.3; parameter 1 names
            // an ID set of damage types.
            shareDamageVal = BuffCfg.paramList[0].value * 0.0001f;
            shareDamageTypes = (List<uint>)(GameKernel.GetDataCenter().GetResBinData().GetIDSetByID((uint)BuffCfg.paramList[1].value).@set);
            ActorOwner.DamageCorrectCtrl.AddShareDamageBuff(this);
        }

        /// <summary>
        /// 分担伤害
        /// </summary>
        public void ShareDamage (int damageType, IActor attackActor, SkillInfo skillInfo, CalcDamageStruct calcStruct, ref double damageValue)
        {
            for (int i = 0; i < shareDamageTypes.Count; ++i)
            {
                if (damageType == shareDamageTypes[i])
                {
                    // E.g. a share of 0.3 turns -1000 into -700 for the owner.
                    damageValue = damageValue * (1 - shareDamageVal);
                    //******log******
                    AttributeCalcSys.DebugCalcCompoent.ShareLog(shareDamageVal, damageValue);

                    if (HitCaster != null)
                    {
                        // Copies CalcCenter's current CritWeightRandom into calcStruct before
                        // damage is recomputed against HitCaster.
                        calcStruct.CritWeightRandom = AttributeCalcSys.CalcCenter.Instance.CritWeightRandom;
                        double _shareValue = AttributeCalcSys.CalcCenter.Instance.CalcDamage(attackActor, HitCaster, skillInfo, calcStruct);
                        // HitCaster receives the share of its own computed damage, not the amount
                        // removed from the owner.
                        _shareValue *= shareDamageVal;
                        HitCaster.Damage(damageType, (long)_shareValue, attackActor);
                    }
                    // Stops at the first match, so a type listed twice is shared only once.
                    break;
                }
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner.DamageCorrectCtrl != null)
                ActorOwner.DamageCorrectCtrl.RemoveShareDamageBuff(this);
        }
    }
}
