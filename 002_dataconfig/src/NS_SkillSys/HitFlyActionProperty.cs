/*
 * Marks the owning actor with eHitFly while the property runs. On quit it clears the state and,
 * for owners with a hero collision manager, asks the skill system to synchronise the skill
 * position with eSkillFinish.
 */
using Framework;
using NS_Actor;
using UnityEngine;
using NS_SkillSys;
namespace NS_SkillSys
{
    public class HitFlyActionProperty : SkillProperty
    {
        protected override void Init()
        {
            if (ActorOwner == null) return;
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitFly, true);
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitFly, false);
                
                if(ActorOwner.heroCollisionMgrCtrl != null)
                {
                    GameKernel.Get<ISkillSys>().SynchronouseSkillPos(ActorOwner, MoveState.eSkillFinish);
                }
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }
    }
}
