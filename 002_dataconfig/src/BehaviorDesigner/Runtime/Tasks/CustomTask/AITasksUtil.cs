/*
 * Behavior Designer task nodes that drive monster AI by reading and writing the owner's
 * blackboard. They record the spawn point, derive patrol, guard and spare-point destinations, pick
 * an attack target and publish its ID, stamp timers and trigger counters, toggle visibility, and
 * force self-destruction. Tasks share state only through blackboard keys: AIMonsterSetOriginPoint
 * stores the spawn position that the patrol and guard-point tasks later read.
 * AIMonsterTriggerCounterInit seeds the counter keys that AIMonsterTriggerCounterExcute
 * increments. Most tasks fetch the blackboard, self actor and monster config from
 * BehaviorCacheMgr, either in OnAwake or lazily on first use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Battle;
using NS_DataCenter;
using NS_Level;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    #region ----- 更新目标点 -----
    [TaskCategory("Monster")]
    [TaskDescription("update monster next Patrol Point")]
    public class MonsterGetPatrolRadiusPoint : AIActionBase
    {
        /// <summary>
        /// Receives the computed patrol destination for a later move task.
        /// </summary>
        public SharedVector3 MovePosition;
        private Vector3 BrithPosition = Vector3.zero;
        private float m_fPatrolRadius;

        public override TaskStatus OnUpdate()
        {
            // When the stage route is flagged to use the born position, this task yields and
            // fails.
            if (m_blackBoard.GetBool((uint)BLACKBOARD_TYPE.E_MONSTER_STAG_ROUTE_USE_BORNPOS, false))
            {                
                return TaskStatus.Failure;
            }
            // The spawn position comes from the blackboard key that AIMonsterSetOriginPoint
            // writes. A NaN vector means it was never set.
            BrithPosition = m_blackBoard.GetVector3((uint)BLACKBOARD_TYPE.E_MONSTER_SELF_REVIVE_POS);
            if (UtilTool.CheckVector3NAN(BrithPosition))
            {
                return TaskStatus.Failure;
            }
             m_fPatrolRadius = ((IMonster)m_self).GetPatrolRadius();
            // A zero radius yields no patrol point, so the task fails.
            if (m_fPatrolRadius == 0f)            
                return TaskStatus.Failure;
            // The integer overload of Range excludes its upper bound, so the yaw is a whole number
            // from -90 to 89 degrees.
            float ramdomX = UnityEngine.Random.Range(0, 180) - 90;            

            float randomLen = m_fPatrolRadius;
            Quaternion xRot = Quaternion.Euler(0,ramdomX,0);

            // The spawn position vector itself is normalised to give the base direction. It is
            // then yawed by the random angle and scaled to the full patrol radius. For example,
            // spawn (10,0,0) with radius 5 and yaw 0 gives (15,0,0).
            Vector3 dir = BrithPosition;
            dir.Normalize();
            dir = xRot * dir;
            dir *= randomLen;
            MovePosition.Value = BrithPosition + dir;
            return TaskStatus.Success;
        }

        public override void OnReset()
        {            
            m_fPatrolRadius = 0;
            BrithPosition = Vector3.zero;
        }
    }
    #endregion
    #region----- 更新目标 -----
    [TaskCategory("Monster")]
    [TaskDescription("update monster next Spare Point")]
    public class AIMonsterGetSparePoint : Action
    {
        public SharedVector3 MovePosition;
        public SharedVector3 EndPosition;
        private IActor m_self;
        /// <summary>
        /// Index of the next waypoint to hand out. It persists across updates so successive calls
        /// walk the route.
        /// </summary>
        private int m_nCurSparePoint = 0;
        private int m_nSparePointsCount = 0;
        private NormalAttr[] m_vecSparePoints = null;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            IMonster monster = m_self as IMonster;
            if (monster.GetSparePoints() != null)
            {
                m_vecSparePoints = monster.GetSparePoints();
                // A default NormalAttr is inserted at index 0 on every update, so with 3
                // configured points the array holds 4 entries.
                m_vecSparePoints = m_vecSparePoints.InsertItem(new NormalAttr(), 0);

                // The current waypoint is snapped with AdjustPosition before being used as the
                // move target.
                MovePosition.Value = Utility_GameObject.AdjustPosition(m_vecSparePoints[m_nCurSparePoint].Position.V3, 10.0f);
                m_nSparePointsCount = m_vecSparePoints.Length;
                // The index advances modulo the padded length. With 4 entries it runs 0,1,2,3,0,
                // so the inserted entry is revisited once per lap.
                m_nCurSparePoint = (++m_nCurSparePoint) % m_nSparePointsCount;
                //计算终点;
                
                EndPosition.Value = m_vecSparePoints[m_nSparePointsCount - 1].Position.V3;

            }
            // This check reads the cached array and count. If GetSparePoints returns null after an
            // earlier success, the previous values still give Success.
            if (m_vecSparePoints == null || m_nSparePointsCount == 0)
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;


        }

        public override void OnReset()
        {
            m_nCurSparePoint = 0;
            m_vecSparePoints = null;
            m_nSparePointsCount = 0;
        }
    }
    #endregion
    #region ---- 守护 -----
    /// <summary>
    /// 守护目标
    /// </summary>
    [TaskCategory("Monster")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class MonsterGuardByLevel : Action
    {
        public string BB_Player_Save;
        private IActor m_self;
        private BlackBoard BB;

        UnityEngine.AI.NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            m_navAgent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // The nav agent is switched off and the actor stood still on the first tick only,
            // while the agent is still enabled.
            if (m_navAgent != null && m_navAgent.enabled) {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            IActor TargetActor = GameKernel.Get<ILevelSys>().GetMonstersTarget();
            // CommonFilter returning false means the level's shared monster target is usable. Its
            // ID is then published as the attack target.
            if (!AICommon.CommonFilter(TargetActor))
            {
                BB.SetULong((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_TARGET_ID, TargetActor.GetID());

                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }

    [TaskCategory("Monster")]
    [TaskDescription("AIMonsterGuardPoint")]
    public class AIMonsterGuardPoint : AIActionBase
    {
        public SharedVector3 AimPosition;
        public override TaskStatus OnUpdate()
        {
            // Reads the spawn point stored by AIMonsterSetOriginPoint. The guard destination is
            // that point, unless it is still NaN.
            Vector3 originPoint = m_blackBoard.GetVector3((uint)BLACKBOARD_TYPE.E_MONSTER_SELF_REVIVE_POS);
            if (!UtilTool.CheckVector3NAN(originPoint))
            {
                AimPosition.Value = originPoint;
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
    #endregion
    #region----- 有效索敌距离 -----
    [TaskCategory("Monster")]
    [TaskDescription("AIMonsterInitChase")]
    public class AIMonsterInitChase : AIActionBase
    {

        public override TaskStatus OnUpdate()
        {
            // float.MaxValue leaves the chase distance effectively unbounded when the config is
            // missing or ChaseDis is not positive.
            float chase = float.MaxValue;
            if (!m_monsterProperty.Invalid() && m_monsterProperty.ChaseDis > 0)
            {
                // The configured value is divided by 100. For example, ChaseDis 800 gives a chase
                // distance of 8.
                chase = (float)m_monsterProperty.ChaseDis / 100;
            }
            m_blackBoard.SetFloat((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_DIST, chase);
            return TaskStatus.Success;
        }
    }
    #endregion
    #region ----- 共享守护组怪 -----
    [TaskCategory("Monster")]
    [TaskDescription("AIMonsterSelectedGuardTarget for objects, return success if AIMonsterSelectedGuardTarget broken, otherwise return running")]
    public class MonsterSelectedGuardTarget : Action
    {
        public string BB_Player_Save;
        private BlackBoard BB;
        private IActor m_self;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            IActor TargetActor = GameKernel.Get<ILevelSys>().GetMonstersTarget();
            if (AICommon.CommonFilter(TargetActor))
            {
                // When the shared monster target is filtered out, the hero becomes the candidate
                // instead.
                TargetActor = GameKernel.Get<ILevelSys>().GetHero();
            }
            // If the candidate is not hostile to this monster, the nearest hostile living monster
            // replaces it. If none is found, the non-hostile candidate remains and goes to the
            // final filter.
            if (!CampRelation.Instance.IsEnemy(m_self, TargetActor))
            {
                List<IMonster> monsterList = GameKernel.Get<ILevelSys>().GetAllAliveMonster();
                // 1e9 acts as an infinite starting distance for the squared-distance comparison.
                float midDis = 1e+09f;
                float tmpDis = 1e+09f;
                for (int i = 0; i < monsterList.Count; ++i)
                {
                    if (CampRelation.Instance.IsEnemy(monsterList[i], m_self))
                    {
                        // Squared distance ignoring height is enough for ordering and avoids a
                        // square root.
                        tmpDis = UtilTool.GetSqrDistNoYAxis(this.m_self.transForm.position, monsterList[i].transForm.position);
                        if (tmpDis < midDis)
                        {
                            midDis = tmpDis;
                            TargetActor = monsterList[i];
                        }
                    }
                }

            }
            if (!AICommon.CommonFilter(TargetActor))
            {
                BB.SetULong((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_TARGET_ID, TargetActor.GetID());
                return TaskStatus.Success;
            }
           
            return TaskStatus.Failure;
        }
    }
    #endregion
    #region ----- 设置原始坐标 -----
    [TaskCategory("Monster")]
    [TaskDescription("AIMonsterSetOriginPoint")]
    public class AIMonsterSetOriginPoint : AIActionBase
    {
        private Vector3 bornPoint = UtilTool.VECTOR3_NAN;
        private Vector3 tmp = Vector3.zero;
        public override void OnAwake()
        {
            base.OnAwake();
            
        }

        public override TaskStatus OnUpdate()
        {
            if (m_self!=null)
            {
                // Snapshots the current position as the spawn point. It should run before the
                // patrol and guard-point tasks that read this key.
                bornPoint = m_self.transForm.position;
                m_blackBoard.SetVector3((uint)BLACKBOARD_TYPE.E_MONSTER_SELF_REVIVE_POS, bornPoint);               
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }

    }
    #endregion
    #region ----- 组队共享守护组怪 -----
    [TaskCategory("Monster")]
    [TaskDescription("GuardBatchMonster for objects, return success if GuardBatchMonster broken, otherwise return running")]
    public class MonsterShareGuard : Action
    {
        public string BB_Player_Save;
        private IActor m_self;
        private BlackBoard BB;
        UnityEngine.AI.NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_navAgent != null && m_navAgent.enabled) {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            // Team mode is a long flag in the blackboard (default 0). Only the value 1 makes the
            // hero the shared target.
            if (BB.GetData((uint)BLACKBOARD_TYPE.E_MONSTER_TEAM, (long)0) == 1)
            {
                IActor TargetActor = GameKernel.Get<ILevelSys>().GetHero();
                BB.SetULong((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_TARGET_ID, TargetActor.GetID());
                return TaskStatus.Success;
            }        
            return TaskStatus.Failure;
        }
    }
    #endregion
    #region ----- 塔防索敌 -----
    [TaskCategory("Monster")]
    [TaskDescription("TD monster Guard")]
    public class AIMonsterTDGuard : Action
    {
        public string BB_Player_Save;
        private IActor m_self;
        private ulong m_targetID = 0;
        /// <summary>
        /// Time of the last qualifying hit, exposed as a shared variable for other tasks to compare
        /// against.
        /// </summary>
        public SharedFloat m_fDamageTime=0;
        private BlackBoard BB;

        private void RegisterEvent()
        {
            Messenger.AddListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
        }

        private void UnRegisterEvent()
        {
            Messenger.RemoveListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
        }

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self!=null)
            {
                // Removing before adding keeps a re-awakened task from registering the damage
                // handler twice.
                UnRegisterEvent();
                RegisterEvent();
            }
        }

        public override void OnBehaviorComplete()
        {
            UnRegisterEvent();
        }

        public override TaskStatus OnUpdate()
        {
            // The nearest tower is re-selected on every tick and overwrites the target ID. A
            // target set by the damage handler therefore lasts only until the next update.
            IActor TargetActor = SelectNearestTower();
            if (TargetActor == null)
                return TaskStatus.Failure;
            BB.SetULong((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_TARGET_ID, TargetActor.GetID());
            return TaskStatus.Success;
        }

        private bool IsTowerTarget(Monster monster)
        {
            // A monster counts as a tower when its base attribute type equals the tower enemy
            // type.
            if (((MonsterData)monster.GetActorData()).m_MonsterBaseAttr.type == (int)PersonnalToAI.eEnemyType_tower)
            {
                return true;
            }
            return false;
        }

        private IActor SelectNearestTower()
        {
            float fDist = float.MaxValue;
            Monster tmp = null;
            List<IMonster> listMonsters = GameKernel.Get<ILevelSys>().GetAllAliveMonster();
            for (int i = 0; i < listMonsters.Count; ++i)
            {
                // Uses full 3D distance, unlike the horizontal squared distance in
                // MonsterSelectedGuardTarget. The first tower at the strictly smallest distance
                // wins.
                float fTmp = Vector3.Distance(m_self.transForm.position, listMonsters[i].transForm.position);
                // Every alive monster is cast to the concrete Monster class before the tower
                // check.
                Monster m = (Monster)listMonsters[i];
                if (IsTowerTarget(m) && fDist > fTmp)
                {
                    tmp = m;
                    fDist = fTmp;
                }
            }
            return tmp;
        }

        private void OnMonsterDamage(IActor gethit, IActor actAttacker)
        {
            // Only hits on this monster with a known attacker matter.
            if (gethit != m_self || actAttacker == null)
                return;

            // A repeat hit from the current target only refreshes the damage time.
            if (actAttacker.GetID().Equals(m_targetID))
            {
                m_fDamageTime.Value = Time.time;
            }
            else if (!actAttacker.IsMonster || IsTowerTarget((Monster)actAttacker) == false)
            {
                // A new attacker becomes the target if it is not a monster or is a non-tower
                // monster. Hits from towers other than the current target are ignored.
                m_targetID = actAttacker.GetID();
                BB.SetULong((uint)BLACKBOARD_TYPE.E_MONSTER_ATTACK_TARGET_ID, m_targetID);
                m_fDamageTime.Value = Time.time;
            }
        }
    }
    #endregion
    #region ----- 时间管理 -----
    [TaskCategory("Monster")]
    [TaskDescription("Monster Timer")]
    public class AIMonsterTimerEnable : Action
    {
        public SharedFloat SkillFrequence = 0;
        /// <summary>
        /// DummyObj stands in until the config is loaded, so triggerType can be read even when no
        /// self actor was found.
        /// </summary>
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        IActor m_self;

        void SetTimes(long val)
        {
            BlackBoard bb = BehaviorCacheMgr.GetBB(Owner);
            if (bb != null)
            {
                // The timer value is stored as a long in milliseconds. Zero marks the timer as
                // inactive.
                bb.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_TIMER, val);
            }
        }
        public override void OnAwake()
        {
            base.OnAwake();
            SetTimes(0);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                m_monsterProperty = GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Any one of the four timer-type bits in triggerType starts the timer. Without them it
            // stays at the 0 written in OnAwake.
            if (UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)PersonnalToAI.eMonsterTimerType_time)
                || UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)PersonnalToAI.eMonsterTimerType_UseSkill)
                || UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)PersonnalToAI.eMonsterTimerType_OwnerFrequency)
                || UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)PersonnalToAI.eMonsterTimerType_OwnerCounting))
            {
                // Seconds are converted to whole milliseconds. For example, 12.3456 s gives 12345.
                SetTimes((long)(Time.time * 1000));
            }
            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            SetTimes(0);
        }
    }
    #endregion
    #region ----- 刷新计时 -----
    [TaskCategory("Monster")]
    [TaskDescription("reset monster interTimer data")]
    public class AIMonsterTimerRefresh : Action
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        private BlackBoard m_blackBoard;

        private BlackBoard GetBlackBoard
        {
            // The blackboard is fetched on first access and then cached.
            get
            {
                if (m_blackBoard == null)
                {
                    m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
                }
                return m_blackBoard;
            }
        }

        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                // Reloads the config only while the cached one is invalid, so a missing config is
                // retried on every access.
                if (m_monsterProperty.Invalid())
                {
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);

                }
                return m_monsterProperty;
            }
        }
        public override TaskStatus OnUpdate()
        {
            if (GetBlackBoard != null)
            {
                if (!GetMonsterProperty.Invalid())
                {
                    // Restarts the timer for any valid config, whatever its trigger bits.
                    m_blackBoard.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_TIMER, (long)(Time.time * 1000));

                }
            }
            return TaskStatus.Success;
        }
    }
    #endregion
    #region ----- 重生时间刷新 -----
    [TaskCategory("Monster")]
    [TaskDescription("reset monster interTimer data")]
    public class AIMonsterTimerReset : Action
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        private BlackBoard m_blackBoard;

        private BlackBoard GetBlackBoard
        {
            get
            {
                if (m_blackBoard == null)
                {
                    m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
                }
                return m_blackBoard;
            }
        }

        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                {
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);

                }
                return m_monsterProperty;
            }
        }
        public override TaskStatus OnUpdate()
        {
            if (GetBlackBoard != null)
            {
                if (!GetMonsterProperty.Invalid())
                {
                    // Unlike AIMonsterTimerRefresh, this task restamps the timer only when the
                    // time trigger bit is set.
                    if (UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)PersonnalToAI.eMonsterTimerType_time))
                    {
                        m_blackBoard.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_TIMER, (long)(Time.time * 1000));
                    }
                }
                
            }
            return TaskStatus.Success;
        }
    }
    #endregion
    #region ----- 触发次数记数 -----
    [TaskCategory("Monster")]
    [TaskDescription("monster trigger counter counting")]
    public class AIMonsterTriggerCounterExcute : Action
    {
        private BlackBoard m_blackBoard;
        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_blackBoard == null)
            {
                return TaskStatus.Failure;
            }
            // A trigger limit of 0 or less, as set by AIMonsterTriggerCounterInit, disables
            // counting and gives Failure.
            if (m_blackBoard.GetData((uint)BLACKBOARD_TYPE.E_MONSTER_SUBONTIME, (long)0) <= 0)
            {
                return TaskStatus.Failure;
            }
            // Increments the counter by one per tick, starting from 0 if the key is absent. No
            // comparison against the limit happens here.
            m_blackBoard.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_COUNTER, (m_blackBoard.GetData((uint)BLACKBOARD_TYPE.E_MONSTER_COUNTER, (long)0) + 1));
            return TaskStatus.Success;
        }
    }

    [TaskCategory("Monster")]
    [TaskDescription("monster trigger counter setting")]
    public class AIMonsterTriggerCounterInit : Action
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        public override void OnAwake()
        {
            base.OnAwake();            
            // Resetting to DummyObj forces the config lookup on the first update.
            m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        }

        public override TaskStatus OnUpdate()
        {
            if (m_monsterProperty.Invalid())
            {
                m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);
                if (m_monsterProperty.Invalid())
                {
                    // A missing config or blackboard still returns Success, leaving the counter
                    // keys untouched.
                    return TaskStatus.Success;
                }
            }
            BlackBoard bb = BehaviorCacheMgr.GetBB(Owner);
            if (bb == null)
            {
                return TaskStatus.Success;
            }
            // Seeds the trigger limit from config and zeroes the counter that
            // AIMonsterTriggerCounterExcute increments.
            bb.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_SUBONTIME, m_monsterProperty.triggerTimes);
            bb.SetData((uint)BLACKBOARD_TYPE.E_MONSTER_COUNTER, 0);
            return TaskStatus.Success;
        }
    }
    #endregion

    #region ----- 刷新可见性 -----
    [TaskCategory("Monster")]
    [TaskDescription("refresh monster visible")]
    public class AIRefreshMonsterVisible : Action
    {
        private dataconfig.MonsterProperty m_monsterProperty;
        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                {
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);

                }
                return m_monsterProperty;
            }
        }

        private IActor m_self;
        private IActor GetSelfAcotr
        {
            get
            {
                if (m_self == null)
                {
                    m_self = BehaviorCacheMgr.GetSelfActor(Owner);
                }
                return m_self;
            }
        }

        private IActor m_targetActor;
        private IActor GetTargetActor
        {
            get
            {
                if (m_targetActor == null)
                {
                    m_targetActor = GameKernel.GetDataCenter().GetHero();
                }
                return m_targetActor;
            }
        }
        public override void OnAwake()
        {
            base.OnAwake();
            m_targetActor = null;
            m_self = null;
            m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        }
        public override TaskStatus OnUpdate()
        {
            // The lazy getters run here, so m_self is filled before the raw field is used below.
            // With no config, actor or avatar controller, visibility is left unchanged.
            if (GetMonsterProperty.Invalid() || GetSelfAcotr == null || GetSelfAcotr.AvatarDataCtrl == null)
                return TaskStatus.Success;
            bool visible = true;
            // A positive targetTypeVisible hides this monster whenever the hero is its enemy.
            // Otherwise it is always shown.
            if (m_monsterProperty.targetTypeVisible > 0)
            {
                // GetTargetActor populates m_targetActor before the raw field is passed to
                // IsEnemy.
                if (GetTargetActor != null && CampRelation.Instance.IsEnemy(m_targetActor, m_self))
                {
                    visible = false;                   
                }
            }
            GetSelfAcotr.AvatarDataCtrl.SetVisible(visible, false, 0, false);

            return TaskStatus.Success;
        }
    }
    #endregion

    #region ----- 自毁 -----
    [TaskCategory("Monster")]
    [TaskDescription("monster trigger counter counting")]
    public class AISelfDestruction : Action
    {
        public override TaskStatus OnUpdate()
        {
            IMonster monsterActor = BehaviorCacheMgr.GetSelfActor(Owner) as IMonster;
            // The alive check stops repeated ticks from forcing death on an already dead monster.
            if (monsterActor != null && monsterActor.IsAlive())
            {
                monsterActor.ForceDeath(false, monsterActor.GetID_Helper(), 0, 0, 0);
            }
            return TaskStatus.Success;
        }
    }
    #endregion
}
