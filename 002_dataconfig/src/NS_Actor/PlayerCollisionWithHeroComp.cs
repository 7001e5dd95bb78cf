/*
 * Gives a player actor a capsule collider that acts as a trigger by default and becomes solid when
 * Enable(true) is called. OnEnable and OnDisable switch the collider component itself on and off,
 * while Enable only flips its trigger flag. The player's own death sets the collider back to
 * trigger.
 */
using Framework;
using NS_Player;
using UnityEngine;

namespace NS_Actor
{
    public class PlayerCollisionWithHeroComp : BaseComponent
    {
        /// <summary>
        /// Guards the death listener so it is added and removed at most once.
        /// </summary>
        bool m_bInit = false;

        CapsuleCollider m_capsule;

        public PlayerCollisionWithHeroComp()
        {
            m_type = ComponentType.COMP_PLAYER_COLLISION_SWITCH;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.playerConllsionCtrl = this;

            // The capsule is 3 high with radius 0.5, centred 1.6 above the actor's origin, and
            // starts as a trigger.
            m_capsule = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(actor.gameObject);
            m_capsule.center = new Vector3(0, 1.6f, 0);
            m_capsule.height = 3f;
            m_capsule.radius = 0.5f;
            Enable(false);
            RegisterEvent();
        }

        public override void Uninitialize()
        {
            GetActor().playerConllsionCtrl = null;
            if (m_actor != null)
            {
                m_actor.playerConllsionCtrl = null;
            }
            base.Uninitialize();

            UnRegisterEvent();
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void OnEnable()
        {
            base.OnEnable();

            if(m_capsule != null)
                m_capsule.enabled = true;
        }

        public override void OnDisable()
        {
            base.OnDisable();
            
            if(m_capsule != null)
                m_capsule.enabled = false;
        }

        void RegisterEvent()
        {
            if(!m_bInit)
            {
                Messenger.AddListener<IPlayer>(MessageID.MSG_PLAYER_DEATH, OnPlayerDie);

                m_bInit = true;
            }
        }

        void UnRegisterEvent()
        {
            if(m_bInit)
            {
                Messenger.RemoveListener<IPlayer>(MessageID.MSG_PLAYER_DEATH, OnPlayerDie);
                m_bInit = false;
            }
        }

        void OnPlayerDie(IPlayer dieActor)
        {
            // The message fires for any player; only this actor's death turns the collider back
            // into a trigger.
            if(dieActor == GetActor())
            {
                Enable(false);
            }
        }

        /// <summary>
        /// Solid when enabled and a trigger otherwise; does nothing before Initialize has added the
        /// capsule.
        /// </summary>
        public void Enable(bool bEnable)
        {
            if(m_capsule != null)
                m_capsule.isTrigger = !bEnable;
        }
    }
}
