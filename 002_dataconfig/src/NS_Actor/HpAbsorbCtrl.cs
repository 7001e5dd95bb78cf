/*
 * Per-actor component that tracks absorb-HP buffs and keeps the actor's total absorb value
 * current. At Initialize it registers itself on the actor as the hurt-absorb holder. CanAbsorbHP
 * passes the damage value by reference to each buff in turn and stops at the first buff that
 * absorbs it. Every change ends in SetAbsorb, which writes the summed absorb value to the actor
 * data and notifies Lua. Instances come from a pool of 50 and go back to it through Recovery.
 */
using System.Collections.Generic;
using NS_Battle;

namespace NS_Actor
{
    public class HpAbsorbCtrl : BaseComponent
    {
        #region DataPool
        private static Utility.SelfObjectPool<HpAbsorbCtrl> ms_builder = new Utility.SelfObjectPool<HpAbsorbCtrl>(50);
        public static HpAbsorbCtrl CreateHpAbsorbCtrl() { return ms_builder.CreateObject<HpAbsorbCtrl>(); }
        /// <summary>
        /// A null argument is ignored. Otherwise Clear runs before the instance returns to the
        /// pool.
        /// </summary>
        public static void Recovery(HpAbsorbCtrl hac)
        {
            if (null != hac)
            {
                hac.Clear();
                ms_builder.RecoverObject(hac);
            }
        }
        #endregion
        public HpAbsorbCtrl()
        {
            m_type = ComponentType.COMP_HP_ABSORB_CTRL;
        }
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.HurtAbsorbCalllBackCtrl = this;
        }

        private List<FuncCallBack> m_lstCallBack = new List<FuncCallBack>();
        private List<BuffAbsorbHP> m_buffList = new List<BuffAbsorbHP>();

        /// <summary>
        /// The damage value is passed by reference so a buff can change it. With no buffs, this
        /// returns false without refreshing the absorb total. Otherwise the total is recomputed
        /// afterwards, because a buff may have used up part of its capacity.
        /// </summary>
        public bool CanAbsorbHP(ref long val)
        {
            if (m_buffList.Count == 0)
                return false;
            bool res = false;
            for (int i = 0; i < m_buffList.Count; i++)
            {
                if (m_buffList[i]!=null && m_buffList[i].CanAbsorbHp(ref val))
                {
                    res = true;
                    break;
                }
            }
            SetAbsorb();
            return res;
        }

        public void AddBuff(BuffAbsorbHP newBuff)
        {
            m_buffList.Add(newBuff);
            SetAbsorb();
        }

        public void RemoveBuff(BuffAbsorbHP newBuff)
        {
            m_buffList.Remove(newBuff);
            SetAbsorb();
        }

        public void Clear()
        {
            m_lstCallBack.Clear();
        }

        void SetAbsorb()
        {
            // Only buffs with a positive CanAbsorbValue are counted. For example, buffs holding
            // 300, 200 and 0 give HurtAbsorb = 500.
            uint val = 0;
            for (int i = 0; i < m_buffList.Count; i++)
            {
                if (m_buffList[i]!=null && m_buffList[i].CanAbsorbValue > 0)
                    val += (uint)m_buffList[i].CanAbsorbValue;
            }
            m_actor.GetActorData().HurtAbsorb = val;
            LuaNotifier.Instance.dispatchCmd("MSG_REFRESH_PLAYER_ABSORB", m_actor);
        }
    }
}
