// The timeline clip behaviour that plays an effect on an actor (as LuaBinder registers it and
// TimeLineModule_PlayActorEffectBehaviourWrap binds it); nothing else uses it.
// Members as the wrap calls them; the effect goes through EffectCtrlUtil like the game's other effects.
using NS_Actor;
using UnityEngine.Playables;

namespace TimeLineModule
{
    public class PlayActorEffectBehaviour : PlayableBehaviour
    {
        /// <summary>Config id of the actor the effect goes on.</summary>
        public int ActorID;
        /// <summary>Id in the effect table.</summary>
        public int EffectID;
        public EnumBone HangPoint;
        /// <summary>True: the effect hangs on the bone and follows it; false: it stays where the actor stood.</summary>
        public bool Follow;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            IActor actor = LevelActorMgr.Instance.GetActorByConfigId(ActorID);
            if (actor != null)
            {
                MountEffect(actor);
            }
        }

        public void MountEffect(IActor actor)
        {
            if (Follow)
            {
                EffectCtrlUtil.Instance.PlayEffect(EffectID, actor, HangPoint);
            }
            else
            {
                EffectCtrlUtil.Instance.PlayEffect(EffectID, actor, actor.gameObject.transform.position);
            }
        }
    }
}
