/*
 * Sequencer event that plays a configured effect on an actor when fired in play mode. An ActorID
 * of 0 targets the hero, and the effect is mounted here. Any other ID is sent to Lua in a notifier
 * message, together with this event. MountEffect is public and takes the actor as a parameter. The
 * effect either follows a hang-point bone or is placed once at that bone's world position and
 * facing.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("角色特效")]
    [USequencerEvent("GameLogic/EffectActor")]
    [USequencerEventHideDuration]
    public class USActorEffect : USEventBase
    {

        /// <summary>
        /// Zero selects the hero. Other values are cast to ulong for the actor lookup.
        /// </summary>
        [SerializeField]
        int ActorID = 0;

        [SerializeField]
        int EffectID = 0;

        [SerializeField]
        NS_Actor.EnumBone HangPoint = NS_Actor.EnumBone.eRoot;

        [SerializeField]
        bool Follow = true;
        override public void FireEvent()
        {
            // Outside play mode nothing is spawned or dispatched.
            if (Application.isPlaying)
            {
                NS_Actor.IActor actor = null;
                if (ActorID == 0)
                {
                    actor = LevelActorMgr.Instance.GetHero();
                    MountEffect(actor);
                }
                else
                {
                    actor = LevelActorMgr.Instance.GetActor((ulong)ActorID);
                    LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_ACTOR_EFFECT_SHOW", ActorID, this);
                }
            }
        }

        override public void ProcessEvent(float runningTime)
        {
        }

        public void MountEffect(NS_Actor.IActor actor)
        {
            // With no actor, no effect controller or an invalid config, no effect is added.
            if (null != actor && null != actor.actorEffectCtrl)
            {
                dataconfig.EffectConfig ec = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)EffectID);
                if (!ec.Invalid())
                {
                    if (Follow)
                    {
                        // lastTime is scaled by 0.001, so 1500 gives an effect time of 1.5.
                        var effect_time = ec.lastTime*0.001f;

                        actor.actorEffectCtrl.AddEffect2Actor(0,
                             effect_time,
                             0,
                            ec.effectName,
                            HangPoint,
                            true);
                    }
                    else
                    {
                        // Starts from the actor's position and forward. These are replaced by the
                        // hang-point transform's values only when the avatar data and that bone
                        // both exist.
                        var tmp_pos = actor.GetPosition();
                        var tmp_dir = actor.transForm.forward;
                        if (null != actor.AvatarDataCtrl)
                        {
                            var tmp_trans = actor.AvatarDataCtrl.GetTransformByEnum(HangPoint);
                            if (null != tmp_trans)
                            {
                                tmp_pos = tmp_trans.position;
                                tmp_dir = tmp_trans.forward;
                            }
                        }
                        var effect_time = ec.lastTime * 0.001f;

                        actor.actorEffectCtrl.AddEffect2Pos(0,
                             effect_time,
                             0,
                            ec.effectName,
                            tmp_dir,
                            tmp_pos);
                    }
                }
            }
        }
    }
}
