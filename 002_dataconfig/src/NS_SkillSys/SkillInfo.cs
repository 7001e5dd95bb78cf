/*
 * Skill runtime state for an actor. SkillInfo binds a table row (SkillConfig, SkillConfigExtend)
 * and a SkillConfData property list to an owner through SetSkillData, takes level and server data
 * through SetSrvData, then runs Enter, NewUpdate and Exit for each cast. All timing checks
 * (cooldown, charges, input windows, change time) are computed from one start time, m_fStartTime,
 * scaled by the action length. SkillExtraData turns a passive config into attribute bonuses at the
 * skill's level. SkillPassthroughInfo is a pooled carrier for hit-back and hit-effect values.
 */
using System;
using System.Collections.Generic;
using cs;
using Framework;
using UnityEngine;
using Utility;
using dataconfig;
using AttributeCalcSys;
using NS_Actor;
using LuaInterface;

namespace NS_SkillSys
{
	/// <summary>
	/// Holds one skill's passive config and caches its attribute bonuses as parallel key and value
	/// lists, recomputed lazily after each clear.
	/// </summary>
	public class SkillExtraData
	{
		/// <summary>
		/// Supplies the skill level used when computing passive values; SkillInfo sets it to itself
		/// in its constructor.
		/// </summary>
		public SkillInfo SkillOwner{ get;set; }

		/// <summary>
		/// Parallel to m_lstPassiveVal: index i of both lists describes one passive param. Both
		/// lists are created only by Init with a valid config.
		/// </summary>
		private List<int> m_lstPassiveKey;
		private List<int> m_lstPassiveVal;
		/// <summary>
		/// Starts as the dummy config, so Invalid() reports true until Init gives a real one.
		/// </summary>
		private PassiveSkillConfig m_passiveSkillCfg = PassiveSkillConfig.DummyObj;

		/// <summary>
		/// Called from SkillInfo.SetSrvData, so a new skill level clears the cache and the next
		/// GetPassiveSkillValue recomputes it.
		/// </summary>
		public void InitAll()
		{
			ClearPassiveSkillData();
		}

		[NoToLuaAttribute]
		public PassiveSkillConfig GetPassiveSkillCfg()
		{
			return m_passiveSkillCfg;
		}

		public uint GetPassiveID()
		{
			// Returns 0 while only the dummy config is set.
			if (!GetPassiveSkillCfg().Invalid())
			{
				return m_passiveSkillCfg.nPassiveSkillID;
			}
			return 0u;
		}

		private void ClearPassiveSkillData()
		{
			if (m_lstPassiveKey != null)
			{
				m_lstPassiveKey.Clear();
			}
			if (m_lstPassiveVal != null)
			{
				m_lstPassiveVal.Clear();
			}
		}

		private void CalcPassiveData()
		{
			// A non-empty key list means the cache is already built, so params are computed once
			// per clear. This relies on Init having created the lists.
			if (SkillOwner == null || m_passiveSkillCfg.Invalid() || m_lstPassiveKey.Count > 0)
			{
				return;
			}
			for (int i = 0; i < m_passiveSkillCfg.paramList.Count; i++)
			{
				m_lstPassiveKey.Add((int)m_passiveSkillCfg.paramList[i].nParamID);
				// The bonus is the step value at the owner's current level plus the flat
				// nParamNum; step 10 with nParamNum 5 adds 15 under nParamID.
				int stepVal = StepHelper.Instance.GetStepVal((uint)m_passiveSkillCfg.paramList[i].nStepID, SkillOwner.GetSkillLevel());
				int item = stepVal + m_passiveSkillCfg.paramList[i].nParamNum;
				m_lstPassiveVal.Add(item);
			}
		}

		/// <summary>
		/// Adds each cached bonus onto dict, creating the key at 0 first, so several skills can sum
		/// into the same dictionary.
		/// </summary>
		public void GetPassiveSkillValue(ref Dictionary<uint, double> dict)
		{
			if (SkillOwner == null || m_passiveSkillCfg.Invalid())
			{
				return;
			}
			CalcPassiveData();
			// If the two lists differ in length, the key-value pairing is lost and nothing is
			// added.
			if (m_lstPassiveKey.Count != m_lstPassiveVal.Count)
			{
				return;
			}
			for (int i = 0; i < m_lstPassiveKey.Count; i++)
			{
				uint key = (uint)m_lstPassiveKey[i];
				if (!dict.ContainsKey(key))
				{
					dict[key] = 0.0;
				}
				dict[key] += m_lstPassiveVal[i];
			}
		}

		public void Init(PassiveSkillConfig psc)
		{
			// The config is stored even when invalid, which makes GetPassiveID and
			// GetPassiveSkillValue return early. The lists are then left untouched.
			m_passiveSkillCfg = psc;
			if (psc.Invalid())
			{
				return;
			}
			if (m_lstPassiveKey == null)
			{
				m_lstPassiveKey = new List<int>();
			}
			else
			{
				m_lstPassiveKey.Clear();
			}
			if (m_lstPassiveVal == null)
			{
				m_lstPassiveVal = new List<int>();
			}
			else
			{
				m_lstPassiveVal.Clear();
			}
		}

		/// <summary>
		/// Returns the object to its unset state for reuse: dummy config and empty caches.
		/// </summary>
		public void Recovery()
		{
			m_passiveSkillCfg = PassiveSkillConfig.DummyObj;
			ClearPassiveSkillData();
		}
	}

	/// <summary>
	/// Pairs the server's skill record (which holds the level) with a position. Exit resets srvPos
	/// to zero.
	/// </summary>
	public class SkillSrvData
	{
		public PBSkillData skillData;

		public Vector3 srvPos;
	}

	public class SkillPassthroughInfo
	{
		/// <summary>
		/// Shared pool behind Get and Recovery, built with the argument 100.
		/// </summary>
		private static SelfObjectPool<SkillPassthroughInfo> mPool = new SelfObjectPool<SkillPassthroughInfo>(100);

		public float hitDistance;

		public float hitDurationTime;

		public float LastTime = 1f;

		public int HitBackDirType;

		public int HitBackExcuteServerPos;

		public uint stateFilter;

		public string HitEffectName;

		public int HitEffectId;

		public string HitOtherEffectName;

		public EnumBone HangingPoint;

		public bool IsNotFollow = true;

		public float CamreraOffset;

		public bool IsSrvCtrl;

		public bool IsHitFly;

		public bool IsDeathHitback;

		public float DeathHitDistance;

		public float DeathHitDurationTime;

		public int DeathSpecialEffect;

		/// <summary>
		/// Copies every field except IsSrvCtrl and stateFilter. A null source leaves this instance
		/// unchanged.
		/// </summary>
		public void Copy(SkillPassthroughInfo info)
		{
			if (info != null)
			{
				hitDistance = info.hitDistance;
				hitDurationTime = info.hitDurationTime;
				HitBackDirType = info.HitBackDirType;
				HitBackExcuteServerPos = info.HitBackExcuteServerPos;
				HitEffectName = info.HitEffectName;
				HitEffectId = info.HitEffectId;
				HitOtherEffectName = info.HitOtherEffectName;
				LastTime = info.LastTime;
				HangingPoint = info.HangingPoint;
				IsNotFollow = info.IsNotFollow;
				CamreraOffset = info.CamreraOffset;
				IsHitFly = info.IsHitFly;
				IsDeathHitback = info.IsDeathHitback;
				DeathHitDistance = info.DeathHitDistance;
				DeathHitDurationTime = info.DeathHitDurationTime;
				DeathSpecialEffect = info.DeathSpecialEffect;
			}
		}

		/// <summary>
		/// Sets IsNotFollow to false, not the initializer's true, and leaves stateFilter as it is.
		/// Instances reset here or taken back from the pool start from these values.
		/// </summary>
		public void Clear()
		{
			hitDistance = 0f;
			hitDurationTime = 0f;
			HitBackDirType = 0;
			HitBackExcuteServerPos = 0;
			HitEffectId = 0;
			HitEffectName = "";
			HitOtherEffectName = "";
			LastTime = 1f;
			HangingPoint = EnumBone.eNone;
			IsNotFollow = false;
			CamreraOffset = 0f;
			IsSrvCtrl = false;
			IsHitFly = false;
			IsDeathHitback = false;
			DeathHitDistance = 0f;
			DeathHitDurationTime = 0f;
			DeathSpecialEffect = 0;
		}

		public static SkillPassthroughInfo Get()
		{
			return mPool.CreateObject<SkillPassthroughInfo>();
		}

		/// <summary>
		/// Clears the instance before pooling it, so the next Get hands out a reset object. Null is
		/// ignored.
		/// </summary>
		public static void Recovery(SkillPassthroughInfo info)
		{
			if (info != null)
			{
				info.Clear();
				mPool.RecoverObject(info);
			}
		}
	}

	/// <summary>
	/// Per-actor state of one skill: config, owner, cast timing, cooldown charges and PvP movement
	/// lock. It is pooled through Recovery, which resets it to its unbound state.
	/// </summary>
	public class SkillInfo
	{
		private bool m_bSkilling;

		/// <summary>
		/// The start of the latest cast. float.MinValue means never cast, and IsInCD treats that as
		/// not in cooldown. Exit and PreInSideFinish move it back by the action length to end the
		/// action early.
		/// </summary>
		private float m_fStartTime = float.MinValue;

		private bool m_bResetCD;

		/// <summary>
		/// The cached cooldown in seconds. Zero means not yet computed; SetCD fills it on each
		/// Enter and GetCD computes it lazily.
		/// </summary>
		private float mCurCDTime;

		/// <summary>
		/// Maximum stored charges for the current level, from CalcuMaxCDCount. Zero means charges
		/// have not been set up since construction or Recovery.
		/// </summary>
		public int MaxCDCount;

		/// <summary>
		/// Action length in seconds, from nActionTime times 0.001 (680 gives 0.68). The change,
		/// input-break and input-end times are fractions of it.
		/// </summary>
		public float m_fActionLength = 0.68f;

		private int m_totalCDCount;

		private float m_resetCDTime;

		private IActor m_owner;

		public bool pvpNotMoveFromSrv;

		/// <summary>
		/// Set only when this skill itself applied ePvpNotMove, so Exit clears only a lock this
		/// skill applied.
		/// </summary>
		private bool m_pvpNotMoveFlag;

		private bool m_IsSpecialStateCD;

		/// <summary>
		/// Minimum gap between charge uses, from IntervalCD times 0.001 in SetSrvData. It stays -1
		/// until then.
		/// </summary>
		private float mShortCDTime = -1f;

		public SkillConfig m_xlsData = SkillConfig.DummyObj;

		public SkillConfigExtend m_xlsExtendData = SkillConfigExtend.DummyObj;

		public SkillExtraData m_extraData = new SkillExtraData();

		public SkillSrvData m_srvData = new SkillSrvData();

        private bool m_isTrueSkill;

		public SkillPassthroughInfo PassthroughInfo = new SkillPassthroughInfo();

		public Vector3 PosWhenCastSkill = Vector3.zero;

		public uint m_oriSkillID;

		public int curOrder;

		public float StartTime
		{
			get
			{
				return m_fStartTime;
			}
		}

		public IActor Owner
		{
			get
			{
				return m_owner;
			}
		}

		public uint GetPriority
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return m_xlsData.priority;
				}
				// Without a valid config the priority falls back to 10000.
				return 10000u;
			}
		}

		public bool IsSpecialStateCD
		{
			get
			{
				return m_IsSpecialStateCD;
			}
			set
			{
				m_IsSpecialStateCD = value;
			}
		}

		public uint GetAutoFightPriority
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (uint)m_xlsData.AutoFightPriority;
				}
				return 1u;
			}
		}

		public uint GetAutoFightWeight
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (uint)m_xlsData.AutoFightWeight;
				}
				return 0u;
			}
		}

		public int GetIsLockTarget
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (int)m_xlsData.isLockTarget;
				}
				return 0;
			}
		}

		public int GetLockAngle
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (int)m_xlsData.lockAngle;
				}
				return 0;
			}
		}

		public int GetLockOutDist
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (int)m_xlsData.lockOutDist;
				}
				return 0;
			}
		}

		public int GetLockInnerDist
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (int)m_xlsData.lockInnerDist;
				}
				return 0;
			}
		}
		public int GetShowScop
		{
			get
			{
				if (!m_xlsData.Invalid())
				{
					return (int)m_xlsData.showscop;
				}
				return 0;
			}
		}

       public bool IsTrueSkill
        {
            get
            {
                return m_isTrueSkill;
            }
            set
            {
                m_isTrueSkill = value;
            }
        }

		/// <summary>
		/// Falls back to the passive skill ID when no active config is bound, and to 0 if neither
		/// exists.
		/// </summary>
		public uint GetID()
		{
			if (!m_xlsData.Invalid())
			{
				return m_xlsData.nSkillID;
			}
			if (m_extraData != null)
			{
				return m_extraData.GetPassiveID();
			}
			return 0u;
		}

		public SkillInfo()
		{
			m_extraData.SkillOwner = this;
		}

		public SkillExtraData GetSkillExtraCtrl()
		{
			return m_extraData;
		}

		/// <summary>
		/// Only swaps the configs for dummies. Owner, timing and property data stay as they are.
		/// </summary>
		public void Clear()
		{
			m_xlsData = SkillConfig.DummyObj;
			m_xlsExtendData = SkillConfigExtend.DummyObj;
		}

		public bool IsSkillType(EnumSpellType e)
		{
			return !m_xlsData.Invalid() && m_xlsData.uType == (uint)e;
		}

		public bool IsNormalAttack()
		{
			// Category 0 counts as normal attack here, and BeDirectCastSkill uses the same value.
			return IsSkillCategory(0u);
		}

		public bool IsSkillCategory(uint categoryType)
		{
			if (m_xlsData.Invalid())
			{
				return false;
			}
			return m_xlsData.uCategory == categoryType;
		}

		public bool IsAllDamageCrit()
		{
			if (m_xlsData.Invalid())
			{
				return false;
			}
			return m_xlsData.allDamageCrit == 1;
		}

		public bool IsParallelSkill()
		{
			if (m_xlsData.Invalid())
			{
				return false;
			}
			return m_xlsData.isParallelSkill;
		}

		public bool IsActiveSkill()
		{
			return !m_xlsData.Invalid() && IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL);
		}

		/// <summary>
		/// Refills the charges to the maximum and sets the HadResetCD flag, which the next Enter
		/// clears.
		/// </summary>
		public void ResetCD()
		{
			TotalCDCount = MaxCDCount;
			m_bResetCD = true;
		}

		public bool IsInCD()
		{
			float time = Time.time;
			// A special-state cooldown overrides all timing.
			if (IsSpecialStateCD)
			{
				return true;
			}
			// For normal-type skills with charges left, once the short interval and change time
			// have passed, the skill is blocked only while its action is still executing.
			if (IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL) && TotalCDCount > 0 && time >= m_fStartTime + GetShortCD() + GetChangeTime())
			{
				return IsInExcute();
			}
			// The value -3.40282347E+38f is float.MinValue, the never-cast marker, so an unused
			// skill is never in cooldown.
			if (m_fStartTime <= -3.40282347E+38f)
			{
				return false;
			}
			// The cooldown window starts after the change time. With start 10, change 0.5, CD 5
			// and time 12, 15.5 >= 12 and 12 > 10.5, so the skill is in cooldown until time 15.5.
			return (m_fStartTime + GetChangeTime() + GetCD() >= time && time > m_fStartTime + GetChangeTime()) || IsInExcute();
		}

		public float GetCD()
		{
			// Computes on first use when no value is cached yet. Needs the owner to be set,
			// because SetCD reads its actor data.
			if (mCurCDTime < float.Epsilon)
			{
				SetCD();
			}
			return mCurCDTime;
		}

		public void SetLeftCD(float leftCd)
		{
			if (leftCd > 0f)
			{
				// Places the start time so the cooldown ends leftCd from now. With now 100, CD 8,
				// change 0.5 and left 3, start is 91.5 and the end is 91.5 + 0.5 + 8 = 100 + 3.
				ResetCDTime = Time.time - GetCD() + leftCd;
				m_fStartTime = Time.time - GetChangeTime() - GetCD() + leftCd;
				IsEnterCD = true;
			}
		}

		/// <summary>
		/// Moves the start time earlier so the cooldown ends sooner. Any start at or below zero,
		/// including the never-cast marker, ends up at 0.
		/// </summary>
		public void ReduceSkillCD(float reduceCD)
		{
			if (m_fStartTime > 0f)
			{
				m_fStartTime -= reduceCD;
			}
			if (m_fStartTime < 0f)
			{
				m_fStartTime = 0f;
			}
		}

		private void SetCD()
		{
			if (!m_xlsData.Invalid())
			{
				int k = 0;
				int kPC = 0;
				if (m_owner.GetActorData() != null)
				{
					// Two integer attributes of the owner are passed to CalcCDBySrv with the table
					// cooldown times 0.001. Both stay 0 when the owner has no actor data.
					k = m_owner.GetActorData().GetIntValue(59);
					kPC = m_owner.GetActorData().GetIntValue(60);
				}
				mCurCDTime = (float)AttributeCalcSys.AttrMath.CalcCDBySrv(m_xlsData.uCDTime * 0.001f,kPC,k) ;
				// Buff reductions apply only when the buff controller reports it needs to
				// calculate. They work on the cooldown already adjusted by attributes.
				if (m_owner.BuffCtrl != null && m_owner.BuffCtrl.IsNeedCalc())
				{
					mCurCDTime = m_owner.BuffCtrl.GetReduceCD(m_xlsData.nSkillID, m_xlsData.SkillKind, mCurCDTime);
				}
			}
		}

		public float GetShortCD()
		{
			if (!m_xlsData.Invalid())
			{
				return mShortCDTime;
			}
			return 0f;
		}

		public bool IsInExcute()
		{
			float num = Time.time;
			// True from the cast start through the end of the change time, both ends inclusive.
			return m_fStartTime <= num && num <= GetChangeTime() + m_fStartTime;
		}

		/// <summary>
		/// The next skill may skip waiting when it is parallel, or when it goes from category 0
		/// (normal attack) to category 1.
		/// </summary>
		private bool BeDirectCastSkill(SkillInfo nextSkill)
		{
			if (nextSkill != null)
			{
				if (nextSkill.IsParallelSkill())
				{
					return true;
				}
				if (m_xlsData.uCategory == 0 && nextSkill.m_xlsData.uCategory == 1)
				{
					return true;
				}
			}
			return false;
		}

		public bool IsCanCastByChangeTime(float timeNow, SkillInfo nextSkill = null)
		{
			if (BeDirectCastSkill(nextSkill))
			{
				return true;
			}
			// Otherwise the next skill must wait until the change time has fully passed since the
			// start.
			return timeNow - m_fStartTime > GetChangeTime();
		}

		public float GetChangeTime()
		{
			// changeTime is a fraction of the action length: 0.5 with an action of 0.68 gives 0.34
			// seconds. Requires m_configData to be set.
			return m_configData.m_commonData.changeTime * m_fActionLength;
		}

		public bool IsCanCastByInputBreak(float timeNow, SkillInfo nextSkill)
		{
			if (BeDirectCastSkill(nextSkill))
			{
				return true;
			}
			if (m_configData == null)
			{
				return true;
			}
			// An inputBreak of 0 or less allows breaking at any moment. Otherwise input may break
			// the skill only after start plus inputBreak times the action length.
			return m_configData.m_commonData.inputBreak <= 0f || m_fStartTime + m_configData.m_commonData.inputBreak * m_fActionLength < timeNow;
		}

		public bool IsInputEndTime(float timeNow)
		{
			return timeNow > m_fStartTime + GetInputEndTime();
		}

		public float GetInputEndTime()
		{
			return m_configData.m_commonData.inputEndTime * m_fActionLength;
		}

		public bool IsOutTime(float timeNow)
		{
			// Compares against the raw action length and ignores the extra show time from
			// GetShowSkillTime.
			return m_fStartTime + m_fActionLength < timeNow;
		}

		/// <summary>
		/// The displacement flag, the distance range and the attack flag are filled by SetSkillData
		/// from the property list and cleared only in Recovery.
		/// </summary>
		private bool m_IsDisplacement;

		private float m_MaxDistance;

		private float m_MinDistance;

		private bool m_HasAttack;

		private SkillConfData m_configData;

		public bool IsDisplacementSkill()
		{
			return m_IsDisplacement;
		}

		public float GetMaxAttackDistance()
		{
			return m_MaxDistance;
		}

		public float GetMinAttackDistance()
		{
			return m_MinDistance;
		}

		public bool HasAttackBaseProperty()
		{
			return m_HasAttack;
		}

		/// <summary>
		/// Forwards a message to the config data. It returns false when no config is bound.
		/// </summary>
		public bool SendMessage(uint messageID, StateVar param)
		{
			if (m_configData == null)
			{
				return false;
			}
			return m_configData.OnMessage(messageID, param);
		}

		public SkillConfData GetConfigData
		{
			get
			{
				return m_configData;
			}
		}

		public void NewUpdate(float timeNow)
		{
			if (m_configData != null)
			{
				// Properties receive the time elapsed since the cast started, not the absolute
				// time.
				m_configData.Update(timeNow - m_fStartTime);
			}
		}

		/// <summary>
		/// Rebinds the owner and hit caster on every property without replacing configs. The start
		/// position is refreshed only when an actor is given.
		/// </summary>
		public void RefreshActor(IActor actor, IActor hitSkillCaster = null)
		{
			MsgNeedSendSrv = false;
			m_owner = actor;
			if (m_configData != null && !m_xlsData.Invalid())
			{
				m_fActionLength = m_xlsData.nActionTime * 0.001f;
				for (int i = 0; i < m_configData.m_lstSkillProperty.Count; i++)
				{
					SkillProperty skillProperty = m_configData.m_lstSkillProperty[i];
					skillProperty.ActorOwner = actor;
					skillProperty.HitCaster = hitSkillCaster;
					if (actor != null)
					{
						skillProperty.m_fStartPos = actor.GetPosition();
					}
					skillProperty.SkillCfg = m_xlsData;
					skillProperty.SkillCfgExtend = m_xlsExtendData;
					skillProperty.OwnerSkillInfo = this;
					skillProperty.SetSkillLen(m_fActionLength);
				}
			}
		}

		/// <summary>
		/// Binds this skill to a config and an owner. Each property gets the owner, the configs,
		/// this SkillInfo, the start position and the action length. The property list is also
		/// scanned for attack and displacement properties.
		/// </summary>
		public void SetSkillData(SkillConfig data, SkillConfigExtend sce, SkillConfData info, IActor actor, IActor hitSkillCaster = null)
		{
			MsgNeedSendSrv = false;
			m_owner = actor;
			m_configData = info;
			m_xlsData = data;
			m_xlsExtendData = sce;
			if (!data.Invalid())
			{
				m_fActionLength = data.nActionTime * 0.001f;
				Vector3 vector = Vector3.zero;
				if (actor != null)
				{
					vector = actor.GetPosition();
				}
				if (m_configData != null)
				{
					for (int i = 0; i < m_configData.m_lstSkillProperty.Count; i++)
					{
						SkillProperty skillProperty = m_configData.m_lstSkillProperty[i];
						skillProperty.ActorOwner = actor;
						skillProperty.HitCaster = hitSkillCaster;
						skillProperty.m_fStartPos = vector;
						skillProperty.SkillCfg = data;
						skillProperty.SkillCfgExtend = sce;
						skillProperty.OwnerSkillInfo = this;
						skillProperty.SetSkillLen(m_fActionLength);
					}
				}
			}
			if (m_configData != null)
			{
				for (int j = 0; j < m_configData.m_lstSkillProperty.Count; j++)
				{
					// These flags are only ever set to true here, so rebinding without Recovery
					// keeps any earlier true value.
					if (m_configData.m_lstSkillProperty[j] is SkillAttackBaseProperty)
					{
						m_HasAttack = true;
					}
					if (m_configData.m_lstSkillProperty[j] is SkillDisplacementBaseProperty)
					{
						m_IsDisplacement = true;
					}
				}
				// Only the first attack property found supplies the min and max attack distance.
				for (int k = 0; k < m_configData.m_lstSkillProperty.Count; k++)
				{
					SkillAttackBaseProperty skillAttackBaseProperty = m_configData.m_lstSkillProperty[k] as SkillAttackBaseProperty;
					if (skillAttackBaseProperty != null)
					{
						m_MinDistance = skillAttackBaseProperty.GetMinAttackDistance();
						m_MaxDistance = skillAttackBaseProperty.GetMaxAttackDistance();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only the passive config is used; the actor argument is not read.
		/// </summary>
		public void SetPassiveData(PassiveSkillConfig psc, IActor actor)
		{
			m_extraData.Init(psc);
		}

		public void SetSrvData(PBSkillData srvData)
		{
			m_srvData.skillData = srvData;
			m_extraData.InitAll();
			// Charges are refilled only when none were set up before (MaxCDCount 0), so a server
			// update at a new level keeps the current count and only clamps it to the new maximum.
			bool fillCharges = false;
			if (MaxCDCount == 0)
			{
				fillCharges = true;
			}
			CalcuMaxCDCount();
			if (fillCharges)
			{
				TotalCDCount = MaxCDCount;
			}

			// Reads m_xlsData, so SetSkillData should come first or the dummy's interval is used.
			mShortCDTime = m_xlsData.IntervalCD * 0.001f;
		}

		public SkillSrvData GetSrvData()
		{
			return m_srvData;
		}

		public int GetSkillLevel()
		{
			if (m_srvData != null && m_srvData.skillData != null)
			{
				return (int)m_srvData.skillData.SkillLevel;
			}
			// Without server data the skill counts as level 1.
			return 1;
		}

		public void SetActor(IActor actor)
		{
			m_owner = actor;
			// Requires m_configData; unlike SetSkillData it touches only the owner reference.
			for (int i = 0; i < m_configData.m_lstSkillProperty.Count; i++)
			{
				m_configData.m_lstSkillProperty[i].ActorOwner = actor;
			}
		}

		public void Exit()
		{
			if (m_owner != null)
			{
				// Removes this skill's indicator. It releases the PvP no-move state only if this
				// skill's Enter set it.
				SkillIndicatorMgr.Instance.ClearSkillIndicator(m_owner.GetID_Helper(), GetID());
				if (m_owner.actorStateCtrl != null && m_pvpNotMoveFlag)
				{
					m_pvpNotMoveFlag = false;
					m_owner.actorStateCtrl.SetBitMaskState(EnumActorState.ePvpNotMove, false);
				}
			}
			m_bSkilling = false;
			// Moves the start back by the action length so the action counts as already elapsed.
			// Cooldown checks measure from this adjusted start.
			m_fStartTime = Time.time - m_fActionLength;
			MsgNeedSendSrv = false;
			// Resets target selection so the next Enter runs the local PvP check again.
			IsNeedSelectTarget = true;
			if (m_configData != null)
			{
				m_configData.Exit();
			}
			GetSrvData().srvPos = Vector3.zero;
			PassthroughInfo.Clear();
		}

		/// <summary>
		/// Starts a cast: it stamps the start time, resets the property order and the reset and
		/// enter-cooldown flags, and recomputes the cooldown. Requires a non-null actor and bound
		/// config data.
		/// </summary>
		public void Enter(IActor actor)
		{
			m_owner = actor;
			m_bSkilling = true;
			m_fStartTime = Time.time;
			curOrder = 0;
			m_bResetCD = false;
			IsEnterCD = false;
			SetCD();
			PosWhenCastSkill = m_owner.GetPosition();
			m_configData.Enter();
			if (IsActiveSkill())
			{
				// With local target selection the lock comes from CheckPvPNotMove. Otherwise it
				// follows the server's pvpNotMoveFromSrv flag.
				if (IsNeedSelectTarget)
				{
					if (m_owner.actorStateCtrl != null)
					{
						m_pvpNotMoveFlag = CheckPvPNotMove();
						if (m_pvpNotMoveFlag)
						{
							m_owner.actorStateCtrl.SetBitMaskState(EnumActorState.ePvpNotMove, true);
						}
					}
				}
				else if (pvpNotMoveFromSrv && m_owner.actorStateCtrl != null)
				{
					m_pvpNotMoveFlag = true;
					m_owner.actorStateCtrl.SetBitMaskState(EnumActorState.ePvpNotMove, true);
				}
			}
		}

		public SkillProperty GetPropertyByOrder(int nOrder)
		{
			return m_configData.GetPropertyByOrder(nOrder);
		}

		public void StopPropertyByType(int type, float exceptStartTime)
		{
			m_configData.StopPropertyByType(type, exceptStartTime);
		}

		public uint GetPropertyHitSkillID(int nOrder, int targetType, bool isPvp = false)
		{
			return m_configData.GetPropertyHitSkillID(nOrder, targetType, isPvp);
		}

		public DEATH_EFFECT_TYPE GetPropertySkillPassthroughInfo(SkillPassthroughInfo refPassThInfo, int nOrder, int targetType = 0)
		{
			return m_configData.GetPropertySkillPassthroughInfo(refPassThInfo, nOrder, targetType);
		}

		public int GetPropertyChainID(int nOrder)
		{
			return m_configData.GetPropertyChainID(nOrder);
		}

		public bool IsActionCanMove()
		{
			return m_configData.IsActionCanMove();
		}

		/// <summary>
		/// Unbinds everything for reuse: it exits and recycles the config data, restores the dummy
		/// configs and zeroes charges and distances. The never-cast marker makes IsInCD false
		/// again.
		/// </summary>
		public void Recovery()
		{
			m_owner = null;
			if (m_configData != null)
			{
				m_configData.Exit();
				m_configData.Recovery();
			}
			m_configData = null;
			m_xlsData = SkillConfig.DummyObj;
			m_xlsExtendData = SkillConfigExtend.DummyObj;
			if (m_extraData != null)
			{
				m_extraData.Recovery();
			}
			MaxCDCount = 0;
			TotalCDCount = 0;
			mCurCDTime = 0f;
			m_MaxDistance = 0f;
			m_MinDistance = 0f;
			curOrder = 0;
			m_IsDisplacement = false;
			m_HasAttack = false;
			m_fStartTime = float.MinValue;
		}

		public int GetConsumeStep()
		{
			if (!m_xlsData.Invalid())
			{
				return StepHelper.Instance.GetStepVal(m_xlsData.ConsumeStepID, GetSkillLevel());
			}
			return 1;
		}

		/// <summary>
		/// Returns GetUseConsumeVal whether or not acc is given.
		/// </summary>
		public int GetComsumeVal(AttrCalcCtrl acc)
		{
			int useConsumeVal = GetUseConsumeVal();
			if (acc != null)
			{
				return useConsumeVal;
			}
			return useConsumeVal;
		}

		private int GetUseConsumeVal()
		{
			if (m_xlsData.Invalid())
			{
				return 0;
			}
			// Cost is the level's step value plus the flat ConsumeVal: step 5 with ConsumeVal 20
			// costs 25. An invalid config costs 0.
			return GetConsumeStep() + (int)m_xlsData.ConsumeVal;
		}

		public bool IsNeedSynchronousPos(IActor actor)
		{
			// Position sync is needed only for active skills flagged to notify the server, and
			// only if the actor has moved horizontally since casting.
			return MsgNeedSendSrv && IsActiveSkill() && UtilTool.GetSqrDistNoYAxis(PosWhenCastSkill, actor.GetPosition()) > float.Epsilon;
		}

		public bool MsgNeedSendSrv
		{
			get;
			set;
		}

		public bool IsNeedSelectTarget
		{
			get;
			set;
		}

		public bool SkillIng
		{
			get
			{
				return m_bSkilling;
			}
			set
			{
				m_bSkilling = value;
			}
		}

		public bool HadResetCD
		{
			get
			{
				return m_bResetCD;
			}
		}

		public int TotalCDCount
		{
			get
			{
				return m_totalCDCount;
			}
			set
			{
				m_totalCDCount = value;
			}
		}

		public float ResetCDTime
		{
			get
			{
				return m_resetCDTime;
			}
			set
			{
				m_resetCDTime = value;
			}
		}

		private bool m_IsEnterCD;

		public bool IsEnterCD
		{
			get
			{
				return m_IsEnterCD;
			}
			set
			{
				m_IsEnterCD = value;
			}
		}

		public void PreInSideFinish()
		{
			// Ends an action still in progress the same way Exit does, by moving the start back
			// one action length.
			if (!IsOutTime(Time.time))
			{
				m_fStartTime = Time.time - m_fActionLength;
			}
		}

		public float GetShowSkillTime()
		{
			if (!m_xlsData.Invalid())
			{
				// Action length plus exShowTime times 0.001; an exShowTime of 200 adds 0.2
				// seconds.
				return m_fActionLength + m_xlsData.exShowTime * 0.001f;
			}
			return 0f;
		}

		public int GetNextSkillID()
		{
			if (!m_xlsData.Invalid() && m_xlsData.NextSkillID.Count > 0)
			{
				// Only the first listed follow-up skill is returned; 0 means none.
				return m_xlsData.NextSkillID[0];
			}
			return 0;
		}

		/// <summary>
		/// True when the effect list for this order and target side has a perf entry of type 211 or
		/// 212. The main config is checked first, then the true-skill extend config if one is
		/// flagged. Out-of-range orders return false.
		/// </summary>
		public bool IsHurtSkill(EnumCalcTargetType calcTargetType, int order)
		{
			if (m_xlsData.EffectIDArray.Count <= order || order < 0)
			{
				return false;
			}
			List<uint> list = null;
			switch (calcTargetType)
			{
			case EnumCalcTargetType.eSelf:
				list = m_xlsData.EffectIDArray[order].SelfEffectID;
				break;
			case EnumCalcTargetType.eFriend:
				list = m_xlsData.EffectIDArray[order].FriendEffectID;
				break;
			case EnumCalcTargetType.eEnemy:
				list = m_xlsData.EffectIDArray[order].EnemyEffectID;
				break;
			}
			if (list == null)
			{
				return false;
			}
			if (Is211Or212(list))
			{
				return true;
			}
			// The extend row is looked up by TrueSkillEffectID and used only when IsTrueSkill has
			// been set.
			if (m_xlsData.TrueSkillEffectID > 0 && IsTrueSkill)
            {
				SkillConfigExtend extendEx = GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(m_xlsData.TrueSkillEffectID);
				if (extendEx.EffectIDArray.Count <= order || order < 0)
				{
					return false;
				}
				list = null;
				switch (calcTargetType)
				{
				case EnumCalcTargetType.eSelf:
					list = extendEx.EffectIDArray[order].SelfEffectID;
					break;
				case EnumCalcTargetType.eFriend:
					list = extendEx.EffectIDArray[order].FriendEffectID;
					break;
				case EnumCalcTargetType.eEnemy:
					list = extendEx.EffectIDArray[order].EnemyEffectID;
					break;
				}
				if (list == null)
				{
					return false;
				}
				if (Is211Or212(list))
				{
					return true;
				}
			}
			return false;
		}

		private bool Is211Or212(List<uint> effectList)
		{
			for (int i = 0; i < effectList.Count; i++)
			{
				SkillPerfConfig skillPerfInfo = GameKernel.GetDataCenter().GetResBinData().GetSkillPerfInfo(effectList[i]);
				if (!skillPerfInfo.Invalid() && (skillPerfInfo.sType == 211 || skillPerfInfo.sType == 212))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Charges per level come from a 1-based table. With [1,2,3], level 2 gives 2 and level 5
		/// is capped at the last entry, 3. An empty table gives 1. The current count is then
		/// clamped to the new maximum.
		/// </summary>
		private void CalcuMaxCDCount()
		{
			UInt32Array uCDCumulativeNumber = m_xlsData.uCDCumulativeNumber;
			if (uCDCumulativeNumber.Count > 0 && GetSkillLevel() > 0)
			{
				int skillLevel = GetSkillLevel();
				uCDCumulativeNumber = m_xlsData.uCDCumulativeNumber;
				if (skillLevel > uCDCumulativeNumber.Count)
				{
                    SkillInfo skillInfo = this;
					uCDCumulativeNumber = m_xlsData.uCDCumulativeNumber;
					skillInfo.MaxCDCount = (int)uCDCumulativeNumber[m_xlsData.uCDCumulativeNumber.Count - 1];
				}
				else
				{
					SkillInfo skillInfo2 = this;
					uCDCumulativeNumber = m_xlsData.uCDCumulativeNumber;
					skillInfo2.MaxCDCount = (int)uCDCumulativeNumber[GetSkillLevel() - 1];
				}
			}
			else
			{
				MaxCDCount = 1;
			}
			if (TotalCDCount > MaxCDCount)
			{
				TotalCDCount = MaxCDCount;
			}
		}

		private bool CheckPvPNotMove()
		{
			// A zero distance turns the check off. The target is the pre-target chosen for this
			// skill, and self or no target does not count.
			if (m_xlsData.pvpNotMoveDis == 0u || m_owner.targetCtrl == null)
			{
				return false;
			}
			ulong targetID = m_owner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, GetID());
			if (targetID == m_owner.GetID() || targetID == 0uL)
			{
				return false;
			}
			IActor actor = LevelActorMgr.Instance.GetActor(targetID);
			if (actor != null)
			{
				bool qualifies = false;
				// Players and beasts always qualify. Monsters qualify in the eBaTi state or when
				// their special type cannot be hit back.
				if (actor.IsPlayer || actor.IsBeast)
				{
					qualifies = true;
				}
				else if (actor.IsMonster)
				{
					qualifies = (actor.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || !actor.monsterSpecialTypeCfgCtrl.CanHitDist());
				}
				// The squared distance is compared to pvpNotMoveDis squared times 0.0001, so a
				// table value of 300 locks movement within 3 units.
				if (qualifies && UtilTool.GetSqrDist(actor.GetPosition(), m_owner.GetPosition()) < m_xlsData.pvpNotMoveDis * m_xlsData.pvpNotMoveDis * 0.0001)
				{
					return true;
				}
			}
			return false;
		}
	}
}
