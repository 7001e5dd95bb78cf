/*
 * Behavior Designer action tasks that steer a monster or summoned beast: stopping it, reporting
 * scripted skill triggers, keeping it near its owner, choosing a guard target and picking the next
 * skill. Most tasks cache the owning actor and its blackboard in OnAwake from BehaviorCacheMgr and
 * read tuning values from global config tables there. OnUpdate then returns Success or Failure,
 * and that result steers the tree. The guard tasks write the chosen target's id into blackboard
 * slot 20, which ShenShouFollow reads, and AIShenShouGuardEnemy fills the blackboard actor list
 * from damage messages. AIShenshouFollow and AIShenShouGuardEnemy share the owner's followPos
 * array and the eFollowPosIndex blackboard entry: one claims a follow slot, the other frees it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using NS_AI;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
	[TaskCategory("CustomTask")]
	[TaskDescription("Stop Move")]
	public class Stand : Action
	{
		private NS_Actor.IActor m_self;
		public override void OnAwake ()
		{
			base.OnAwake ();
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
		}

		/// <summary>
		/// Stops the actor on every tick and succeeds at once, so this task never stays Running;
		/// OnUpdate does not check m_self for null.
		/// </summary>
		public override TaskStatus OnUpdate ()
		{
			m_self.Stand ();
			return TaskStatus.Success;
		}
	}

	[TaskCategory("CustomTask")]
	[TaskDescription("SkillScenarioTrigger")]
	public class SkillScenarioTrigger : Action
	{
		private NS_Actor.IActor m_self;
		/// <summary>
		/// Id of a trigger skill last seen as the current common skill, or 0 when none is pending;
		/// the scenario message for it is sent only once a different skill is current.
		/// </summary>
		private uint m_curCheckSkillID;
		dataconfig.MonsterProperty monsterAttr = dataconfig.MonsterProperty.DummyObj;
		/// <summary>
		/// Skill ids from this monster's scenario rows that match the current level and the Skill
		/// trigger type; each dispatch removes one entry, so a listed skill fires once per entry.
		/// </summary>
		List<uint> m_tiggerSkillData = new List<uint>();

		public override void OnAwake ()
		{
			// Cleared first so a second OnAwake does not append the same rows again.
			m_tiggerSkillData.Clear ();
			base.OnAwake ();
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			if (m_self != null) {
				monsterAttr = Framework.GameKernel.Get <NS_DataCenter.IDataCenter > ().GetDataType<NS_DataCenter.IResBinData>().GetMonsterAttrByID ((int)m_self.GetConfigID ());
			}
			if (!monsterAttr.Invalid ()) {
				uint levelID = Framework.GameKernel.GetLevelSys ().GetCurLevelID ();
				// scenarioLevelID, scenarioActionType and scenarioParam are read as parallel lists
				// at the same index.
				for (int i = 0; i < monsterAttr.scenarioLevelID.Count; i++) {
					if (monsterAttr.scenarioLevelID [i] == levelID && monsterAttr.scenarioActionType [i] == Scenario.AI2SCENARIO_TRIGGER_TYPE.Skill) {
						m_tiggerSkillData.Add (monsterAttr.scenarioParam [i]);
					}
				}
			}
		}

		public override TaskStatus OnUpdate ()
		{
			// Failure once every trigger skill has fired, or when the level has none.
			if (m_tiggerSkillData.Count == 0) {
				return TaskStatus.Failure;
			}
			NS_SkillSys.SkillInfo curSkill = m_self.skillCtrl.CurCommonSkill;
			if (curSkill == null) {
				return TaskStatus.Failure;
			}
			uint skillID = curSkill.GetID ();
			// The tracked skill is still current, so nothing is reported yet.
			if (m_curCheckSkillID == skillID) {
				return TaskStatus.Success;
			}
			// Example with list {101, 102}: a tick casting 101 starts tracking 101; a later tick
			// casting 205 dispatches for 101, removes it and resets to 0; 205 is not listed, so
			// nothing is tracked.
			if (m_curCheckSkillID != 0) {
				LuaNotifier.Instance.dispatchCmd<uint, uint, uint> ("MSG_SCENARIO_AI_TRIGGER", monsterAttr.id, Scenario.AI2SCENARIO_TRIGGER_TYPE.Skill, m_curCheckSkillID);
				m_tiggerSkillData.Remove (m_curCheckSkillID);
				m_curCheckSkillID = 0;
			}
			for (int i = 0; i < m_tiggerSkillData.Count; i++) {
				if (skillID == m_tiggerSkillData [i]) {
					m_curCheckSkillID = skillID;
					break;
				}
			}
			return TaskStatus.Success;
		}
	}



	#region 守护神行为

	//跟随AI
	[TaskCategory("Shenshou")]
	[TaskDescription("ShenShouFollow")]
	public class ShenShouFollow : AIActionBase
	{
		private BlackBoard BB;
		NS_Actor.IActor followActor;
		float deltaTime;
		ulong m_followID;
		/// <summary>
		/// Largest navmesh path distance to the owner before the task fails; the default 10 is
		/// replaced by the config value when that entry is valid.
		/// </summary>
		uint MaxFollowDis = 10;
		ulong targetId;
		Vector3 tempPos;

		public override void OnAwake ()
		{
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);

			if (m_self != null) {
				NS_Beast.BeastData data = (NS_Beast.BeastData)m_self.GetActorData ();
				if (data != null) {
					// BelongID is matched against player ids in CheckPos, so it identifies the
					// owner player.
					m_followID = data.BelongID;
				}
			}

			dataconfig.GlobalConfig followmaxdis = Framework.GameKernel.GetDataCenter ().GetResBinData().GetGlobalConfig ((uint)cs.EnmGlobalParam.GLOBAL_SHENSHOU_MAX_FOLLOW);
			if (!followmaxdis.Invalid())
				MaxFollowDis = followmaxdis.GlobalValue;
		}

		public override TaskStatus OnUpdate ()
		{
			// Checks the distance at most about once per second; on every tick in between the task
			// returns Success.
			deltaTime += UnityEngine.Time.deltaTime;
			if (deltaTime > 1.0f) {
				deltaTime = 0f;
				if (CheckPos ()) {
					// Lua gets this actor and the far-away owner, then Failure lets the tree leave
					// this branch.
					LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor,NS_Actor.IActor> ("MSG_CHANGE_AI_POS", m_self,followActor);
					return TaskStatus.Failure;
				}
			}

			return TaskStatus.Success;
		}

		/// <summary>
		/// Returns true when the owner is in the player list and farther than MaxFollowDis along
		/// the navmesh. A target in slot 20 can cancel that result. followActor is only set on the
		/// outbound path.
		/// </summary>
		private bool CheckPos ()
		{
			List<NS_Player.IPlayer> playerList = LevelActorMgr.Instance.GetPlayerList ();
			bool isOutbound = false;
			for (int i = 0; i < playerList.Count; i++) {
				if (m_followID == playerList [i].GetID ()) {
					if (AICommon.CalcDistanceByNavMesh (m_self.transForm.position, playerList [i].transForm.position ,true,-1) > MaxFollowDis) {
						followActor = playerList [i];
						isOutbound = true;
					}
					break;
				}
			}
			// Slot 20 holds the id written by the guard tasks; 0 means no target.
			targetId = BB.GetULong (20, 0);
			if (targetId > 0) {
				NS_Actor.IActor target = LevelActorMgr.Instance.GetActor (targetId);
				if (target != null) {
					tempPos = target.transForm.position.AdjustPosition ();
					// If adjusting the target's position moves it less than 1 unit horizontally
					// (squared XZ distance below 1), the pull-back is cancelled.
					if (UtilTool.GetSqrDistNoYAxis (tempPos, target.transForm.position) < 1) {
						isOutbound = false;
					}
				}
			}

			return isOutbound;
		}
	}

	//狗AI
	[TaskCategory("Shenshou")]
	[TaskDescription("ShenShouDog")]
	public class ShenShouDog : AIActionBase
	{
		private BlackBoard BB;
		/// <summary>
		/// Attack range; the default 2 is replaced by the config value when that entry is valid.
		/// </summary>
		uint atkDistance = 2;
		float deltaTime;

		public override void OnAwake ()
		{
			base.OnAwake ();
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			dataconfig.GlobalConfig config = Framework.GameKernel.GetDataCenter ().GetResBinData ().GetGlobalConfig ((uint)cs.EnmGlobalParam.GLOBAL_SHENSHOU_ATK_DIS);
			if (!config.Invalid ())
				atkDistance = config.GlobalValue;
		}

		public override TaskStatus OnUpdate ()
		{
			deltaTime += UnityEngine.Time.deltaTime;
			// Runs its check at most every 0.5 seconds.
			if (deltaTime < 0.5f) {
				return TaskStatus.Success;
			}
			deltaTime = 0f;

			// Acts only when the monster config names an AIRunSkill.
			if (!m_monsterProperty.Invalid () && m_monsterProperty.AIRunSkill > 0) {
				NS_Actor.IActor targetActor = AICommon.GetActorDistance<NS_Actor.IActor> (LevelActorMgr.Instance.GetActorList (), m_self, true);
				if (targetActor != null) {
					float dis = Vector3.Distance (targetActor.transForm.position, m_self.transForm.position);
					// atkDistance is a uint compared with a float distance; with 2 and a distance
					// of 1.5 the skill is tried.
					if (atkDistance > dis) {

						NS_SkillSys.SkillInfo skillInfo = m_self.skillCtrl.GetSkillInCtrlByID (m_monsterProperty.AIRunSkill);
						// When the skill is cooling down or already executing, the task falls
						// through and returns Success.
						if (skillInfo != null && !skillInfo.IsInCD () && !skillInfo.IsInExcute ()) {
							m_self.LookAt (-m_self.transForm.forward);
							m_self.CastSkill (m_monsterProperty.AIRunSkill);
							// This is the only Failure path, and it is taken right after the cast.
							return TaskStatus.Failure;
						}
					}
				}

				deltaTime = 0f;
			}
			return TaskStatus.Success;
		}
	}

	//变换目标AI
	[TaskCategory("Shenshou")]
	[TaskDescription("ShenshouChangeGuardAttack")]
	public class ShenshouChangeGuardAttack : AIActionBase
	{
		BlackBoard BB;
		/// <summary>
		/// Last priorTargetType seen. m_guard_mode is updated from it only when it is above 0.
		/// </summary>
		uint m_mode = 0;
		GuardEnemy m_guard_mode = GuardEnemy.eNearest;
		/// <summary>
		/// The config value replaces the 5-second default only when it is positive.
		/// </summary>
		float cdTime = 5.0f;//仇恨表，搜索时间改为5s
		float deltaTime;

		public override void OnAwake ()
		{
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			if (!m_monsterProperty.Invalid ()) {
				m_mode = m_monsterProperty.priorTargetType;
				if (m_mode > 0) {
					m_guard_mode = (GuardEnemy)(m_monsterProperty.priorTargetType);
				}
			}

			dataconfig.GlobalConfig config = Framework.GameKernel.GetDataCenter ().GetResBinData ().GetGlobalConfig ((uint)cs.EnmGlobalParam.GLOBAL_SHENSHOU_CHANGE_GUARD_CD);
            if (config.GlobalValue > 0)
            {
                cdTime = config.GlobalValue;
            }
		}

		public override TaskStatus OnUpdate ()
		{
			deltaTime += UnityEngine.Time.deltaTime;
			// Every cdTime seconds it re-reads the mode, which can change at runtime, then selects
			// a target.
			if (deltaTime > cdTime) {
				if (!m_monsterProperty.Invalid () && m_monsterProperty.priorTargetType != m_mode) {
					m_mode = m_monsterProperty.priorTargetType;
					if (m_mode > 0) {
						m_guard_mode = (GuardEnemy)(m_monsterProperty.priorTargetType);
					}
				}

			    NS_Actor.IActor targetActor = null;
			    // Modes where CheckNeedMsg is positive pick from the blackboard actor list, which
			    // the damage listeners fill. Other modes use SelectActorByMode with parameter
			    // 1000.
			    if (ShenShouUtils.CheckNeedMsg (m_mode) > 0) {
			        targetActor = AICommon.GetActorDistance<NS_Actor.IActor> (BB.GetActorList (), m_self, true, AIShenShouUtils.IsSameTarget);
			    } else {
			        targetActor = ShenShouUtils.SelectActorByMode (m_mode, m_self, 1000);
			    }

			    if (targetActor != null) {
			        if (!m_monsterProperty.Invalid ()) {
			            // Buffs are applied on every successful selection, not only when the
			            // target changes.
			            ShenShouUtils.AddBuffByModes (m_monsterProperty.AIBuffTargetList, m_monsterProperty.AIBuffIDList, m_self, targetActor);
			        }
			        // The target id goes into slot 20 for ShenShouFollow, Lua is notified, and the
			        // pair is registered with AIShenShouUtils.
			        BB.SetULong (20, targetActor.GetID ());
			        LuaNotifier.Instance.dispatchCmd ("MSG_MONSTER_AI_GUARD", targetActor, m_self);
			        AIShenShouUtils.AddTarget (m_self, targetActor);
			    }
				// The timer resets even when no target was found, so the next search waits a full
				// cdTime.
				deltaTime = 0f;
			}
			return TaskStatus.Success;
		}
	}

	//切换初始守卫模式
	[TaskCategory("Shenshou")]
	[TaskDescription("AIShenshouInitGuard")]
	public class AIShenshouInitGuard : AIActionBase
	{
		BlackBoard BB;

		public override void OnAwake ()
		{
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			// Registers this actor and sets blackboard bool 38. OnBehaviorComplete unregisters it.
			// The PVP variant differs only in passing false to SetIsPve.
			AIShenShouUtils.AddShenShouActor (m_self);
			BB.SetBool (38, true);
			AIShenShouUtils.SetIsPve (true);
		}

		public override TaskStatus OnUpdate ()
		{
			// All work happens in OnAwake; the update always succeeds.
			return TaskStatus.Success;
		}

		public override void OnBehaviorComplete()
		{
			AIShenShouUtils.RemoveShenshouActor (m_self);
			base.OnBehaviorComplete ();
		}
	}

	//切换初始守卫模式,PVP
	[TaskCategory("Shenshou")]
	[TaskDescription("AIShenshouPVPInit")]
	public class AIShenshouPVPInit : AIActionBase
	{
		BlackBoard BB;
		
		public override void OnAwake ()
		{
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			AIShenShouUtils.AddShenShouActor (m_self);
			BB.SetBool (38, true);
			AIShenShouUtils.SetIsPve (false);
		}
		
		public override TaskStatus OnUpdate ()
		{
			return TaskStatus.Success;
		}
		
		public override void OnBehaviorComplete()
		{
			AIShenShouUtils.RemoveShenshouActor (m_self);
			base.OnBehaviorComplete ();
		}
	}

	//监听攻击，守卫目标，处理打断战斗
	[TaskCategory("Shenshou")]
    [TaskDescription("AIShenShouGuardEnemy")]
    public class AIShenShouGuardEnemy : AIActionBase
    {
        ulong m_followID;
		ulong m_selfID;
		NS_Actor.IActor followActor;
		uint m_mode = 0;
		uint m_modeParam = 0;
		GuardEnemy m_guard_mode = GuardEnemy.eNearest;
		BlackBoard BB;
        /// <summary>
        /// Mode value for the fallback search when the configured mode finds nothing.
        /// </summary>
        uint near = 8;

        public override void OnAwake()
        {
            base.OnAwake();
			BB = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
            if (m_self != null)
            {
                NS_Beast.BeastData data = (NS_Beast.BeastData)m_self.GetActorData();
                if (data != null)
                {
					m_followID = data.BelongID;
					m_selfID = m_self.GetID();
                }
            }
			if (!m_monsterProperty.Invalid ()) {
				m_mode = m_monsterProperty.priorTargetType;
				m_modeParam = m_monsterProperty.priorTargetParam;
				if (m_mode > 0) {
					m_guard_mode = (GuardEnemy)(m_monsterProperty.priorTargetType);
				}

				// Listeners are added only for modes where CheckNeedMsg is positive;
				// OnBehaviorComplete removes them under the same test, so the two must stay
				// paired.
				if (ShenShouUtils.CheckNeedMsg (m_monsterProperty.priorTargetType) > 0) {
					//主人攻击
					Messenger.AddListener<NS_Actor.IActor,NS_Actor.IActor> ("MSG_MONSTER_DAMAGE", AddAtkList);
	                Messenger.AddListener<NS_Actor.IActor, NS_Actor.IActor>("MSG_PLAYER_DAMAGE", AddAtkList);
	                Messenger.AddListener<NS_Actor.IActor, NS_Actor.IActor>("MSG_HERO_DAMAGE", AddAtkList);
	                // Death messages remove dead actors from the blackboard list so they are not
	                // picked again.
	                Messenger.AddListener<NS_Monster.IMonster>("MSG_MONSTER_DEATH", OnRemoveActor);
	                Messenger.AddListener<NS_Player.IPlayer>("MSG_PLAYER_DEATH", OnRemoveActor);
				}
			}
        }

        public override void OnBehaviorComplete()
        {
			if (!m_monsterProperty.Invalid () && ShenShouUtils.CheckNeedMsg(m_monsterProperty.priorTargetType) > 0) {
				Messenger.RemoveListener<NS_Actor.IActor,NS_Actor.IActor> ("MSG_MONSTER_DAMAGE", AddAtkList);
                Messenger.RemoveListener<NS_Actor.IActor, NS_Actor.IActor>("MSG_PLAYER_DAMAGE", AddAtkList);
                Messenger.RemoveListener<NS_Actor.IActor, NS_Actor.IActor>("MSG_HERO_DAMAGE", AddAtkList);
                Messenger.RemoveListener<NS_Monster.IMonster>("MSG_MONSTER_DEATH", OnRemoveActor);
                Messenger.RemoveListener<NS_Player.IPlayer>("MSG_PLAYER_DEATH", OnRemoveActor);
            }
			// Frees the owner's follow slot and unregisters this actor's target when the tree
			// ends.
			ClearFollowIndex ();
			AIShenShouUtils.RemoveTarget (m_self);
        }

        public override TaskStatus OnUpdate()
        {
			//模式可能发生变化
			if (!m_monsterProperty.Invalid () && m_monsterProperty.priorTargetType != m_mode) {
				// Keeps the mode and its parameter in step with the monster property, which can
				// change while running.
				m_mode = m_monsterProperty.priorTargetType;
				m_modeParam = m_monsterProperty.priorTargetParam;
				if (m_mode > 0) {
					m_guard_mode = (GuardEnemy)(m_monsterProperty.priorTargetType);
				}
			}

		    NS_Actor.IActor targetActor = null;
			if (ShenShouUtils.CheckNeedMsg (m_mode) > 0) {
				targetActor = AICommon.GetActorDistance<NS_Actor.IActor> (BB.GetActorList (), m_self, true ,AIShenShouUtils.IsSameTarget);
			} else {
				targetActor = ShenShouUtils.SelectActorByMode (m_mode, m_self,m_modeParam);
			}

			// Buffs apply only to a target found by the configured mode, not to the fallback one.
			if (targetActor != null && !m_monsterProperty.Invalid ()) {
				ShenShouUtils.AddBuffByModes (m_monsterProperty.AIBuffTargetList, m_monsterProperty.AIBuffIDList, m_self, targetActor);
			}

			if (targetActor == null) {
				targetActor = ShenShouUtils.SelectActorByMode (near, m_self, 1000);
			}

            if (targetActor != null)
            {
				//攻击目标，手势战斗
				BB.SetULong (20,targetActor.GetID());

				LuaNotifier.Instance.dispatchCmd ("MSG_MONSTER_AI_GUARD", targetActor, m_self);
				AIShenShouUtils.AddTarget (m_self, targetActor);
				// Attacking releases the follow slot so AIShenshouFollow can claim one again
				// later.
				ClearFollowIndex ();
                return TaskStatus.Success;
            }
            // Failure when no actor was found by either search, so the tree can take another
            // branch.
            return TaskStatus.Failure;
        }

        /// <summary>
        /// Filters damage events by guard mode. eSameOwner adds whatever the owner hits.
        /// eAgainstOwner adds whoever hits the owner. eAgainstSelf adds whoever hits this beast.
        /// Other modes ignore the event.
        /// </summary>
        void AddAtkList(NS_Actor.IActor damageder, NS_Actor.IActor attacker)
        {
			if (m_guard_mode == GuardEnemy.eSameOwner) {
				if (attacker.GetID () == m_followID) {
					BB.AddIActor2List (damageder);
				}
			} else if (m_guard_mode == GuardEnemy.eAgainstOwner) {
				if (damageder.GetID () == m_followID) {
					BB.AddIActor2List (attacker);
				}
			} else if (m_guard_mode == GuardEnemy.eAgainstSelf) {
				if (damageder.GetID () == m_selfID) {
					BB.AddIActor2List (attacker);
				}
			}
        }

        void OnRemoveActor(NS_Actor.IActor target)
        {
			BB.RemoveIActor (target);
        }
		/// <summary>
		/// Zeroes the owner's followPos entry named by the blackboard eFollowPosIndex; -1 means
		/// unset, and the index is bounds-checked first.
		/// </summary>
		private void ClearFollowIndex()
		{
			if (followActor == null) {
				GetFollowActor ();
			}
			int posIndex = BB.GetInt(EnumBlackBoard.eFollowPosIndex.ToString(),-1);
			if (followActor != null && posIndex > -1 && followActor.followPos.Length > posIndex) {
				followActor.followPos[posIndex] = 0;
			}
		}
		/// <summary>
		/// Reuses the cached owner unless it is null or its id differs from m_followID; stays null
		/// when the owner is not in the player list.
		/// </summary>
		private NS_Actor.IActor GetFollowActor()
		{
			if (followActor == null || followActor.GetID () != m_followID) {
				List<NS_Player.IPlayer> playerList = LevelActorMgr.Instance.GetPlayerList ();
				for (int i = 0; i < playerList.Count; i++) {
					if (playerList [i].GetID () == m_followID) {
						followActor = playerList [i];
						break;
					}
				}
			}
			return followActor;
		}
    }

	//AIShenshoFollow,跟随失败后，用这个AI切换到跟随主人状态
	[TaskCategory("Shenshou")]
	[TaskDescription("AIMonsterFollow is in the follow distance")]
	class AIShenshouFollow : AIActionBase
	{
		/// <summary>
		/// Squared arrival radius; OnAwake recomputes it from the config offsets.
		/// </summary>
		float followDistanceSqrt = 4;
		float followX = 1f;
		float followY = 1f;
		ulong followTargetId = 0;
		/// <summary>
		/// 100 means no follow slot has been claimed yet.
		/// </summary>
		int posIndex = 100;
		NS_Actor.IActor followActor;
		NS_Beast.BeastData m_data;
		List<NS_Player.IPlayer> playerList;
		Vector3 temp;
		public SharedVector3 AimPosition;

		NavMeshAgent m_navAgent;
		public override void OnAwake ()
		{
			base.OnAwake ();
			m_data = (NS_Beast.BeastData)m_self.GetActorData ();
			m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent> (base.Owner);
			cs.EnmGlobalParam param = cs.EnmGlobalParam.GLOBAL_SHENSHOU_FOLLOW_X;
			dataconfig.GlobalConfig config = Framework.GameKernel.GetDataCenter ().GetResBinData ().GetGlobalConfig ((uint)param);
			// Config values are in hundredths: 150 gives an offset of 1.5 units.
			followX = config.GlobalValue / 100.0f;

			param = cs.EnmGlobalParam.GLOBAL_SHENSHOU_FOLLOW_Y;
			config = Framework.GameKernel.GetDataCenter ().GetResBinData ().GetGlobalConfig ((uint)param);
			followY = config.GlobalValue / 100.0f;

			// Example: followX 1.5 and followY 1 give 2² + 1.5² = 6.25, a radius of 2.5.
			followDistanceSqrt = (followX + 0.5f) * (followX + 0.5f) + (followY + 0.5f) * (followY + 0.5f);
		}

		public override void OnStart ()
		{
			if (m_data != null) {
				// Reads the owner id on each start rather than once in OnAwake.
				followTargetId = m_data.BelongID;
			}
		}
		public override TaskStatus OnUpdate ()
		{
			GetFollowActor ();
			if (followActor != null) {
				//检查当前是否已在主人的身后位置
				if (UtilTool.GetSqrDistNoYAxis (followActor.transForm.position, m_self.transForm.position) - followDistanceSqrt < 0.5f) {
					m_navAgent.enabled = false;
					m_self.Stand ();
					// The 100 sentinel never passes this test, so it only releases a slot that was
					// actually claimed.
					if (posIndex < followActor.followPos.Length - 1) {
						followActor.followPos [posIndex] = 0;
						posIndex = 100;
					}
					return TaskStatus.Failure;
				} else {
					// Offsets behind the owner by followY and to each side by followX; an owner
					// facing +Z with both at 1 gives left (-1,0,-1) and right (1,0,-1).
					Vector3 left = followActor.transForm.right * -followX + followActor.transForm.forward * -followY;
					Vector3 right = followActor.transForm.right * followX + followActor.transForm.forward * -followY;

					if (posIndex == 100) {
						//判断当前idx
						if (followActor.followPos [0] == 0 && followActor.followPos [1] == 0) {
							if (UtilTool.GetSqrDistNoYAxis (m_self.transForm.position, left) < UtilTool.GetSqrDistNoYAxis (m_self.transForm.position, right)) {
								temp = left;
								posIndex = 0;
							} else {
								temp = right;
								posIndex = 1;
							}
						} else {
							// Takes slot 0 if it is free, otherwise slot 1, whether or not slot 1
							// is taken.
							posIndex = followActor.followPos [0] == 0 ? 0 : 1;
							if (posIndex == 0) {
								temp = left;
							} else {
								temp = right;
							}
						}
					} else {
						// Once a slot is claimed, the blackboard entry decides the side; any value
						// but 0, including -1, maps to the right.
						posIndex = m_blackBoard.GetInt (EnumBlackBoard.eFollowPosIndex.ToString(), -1);
						if (posIndex == 0) {
							temp = left;
						} else {
							temp = right;
						}
					}

					// World aim point is the owner's position plus the chosen offset.
					Vector3 pos = new Vector3 (followActor.transForm.position.x + temp.x, followActor.transForm.position.y + temp.y, followActor.transForm.position.z + temp.z);

					AimPosition.Value = pos.AdjustPosition ();

					// The slot is marked taken on every moving tick, and the index is stored for
					// AIShenShouGuardEnemy to free.
					followActor.followPos [posIndex] = 1;

					m_blackBoard.SetInt (EnumBlackBoard.eFollowPosIndex.ToString(), posIndex);
				}

			} else {
				// Without an owner, it aims at its own position, stops and fails.
				AimPosition.Value = m_self.transForm.position;
				m_navAgent.enabled = false;
				m_self.Stand ();
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}

		private NS_Actor.IActor GetFollowActor()
		{
			if (followActor == null || followActor.GetID () != followTargetId) {
				playerList = LevelActorMgr.Instance.GetPlayerList ();
				for (int i = 0; i < playerList.Count; i++) {
					if (playerList [i].GetID () == followTargetId) {
						followActor = playerList [i];
						break;
					}
				}
			}
			return followActor;
		}
	}
	
	//AIShenshoSelectSkill,选择技能
	[TaskCategory("Shenshou")]
	[TaskDescription("AIShenShouSelectSkill")]
	class AIShenShouSelectSkill : AIActionBase
	{
		NS_Actor.IActor m_FollowTarget;
		public SharedFloat intervalVariable;
		public SharedFloat frequenceVariable;
		public SharedInt skillIDVariable;
		List<NS_Beast.BeastSkillInfo> m_manualSkillList = new List<NS_Beast.BeastSkillInfo>();
		List<NS_Beast.BeastSkillInfo> m_activeSkillList = new List<NS_Beast.BeastSkillInfo>();
		List<NS_Beast.BeastSkillInfo> m_normalSkillList = new List<NS_Beast.BeastSkillInfo>();
		dataconfig.MonsterProperty monsterAttr = dataconfig.MonsterProperty.DummyObj;

		public string SFollowTarget = "FollowTarget";
		public string BB_rangeVariable;
		public string BB_rangeMin;
		/// <summary>
		/// Chance thresholds out of 100 used in the skill rolls; InitData divides the ShenShouBase
		/// values by 100, so 3000 becomes 30.
		/// </summary>
		int manualRandomValue = 50;
		int activeRandomValue = 50;

        dataconfig.Petbattle petbattle;
		public override void OnAwake ()
		{
			base.OnAwake ();
			m_blackBoard = BehaviorCacheMgr.GetBB (base.Owner);
			m_self = BehaviorCacheMgr.GetSelfActor (base.Owner);
			InitData ();
		}

		private void InitData ()
		{
		    // The follow target is read from the blackboard only at init and on resume.
		    m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue (SFollowTarget);
		    if (m_self != null) {
		        NS_Actor.ActorData data = m_self.GetActorData ();
		        if (data == null) {
		            return;
		        }
		        monsterAttr = Framework.GameKernel.Get <NS_DataCenter.IDataCenter > ().GetDataType<NS_DataCenter.IResBinData>().GetMonsterAttrByID ((int)data.GetConfigID ());
		    } else {
		        UnityEngine.Debug.LogError ("m_self is Null !!!!!!");
		        return;
		    }
            petbattle = Framework.GameKernel.GetAIBeastSystem().GetPetBattle() ;
		    dataconfig.ShenShouBase shenshou = Framework.GameKernel.Get <NS_DataCenter.IDataCenter > ().GetDataType<NS_DataCenter.IResBinData>().GetShenshouBaseByID (( m_self as NS_Beast.Beast).BeastID);
		    if (!shenshou.Invalid ()) {
		        activeRandomValue = (int)(shenshou.ProtectorSkillUseProb / 100);
		        manualRandomValue = (int)(shenshou.SkillUseProb / 100);
            }

			NS_Beast.Beast beast = m_self as NS_Beast.Beast;
			if (beast != null) {
				m_normalSkillList.Clear ();
				m_activeSkillList.Clear ();
				m_manualSkillList.Clear ();
				NS_Beast.BeastData data = beast.GetActorData () as NS_Beast.BeastData;
				if (data != null) {					
					// Copies the BeastData lists so the Clear calls in this task leave the source
					// lists untouched.
					m_normalSkillList = new List<NS_Beast.BeastSkillInfo> (data.GetNormalSkillList ().ToArray ());                  
					m_activeSkillList = new List<NS_Beast.BeastSkillInfo> (data.GetActiveSkillList ().ToArray ());
					m_manualSkillList = new List<NS_Beast.BeastSkillInfo> (data.GetUniqueSkillList ().ToArray ());
				}
			}
		}

		/// <summary>
		/// Re-initialises on resume to pick up skill lists or a follow target that changed while
		/// paused.
		/// </summary>
		public override void OnPause(bool paused)
		{
			if (!paused)
			{
				InitData();
			}
		}

		public override TaskStatus OnUpdate ()
		{
            NS_SkillSys.SkillInfo tempSkillInfo = null;
            NS_SkillSys.SkillInfo selectSkillInfo = null;
            //优先级：手动技能 > 主动技能 > 普通技能
            if (AICommon.CheckBeastUniqueSkillReleaseByRule(m_FollowTarget, m_self, petbattle))
            {
                //检查手动技能
                for (int i = 0; i < m_manualSkillList.Count; i++)
                {
                    // Manual skills are tried first. The first usable skill gets a single roll,
                    // and a failed roll skips the rest of this tier.
                    tempSkillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_manualSkillList[i].uSkillID);
                    if (tempSkillInfo == null)
                    {
                        if (BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
                        {
                            UnityEngine.Debug.LogError("monsterAttr.m_manualSkillList[i], skill is not exist:" + m_manualSkillList[i].ToString() + ", monsterID:" + m_self.GetConfigID());
                        }
                        continue;
                    }

                    if (tempSkillInfo.IsInCD())
                        continue;

                    // Spirit skills are skipped while the follow target is dead or already has a
                    // spirit beast attached.
                    if (m_manualSkillList[i].bSpirit && (m_FollowTarget.actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eBeAttachSpiritBeast ) || m_FollowTarget.IsDied()))
                        continue;

                    // Random.Range(0, 100) gives 0 to 99, and <= means a value of 50 passes on 51
                    // of 100 results, while 0 still passes 1 time in 100.
                    if (UnityEngine.Random.Range(0, 100) <= manualRandomValue)
                    {
                        selectSkillInfo = tempSkillInfo;
                        break;
                    }
                    else
                    {
                        selectSkillInfo = null;
                        break;
                    }
                }
            }

            // The active tier runs only when no manual skill was chosen, with the same single-roll
            // rule.
            if (selectSkillInfo == null && AICommon.CheckBeastAciveSkillReleaseByRule(m_FollowTarget,petbattle))
            {
                // 优先级次之，检查active类型技能
                for (int i = 0; i < m_activeSkillList.Count; i++)
                {
                    tempSkillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_activeSkillList[i].uSkillID);
                    if (tempSkillInfo == null)
                    {
                        if (BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
                        {
                            UnityEngine.Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + m_activeSkillList[i].ToString() + ", monsterID:" + m_self.GetConfigID());
                        }
                        continue;
                    }

                    if (tempSkillInfo.IsInCD())
                        continue;

                    if (UnityEngine.Random.Range(0, 100) <= activeRandomValue)
                    {
                        selectSkillInfo = tempSkillInfo;
                        break;
                    }
                    else
                    {
                        selectSkillInfo = null;
                        break;
                    }
                }
            }

            // 优先级最低，检查normal类型技能
            if (selectSkillInfo == null)
            {
                // Normal skills take the first one off cooldown, with no roll.
                for (int i = 0; i < m_normalSkillList.Count; i++)
                {
                    tempSkillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_normalSkillList[i].uSkillID);
                    if (tempSkillInfo == null)
                    {
                        if (BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
                        {
                            UnityEngine.Debug.LogError("monsterAttr.m_normalSkillList[i], skill is not exist:" + m_normalSkillList[i].ToString() + ", monsterID:" + m_self.GetConfigID());
                        }
                        continue;
                    }

                    if (tempSkillInfo.IsInCD())
                        continue;

                    selectSkillInfo = tempSkillInfo;
                    break;
                }
            }

            if (selectSkillInfo == null)
            {

                // Failure when every tier came up empty.
                return TaskStatus.Failure;
            }

			
			
            skillIDVariable.Value = (int)selectSkillInfo.m_xlsData.nSkillID;

            // Times are in milliseconds. An attackInternal of 2000 gives an interval from 2.0 to
            // 2.999 seconds, because of the random extra.
            frequenceVariable.Value = (selectSkillInfo.m_xlsData.nActionTime) / 1000.0f;
            intervalVariable.Value = monsterAttr.attackInternal / 1000.0f + UnityEngine.Random.Range(0, 1000) / 1000.0f;

            float r = 1;
            float rMin = 0.0f;
            // Negative attack distances are clamped to 0 before being written to the blackboard
            // keys.
            r = Math.Max(0, selectSkillInfo.GetMaxAttackDistance());
            rMin = Math.Max(0, selectSkillInfo.GetMinAttackDistance());


            m_blackBoard.SetFloat(BB_rangeVariable, r);
            m_blackBoard.SetFloat(BB_rangeMin, rMin);


            return TaskStatus.Success;
		}

		public override void OnBehaviorComplete()
		{
			base.OnBehaviorComplete ();
			// Clears only this task's copies of the skill lists.
			m_activeSkillList.Clear ();
			m_normalSkillList.Clear ();
			m_manualSkillList.Clear ();
		}
	}

	#endregion
}
