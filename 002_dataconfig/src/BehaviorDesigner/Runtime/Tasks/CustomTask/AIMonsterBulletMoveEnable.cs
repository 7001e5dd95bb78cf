/*
 * Attaches and configures a bullet route component on a monster whose configured type is bullet.
 * The monster property and self actor are fetched lazily from BehaviorCacheMgr for the owning
 * behavior and cached in fields. OnAwake resets both caches, so each awakening reads them again.
 * OnUpdate does the setup whenever the self actor resolves and returns Success in every case, so a
 * tree never waits on it.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("monster bullet move enable")]
    public class AIMonsterBulletMoveEnable : Action
    {
        private IActor m_self;

        /// <summary>
        /// DummyObj stands for "not loaded yet"; the getter below treats Invalid() as the cue to
        /// fetch the real property.
        /// </summary>
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
                return m_monsterProperty;
            }
        }

        private IActor GetSelfAcotr
        {
            get
            {
                if (m_self == null)
                    m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);

                return m_self;
            }
        }

        /// <summary>
        /// Only bullet-type monsters get a route. An existing COMP_BULLET_ROUTE_CTRL component is
        /// reused rather than added a second time, then SetMoveRouteType receives the whole
        /// property record.
        /// </summary>
        private void InitBulletRoute()
        {
            if (!GetMonsterProperty.Invalid())
            {
                if (GetMonsterProperty.type == (uint)dataconfig.EnumMonsterType.BULLET)
                {
                    BulletMoveRouteComp comp = GetSelfAcotr.GetComponent(ComponentType.COMP_BULLET_ROUTE_CTRL) as BulletMoveRouteComp;
                    if (comp == null)
                        comp = GetSelfAcotr.AddComponent(BaseComponentFactory.New_BulletMoveRouteComp())as BulletMoveRouteComp;
                    comp.SetMoveRouteType(GetMonsterProperty);
                }
            }
        }

        public override void OnAwake()
        {
            base.OnAwake();
            m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
            m_self = null;
        }

        public override TaskStatus OnUpdate()
        {
            if (GetSelfAcotr != null)
            {
                InitBulletRoute();
            }

            return TaskStatus.Success;
        }
    }
}
