/*
 * Behavior Designer tasks for actor AI: most are conditionals that return success or failure from
 * cached per-owner data, and a few are actions that write times or global blackboard values. In
 * OnAwake each task fetches what it needs through BehaviorCacheMgr, such as the owner's
 * blackboard, actor or NavMeshAgent, and OnUpdate decides from that cached state. Tasks pass state
 * to each other only through blackboards: TimeElapesBegin stores a time that TimeElapesOver reads
 * back when both use the same key name, and IsMsgActReceived sets a flag from a message callback
 * that its own OnUpdate checks. The target checks read an actor id stored under blackboard key 20u
 * and resolve it through LevelActorMgr.
 */
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    using BehaviorDesigner.Runtime.Tasks;
    using NS_Actor;
    using NS_Level;
    using NS_SkillSys;
    using System.Runtime.CompilerServices;
    using UnityEngine.AI;
    using Framework;
    using UnityEngine;

    /// <summary>
    /// Succeeds while the owner has a NavMeshAgent whose enabled flag is set; the agent's velocity
    /// and path state are not consulted.
    /// </summary>
    [TaskDescription("check if in moving"), TaskCategory("CustomTask")]
    public class IsMoving : Conditional
    {
        private NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            // Looked up once; when the owner has no agent this stays null and every update fails.
            this.m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if ((this.m_navAgent != null) && this.m_navAgent.enabled)
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Records in the owner's blackboard that a skill property of the configured type reached this
    /// actor, and succeeds while that record exists.
    /// </summary>
    [TaskDescription("is message arrived"), TaskCategory("Message")]
    public class IsMsgActReceived : Conditional
    {
        /// <summary>
        /// Blackboard key for the casting actor; when it is null the caster is not stored.
        /// </summary>
        public string BB_Save_Caster;
        /// <summary>
        /// Blackboard key for the received SkillProperty; when it is null the property is not
        /// stored.
        /// </summary>
        public string BB_Save_Property;
        private BlackBoard BB;
        /// <summary>
        /// Property type to match; its ToString() name is also the blackboard key of the received
        /// flag.
        /// </summary>
        public eSkillPro PropertyType;
        private IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
            // The subscription starts in OnAwake, so matching messages are recorded from then on,
            // even before this task first runs.
            Messenger.AddListener<IActor, IActor, SkillProperty>("MSG_ACT_STATE_START", new Callback<IActor, IActor, SkillProperty>(this.onMsg));
        }

        private void onMsg(IActor caster, IActor actor, SkillProperty property)
        {
            // A message is recorded only when its target actor is this owner's actor and its
            // property type matches.
            if ((this.m_self == actor) && (this.PropertyType == property.SkillPropertyType))
            {
                // The flag key is the enum name, so two tasks with the same PropertyType on one
                // blackboard share one flag.
                this.BB.SetBool(this.PropertyType.ToString(), true);
                if (this.BB_Save_Caster != null)
                {
                    this.BB.SetValue(this.BB_Save_Caster, caster);
                }
                if (this.BB_Save_Property != null)
                {
                    this.BB.SetValue(this.BB_Save_Property, property);
                }
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Any non-null value under the flag key counts, so once set the task keeps succeeding
            // until something removes that key.
            if (this.BB.GetValue(this.PropertyType.ToString()) != null)
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }

        public override void OnBehaviorComplete()
        {
            // A new delegate over the same instance method compares equal to the one added in
            // OnAwake, which is how this removal pairs with that subscription.
            Messenger.RemoveListener<IActor, IActor, SkillProperty>("MSG_ACT_STATE_START", new Callback<IActor, IActor, SkillProperty>(this.onMsg));
        }
    }

    /// <summary>
    /// Succeeds while the owner still has to travel to MovePosition, compared on the horizontal x/z
    /// plane. Fails once it is exactly there, within a small tolerance, or within the agent's
    /// stopping distance along the navmesh path.
    /// </summary>
    [TaskDescription("check if in attack range"), TaskCategory("CustomTask")]
    public class IsNeedMove : Conditional
    {
        private NS_Actor.IActor m_self;
        public SharedVector3 MovePosition;
        /// <summary>
        /// Path buffer that NavMesh.CalculatePath refills on each update instead of allocating a
        /// new one.
        /// </summary>
        private NavMeshPath m_navMeshPath = new NavMeshPath();
        private NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
            this.m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(base.Owner);
        }

        private bool IsArrived()
        {
            // Exact float equality on x and z only; height (y) is ignored.
            return (((this.m_self.transForm.position.x == this.MovePosition.Value.x) && (this.m_self.transForm.position.z == this.MovePosition.Value.z)));
        }

        /// <summary>
        /// Sums the straight segments between consecutive corners, e.g. corners (0,0,0), (3,0,0),
        /// (3,0,4) give 3+4 = 7; with fewer than two corners the loop does not run and the result
        /// is 0.
        /// </summary>
        private float CalcPathDistance(NavMeshPath path)
        {
            float num = 0f;
            for (int i = 1; i < path.corners.Length; i++)
            {
                num += Vector3.Distance(path.corners[i], path.corners[i - 1]);
            }
            return num;

        }

        public override TaskStatus OnUpdate()
        {
            if (this.IsArrived())
                return TaskStatus.FAILURE;
            // Tolerance test: both |dx| and |dz| must be under 0.11, so dx 0.1 with dz 0.05 fails
            // the task while dx 0.2 lets it continue.
            if (System.Math.Abs(this.m_self.transForm.position.x - this.MovePosition.Value.x) < 0.11f &&
                System.Math.Abs(this.m_self.transForm.position.z - this.MovePosition.Value.z) < 0.11f)
            {
                return TaskStatus.FAILURE;
            }

            // The path length is tested only when the stopping distance is positive and a path
            // over all areas (mask -1) is found; otherwise the task succeeds.
            if (this.m_navAgent.stoppingDistance > 0.0f && NavMesh.CalculatePath(this.m_self.transForm.position, this.MovePosition.Value, -1, this.m_navMeshPath))
            {
                float dis = CalcPathDistance(this.m_navMeshPath);

                // Walking distance, not straight-line distance, is compared: with stopping
                // distance 1.5 a path of 1.2 fails, so no move is requested.
                if (dis <= this.m_navAgent.stoppingDistance)
                    return TaskStatus.FAILURE;
            }

            return TaskStatus.SUCCESS;
        }
    }

    /// <summary>
    /// Succeeds while the level's hero, looked up through ILevelSys, exists and is alive.
    /// </summary>
    [TaskDescription("conditional single level player is alived!"), TaskCategory("CustomTask")]
    public class IsPlayerAlived : Conditional
    {
        private NS_Actor.IActor m_target;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_target = null;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Fetched in OnStart rather than OnAwake, so each run of the task uses the hero that
            // is current when it starts.
            this.m_target = GameKernel.Get<ILevelSys>().GetHero();
        }

        public override TaskStatus OnUpdate()
        {
            if ((this.m_target != null) && this.m_target.IsAlive())
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Succeeds only when an actor was found for the owner in OnAwake and it reports alive; a
    /// missing actor fails.
    /// </summary>
    [TaskDescription("is alived"), TaskCategory("CustomTask")]
    public class IsSelfAlived : Conditional
    {
        private NS_Actor.IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if ((this.m_self != null) && this.m_self.IsAlive())
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Treats a missing actor as died, so the task succeeds both when no actor was found and when
    /// IsDied() is true.
    /// </summary>
    [TaskDescription("IsSelfDied"), TaskCategory("CustomTask")]
    public class IsSelfDied : Conditional
    {
        private NS_Actor.IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if ((this.m_self == null) || this.m_self.IsDied())
                return TaskStatus.SUCCESS;
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Re-reads the id under blackboard key 20u on every update, with 0 as the default, and
    /// succeeds only while LevelActorMgr resolves it to a living actor.
    /// </summary>
    [TaskDescription("conditional target is alived!"), TaskCategory("CustomTask")]
    public class IsTargetAlived : Conditional
    {
        public string BB_Player_Save;
        private BlackBoard BB;
        private NS_Actor.IActor m_target;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_target = null;
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override TaskStatus OnUpdate()
        {
            var id = BB.GetULong(20u, 0);
            m_target = LevelActorMgr.Instance.GetActor(id);
            if ((this.m_target != null) && this.m_target.IsAlive())
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Compares this actor's locked enemy target id with the id stored under blackboard key 20u.
    /// </summary>
    [TaskDescription("conditional target is same!"), TaskCategory("CustomTask")]
    public class IsTargetSame : Conditional
    {
     
        public string BB_Player_Save;
        private BlackBoard BB;
        private NS_Actor.IActor m_target;
        protected NS_Actor.IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_target = null;
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            var id = m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
            // With no locked target there is nothing to compare and the task succeeds; with one it
            // succeeds only on an exact match, e.g. locked 7 with stored 7 succeeds, while stored
            // 0 or 9 fails.
            if (id > 0)
            {
                var bbid = BB.GetULong(20u, 0);
                if (bbid == id)
                {
                    return TaskStatus.SUCCESS;
                }
                else {
                    return TaskStatus.FAILURE;
                }
                
            }
            return TaskStatus.SUCCESS;
        }
    }

    /// <summary>
    /// Succeeds while the target under key 20u is alive and is either a monster whose base
    /// attribute type is 10u, or is checked less than 5 seconds after the time held in
    /// m_fDamageTime.
    /// </summary>
    [TaskDescription("conditional target is valid!"), TaskCategory("Monster")]
    public class IsTDTargetValid : Conditional
    {
     
        public string BB_Player_Save;
        private BlackBoard BB;
        private NS_Actor.IActor m_target;
        /// <summary>
        /// Start of the 5-second window that IsFreeTimeout compares against Time.time.
        /// </summary>
        public SharedFloat m_fDamageTime = 0.0f;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_target = null;
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        private bool IsTowerTarget(NS_Monster.Monster monster)
        {
            // Casts the actor data to MonsterData; OnUpdate calls this only after IsMonster is
            // true.
            if (((NS_Monster.MonsterData)monster.GetActorData()).m_MonsterBaseAttr.type == 10u)
            {
                return true;
            }

            return false;
        }

        private bool IsFreeTimeout()
        {
            // Example: with m_fDamageTime at 12 the window closes at 17, so at Time.time 16.9 this
            // is false and the target stays valid.
            return (Time.time - m_fDamageTime.Value) >= 5.0f;
        }

        public override TaskStatus OnUpdate()
        {
            var id = BB.GetULong(20u, 0);
            m_target = LevelActorMgr.Instance.GetActor(id);
            if ((this.m_target != null) && this.m_target.IsAlive())
            {
                if (m_target.IsMonster && IsTowerTarget((NS_Monster.Monster)m_target))
                {
                    return TaskStatus.SUCCESS;
                }

                // A target that does not match the type test stays valid only inside the window;
                // after it the task fails even though the target is alive.
                if (IsFreeTimeout()==false)
                {
                    return TaskStatus.SUCCESS;
                }

                return TaskStatus.FAILURE;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Succeeds when the owner is farther from the point stored under key 26u than the range stored
    /// under key 27u, measured in full 3D.
    /// </summary>
    [TaskDescription("AIMonsterIsOutoffChase"), TaskCategory("Monster")]
    public class AIMonsterIsOutoffChase : AIConditionalBase
    {
        public override TaskStatus OnUpdate()
        {
            // A missing range takes the float.MaxValue default and is treated as no limit, so the
            // task fails.
            float maxRange = this.m_blackBoard.GetFloat(27u, float.MaxValue);
            if (maxRange == float.MaxValue)
                return TaskStatus.FAILURE;

            Vector3 bornPoint = this.m_blackBoard.GetVector3(26u);
            // When UtilTool.CheckVector3NAN is true for the stored point, the task succeeds
            // without measuring any distance.
            if (UtilTool.CheckVector3NAN(bornPoint))
            {
                return TaskStatus.SUCCESS;
            }

            UtilTool.GetSqrDistNoYAxis(this.m_self.transForm.position, bornPoint);
            // Height is included and the test is strict: with range 10, a distance of 10.5
            // succeeds and exactly 10 fails.
            var bornDist2 = Vector3.Distance(this.m_self.transForm.position, bornPoint);
            
            if (bornDist2 > maxRange)
            {
                
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Sends MSG_MONSTER_RELEASE_SKILL to the Lua side with this actor and the skill id when that
    /// id is listed in the monster's skillNeedNotify. Succeeds whether or not anything was sent.
    /// </summary>
    [TaskDescription("NotifyReleaseSkill"), TaskCategory("CustomTask")]
    public class NotifyReleaseSkill : AIConditionalBase
    {
        public SharedInt skillIDVariable;

        public override void OnAwake()
        {
            base.OnAwake();
        }

        public override TaskStatus OnUpdate()
        {
            if(!m_monsterProperty.Invalid())
            {
                if (m_monsterProperty.skillNeedNotify.Count > 0)
                {
                    bool result = false;
                    // The linear scan stops at the first match, so duplicate list entries still
                    // produce one dispatch per update.
                    for (int i = 0; i < m_monsterProperty.skillNeedNotify.Count; i++)
                    {
                        if (skillIDVariable.Value == m_monsterProperty.skillNeedNotify[i])
                        {
                            result = true;
                            break;
                        }
                    }

                    if (result)
                    {
                        LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor, int>("MSG_MONSTER_RELEASE_SKILL", m_self, skillIDVariable.Value);
                    }
                }
            }
            return TaskStatus.SUCCESS;
        }

    }

    /// <summary>
    /// Stores the current Time.time under the configured blackboard key and succeeds;
    /// TimeElapesOver reads it back under the same key name to measure elapsed time.
    /// </summary>
    [TaskDescription("wait time"), TaskCategory("CustomTask")]
    public class TimeElapesBegin : Conditional
    {
        public string BB_beginTime;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            this.BB.SetFloat(this.BB_beginTime, Time.time);
            return TaskStatus.SUCCESS;
        }
    }

    /// <summary>
    /// Behaves the same as TimeElapesBegin; its start time can be paired with TimeElapesOver_BB.
    /// </summary>
    [TaskDescription("wait time"), TaskCategory("CustomTask")]
    public class TimeElapesBegin_BB : Conditional
    {
        public string BB_beginTime;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            this.BB.SetFloat(this.BB_beginTime, Time.time);
            return TaskStatus.SUCCESS;
        }
    }

    /// <summary>
    /// Succeeds once more than detalTime seconds have passed since the time stored under
    /// BB_beginTime, and also when no time is stored.
    /// </summary>
    [TaskDescription("wait time"), TaskCategory("CustomTask")]
    public class TimeElapesOver : Conditional
    {
        public string BB_beginTime;
        public float detalTime;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override TaskStatus OnUpdate()
        {
            float num = this.BB.GetFloat(this.BB_beginTime, -1f);
            // -1 is the default for a missing key, so an unset start time lets the task pass at
            // once.
            if (num == -1f)
            {
                return TaskStatus.SUCCESS;
            }
            // Example: with start 10 and detalTime 2 the task fails up to Time.time 12 and
            // succeeds after it.
            if (Time.time > (num + this.detalTime))
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Like TimeElapesOver, but the wait length is read from a second blackboard key, so it can
    /// change while the tree runs.
    /// </summary>
    [TaskDescription("wait time"), TaskCategory("CustomTask")]
    public class TimeElapesOver_BB : Conditional
    {
        public string BB_beginTime;
        public string BB_detalTime;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            float num = this.BB.GetFloat(this.BB_beginTime, -1f);
            float detalTime = this.BB.GetFloat(this.BB_detalTime, -1f);
            // If either value is missing, both read as -1 and the task succeeds immediately.
            if ((num == -1f) || (detalTime == -1f))
            {
                return TaskStatus.SUCCESS;
            }
            if (Time.time > (num + detalTime))
            {
                return TaskStatus.SUCCESS;
            }
            return TaskStatus.FAILURE;
        }
    }

    /// <summary>
    /// Writes a fixed bool under a key in the GlobaleBlackboard singleton rather than the owner's
    /// blackboard, then succeeds.
    /// </summary>
    [
    TaskDescription("Sets the SharedBool variable to the specified object. Returns Success."),
    TaskCategory("GlobalBlackboard")]
    public class BBGlobalSetBool : Action
    {

        public string targetBBKey;
        public bool targetValue;

        public override TaskStatus OnUpdate()
        {
            GlobaleBlackboard.Instance.SetValue(this.targetBBKey, targetValue);
            return TaskStatus.SUCCESS;
        }
    }

    /// <summary>
    /// Compares the values stored under two global blackboard keys and fails if either value is
    /// missing.
    /// </summary>
    [
    TaskDescription("Returns success if the variable value is equal to the compareTo value."),
    TaskCategory("GlobalBlackboard")]
    public class BBGlobalCompareObject : Conditional
    {
      
        public string BB_left;
        public string BB_right;
        public override TaskStatus OnUpdate()
        {
            var l = GlobaleBlackboard.Instance.GetValue(this.BB_left);
            var r = GlobaleBlackboard.Instance.GetValue(this.BB_right);
            if (l == null || r == null)
            {
                return TaskStatus.FAILURE;
            }
            
            // Uses the runtime type's own Equals: boxed values such as two true bools compare by
            // value, while reference types without an override compare by identity.
            if (!l.Equals(r))
            {
                return TaskStatus.FAILURE;
            }

            return TaskStatus.SUCCESS;
        }

    }

}
