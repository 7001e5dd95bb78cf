/*
 * Configures and fires a skill missile, then resolves that skill node's hit when the missile
 * lands. Load or LoadBin fills the tuning fields. At cast time, Init picks a target and fills the
 * reused MissileBaseDataStruct. It then computes a start point and hands both to MissileMgr, with
 * the static OnMissileArrive as the arrival callback. On arrival, the callback finds the owner and
 * plays the end effect at the missile position. It then finds this property again by order id,
 * reruns the inherited circle-scope target selection centred on the impact point and sends the
 * result to the server. Two statics, s_missilePos and s_initCasterDir, are shared by every
 * instance between launch, arrival and target selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using cs;
using dataconfig;
using Framework;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using UnityEngine;

namespace NS_SkillSys
{
	/// <summary>
	/// The circle-scope base does the target selection at arrival, with its centre redirected to
	/// the missile's position through the GetCenterPos override below.
	/// </summary>
	public class SkillMissileProperty : SkillScopeCircleProperty
	{
		/// <summary>
		/// Target types 11, 12 and 13 send GetTargetActor through RandomTarget instead of using the
		/// stored pre-target directly; every other value keeps the pre-target.
		/// </summary>
		public static bool IsTracking(int targetType)
		{
			return targetType == 11 || targetType == 12 || targetType == 13;
		}

		/// <summary>
		/// The pre-target id is read per skill id. For tracking types it is replaced by
		/// RandomTarget's pick, which is 0 when no candidate qualifies. InitMissileDataStruct and
		/// InitMissilePos both handle a null target.
		/// </summary>
		protected IActor GetTargetActor()
		{
			ulong targetID = this.ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, this.SkillCfg.nSkillID);
			if (SkillMissileProperty.IsTracking(this.m_targetType))
			{
				targetID = this.RandomTarget(targetID);
			}
			return LevelActorMgr.Instance.GetActor(targetID);
		}

		/// <summary>
		/// This runs only for a Monster owner with a nonzero master id, a valid monster property
		/// and IsFollowMaster set. It snaps position and facing to the master, so the start point
		/// computed afterwards in InitMissilePos uses the master's placement.
		/// </summary>
		protected void RefreshSummonMonsterPos()
		{
			Monster monster = this.ActorOwner as Monster;
			if (monster != null && monster.GetMasterID() != 0UL)
			{
				if (!monster.GetMonsterProperty().Invalid())
				{
					if (monster.GetMonsterProperty().IsFollowMaster)
					{
						IActor actor = LevelActorMgr.Instance.GetActor(monster.GetMasterID());
						if (actor != null)
						{
							monster.SetPosition(actor.GetPosition());
							monster.transForm.forward = actor.transForm.forward;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each call resets and overwrites the single struct this instance owns. It also rolls new
		/// random values for the initial direction and the end jitter. Without a target, targetID
		/// keeps whatever Reset leaves.
		/// </summary>
		protected void InitMissileDataStruct(IActor target, int generation = 0)
		{
			this.m_missileDataStruct.Reset();
			this.m_missileDataStruct.targetType = this.m_targetType;
			this.m_missileDataStruct.flyingType = this.m_flyingType;
			this.m_missileDataStruct.initDir = this.GetDir();
			this.m_missileDataStruct.turnTime = this.m_turnTime;
			this.m_missileDataStruct.durationTime = this.m_flyingTime;
			this.m_missileDataStruct.initSpeed = this.m_initSpeed;
			// With no effect controller, the missile starts unpaused.
			this.m_missileDataStruct.isPause = (this.ActorOwner.actorEffectCtrl != null && this.ActorOwner.actorEffectCtrl.IsPause);
			this.m_missileDataStruct.endOffsetType = this.m_endOffsetType;
			// The configured end offset gets a per-axis jitter of up to ±m_endRange. A zero range
			// adds nothing.
			this.m_missileDataStruct.endOffset = this.m_endOffset + this.GetEndPosRange();
			this.m_missileDataStruct.endHangPoint = this.m_endHangPoint;
			if (target != null)
			{
				this.m_missileDataStruct.targetID = target.GetID();
			}
			this.m_missileDataStruct.skillCfg = this.SkillCfg;
			this.m_missileDataStruct.skillCfgExtend = this.SkillCfgExtend;
			this.m_missileDataStruct.skillInfo = this.OwnerSkillInfo;
			this.m_missileDataStruct.maxDis = this.m_maxDis;
			this.m_missileDataStruct.endEffectID = this.m_endEffectID;
			this.m_missileDataStruct.endEffectDir = this.m_endEffectDir;
			this.m_missileDataStruct.orderID = this.PropertyOrder;
			EffectConfig effectCfgByCondition = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)this.m_effectID, this.ActorOwner, true);
			// The configured lastTime is in milliseconds. For example, 1500 becomes 1.5 seconds.
			float effectTime = effectCfgByCondition.lastTime * 0.001f;
			this.m_missileDataStruct.effectTime = effectTime;
			// OnMissileArrive checks this flag when SkillSys.Send2Srv is on.
			this.m_missileDataStruct.needSendSrv = this.OwnerSkillInfo.IsNeedSelectTarget;
			this.m_missileDataStruct.generation = generation;
		}

		/// <summary>
		/// Every branch adds TransformPoint(m_startOffset) minus the caster position, which turns
		/// the offset into a world vector in the caster's frame. For example, a caster facing +X
		/// with offset (0,0,1) contributes (1,0,0). Every branch then adds the ±m_startRange
		/// jitter.
		/// </summary>
		protected void InitMissilePos(IActor target)
		{
			// Start-offset type 0 anchors on the caster. Any other type anchors on the target, or
			// on a point ahead of the caster when there is no target.
			if (this.m_startOffsetType == 0)
			{
				// Only a real bone hang point is looked up. If the avatar controller or the bone
				// is missing, the caster's transform position is used instead.
				if (this.m_startHangPoint != EnumBone.eNone && this.m_startHangPoint != EnumBone.eRoot)
				{
					Vector3 casterPos = this.ActorOwner.transForm.position;
					if (this.ActorOwner.AvatarDataCtrl != null)
					{
						Transform casterBone = this.ActorOwner.AvatarDataCtrl.GetTransformByEnum(this.m_startHangPoint);
						if (casterBone != null)
						{
							casterPos = casterBone.position;
						}
					}
					Vector3 b = this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.GetStartPosRange();
					this.m_missileDataStruct.initPos = casterPos + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + this.GetStartPosRange();
				}
				else
				{
					// The caster position added and then subtracted cancels out, so this amounts
					// to TransformPoint(m_startOffset) plus jitter.
					this.m_missileDataStruct.initPos = this.ActorOwner.transForm.position + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + this.GetStartPosRange();
				}
			}
			else if (target != null)
			{
				// The target's bone is looked up even for eNone or eRoot, unlike in the caster
				// branch. If the lookup fails, the target's root position is used.
				Vector3 targetPos = target.transForm.position;
				if (target.AvatarDataCtrl != null)
				{
					Transform targetBone = target.AvatarDataCtrl.GetTransformByEnum(this.m_startHangPoint);
					if (targetBone != null)
					{
						targetPos = targetBone.position;
					}
				}
				this.m_missileDataStruct.initPos = targetPos + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + this.GetStartPosRange();
			}
			else
			{
				// With no target, the anchor is m_maxDis ahead of the caster. For example, a
				// caster at the origin facing +Z with m_maxDis 8 gives (0,0,8).
				this.tmpV3 = this.ActorOwner.transForm.position + this.ActorOwner.transForm.forward * this.m_maxDis;
				// tmpV3 is overwritten by the out value. The returned bool is not consulted before
				// tmpV3 is used below.
				Utility_GameObject.IsAboveNavMesh(this.tmpV3, out this.tmpV3);
				this.m_missileDataStruct.initPos = this.tmpV3 + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + this.GetStartPosRange();
			}
			// This direction is stored statically, not per instance. AddEffect reads it at arrival
			// for end-effect direction 1, so with missiles in flight at once it holds the most
			// recent launch's caster direction.
			SkillMissileProperty.s_initCasterDir = this.ActorOwner.GetDir();
		}

		/// <summary>
		/// The order matters. The follow-master snap must come before the start point is computed.
		/// InitMissilePos runs after InitMissileDataStruct, so the Reset inside the latter cannot
		/// touch the initPos written here.
		/// </summary>
		protected override void Init()
		{
			this.m_shockScreenPro.SpecialInit(this.ActorOwner, this.m_shockTarget, this.m_shockType);
			this.RefreshSummonMonsterPos();
			IActor targetActor = this.GetTargetActor();
			this.InitMissileDataStruct(targetActor, 0);
			this.InitMissilePos(targetActor);
			string effectName = EffectUtils.GetEffectName(GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)this.m_effectID, this.ActorOwner, true), this.ActorOwner, null, false);
			// The callback is static and holds no reference to this instance. On arrival it finds
			// the property again through the owner's SkillInfo and the order id stored in the
			// struct.
			MissileMgr.Instance.CreateMissile(effectName, this.m_missileDataStruct, this.ActorOwner, new Missile.VoidDelegate(SkillMissileProperty.OnMissileArrive));
		}

		public override void NeedExcuteIfQuit()
		{
			base.NeedExcuteIfQuit();
		}

		/// <summary>
		/// Nothing is done per frame here. Flight and arrival run through the missile and its
		/// callback.
		/// </summary>
		public override bool Update_impl(float timeNow)
		{
			return true;
		}

		/// <summary>
		/// The handler unsubscribes itself first, so it runs at most once per missile. If the owner
		/// can no longer be found by id, there is no end effect and no hit resolution.
		/// </summary>
		public static void OnMissileArrive(Missile missile)
		{
			missile.onArrive -= SkillMissileProperty.OnMissileArrive;
			IActor actor = LevelActorMgr.Instance.GetActor(missile.GetOwnerID());
			if (actor != null)
			{
				SkillMissileProperty.AddEffect(missile, actor);
				int orderID = missile.GetOrderID();
				// The order id is how the configured property is found again, so a nonpositive id
				// skips hit resolution entirely.
				if (orderID > 0)
				{
					// When Send2Srv is off, this always proceeds. When it is on, it proceeds only
					// if the missile was created with needSendSrv set.
					if ((SkillSys.Send2Srv && missile.NeedSendSrv()) || !SkillSys.Send2Srv)
					{
						SkillConfig skillCfg = missile.GetSkillCfg();
						if (!skillCfg.Invalid())
						{
							SkillInfo skillInSkilCtrl = actor.GetSkillInSkilCtrl(skillCfg.nSkillID);
							if (skillInSkilCtrl != null)
							{
								// The `as` cast yields null if the node at that order is not a
								// missile property, and then nothing is sent.
								SkillMissileProperty skillMissileProperty = skillInSkilCtrl.GetPropertyByOrder(orderID) as SkillMissileProperty;
								if (skillMissileProperty != null)
								{
									SkillMissileProperty.SetMissilePropertyTarget(skillMissileProperty, missile, actor);
									// s_lstTarget is the shared static list that
									// SetMissilePropertyTarget filled on the line above. Both
									// lists must be read before any other selection overwrites
									// them.
									GameKernel.GetSkillSys().SendNodeMsg2Srv(actor, skillCfg.nSkillID, orderID, SkillScopeBaseProperty.s_lstTarget, null, skillMissileProperty.s_LstSummonMonsterPos);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The end-effect direction depends on endEffectDir. A value of 1 uses the static caster
		/// direction captured at launch, 2 uses the missile's current flight direction, and any
		/// other value leaves Vector3.forward. The effect is placed at the missile's current
		/// position, and its duration is converted from milliseconds to seconds.
		/// </summary>
		public static void AddEffect(Missile missile, IActor owner)
		{
			EffectConfig effectCfgByCondition = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)missile.GetEndEffectID(), owner, true);
			string effectName = EffectUtils.GetEffectName(effectCfgByCondition, owner, null, false);
			float effectTime = effectCfgByCondition.lastTime * 0.001f;
			Vector3 forward = Vector3.forward;
			int endEffectDir = missile.GetEndEffectDir();
			if (endEffectDir != 1)
			{
				if (endEffectDir == 2)
				{
					forward = missile.CurrentDir;
				}
			}
			else if (owner != null)
			{
				forward = SkillMissileProperty.s_initCasterDir;
			}
			owner.actorEffectCtrl.AddEffect2Pos(0U, effectTime, effectCfgByCondition.delayTime, effectName, forward, missile.CurrentPos, false, null, null);
		}

		/// <summary>
		/// This runs the inherited scope pipeline with the centre moved to the impact point.
		/// SetCenterPos stores it statically, and the GetCenterPos override returns it to the base
		/// checks.
		/// </summary>
		public static void SetMissilePropertyTarget(SkillMissileProperty skillPro, Missile missile, IActor owner)
		{
			if (skillPro != null)
			{
				// A target count of 0 is replaced by 7. The value is written back into the shared
				// property, so it persists for later casts.
				if (skillPro.m_nTargetCount == 0)
				{
					skillPro.m_nTargetCount = 7;
				}
				skillPro.SetCenterPos(missile.CurrentPos);
				skillPro.CheckCandidateActorLst();
				skillPro.CheckTargetLst();
				skillPro.FilterTartgetLst((uint)skillPro.m_nFilterType, (uint)skillPro.m_nTargetCount, (uint)skillPro.m_nBuffIDSet);
				// The list is cut down to the target count. For example, a count of 7 with 9
				// candidates gives RemoveRange(7, 2), which leaves 7; exactly 7 removes nothing.
				if (SkillScopeBaseProperty.s_lstTarget.Count >= skillPro.m_nTargetCount)
				{
					SkillScopeBaseProperty.s_lstTarget.RemoveRange(skillPro.m_nTargetCount, SkillScopeBaseProperty.s_lstTarget.Count - skillPro.m_nTargetCount);
				}
				// A chain is created only when a chain id is configured and the owner is a hero.
				if (skillPro.m_nChainID != 0 && skillPro.ActorOwner.IsHero)
				{
					skillPro.CreateChain();
				}
				skillPro.InitModelEffect();
				skillPro.s_lstNpc.Clear();
				// When summons are configured, the target list is emptied before summoning at each
				// position that ResetSummonMonsterPos produced. Those positions go to the server
				// along with the list.
				if (skillPro.GetSummonMonsterIDList().Count > 0)
				{
					skillPro.ResetSummonMonsterPos();
					SkillScopeBaseProperty.s_lstTarget.Clear();
					for (int i = 0; i < skillPro.s_LstSummonMonsterPos.Count; i++)
					{
						skillPro.SummonMonster(skillPro.s_LstSummonMonsterPos[i]);
					}
				}
				// Hit audio and screen shake play only when at least one target remains after
				// trimming and the summon step.
				if (SkillScopeBaseProperty.s_lstTarget.Count > 0)
				{
					skillPro.PlayAudio();
					skillPro.PlayShake();
				}
			}
		}

		/// <summary>
		/// The order id is a 1-based index into the config's EffectIDArray, so order 2 reads
		/// EffectIDArray[1]. The guard keeps it within 1 to Count. The extended config adds a
		/// second summon only for true skills, with its own bound check.
		/// </summary>
		private static void SummonMonster(Missile missile)
		{
			IActor actor = LevelActorMgr.Instance.GetActor(missile.GetOwnerID());
			int orderID = missile.GetOrderID();
			SkillConfig skillCfg = missile.GetSkillCfg();
			if (!skillCfg.Invalid())
			{
				if (orderID <= skillCfg.EffectIDArray.Count && orderID > 0)
				{
					SkillMissileProperty.SummonMonster(skillCfg.EffectIDArray[orderID - 1].NpcID, actor, missile, skillCfg.nSkillID);
					SkillInfo skillInfo = missile.GetSkillInfo();
					if (skillInfo != null && skillInfo.IsTrueSkill)
					{
						SkillConfigExtend skillCfgExtend = missile.GetSkillCfgExtend();
						if (!skillCfgExtend.Invalid())
						{
							if (orderID <= skillCfgExtend.EffectIDArray.Count)
							{
								SkillMissileProperty.SummonMonster(skillCfgExtend.EffectIDArray[orderID - 1].NpcID, actor, missile, skillCfg.nSkillID);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A monster id of 0 means no summon. The summon appears at the missile's current position,
		/// faces the owner's direction and is tagged with the skill id and true-skill flag.
		/// </summary>
		private static void SummonMonster(uint monsterID, IActor owner, Missile missile, uint skillID)
		{
			if (monsterID > 0U)
			{
				IMonster monster = SummonMonsterMgr.Instance.CreateSummonActor(owner, monsterID, missile.CurrentPos, owner.GetDir());
				if (monster != null && monster.GetObject() != null)
				{
					monster.SetSummonSkillID(skillID, missile.GetSkillInfo().IsTrueSkill);
				}
			}
		}

		/// <summary>
		/// Any sound this instance already has playing, with a nonzero handle, is stopped first, so
		/// repeated hits do not stack. The new handle is kept for the next call. The second audio
		/// system is also triggered, without a handle.
		/// </summary>
		private void PlayAudio()
		{
			if (this.m_audioHandle != 0)
			{
				AudioSys.Instance.Stop(this.m_audioHandle, false, this.IsHeroCast());
			}
			this.m_audioHandle = AudioSys.Instance.PlaySkillSound(this.mHitAudioName, this.ActorOwner.GetObject(), false, EAudioPlayType.StopTime, this.IsHeroCast());
			AudioSysNew.Instance.PlaySkillSound(this.mHitAudioName, this.ActorOwner.GetObject());
		}

		/// <summary>
		/// Shake happens only for a positive duration. It uses the shock property prepared in Init
		/// with the configured target and type.
		/// </summary>
		private void PlayShake()
		{
			if (this.m_shockScreenPro != null)
			{
				if (this.m_shockLastTime > 0f)
				{
					this.m_shockScreenPro.SpecialShake(this.m_shockLastTime);
				}
			}
		}

		/// <summary>
		/// The start is not gated by distance; every call returns true whatever the squared
		/// distance.
		/// </summary>
		public override bool IsNeedStart(float sqrDistNoY)
		{
			return true;
		}

		/// <summary>
		/// The centre is static, so it is meaningful only during the synchronous selection in
		/// SetMissilePropertyTarget. A later arrival of any missile overwrites it.
		/// </summary>
		public void SetCenterPos(Vector3 missilePos)
		{
			SkillMissileProperty.s_missilePos = missilePos;
		}

		public override Vector3 GetCenterPos()
		{
			return SkillMissileProperty.s_missilePos;
		}

		/// <summary>
		/// The y component is drawn from the left to right range, and x is the negated draw from
		/// the down to up range. For example, down 10 and up 30 give an x between -30 and -10. z is
		/// always 0.
		/// </summary>
		private Vector3 GetDir()
		{
			float y = UnityEngine.Random.Range(this.m_leftDir, this.m_rightDir);
			return new Vector3(-UnityEngine.Random.Range(this.m_downDir, this.m_upDir), y, 0f);
		}

		/// <summary>
		/// Each axis is drawn uniformly within ±range. A zero vector gives no jitter.
		/// GetEndPosRange below does the same with m_endRange.
		/// </summary>
		protected Vector3 GetStartPosRange()
		{
			float x = UnityEngine.Random.Range(-this.m_startRange.x, this.m_startRange.x);
			float y = UnityEngine.Random.Range(-this.m_startRange.y, this.m_startRange.y);
			float z = UnityEngine.Random.Range(-this.m_startRange.z, this.m_startRange.z);
			return new Vector3(x, y, z);
		}

		protected Vector3 GetEndPosRange()
		{
			float x = UnityEngine.Random.Range(-this.m_endRange.x, this.m_endRange.x);
			float y = UnityEngine.Random.Range(-this.m_endRange.y, this.m_endRange.y);
			float z = UnityEngine.Random.Range(-this.m_endRange.z, this.m_endRange.z);
			return new Vector3(x, y, z);
		}

		/// <summary>
		/// RandomTarget first gathers every live, unfiltered actor that the camp relation accepts.
		/// It then keeps up to 10 of them, in manager list order, that fall within range of a
		/// centre. The centre is the caster's position, or for target type 12 the pre-target's
		/// position.
		/// </summary>
		private ulong RandomTarget(ulong targetId)
		{
			this.m_centerPos = this.ActorOwner.GetPosition();
			this.randomTagetList.Clear();
			this.actorList.Clear();
			if (!this.SkillCfg.Invalid())
			{
				List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
				for (int i = 0; i < actorList.Count; i++)
				{
					if (!actorList[i].IsDied() && !SkillScopeBaseProperty.IsFilter(actorList[i]))
					{
						uint type = this.SkillCfg.uTargetType;
						// A nonzero m_campType overrides the skill's configured target type in the
						// camp check.
						if (this.m_campType != 0)
						{
							type = (uint)this.m_campType;
						}
						if (CampRelation.Instance.IsTarget(type, this.ActorOwner, actorList[i]))
						{
							this.actorList.Add(actorList[i]);
						}
					}
				}
			}
			for (int j = 0; j < this.actorList.Count; j++)
			{
				Vector3 centerPos = this.m_centerPos;
				// For type 12, the pre-target position is set and read again for every candidate.
				// A NaN result means no position is available, so every candidate is skipped and
				// the result is 0.
				if (this.m_targetType == 12)
				{
					this.ActorOwner.targetCtrl.SetTargetPos(TargetComp.TargetType.E_ACTOR_PRE_TARGET, targetId, this.SkillCfg.nSkillID);
					centerPos = this.ActorOwner.targetCtrl.GetTargetPos(TargetComp.TargetType.E_ACTOR_PRE_TARGET, this.SkillCfg.nSkillID);
					if (centerPos == UtilTool.VECTOR3_NAN)
					{
						continue;
					}
				}
				// Once 10 are collected, actors later in the list are never considered, even if
				// they are in range.
				if (this.CheckDist(this.actorList[j], centerPos) && this.randomTagetList.Count < 10)
				{
					this.randomTagetList.Add(this.actorList[j]);
				}
			}
			return this.GetRandomTargetID(this.randomTagetList);
		}

		/// <summary>
		/// With no candidates, the id is 0. Type 13 takes the lowest-HP candidate, with ties
		/// keeping the earlier one. Every other type picks a uniform random index; the integer
		/// Range excludes count, so it never goes out of bounds.
		/// </summary>
		private ulong GetRandomTargetID(List<IActor> targetList)
		{
			int count = this.randomTagetList.Count;
			if (count > 0)
			{
				if (this.m_targetType == 13)
				{
					IActor actor = targetList[0];
					foreach (IActor actor2 in targetList)
					{
						if (actor2.GetActorData().Hp < actor.GetActorData().Hp)
						{
							actor = actor2;
						}
					}
					return actor.GetID();
				}
				return this.randomTagetList[UnityEngine.Random.Range(0, count)].GetID();
			}
			else
			{
				return 0UL;
			}
		}

		/// <summary>
		/// With m_range 0, a hit means the centre lies inside either actor's radius. Otherwise the
		/// target's far edge must fall inside range plus the owner's radius. For example, range 5,
		/// owner radius 0.5 and target radius 1: at distance 4, 5 &lt; 5.5 holds; at 4.6, 5.6 does
		/// not.
		/// </summary>
		protected bool CheckDist(IActor obj, Vector3 startPos)
		{
			if (obj == null)
			{
				return false;
			}
			float distance = UtilTool.Dist(startPos, obj.GetPosition());
			if (this.m_range == 0f && (distance < this.ActorOwner.GetActorData().Radius || distance < obj.GetActorData().Radius))
			{
				return true;
			}
			if (distance + obj.GetActorData().Radius < this.m_range + this.ActorOwner.GetActorData().Radius)
			{
				return true;
			}
			return false;
		}

		public override void InitSrvAreaType()
		{
			this.m_srvType = EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_OFFSET_CIRCLE;
		}

		/// <summary>
		/// This parses the text that Vector3.ToString writes, such as "(1.0, 2.0, 3.0)". Splitting
		/// on commas and parentheses and dropping empty parts leaves three numbers. Null, empty or
		/// short input returns the NaN sentinel.
		/// </summary>
		private Vector3 StrToVec3(string str)
		{
			if (str == null)
			{
				return UtilTool.VECTOR3_NAN;
			}
			if (str.Length == 0)
			{
				return UtilTool.VECTOR3_NAN;
			}
			string[] parts = str.Split(SkillMissileProperty.Split1, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length < 3)
			{
				return UtilTool.VECTOR3_NAN;
			}
			return new Vector3(float.Parse(parts[0]), float.Parse(parts[1]), float.Parse(parts[2]));
		}

		private bool intToIsFollow(int type)
		{
			return type == 1;
		}

		/// <summary>
		/// Any missing or empty attribute leaves its field at its current value. flyingType reads
		/// "type,left,right,down,up,turn", but the five trailing values are read only when type is
		/// nonzero. The start and end offsets each read "type,x,y,z".
		/// </summary>
		public override void Load(XmlElement xmlElement)
		{
			base.Load(xmlElement);
			this.m_targetType = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.isFollowTargetStr);
			string valueWithString = XMLHelper.GetValueWithString(xmlElement, SkillMissileProperty.FlyingTypeStr);
			if (!string.IsNullOrEmpty(valueWithString))
			{
				string[] flyingTypeParts = valueWithString.Split(SkillMissileProperty.Split2, StringSplitOptions.RemoveEmptyEntries);
				this.m_flyingType = int.Parse(flyingTypeParts[0]);
				if (this.m_flyingType != 0)
				{
					this.m_leftDir = float.Parse(flyingTypeParts[1]);
					this.m_rightDir = float.Parse(flyingTypeParts[2]);
					this.m_downDir = float.Parse(flyingTypeParts[3]);
					this.m_upDir = float.Parse(flyingTypeParts[4]);
					this.m_turnTime = float.Parse(flyingTypeParts[5]);
				}
			}
			this.m_flyingTime = XMLHelper.GetValueWithFloat(xmlElement, SkillMissileProperty.flyingTimeStr);
			this.m_initSpeed = XMLHelper.GetValueWithFloat(xmlElement, SkillMissileProperty.InitialSpeedStr);
			valueWithString = XMLHelper.GetValueWithString(xmlElement, SkillMissileProperty.startOffSetStr);
			if (!string.IsNullOrEmpty(valueWithString))
			{
				string[] startOffsetParts = valueWithString.Split(SkillMissileProperty.Split2, StringSplitOptions.RemoveEmptyEntries);
				this.m_startOffsetType = int.Parse(startOffsetParts[0]);
				this.m_startOffset.x = float.Parse(startOffsetParts[1]);
				this.m_startOffset.y = float.Parse(startOffsetParts[2]);
				this.m_startOffset.z = float.Parse(startOffsetParts[3]);
			}
			this.m_startRange = XMLHelper.GetValueWithVector3(xmlElement, SkillMissileProperty.startRangeStr);
			valueWithString = XMLHelper.GetValueWithString(xmlElement, SkillMissileProperty.endOffsetStr);
			if (!string.IsNullOrEmpty(valueWithString))
			{
				string[] endOffsetParts = valueWithString.Split(SkillMissileProperty.Split2, StringSplitOptions.RemoveEmptyEntries);
				this.m_endOffsetType = int.Parse(endOffsetParts[0]);
				this.m_endOffset.x = float.Parse(endOffsetParts[1]);
				this.m_endOffset.y = float.Parse(endOffsetParts[2]);
				this.m_endOffset.z = float.Parse(endOffsetParts[3]);
			}
			this.m_endRange = XMLHelper.GetValueWithVector3(xmlElement, SkillMissileProperty.endRangeStr);
			this.m_maxDis = XMLHelper.GetValueWithFloat(xmlElement, SkillMissileProperty.maxDisStr);
			this.m_effectID = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.EffectIDStr);
			this.m_endEffectID = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.EndEffectIDStr);
			this.m_endEffectDir = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.EndEffectDirStr);
			this.m_range = XMLHelper.GetValueWithFloat(xmlElement, SkillMissileProperty.RangeStr);
			this.m_shockTarget = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.ShockTargetStr);
			this.m_shockType = XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.ShockTypeStr);
			this.m_shockLastTime = XMLHelper.GetValueWithFloat(xmlElement, SkillMissileProperty.ShockLastTimeStr);
			this.m_startHangPoint = (EnumBone)XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.startHangPointStr);
			this.m_endHangPoint = (EnumBone)XMLHelper.GetValueWithInt(xmlElement, SkillMissileProperty.endHangPointStr);
		}

		public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
		{
			XmlElement xmlElement = base.Save(xmlDoc, root);
			if (xmlElement == null)
			{
				return xmlElement;
			}
			// The flying group is always written with all six values, so Load reads them back
			// whenever the type is nonzero.
			xmlElement.SetAttribute(SkillMissileProperty.isFollowTargetStr, this.m_targetType.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.FlyingTypeStr, string.Concat(new object[]
			{
				this.m_flyingType.ToString(),
				",",
				this.m_leftDir,
				",",
				this.m_rightDir,
				",",
				this.m_downDir,
				",",
				this.m_upDir,
				",",
				this.m_turnTime
			}));
			xmlElement.SetAttribute(SkillMissileProperty.flyingTimeStr, this.m_flyingTime.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.InitialSpeedStr, this.m_initSpeed.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.startOffSetStr, string.Concat(new object[]
			{
				this.m_startOffsetType.ToString(),
				",",
				this.m_startOffset.x,
				",",
				this.m_startOffset.y,
				",",
				this.m_startOffset.z
			}));
			xmlElement.SetAttribute(SkillMissileProperty.startRangeStr, string.Concat(new object[]
			{
				this.m_startRange.x,
				",",
				this.m_startRange.y,
				",",
				this.m_startRange.z
			}));
			xmlElement.SetAttribute(SkillMissileProperty.endOffsetStr, string.Concat(new object[]
			{
				this.m_endOffsetType.ToString(),
				",",
				this.m_endOffset.x,
				",",
				this.m_endOffset.y,
				",",
				this.m_endOffset.z
			}));
			xmlElement.SetAttribute(SkillMissileProperty.endRangeStr, string.Concat(new object[]
			{
				this.m_endRange.x,
				",",
				this.m_endRange.y,
				",",
				this.m_endRange.z
			}));
			xmlElement.SetAttribute(SkillMissileProperty.maxDisStr, this.m_maxDis.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.EffectIDStr, this.m_effectID.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.EndEffectIDStr, this.m_endEffectID.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.EndEffectDirStr, this.m_endEffectDir.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.RangeStr, this.m_range.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.ShockTargetStr, this.m_shockTarget.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.ShockTypeStr, this.m_shockType.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.ShockLastTimeStr, this.m_shockLastTime.ToString());
			xmlElement.SetAttribute(SkillMissileProperty.startHangPointStr, ((int)this.m_startHangPoint).ToString());
			xmlElement.SetAttribute(SkillMissileProperty.endHangPointStr, ((int)this.m_endHangPoint).ToString());
			return xmlElement;
		}

		/// <summary>
		/// Each value is preceded by its name tag, in an order that LoadBin must mirror exactly.
		/// The exception is the flying group: one tag, then six values. Vectors are written as
		/// their ToString text, which LoadBin parses back with StrToVec3. Hang points are written
		/// as shorts.
		/// </summary>
		public override void SaveBin(BinaryWriter bw)
		{
			base.SaveBin(bw);
			bw.Write(SkillMissileProperty.isFollowTargetStr);
			bw.Write(this.m_targetType);
			bw.Write(SkillMissileProperty.FlyingTypeStr);
			bw.Write(this.m_flyingType);
			bw.Write(this.m_leftDir);
			bw.Write(this.m_rightDir);
			bw.Write(this.m_downDir);
			bw.Write(this.m_upDir);
			bw.Write(this.m_turnTime);
			bw.Write(SkillMissileProperty.flyingTimeStr);
			bw.Write(this.m_flyingTime);
			bw.Write(SkillMissileProperty.InitialSpeedStr);
			bw.Write(this.m_initSpeed);
			bw.Write(SkillMissileProperty.startOffSetStr);
			bw.Write(this.m_startOffsetType);
			bw.Write(this.m_startOffset.ToString());
			bw.Write(SkillMissileProperty.startRangeStr);
			bw.Write(this.m_startRange.ToString());
			bw.Write(SkillMissileProperty.endOffsetStr);
			bw.Write(this.m_endOffsetType);
			bw.Write(this.m_endOffset.ToString());
			bw.Write(SkillMissileProperty.endRangeStr);
			bw.Write(this.m_endRange.ToString());
			bw.Write(SkillMissileProperty.maxDisStr);
			bw.Write(this.m_maxDis);
			bw.Write(SkillMissileProperty.EffectIDStr);
			bw.Write(this.m_effectID);
			bw.Write(SkillMissileProperty.EndEffectIDStr);
			bw.Write(this.m_endEffectID);
			bw.Write(SkillMissileProperty.EndEffectDirStr);
			bw.Write(this.m_endEffectDir);
			bw.Write(SkillMissileProperty.RangeStr);
			bw.Write(this.m_range);
			bw.Write(SkillMissileProperty.ShockTargetStr);
			bw.Write(this.m_shockTarget);
			bw.Write(SkillMissileProperty.ShockTypeStr);
			bw.Write(this.m_shockType);
			bw.Write(SkillMissileProperty.ShockLastTimeStr);
			bw.Write(this.m_shockLastTime);
			bw.Write(SkillMissileProperty.startHangPointStr);
			bw.Write((short)this.m_startHangPoint);
			bw.Write(SkillMissileProperty.endHangPointStr);
			bw.Write((short)this.m_endHangPoint);
		}

		/// <summary>
		/// LoadNoReturnBinName steps over each name tag written by SaveBin. Reordering or inserting
		/// a field here without the same change in SaveBin shifts every later read.
		/// </summary>
		public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
		{
			base.LoadBin(sourceData, ref index, ref preLength, etype);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_targetType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_flyingType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			this.m_leftDir = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			this.m_rightDir = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			this.m_downDir = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			this.m_upDir = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			this.m_turnTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_flyingTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_initSpeed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_startOffsetType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			this.m_startOffset = this.StrToVec3(BinHelper.LoadBinName(sourceData, ref index, ref preLength));
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_startRange = this.StrToVec3(BinHelper.LoadBinName(sourceData, ref index, ref preLength));
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_endOffsetType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			this.m_endOffset = this.StrToVec3(BinHelper.LoadBinName(sourceData, ref index, ref preLength));
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_endRange = this.StrToVec3(BinHelper.LoadBinName(sourceData, ref index, ref preLength));
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_maxDis = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_effectID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_endEffectID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_endEffectDir = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_range = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_shockTarget = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_shockType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_shockLastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_startHangPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
			BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			this.m_endHangPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
		}

		/// <summary>
		/// The server file gets only maxDis from this subclass, scaled by 100. For example, 8.5
		/// becomes "850".
		/// </summary>
		public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
		{
			XmlElement xmlElement = base.SaveSrv(xmlDoc, root);
			if (xmlElement == null)
			{
				return null;
			}
			XmlElement xmlElement2 = xmlDoc.CreateElement(SkillMissileProperty.maxDisStr);
			xmlElement2.InnerText = (this.m_maxDis * 100f).ToString();
			xmlElement.AppendChild(xmlElement2);
			return xmlElement;
		}

		/// <summary>
		/// Only the serialized configuration fields are copied. The runtime lists, scratch vector,
		/// missile struct and shock property stay per instance. A new config field has to be added
		/// here as well as to Load, Save, SaveBin and LoadBin.
		/// </summary>
		protected override void CopyData(SkillProperty sp)
		{
			base.CopyData(sp);
			SkillMissileProperty skillMissileProperty = sp as SkillMissileProperty;
			if (skillMissileProperty != null)
			{
				skillMissileProperty.m_targetType = this.m_targetType;
				skillMissileProperty.m_flyingType = this.m_flyingType;
				skillMissileProperty.m_leftDir = this.m_leftDir;
				skillMissileProperty.m_rightDir = this.m_rightDir;
				skillMissileProperty.m_downDir = this.m_downDir;
				skillMissileProperty.m_upDir = this.m_upDir;
				skillMissileProperty.m_turnTime = this.m_turnTime;
				skillMissileProperty.m_flyingTime = this.m_flyingTime;
				skillMissileProperty.m_initSpeed = this.m_initSpeed;
				skillMissileProperty.m_startOffsetType = this.m_startOffsetType;
				skillMissileProperty.m_startOffset = this.m_startOffset;
				skillMissileProperty.m_startRange = this.m_startRange;
				skillMissileProperty.m_endOffsetType = this.m_endOffsetType;
				skillMissileProperty.m_endOffset = this.m_endOffset;
				skillMissileProperty.m_endRange = this.m_endRange;
				skillMissileProperty.m_maxDis = this.m_maxDis;
				skillMissileProperty.m_effectID = this.m_effectID;
				skillMissileProperty.m_endEffectID = this.m_endEffectID;
				skillMissileProperty.m_endEffectDir = this.m_endEffectDir;
				skillMissileProperty.m_range = this.m_range;
				skillMissileProperty.m_shockTarget = this.m_shockTarget;
				skillMissileProperty.m_shockType = this.m_shockType;
				skillMissileProperty.m_shockLastTime = this.m_shockLastTime;
				skillMissileProperty.m_startHangPoint = this.m_startHangPoint;
				skillMissileProperty.m_endHangPoint = this.m_endHangPoint;
			}
		}

		public void Copy(SkillProperty sp)
		{
			this.CopyData(sp);
		}

		[Utility.StaticCaption("目标类型")]
		public int m_targetType;

		[Utility.StaticCaption("飞行类型")]
		public int m_flyingType;

		[Utility.StaticCaption("初始左偏移范围")]
		public float m_leftDir;

		[Utility.StaticCaption("初始右偏移范围")]
		public float m_rightDir;

		[Utility.StaticCaption("初始上偏移范围")]
		public float m_upDir;

		[Utility.StaticCaption("初始下偏移范围")]
		public float m_downDir;

		[Utility.StaticCaption("转向时间")]
		public float m_turnTime;

		[Utility.StaticCaption("飞行时间")]
		public float m_flyingTime;

		[Utility.StaticCaption("初始速度")]
		public float m_initSpeed = 1f;

		[Utility.StaticCaption("起始偏移类型")]
		public int m_startOffsetType;

		[Utility.StaticCaption("起始偏移")]
		public Vector3 m_startOffset = Vector3.zero;

		[Utility.StaticCaption("起始随机范围")]
		public Vector3 m_startRange = Vector3.zero;

		[Utility.StaticCaption("结束偏移类型")]
		public int m_endOffsetType;

		[Utility.StaticCaption("结束偏移")]
		public Vector3 m_endOffset = Vector3.zero;

		[Utility.StaticCaption("结束随机范围")]
		public Vector3 m_endRange = Vector3.zero;

		[Utility.StaticCaption("最远射程")]
		public float m_maxDis;

		[Utility.StaticCaption("特效id")]
		public int m_effectID;

		[Utility.StaticCaption("结束特效id")]
		public int m_endEffectID;

		[Utility.StaticCaption("结束特效方向")]
		public int m_endEffectDir;

		[Utility.StaticCaption("起始发射骨骼点")]
		public EnumBone m_startHangPoint = EnumBone.eRoot;

		[Utility.StaticCaption("结束发射骨骼点")]
		public EnumBone m_endHangPoint = EnumBone.eRoot;

		[Utility.StaticCaption("范围")]
		public float m_range;

		/// <summary>
		/// The capacity matches the 10-candidate cap in RandomTarget. Both lists are cleared at the
		/// start of each call.
		/// </summary>
		private List<IActor> randomTagetList = new List<IActor>(10);

		private List<IActor> actorList = new List<IActor>(60);

		[Utility.StaticCaption("震屏对像")]
		public int m_shockTarget;

		[Utility.StaticCaption("震屏类型")]
		public int m_shockType;

		[Utility.StaticCaption("震屏持续时间")]
		public float m_shockLastTime;

		protected ShockScreenProperty m_shockScreenPro = new ShockScreenProperty();

		/// <summary>
		/// There is one struct per property instance, refilled on every Init before it is handed to
		/// CreateMissile.
		/// </summary>
		protected MissileBaseDataStruct m_missileDataStruct = new MissileBaseDataStruct();

		/// <summary>
		/// Split1 also splits on parentheses for Vector3.ToString text, and Split2 is for plain
		/// comma lists.
		/// </summary>
		private static string[] Split1 = new string[]
		{
			",",
			"(",
			")"
		};

		private static string[] Split2 = new string[]
		{
			","
		};

		/// <summary>
		/// These names are both the XML attribute names and the binary name tags, so renaming one
		/// changes both formats.
		/// </summary>
		private static string isFollowTargetStr = "targetType";

		private static string FlyingTypeStr = "flyingType";

		private static string flyingTimeStr = "flyingTime";

		private static string InitialSpeedStr = "flyingSpeed";

		private static string startOffSetStr = "startOffSet";

		private static string startRangeStr = "startRange";

		private static string endOffsetStr = "endOffset";

		private static string endRangeStr = "endRange";

		private static string startHangPointStr = "startHangPoint";

		private static string endHangPointStr = "endHangPoint";

		private static string maxDisStr = "maxDis";

		private static string EffectIDStr = "bulletEffectId";

		private static string EndEffectIDStr = "endEffectId";

		private static string EndEffectDirStr = "endEffectDir";

		private static string RangeStr = "Range";

		private static string ShockTargetStr = "shockTarget";

		private static string ShockTypeStr = "shockType";

		private static string ShockLastTimeStr = "shockLastTime";

		private static List<IActor> s_targetList = new List<IActor>();

		private static List<uint> s_npcList = new List<uint>();

		private static List<Vector3> s_summonMonsterPosList = new List<Vector3>();

		private static float s_moveOffset = 20f;

		/// <summary>
		/// Scratch vector for the no-target start point, because IsAboveNavMesh writes into it
		/// through an out parameter.
		/// </summary>
		private Vector3 tmpV3 = Vector3.zero;

		private static Vector3 s_missilePos = Vector3.zero;

		private static Vector3 s_initCasterDir = Vector3.zero;
	}
}
