/*
 * Tracks a monster's bati value against the maximum set in its config. Initialize and OnEnable
 * fill the current value to the maximum and mirror it into actor data slot 42u. When the value is
 * positive and the active level's map type is 2, they also add the config buff. Cast sets the
 * current value directly; at zero it drops the buff (except in net levels) and schedules OnTimer,
 * which refills the value and adds the buff again. Each change is sent to Lua and to Messenger
 * listeners as MSG_MONSTER_BATICAST.
 */
using Framework;
using dataconfig;
using NS_Monster;

namespace NS_Actor
{
    public class MonsterBatiCtrl : BaseComponent {
        /// <summary>
        /// Unsigned, so zero means the bati is broken. Cast and OnTimer use this to decide what to
        /// do.
        /// </summary>
        private uint m_curBatiValue = 0;
        private uint m_maxBatiValue = 0;

        public uint curBatiValue
        {
            get { return m_curBatiValue; }
            set { m_curBatiValue = value; }
        }

        public  uint maxBatiValue 
        {
            get { return m_maxBatiValue; }   
            set { m_maxBatiValue = value; }
        }

 		/// <summary>
        /// 怪物属性
        /// </summary>
        private dataconfig.MonsterProperty m_monsterProp = dataconfig.MonsterProperty.DummyObj;

        public MonsterBatiCtrl()
        {
            m_type = ComponentType.COMP_MONSTER_BATI_CTRL;
        }

        /// <summary>
        /// Expects the actor data to be MonsterData, because the config is read through that cast.
        /// </summary>
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.BatiCtrl = this;
            m_monsterProp = (actor.GetActorData() as MonsterData).GetConfigBaseInfoAttr();


            m_maxBatiValue = (uint)m_monsterProp.BatiValue;
            m_curBatiValue = m_maxBatiValue;
            // Slot 42u mirrors the value for other systems. Cast and OnTimer write the same slot.
            actor.GetActorData().SetIntValue(42u, (int)m_maxBatiValue);
            //auto 开启buff
            if (m_curBatiValue > 0) {
                // maptype stays 0 when no level system is active, so the buff is added only on map
                // type 2.
                int maptype = 0;
                if (GameKernel.GetLevelSys().IsActive())
                {
                    maptype = GameKernel.GetLevelSys().GetMapType();
                }
                else if (GameKernel.GetLevelSysMulti().IsActive())
                {
                    maptype = GameKernel.GetLevelSysMulti().GetMapType();
                }
                if (maptype == 2)
                {
// Here the hero is passed as the buff's source, whereas OnTimer passes the monster itself.
m_actor.AddBuffOrPerf((uint)m_monsterProp.BatiBuff, GameKernel.GetDataCenter().GetHero(), 1, false, 1);
                }
            }
        }

        public override void Uninitialize()
        {
            // Removing the timer stops OnTimer from refilling a component that has been torn down.
            GlobalTimer.Instance.RemoveTimer(OnTimer);
            m_monsterProp = dataconfig.MonsterProperty.DummyObj;
            m_curBatiValue = 0;
            m_maxBatiValue = 0;
            if (m_actor != null)
            {
                m_actor.BatiCtrl = null;
            }
        }

        //MSG_MONSTER_BATICAST
        public uint Cast(uint hurtValue)
        {
            // Hits are ignored while the value is zero, and Cast returns 0 until OnTimer restores
            // it.
            if (m_curBatiValue <= 0)
            {
                return 0;
            }
             
            // hurtValue becomes the new remaining value; it is not subtracted. With a current
            // value of 100, Cast(30) leaves 30, and Cast(0) breaks the bati.
            m_curBatiValue = hurtValue;
            if (hurtValue <= 0)
            {
                //cast break
                if (!GameKernel.IsInNetLevel())
                {
                    m_actor.RemoveBuffOrPerf((uint)m_monsterProp.BatiBuff);
                }
                // The existing timer is removed before a new one is set, so only one recovery is
                // ever pending.
                GlobalTimer.Instance.RemoveTimer(OnTimer);
                GlobalTimer.Instance.SetTimer(m_monsterProp.BaitiRecoverInterval / 1000, OnTimer, 0);
            }

            m_actor.GetActorData().SetIntValue(42u, (int)m_curBatiValue);
            LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_BATICAST", m_actor, m_curBatiValue);
            Messenger.Broadcast<IActor>("MSG_MONSTER_BATICAST", m_actor);
            return m_curBatiValue;
        }

        private void OnTimer(float deltaTime)
        {
            // Removes itself first, so each recovery fires only once.
            GlobalTimer.Instance.RemoveTimer(OnTimer);
            // A dead monster keeps the zero value and is not refilled.
            if (!m_actor.IsAlive())
            {
                return;
            }

            m_curBatiValue = m_maxBatiValue;
            m_actor.GetActorData().SetIntValue(42u, (int)m_maxBatiValue);
            if (m_curBatiValue > 0)
            {
                // In a net level the buff is not added locally, but the notifications below are
                // still sent.
                if (!GameKernel.IsInNetLevel())
                {
                    m_actor.AddBuffOrPerf((uint)m_monsterProp.BatiBuff, m_actor, 1, false, 1);
                }
                LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_BATICAST", m_actor, m_curBatiValue);
                Messenger.Broadcast<IActor>("MSG_MONSTER_BATICAST", m_actor);
            }
        } 
        public override void OnDisable()
        {
            base.OnDisable();
        }

        public override void OnEnable()
        {
            // Repeats the Initialize setup, so a re-enabled monster starts again at full value.
            m_maxBatiValue = (uint)m_monsterProp.BatiValue;
            m_curBatiValue = m_maxBatiValue;
            m_actor.GetActorData().SetIntValue(42u, (int)m_maxBatiValue);
            //auto 开启buff
            if (m_curBatiValue > 0)
            {
                int maptype = 0;
                if (GameKernel.GetLevelSys().IsActive())
                {
                    maptype = GameKernel.GetLevelSys().GetMapType();
                }
                else if (GameKernel.GetLevelSysMulti().IsActive())
                {
                    maptype = GameKernel.GetLevelSysMulti().GetMapType();
                }
                if (maptype == 2)
                {
                    m_actor.AddBuffOrPerf((uint)m_monsterProp.BatiBuff, GameKernel.GetDataCenter().GetHero(), 1, false, 1);
                }
            }
        }
    }
}
