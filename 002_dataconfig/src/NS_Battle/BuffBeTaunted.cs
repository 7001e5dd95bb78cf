/*
 * Marks the owner with the eBeTaunted state bit while the buff lasts. The bit is set in Init after
 * the base setup and cleared on quit.
 */
using UnityEngine;
using NS_SkillSys;

namespace NS_Battle
{
	public class BuffBeTaunted : BuffSkillProperty
	{

        protected override void Init()
        {          
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBeTaunted, true);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBeTaunted, false);
        }
    }
}
