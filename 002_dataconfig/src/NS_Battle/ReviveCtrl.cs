/*
 * Holds the revive buffs registered on one actor and hands one out when a revive is checked.
 * Initialize attaches the component to the actor as BuffReviveCtrl and Uninitialize detaches it
 * after emptying both lists. Plain revive buffs are spent in insertion order and removed once
 * used. Effect revives stay listed, and the first one whose CanUse passes is applied.
 */
using System;
using System.Collections.Generic;
using NS_Actor;
namespace NS_Battle
{
    public class ReviveCtrl : BaseComponent
    {
        private List<BuffRevive> m_buffList = new List<BuffRevive>();
        private List<BuffEffectRevive> m_effectBuffList = new List<BuffEffectRevive>();

        public ReviveCtrl() : base()
        {
            m_type = ComponentType.COMP_BUFF_REVIVE_CTRL;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.BuffReviveCtrl = this;
        }

        public override void Uninitialize()
        {
            Reset();
            if (m_actor != null)
            {
                m_actor.BuffReviveCtrl = null;
            }
            base.Uninitialize();
        }

        /// <summary>
        /// Fresh lists replace the old ones rather than clearing them.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            m_buffList = new List<BuffRevive>();
            m_effectBuffList = new List<BuffEffectRevive>();
        }

        /// <summary>
        /// Duplicates are ignored, so one buff is never consumed twice.
        /// </summary>
        public void AddBuff(BuffRevive newBuff)
        {
            if (!m_buffList.Contains(newBuff))
            {
                m_buffList.Add(newBuff);
            }
        }

        public void AddEffectBuff(BuffEffectRevive newBuff)
        {
            if (!m_effectBuffList.Contains(newBuff))
            {
                m_effectBuffList.Add(newBuff);
            }
        }

        public void RemoveBuff(BuffRevive newBuff)
        {
            if (m_buffList.Contains(newBuff))
            {
                m_buffList.Remove(newBuff);
            }
        }

        public void RemoveEffectBuff(BuffEffectRevive newBuff)
        {
            if (m_effectBuffList.Contains(newBuff))
            {
                m_effectBuffList.Remove(newBuff);
            }
        }

        /// <summary>
        /// Spends the earliest added buff and drops it from the list; returns false only when none
        /// are left.
        /// </summary>
        public bool CheckRevive()
        {
            if (m_buffList.Count == 0)
            {
                return false;
            }
            BuffRevive moreFirstRevive = m_buffList[0];
            moreFirstRevive.UseSelf();
            RemoveBuff(moreFirstRevive);
            return true;
        }

        /// <summary>
        /// Uses at most one buff per call, skipping any whose CanUse fails. Used buffs are not
        /// removed here.
        /// </summary>
        public bool CheckEffectRevive()
        {
            for (int i = 0; i < m_effectBuffList.Count; ++i)
            {
                if (m_effectBuffList[i].CanUse())
                {
                    m_effectBuffList[i].UseSelf();
                    return true;
                }
            }
            return false;
        }
    }
}
