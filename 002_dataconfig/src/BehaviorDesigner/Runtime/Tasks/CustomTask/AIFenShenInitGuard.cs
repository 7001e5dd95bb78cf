/*
 * Sets, once at awake, the blackboard values that the guard and move tasks read. These are the
 * guard radius under the key named by BB_GuardRadiuVariable, the follow distance under
 * KEY_CENTER_DIST, and the KEY_IS_WEAPON and KEY_IS_WEAPON_PVE flags. Both distances come from
 * global config entries and fall back to 8 and 4 when an entry is invalid. When the actor's data
 * holds a follow-fight target ID, it looks that player up in the level list and stores it as the
 * follow actor in BehaviorCacheMgr. OnUpdate only returns SUCCESS.
 */
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Player;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using cs;
using dataconfig;
using LuaInterface;
using BehaviorDesigner.CustomTree.Data;
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIFenShenInitGuard")]
    public class AIFenShenInitGuard : Action
    {
        public string BB_GuardRadiuVariable;
        /// <summary>
        /// Public default that OnAwake may switch to the SAN distance entry. OnAwake always ends by
        /// setting it to GLOBAL_FENSHEN_FOLLOW_DISTANCE.
        /// </summary>
        public EnmGlobalParam globalParam = EnmGlobalParam.GLOBAL_FENSHEN_GUARD_DISTANCE;
        private float followDis = 4; //默认追击距离
        private float guardEnemyDis = 8; //默认攻击守护距离
        private bool isFollowTarget;
        private bool isPvpMode;
        /// <summary>
        /// Mode 2 is treated as PVP below.
        /// </summary>
        private int fenshenMode;
        private GlobalConfig m_globalConfig = GlobalConfig.DummyObj;

        private IActor m_self;
        private BlackBoard BB;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            fenshenMode = AICommonData.GetInstance.GetFenShenMode();
            if (m_self != null)
            {
                //分身系统二
                if (m_self.GetActorData().GetIntValue(29)==5)
                {
                    // When the check above holds, the guard radius comes from
                    // GLOBAL_FENSHEN_SAN_MAX_DISTANCE instead of the default entry.
                    globalParam = EnmGlobalParam.GLOBAL_FENSHEN_SAN_MAX_DISTANCE;
                }
                m_globalConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);
                if (!m_globalConfig.Invalid())
                {
                    guardEnemyDis = m_globalConfig.GlobalValue;
                }
                if (fenshenMode == 2)//PVP 模式
                {
                    // In PVP the config radius is ignored in favour of 1000. The guard tasks
                    // square it, so their squared limit becomes 1,000,000.
                    BB.SetFloat(BB_GuardRadiuVariable, 1000);
                    isPvpMode = true;
                }
                else
                {
                    BB.SetFloat(BB_GuardRadiuVariable, guardEnemyDis);
                }
                // The same field is reused for the second lookup, which gives the follow distance.
                globalParam = EnmGlobalParam.GLOBAL_FENSHEN_FOLLOW_DISTANCE;
                m_globalConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);
                if (!m_globalConfig.Invalid())
                {
                    followDis = m_globalConfig.GlobalValue;
                }
                // MoveTo reads this as its followDistance when it awakes.
                BB.SetFloat(BlackBoard.KEY_CENTER_DIST, followDis);

                ActorData data = m_self.GetActorData();
                if (data != null && data.FollowFightTargetID > 0)
                {
                    isFollowTarget = true;
                    LuaInteger64 _aimID = data.FollowFightTargetID;
                    List<IPlayer> _teammates = LevelActorMgr.Instance.GetPlayerList();
                    for (int i = 0; i < _teammates.Count; ++i)
                    {
                        // IDs are compared as long on both sides.
                        if ((long)_teammates[i].GetID_Helper() == (long)_aimID)
                        {
                            IActor followActor = BehaviorCacheMgr.GetFollowActor(Owner);
                            // If the cached follow actor already has this ID, the cache is left as
                            // it is.
                            if (followActor != null && (long)followActor.GetID_Helper() == (long)_aimID)
                            {
                                break;
                            }
                            BehaviorCacheMgr.SetFollowActor(Owner, _teammates[i]);
                            break;
                        }
                    }
                }
                // True whenever a follow-fight target ID is set, even if no matching player was
                // found in the list.
                BB.SetBool(BlackBoard.KEY_IS_WEAPON, isFollowTarget);
            }
            // Written even when m_self is null; in that case the flag stays false.
            BB.SetBool(BlackBoard.KEY_IS_WEAPON_PVE, isPvpMode);
        }

        public override TaskStatus OnUpdate()
        {
            return TaskStatus.SUCCESS;
        }

    }
}
