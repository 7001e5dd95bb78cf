/*
 * Keeps the set of nearby non-hero actors whose hero collision is switched on for the skill this
 * actor is currently casting. A different skill id clears the previous set and switches it off.
 * CastSkill and AddPlayerConllision then add targets, each at most once, and switch their
 * collision on, while ClearConllision switches every tracked target off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Framework;
namespace NS_Actor
{
    public class HeroPvpCollisionMgrComp : BaseComponent
    {
        uint m_skillID = 0;

        /// <summary>
        /// The list gives ordered iteration for clearing and the dictionary a fast membership
        /// check; both are filled and cleared together.
        /// </summary>
        List<UInt64> m_lstPlayer = new List<UInt64>();
        Dictionary<UInt64, int> m_dictPlayer = new Dictionary<UInt64, int>();


        public HeroPvpCollisionMgrComp()
        {
            m_type = ComponentType.COMP_HERO_COLLISION_PLAYER;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.heroCollisionMgrCtrl = this;
        }

        public override void Uninitialize()
        {
            Reset();
           
            GetActor().heroCollisionMgrCtrl = null;

            if (m_actor != null)
            {
                m_actor.heroCollisionMgrCtrl = null;
            }
            base.Uninitialize();
        }

        /// <summary> 释放技能调用 </summary>
        public void CastSkill(uint id)
        {
            if(id != m_skillID)
            {
                ClearConllision();
            }
            List<IActor> lstActor = LevelActorMgr.Instance.GetActorList();
            for(int i = 0; i < lstActor.Count; i++)
            {
                IActor target = lstActor[i];
                // Candidates need a collision component and a squared horizontal distance of at
                // most 400, i.e. within 20 units of this actor.
                if (!target.IsHero && target.playerConllsionCtrl != null && UtilTool.GetSqrDistNoYAxis(target.transForm.position, GetActor().transForm.position) <= 400)
                {
                    UInt64 nTargetID = target.GetID();
                    if(!m_dictPlayer.ContainsKey(nTargetID))
                    {
                        m_dictPlayer[nTargetID] = 1;
                        m_lstPlayer.Add(nTargetID);

                        EnableConllision(target, true);
                    }
                }
            }
            m_skillID = id;
        }

        public void AddPlayerConllision(uint id, List<UInt64> lstTarget)
        {
            if(m_skillID != id)
            {
                ClearConllision();
            }
            m_skillID = id;

            for (int i = 0; i < lstTarget.Count; i++)
            {
                UInt64 nTargetID = lstTarget[i];
                if(!m_dictPlayer.ContainsKey(nTargetID))
                {
                    // The lookup may yield null; the id is still tracked, and EnableConllision
                    // skips the null actor.
                    IActor target = LevelActorMgr.Instance.GetActor(nTargetID);
                    m_dictPlayer[nTargetID] = 1;
                    m_lstPlayer.Add(nTargetID);
                    EnableConllision(target, true);
                }
            }
        }

        /// <summary>
        /// Clears only when the id differs, and does not record the new id.
        /// </summary>
        public void SkillReplace(uint id)
        {
            if(m_skillID != id)
            {
                ClearConllision();
            }
        }

        public void ClearConllision()
        {
            m_skillID = 0;
            for (int i = 0; i < m_lstPlayer.Count; i++)
            {
                IActor target = LevelActorMgr.Instance.GetActor(m_lstPlayer[i]);
                EnableConllision(target, false);
            }
            m_lstPlayer.Clear();
            m_dictPlayer.Clear();
        }

        /// <summary>
        /// Enabling makes the target's capsule solid rather than a trigger.
        /// </summary>
        public void EnableConllision(IActor actor, bool bEnable)
        {
            if (null != actor && null != actor.playerConllsionCtrl)
            {
                actor.playerConllsionCtrl.Enable(bEnable);
            }
        }
    }
}
