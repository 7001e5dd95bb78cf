/*
 * Marks the owner with the eMagicStone state bit for the buff's lifetime: Init sets it and quit
 * clears it.
 */
using dataconfig;
using NS_Actor;
using UnityEngine;

namespace NS_Battle
{
    public class BuffMagicStone:BuffSkillProperty
    {
        protected override void Init()
        {
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eMagicStone, true);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eMagicStone, false);
        }

    }
}
