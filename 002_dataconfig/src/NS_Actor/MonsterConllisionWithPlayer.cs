/*
 * Controls the capsule collider a monster uses against the player. Initialize takes the
 * CapsuleCollider from the actor's object, turns it on, chooses its trigger mode and listens for
 * monster deaths. Enable, reset and disable turn the collider on or off. When this monster's death
 * message arrives, its collider and NavMeshAgent are switched off. Trigger mode is on if the data
 * center flag says so or the monster has one of the listed types.
 */
using UnityEngine;
using Framework;

namespace NS_Actor
{
	/// <summary>
	/// 挑战怪物的主要碰撞体使用胶囊体,  和攻击怪物的碰撞不一样；
	/// 怪物死亡后会关闭碰撞
	/// </summary>
	public class MonsterConllisionWithPlayer : BaseComponent
	{
        /// <summary>
        /// Guards the death listener so repeated initialization cannot add it twice.
        /// </summary>
        private bool m_bInit = false;
        /// <summary>
        /// Stays null when the actor has no object or no capsule. Enable and EnableTrigger then do
        /// nothing.
        /// </summary>
        private CapsuleCollider m_capsule;

        public MonsterConllisionWithPlayer()
		{
			m_type = ComponentType.COMP_MONSTER_CONLLISION_SWITCH;
		}

		public override void Initialize(IActor actor)
		{
			base.Initialize(actor);
			if (actor != null)
			{
                if (actor.GetObject() != null)
                {
                    m_capsule = actor.GetObject().GetComponent<CapsuleCollider>();
                }

                // Registers this component on the actor. Uninitialize clears the reference again.
                actor.monsterConllisionCtrl = this;
			}
            Enable(true);
            EnableTrigger();
			RegisterEvent();
		}

        private bool IsTrigger()
        {
            // Only Monster actors with monster data can count as triggers. Every other actor
            // returns false.
            NS_Monster.Monster monster = m_actor as NS_Monster.Monster;
            if (monster != null && monster.GetMonsterData() != null)
            { 
                if (monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_BIG_HAMMER)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_BMKD)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_BOW_ARROW_MONSTER)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_MASSIVE_SWORD)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_SPEAR)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_BOMB_HAMMER)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_MAGIN_BALL_THROW)
                    || monster.GetMonsterData().IsMonsterType((uint)eMonsterType.EMONSTER_TYPE_CBS))
                {
                    return true;
                }
            }
            return false;
        }
		public override void OnEnable()
		{
			base.OnEnable();
            Enable(true);
            EnableTrigger();
		}

		public override void OnDisable()
		{
			base.OnDisable();
            // Only the collider is switched off here. The death listener stays registered until
            // Uninitialize.
            Enable(false);
		}

		public override void Reset()
		{
			base.Reset();
            Enable(true);
            EnableTrigger();
		}

		public override void Uninitialize()
		{
            GetActor().monsterConllisionCtrl = null;
			base.Uninitialize();
			// The listener is removed after base teardown, so no death message reaches a component
			// that has been uninitialized.
			UnRegisterEvent();
		}

		private void RegisterEvent()
		{
			if (!m_bInit)
			{
				Messenger.AddListener<NS_Monster.IMonster>("MSG_MONSTER_DEATH", OnMonsterDie);
				m_bInit = true;
			}
		}
		    
		private void UnRegisterEvent()
		{
			if (m_bInit)
			{
				Messenger.RemoveListener<NS_Monster.IMonster>("MSG_MONSTER_DEATH", OnMonsterDie);
				m_bInit = false;
			}
		}

		private void OnMonsterDie(NS_Monster.IMonster dieActor)
        {
            // MSG_MONSTER_DEATH arrives for every monster, so only this component's own actor is
            // handled.
            if (dieActor == GetActor())
            {
                Enable(false);
                // The agent is searched on the object and its children, and disabling it stops the
                // dead monster's navigation.
                var obj = dieActor.GetObject().GetComponentInChildren<UnityEngine.AI.NavMeshAgent>();
                if (obj != null)
                {
                    obj.enabled = false;
                }
            }
            
        }

		public void Enable(bool bEnable)
		{
            if (m_capsule !=null)
            {
                m_capsule.enabled = bEnable;
            }
		}

        public void EnableTrigger()
        {
            if (m_capsule != null)
            {
                bool bTrigger;
                bTrigger = GameKernel.GetDataCenter().MonsterTriggerState();
                // OR joins the two conditions. For example, a false data center flag with the
                // spear type still gives a trigger capsule.
                bTrigger |= IsTrigger();
                m_capsule.isTrigger = bTrigger;
            }
        }
	}
}
