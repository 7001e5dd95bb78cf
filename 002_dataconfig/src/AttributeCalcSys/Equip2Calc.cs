/*
 * Adds a skill stage's equipment-granted extra effects to the owning calculation center. Get first
 * requires the caster to be a hero or player, or a summon whose master is a hero holding the
 * linked skill; in that case it swaps in the master and the master's skill. It then asks the
 * caster's Equip2PerfCtrl for the extra effects of that skill ID and stage. Each effect's self,
 * friend and enemy IDs are added at the effect's own level.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_SkillSys;
using NS_Monster;

namespace AttributeCalcSys
{
    public class Equip2Calc : Perf2CalcBase
    {
        /// <summary>
        /// Heroes and players pass unchanged. A summon passes only when its master is a hero
        /// holding the summon skill, and actor and sInfo are replaced through ref. actor stays
        /// replaced even when the skill lookup then fails, and a summon with a non-hero master is
        /// rejected.
        /// </summary>
        private bool IsHeroCaster(ref IActor actor, ref SkillInfo sInfo)
        {
            if (actor.IsHero || actor.IsPlayer)
            {
                return true;
            }
            Monster summonMonster = actor as Monster;
            if (summonMonster != null
                && summonMonster.GetMasterID() > 0
                && summonMonster.GetSummonSkillID() > 0)
            {
                actor = LevelActorMgr.Instance.GetActor(summonMonster.GetMasterID());
                if (actor != null && actor.IsHero)
                {
                    sInfo = actor.skillCtrl.GetSkillInCtrlByID(summonMonster.GetSummonSkillID(), summonMonster.GetSummonIsTrueSkill());
                    if (sInfo != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        public override void Get(NS_Actor.IActor caster, SkillInfo sInfo, int order)
        {
            if (!IsHeroCaster(ref caster, ref sInfo))
            {
                return;
            }

            if (caster.Equip2PerfCtrl == null)
            {
                return;
            }

            List<ExtraEffectData> lstExtra = caster.Equip2PerfCtrl.GetExtraEffectData(sInfo.GetID(),order);
            for (int i = 0; i < lstExtra.Count; ++i)
            {
                Owner.AddCalcComponet((int)lstExtra[i].level, lstExtra[i].extraConfig.SelfEffectID, EnumCalcTargetType.eSelf);
                Owner.AddCalcComponet((int)lstExtra[i].level, lstExtra[i].extraConfig.FriendEffectID, EnumCalcTargetType.eFriend);
                Owner.AddCalcComponet((int)lstExtra[i].level, lstExtra[i].extraConfig.EnemyEffectID, EnumCalcTargetType.eEnemy);          
            }      
            
        }

    }
}
