/*
 * Four behavior tasks for monster guarding and setup. Guard picks a target and succeeds when the
 * monster should engage it. InitGuard writes the guard radius that Guard and
 * AIMonsterEnableGuardArea read from the blackboard. InitBuff and InitColumn seed blackboard slots
 * with four directional buff ids and column monsters at awake time. Each task fetches the owner's
 * blackboard from BehaviorCacheMgr in OnAwake, and InitBuff and InitColumn do all their work
 * there, returning Success from OnUpdate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_DataCenter;
using NS_AI;
using LuaInterface;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// Guard tries its target sources in order: the configured prior target mode, the level's
    /// monsters-target, the monster's own enemy target, then the property's targetPriority list, or
    /// hero then nearest monster when that list is empty. It succeeds when the target is inside the
    /// guard shape, the monster was hit, it has lost HP, or the target came from a prior source. On
    /// success it stores the target on the blackboard and notifies Lua via MSG_MONSTER_AI_GUARD;
    /// otherwise it returns Failure.
    /// </summary>
    [TaskCategory("CustomTask"),
     TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class Guard : AIActionBase
    {
        public string BB_Player_Save;

        // 巡逻锁半径
        public string BB_GuardRadiu;

        private BlackBoard BB;

        /// <summary>
        /// Loaded in OnAwake from guardID, with 0 mapped to 1. Sector guards use guardParams[0] as
        /// their angle.
        /// </summary>
        private dataconfig.GuardData m_guardData = dataconfig.GuardData.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake ();

            BB = BehaviorCacheMgr.GetBB(this.Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);

            if(!this.m_monsterProperty.Invalid())
            {
                uint guardId = m_monsterProperty.guardID == 0 ? 1 : m_monsterProperty.guardID;
                m_guardData = Framework.GameKernel.GetDataCenter().GetResBinData().GetGuardDataByID(guardId);   
            }

        }

        /// <summary>
        /// Scans every monster in LevelActorMgr and returns the closest one that passes both
        /// filters, or null. With both arguments at -1 there is no range limit; otherwise a
        /// candidate must also lie inside the sector that CheckTargetInRange builds from range, the
        /// rotation angle and the self actor's forward direction. Example: passing monsters at 4
        /// and 2 units yield the one at 2, but if that one is outside the angle the one at 4 is
        /// chosen. On equal distances the earlier monster in the list is kept.
        /// </summary>
        private NS_Actor.IActor SelectNearestEnemy(float range = -1,float rotation = -1)
        {
            //find nearest
            float  distance = float.MaxValue;
            NS_Monster.Monster target = null;
            List<NS_Monster.IMonster> monsters_list;

            if(range == -1 && rotation == -1)
            {
                monsters_list = LevelActorMgr.Instance.GetMonsterList();
                for (int i = 0; i < monsters_list.Count; i++)
                {
                    // Null entries and entries without a transform are skipped in this branch.
                    if (monsters_list[i] != null && monsters_list[i].transForm != null)
                    {
                        var _distance = Vector3.Distance(m_self.transForm.position, monsters_list[i].transForm.position);
                        NS_Monster.Monster monster = (NS_Monster.Monster)monsters_list[i];
                        // Both helpers return true for a monster to reject, so a candidate needs
                        // both to be false.
                        if (!AICommon.IsWithoutMonsterForMonster(monster) && !AICommon.CommonFilterWithCamp(m_self, monster))
                            if (distance > _distance)
                            {
                                target = monster;
                                distance = _distance;
                            }
                    }
                }

                return target;
            }
            else
            {
                monsters_list = LevelActorMgr.Instance.GetMonsterList();
                for(int i = 0;i < monsters_list.Count;++i)
                {
                    NS_Monster.Monster monster = (NS_Monster.Monster)monsters_list[i];
                    if (AICommon.IsWithoutMonsterForMonster(monster) || AICommon.CommonFilterWithCamp(m_self, monster))
                        continue;
                    float _distance = Vector3.Distance(m_self.transForm.position, monsters_list[i].transForm.position);
                    if ( !AICommon.CheckTargetInRange(monsters_list[i].transForm.position, m_self.transForm.position, m_self.transForm.forward, range, rotation))
                        continue;
                    if(distance > _distance)
                    {
                        target = monster;
                        distance = _distance;
                    }
                }

                return target;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // A radius of 0 disables guarding and the task fails. InitGuard writes float.MaxValue
            // for an unlimited range.
            float guardRange = BB.GetFloat(BB_GuardRadiu, 1.0f);
            if (guardRange == 0f)
                return TaskStatus.Failure;
            
            // The self actor is cast directly to Monster, so this task is for monster owners.
            NS_Monster.Monster self = (NS_Monster.Monster)(m_self);

            var LvSys = Framework.GameKernel.Get<NS_Level.ILevelSys>();

            NS_Actor.IActor targetActor = null;
            // When true, the target is engaged regardless of distance, HP or hit state.
            bool isPriorTarget = false;

            // A priorTargetType above NONE hands selection to ShenShouUtils.SelectActorByMode.
            // isPriorTarget stays false on this path, so that target must still be in range, or
            // the monster must have been hit or damaged.
            if (!m_monsterProperty.Invalid() && m_monsterProperty.priorTargetType > (uint)ePriorTargetType.NONE)
            {
                targetActor = ShenShouUtils.SelectActorByMode(m_monsterProperty.priorTargetType, self, m_monsterProperty.priorTargetParam);
               
            }
            else if(!AICommon.CommonFilterWithCamp(m_self, LvSys.GetMonstersTarget()))
            {
                // 怪杀怪目标优先级提高到第1
                targetActor = LvSys.GetMonstersTarget();
                isPriorTarget = true;                
            }
            else if(!AICommon.CommonFilterWithCamp(m_self, self.GetEnemyTarget()))
            {
                targetActor = self.GetEnemyTarget();
                isPriorTarget = true;
            }
            else
            {
                // Reloads the property by config id when the cached one is invalid, so
                // targetPriority can be read.
                if(m_monsterProperty.Invalid())
                    m_monsterProperty = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)m_self.GetConfigID());
                var priorities = m_monsterProperty.targetPriority;

                // 没有目标优先级数组或者优先级数组为空 设置优先级：玩家【1优先级】-》最近的怪【0优先级】。
                if(priorities.Count == 0)
                {
                    // 玩家
                    if (!AICommon.CommonFilterWithCamp(m_self, LvSys.GetHero()))
                    {
                        targetActor = LvSys.GetHero();
                    }
                    else
                    {
                        // When the hero is rejected, the monster chosen here counts as a prior
                        // target. With the unbounded search it is engaged however far away it is.
                        // A sector guard with no params leaves targetActor null, so the task
                        // fails.
                        if(!m_guardData.Invalid() && m_guardData.guardType == (uint)EnumGuardType.eSector )
                        {
                            if(m_guardData.guardParams.Count >= 1)
                            {
                                targetActor = SelectNearestEnemy(guardRange , m_guardData.guardParams[0]);
                            }
                        }
                        else
                            targetActor = SelectNearestEnemy();

                        isPriorTarget = true;

                    }
                }else
                {
                    // Entries are tried in list order and the first one that yields an actor wins;
                    // only NearestEnemy marks it as prior. Example: for [Hero, NearestEnemy] with
                    // the hero filtered out, the nearest monster is taken and isPriorTarget is
                    // set.
                    foreach (var item in priorities)
                    {
                        targetActor = GetTargetByType(item);
                        if(targetActor != null)
                        {
                            if(item == (uint)ePriorTargetType.NearestEnemy)
                                isPriorTarget = true;
                            break;
                        } 
                    }
                }  
            }

            // A target rejected by AICommon.CommonFilter makes the task fail.
            if (!AICommon.CommonFilter(targetActor))
            {
                float distance = Math.Abs(Vector3.Distance( targetActor.transForm.position, m_self.transForm.position));

				// Any HP loss counts as provocation. For example, Hp 950 of MaxHp 1000 makes the
				// monster engage even when the target is outside its range.
				bool hpChanged = (m_self.GetActorData().Hp != m_self.GetActorData().MaxHp);
				bool isGetHit = BB.GetData((int)(EnumBlackBoard.eIsGetHit)) == 1;

                bool targetInRange = false;
                // Sector guards test both range and angle using guardParams[0], while other types
                // compare straight-line distance with guardRange. Example: with guardRange 5, a
                // target at 4.5 is in range; with float.MaxValue every distance is.
                if (!m_guardData.Invalid() && m_guardData.guardType == (uint)EnumGuardType.eSector)
                {
                    if (m_guardData.guardParams.Count >= 1)
                        targetInRange = AICommon.CheckTargetInRange(targetActor.transForm.position , m_self.transForm.position , m_self.transForm.forward , guardRange , m_guardData.guardParams[0]);
                }else{   
                    if (distance <= guardRange)
                        targetInRange = true;
                }

                if (targetInRange || isGetHit || hpChanged || isPriorTarget)
                {
                    // Raw blackboard indices 20 and 23 receive the target id and the target's
                    // radius, so readers must use the same indices.
                    BB.SetULong(20, targetActor.GetID());
                    BB.SetFloat(23 , targetActor.GetActorData().Radius);

                    // Lua receives the target first and the guarding monster second.
                    LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor, NS_Actor.IActor>("MSG_MONSTER_AI_GUARD", targetActor, m_self);

                    return TaskStatus.Success;
                }
            }

            return TaskStatus.Failure;
        }

        /// <summary>
        /// Resolves one targetPriority entry. Hero returns the hero when the camp filter passes.
        /// NearestEnemy uses the sector search for sector guards with params, and the unbounded
        /// search otherwise, including sector guards without params. Any other value returns null.
        /// </summary>
        public NS_Actor.IActor GetTargetByType(uint type)
        {
            switch (type)
            {
                case (uint)ePriorTargetType.Hero:
                    {
                        var LvSys = Framework.GameKernel.Get<NS_Level.ILevelSys>();
                        // 玩家
                        if (!AICommon.CommonFilterWithCamp(m_self, LvSys.GetHero()))
                        {
                            return LvSys.GetHero();
                        }
                        else
                        {
                            return null;
                        }

                    }
                case (uint)ePriorTargetType.NearestEnemy:

                    if (!m_guardData.Invalid() && m_guardData.guardType == (uint)EnumGuardType.eSector)
                    {
                        if (m_guardData.guardParams.Count >= 1)
                        {
                            float guardRange = BB.GetFloat(BB_GuardRadiu, 1.0f);
                            return SelectNearestEnemy(guardRange, m_guardData.guardParams[0]);
                        }
                    }

                    return SelectNearestEnemy();
            }

            return null;
        }
        
    }


    /// <summary>
    /// InitBuff copies four SharedInt buff ids into blackboard ints named by the
    /// BB_Column_*_BuffValue fields, then applies each buff to the self actor with AddBuffOrPerf.
    /// All of this happens once in OnAwake. The blackboard writes happen even when the self actor
    /// is missing, but BB itself must be non-null.
    /// </summary>
    [TaskCategory("CustomTask"),
     TaskDescription("Init Column Info")]
    public class InitBuff : Action
    {
        private NS_Actor.IActor m_self;
        private BlackBoard BB;
        public string BB_Column_East_BuffValue;
        public string BB_Column_West_BuffValue;
        public string BB_Column_South_BuffValue;
        public string BB_Column_North_BuffValue;

        public SharedInt eastColumnBuffID;
        public SharedInt southColumnBuffID;
        public SharedInt westColumnBuffID;
        public SharedInt northColumnBuffID;

        public override void OnAwake()
        {
            base.OnAwake ();

            BB = BehaviorCacheMgr.GetBB(this.Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);

            BB.SetInt ( BB_Column_East_BuffValue, eastColumnBuffID.Value);
            BB.SetInt ( BB_Column_West_BuffValue, westColumnBuffID.Value);
            BB.SetInt ( BB_Column_South_BuffValue, southColumnBuffID.Value);
            BB.SetInt ( BB_Column_North_BuffValue, northColumnBuffID.Value);  
            if (m_self != null)
            {
                m_self.AddBuffOrPerf((uint)eastColumnBuffID.Value, null, 1u, false, 1u);
                m_self.AddBuffOrPerf((uint)westColumnBuffID.Value, null, 1u, false, 1u);
                m_self.AddBuffOrPerf((uint)southColumnBuffID.Value, null, 1u, false, 1u);
                m_self.AddBuffOrPerf((uint)northColumnBuffID.Value, null, 1u, false, 1u);  
            }
        }
        
        public override TaskStatus OnUpdate()
        {
       
            
            return TaskStatus.Success;
        }




    }

    /// <summary>
    /// InitColumn scans all alive monsters once at awake and stores each one whose config id
    /// matches a column config id, under the blackboard name in the matching BB_Column_*_Value
    /// field. Checks run east, west, south, then north, so a monster matching several ids goes only
    /// to the first. When several monsters share an id, the last one in the list wins. Monsters
    /// spawned after awake are not included.
    /// </summary>
    [TaskCategory("CustomTask"),
     TaskDescription("Init Column Info")]
    public class InitColumn : Action
    {
        private BlackBoard BB;
        public string BB_Column_East_Value;
        public string BB_Column_West_Value;
        public string BB_Column_South_Value;
        public string BB_Column_North_Value;

        public SharedInt eastColumnConfigID;
        public SharedInt southColumnConfigID;
        public SharedInt westColumnConfigID;
        public SharedInt northColumnConfigID;

        public override void OnAwake()
        {
            base.OnAwake ();

            BB = BehaviorCacheMgr.GetBB(this.Owner);

            var monsters = Framework.GameKernel.Get<NS_Level.ILevelSys>().GetAllAliveMonster();

            for(int i=0; i<monsters.Count; i++)
            {
                var monster = monsters[i];
                uint monsterID = monster.GetConfigID();
                
                if(monsterID == eastColumnConfigID.Value)
                {
                    BB.SetValue(BB_Column_East_Value, monster);
                    
                }else if(monsterID == westColumnConfigID.Value)
                {
                    BB.SetValue(BB_Column_West_Value, monster);
                }
                else if (monsterID == southColumnConfigID.Value)
                {
                    BB.SetValue(BB_Column_South_Value, monster);
                }
                else if (monsterID == northColumnConfigID.Value)
                {
                    BB.SetValue(BB_Column_North_Value, monster);
                }
            }
        }
        
        public override TaskStatus OnUpdate()
        {
       
            
            return TaskStatus.Success;
        }




    }


    /// <summary>
    /// InitGuard writes the guard radius to the blackboard variable named by BB_GuardRadiuVariable
    /// on each update. The configured guardRange is divided by 100, so 250 gives 2.5, and a
    /// negative value is stored as float.MaxValue. Without a monster config the default 3.0 is
    /// used. A configured 0 yields 0, which makes Guard fail and draws no guard area.
    /// </summary>
    [TaskCategory("CustomTask"),TaskDescription("attack")]
    public class InitGuard : Action
    {

        public string BB_GuardRadiuVariable;
        private dataconfig.MonsterProperty monsterAttr = dataconfig.MonsterProperty.DummyObj;

        private NS_Actor.IActor m_self;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(this.Owner);

            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
            if (m_self != null)
            {
                // The attribute is looked up by config id through the data center, not through
                // BehaviorCacheMgr.
                monsterAttr = (Framework.GameKernel.Get<NS_DataCenter.IDataCenter>()).GetDataType<NS_DataCenter.IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
            
        }

        public override TaskStatus OnUpdate()
        {
            
            float radui = 3.0f;
            if (!monsterAttr.Invalid())
            {
                if (monsterAttr.guardRange < 0 )
                {
                    radui = float.MaxValue;
                }
                else
                {
                    radui = (monsterAttr.guardRange) / 100.0f;
                }
            }

            BB.SetFloat(BB_GuardRadiuVariable, radui);
            
            return TaskStatus.Success;
        }
    }

}
