/*
 * Keeps the buffs on one actor and decides whether a buff may be added. It also decides how a
 * repeat of the same buff stacks, extends or is refused, and which buff holds the actor's action
 * state. Server adds skip the chance roll and the mutex rules, client adds apply both, and both
 * paths meet in AddNewBuff before Lua is told through "MSG_BUFF_CHANGE". Each frame, Update ticks
 * every buff, removes finished ones and, while no buff holds the action state, lets PriorityRule
 * pick one to cast its buff skill. SendMessage forwards battle events to every buff, and certain
 * message IDs trigger or queue removal of buffs flagged clearWhenDie. Cooldown reductions
 * registered through AddBuffReduceCD are combined in GetReduceCD.
 */
using AttributeCalcSys;
using cs;
using Framework;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using NS_SkillSys;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace NS_Battle
{
	public class NewBuffManager : BaseComponent
	{
		/// <summary>
		/// The buff that holds the actor's action state and has cast its buff skill. It is null
		/// until RefreshCurActStatePri or AddNewBuff picks one, and RecoverProperty clears it when
		/// that buff is removed.
		/// </summary>
		private BuffSkillProperty m_curActBuff;
		protected delegate bool ExcuteCallBack(BuffSkillProperty bp, dataconfig.BuffConfig bc, uint buffLvl, IActor caster, uint buffLayer);
		/// <summary>
		/// Message IDs start at 2200 and count up by one, so eBuffActionTryEvent is 2201 and
		/// eOwnerHurtEvent is 2202. SendMessage compares the incoming uint against these values.
		/// </summary>
		public enum eBuffEvent
		{
			eNone = 2200,
			eBuffActionTryEvent,
			eOwnerHurtEvent,
			eDoSkillEvent,
			eCastSkillBeforeCalcEvent,
			eCastSkillLaterCalcEvent,
			eChangeHPEvent,
			eAddBuffEvent,
			eRemoveBuffEvent,
			eCritEvent,
			eBeCritEvent,
			eKillEvent,
			eMoveEvent,
			eDoSkillCurNumber,
			eSkillHitEvent,
			eSkillStrikeEvent,
			eDoHurtEvent,
			eBuffLayerChange
		}
		/// <summary>
		/// Values are compared with the config's nBuffLogicID. The explicit numbers skip ranges, so
		/// eBuffLogic_Attribute2 is 5 and eBuffLogic_Fear is 121, one after eBuffLogic_BeTaunted at
		/// 120.
		/// </summary>
		public enum eBuffLogic
		{
			eBuffLogic_None,
			eBuffLogic_Attribute,
			eBuffLogic_SetAttribute,
			eBuffLogic_EffectRevive,
			eBuffLogic_Attribute2 = 5,
			eBuffLogic_AttributePercent,
			eBuffLogic_Prison = 103,
			eBuffLogic_Coma = 111,
			eBuffLogic_BeTaunted = 120,
			eBuffLogic_Fear,
			eBuffLogic_Blind,
			eBuffLogic_Sleep,
			eBuffLogic_Silent,
			eBuffLogic_UnSelect,
			eBuffLogic_AvoidHurt = 133,
			eBuffLogic_God = 141,
			eBuffLogic_BaTi,
			eBuffLogic_GangTi = 144,
			eBuffLogic_AbsortHp,
			eBuffLogic_AbsortHpForHitCaster,
			eBuffLogic_Shield = 147,
			eBuffLogic_Lurking = 161,
			eBuffLogic_ChangeBody = 171,
			eBuffLogic_BlowingFly = 181,
			eBuffLogic_Revive,
			eBuffLogic_MagicStone = 191,
			eBuffLogic_StopFrame,
			eBuffLogic_ChangeTex,
			eBuffLogic_Empty = 199,
			eBuffLogic_ShareDamage = 200,
			eBuffLogic_Immune = 210,
			eBuffLogic_ReduceCD = 220,
			eBuffLogic_LockDamage = 230,
			eBuffLogic_FlashModel = 250,
			eBuffLogic_WaterWave = 260,
			eBuffLogic_BulletEffect = 300,
			eBuffLogic_AddDefByHPRadio = 2306,
			eBuffLogic_FinalAttByKey = 1301,
			eBuffLogic_FinalDodgeByKey = 1346,
			eBuffLogic_RestrictDamage = 2307,
			eBuffLogic_AddTail = 2400
		}
		/// <summary>
		/// Scratch lists for RefreshCurActStatePri. Both are empty again by the end of each
		/// selection, so nothing carries over between frames.
		/// </summary>
		private List<BuffSkillProperty> m_lstPriCalc = new List<BuffSkillProperty>();
		private List<BuffSkillProperty> m_lstPriCalcAssist = new List<BuffSkillProperty>();
		/// <summary>
		/// Every buff on the actor. Removal always goes through RecoverProperty, and a TriggerEvent
		/// call that asks for sorting reorders the list with compareOrder.
		/// </summary>
		protected List<BuffSkillProperty> m_lstBuffProperty = new List<BuffSkillProperty>();
		private const int GRP_NUM = 5;
		private uint[] m_BuffGrp = new uint[5];
		private float[] m_leftTimeGrp = new float[5];
		private bool[] m_isShowTime = new bool[5];
		private uint[] m_superpositionGrp = new uint[5];
		/// <summary>
		/// GetBuffInfoList reuses this one instance, so each call overwrites what the previous
		/// caller received.
		/// </summary>
		private BuffInfoList buffInfoList = new BuffInfoList();
		/// <summary>
		/// Set when SendMessage gets message 2002, and consumed at the start of the next Update,
		/// which then runs DeathNeedToDo.
		/// </summary>
		private bool m_bDeathNeedToDo;
		private List<BuffReduceCD> m_listReDuceCd = new List<BuffReduceCD>();
		/// <summary>
		/// Maps config logic IDs to the property type that CreateBuffProperty builds. It is static,
		/// so it is filled once and shared by every manager.
		/// </summary>
		private static Dictionary<NewBuffManager.eBuffLogic, eSkillPro> ms_dictChange = new Dictionary<NewBuffManager.eBuffLogic, eSkillPro>();
		/// <summary>
		/// Besides setting the component type, this fills the shared logic-to-type map on the first
		/// construction.
		/// </summary>
		public NewBuffManager()
		{
			this.m_type = ComponentType.COMP_BUFF_CTRL;
			this.InitChange();
		}
		/// <summary>
		/// Registers this manager as the actor's BuffCtrl.
		/// </summary>
		public override void Initialize(IActor actor)
		{
			base.Initialize(actor);
			if (actor != null)
			{
				actor.BuffCtrl = this;
			}
		}
		/// <summary>
		/// Removes all buffs without sending a change notification, then detaches from the actor.
		/// </summary>
		public override void Uninitialize()
		{
			this.Clear();
			if (this.m_actor != null)
			{
				this.m_actor.BuffCtrl = null;
			}
			base.Uninitialize();
		}
		/// <summary>
		/// Disabling removes every buff, and unlike RemoveAllBuff it sends no change event.
		/// </summary>
		public override void OnDisable()
		{
			this.Clear();
			base.OnDisable();
		}
		/// <summary>
		/// Returns the config's nStatePriID, or 10000 when the data table is not loaded or the ID
		/// has no valid config.
		/// </summary>
		public uint GetBuffConfigPriByID(uint id)
		{
			if (GameKernel.GetDataCenter().GetResBinData() != null)
			{
				dataconfig.BuffConfig buffBinData = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData(id);
				if (!buffBinData.Invalid())
				{
					return buffBinData.nStatePriID;
				}
			}
			return 10000u;
		}
		/// <summary>
		/// Returns null when the table is not loaded or the config is invalid; otherwise returns
		/// the config's skillPerfIDList cast to List&lt;uint&gt;.
		/// </summary>
		public List<uint> GetSkillPrefIDList(uint buffId)
		{
			if (GameKernel.GetDataCenter().GetResBinData() != null)
			{
				dataconfig.BuffConfig buffBinData = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData(buffId);
				if (!buffBinData.Invalid())
				{
					return (List<uint>)buffBinData.skillPerfIDList;
				}
			}
			return null;
		}
		/// <summary>
		/// True when any listed ID is present; a null or empty list gives false. The cost is the
		/// list length times the buff count.
		/// </summary>
		public bool IsHadBuffGrp(List<uint> lst)
		{
			if (lst != null)
			{
				for (int i = 0; i < lst.Count; i++)
				{
					for (int j = 0; j < this.m_lstBuffProperty.Count; j++)
					{
						if (this.m_lstBuffProperty[j].BuffCfg.nBuffID == lst[i])
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		public bool IsHadBuff(uint buffID)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i].BuffCfg.nBuffID == buffID)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns the first buff with this ID whose config is valid, or null. When several buffs
		/// share the ID, only the earliest in the list is returned.
		/// </summary>
		public BuffSkillProperty GetBuffPropert(uint buffID)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (!this.m_lstBuffProperty[i].BuffCfg.Invalid())
				{
					if (this.m_lstBuffProperty[i].BuffCfg.nBuffID == buffID)
					{
						return this.m_lstBuffProperty[i];
					}
				}
			}
			return null;
		}
		/// <summary>
		/// CheckMutexRule calls this for mutex type 0. It is true when any buff in the same mutex
		/// group has an equal or higher mutexLevel. Example: an existing level 2 blocks a new level
		/// 2 or level 1, while a new level 3 passes.
		/// </summary>
		public bool CheckHasHigherLevel(dataconfig.BuffConfig bc)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				BuffSkillProperty buffSkillProperty = this.m_lstBuffProperty[i];
				if (!buffSkillProperty.BuffCfg.Invalid())
				{
					if (buffSkillProperty.BuffCfg.mutexID == bc.mutexID)
					{
						if (buffSkillProperty.BuffCfg.mutexLevel >= bc.mutexLevel)
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// With no active buff, any priority passes; otherwise PriorityRule decides between the
		/// active buff's priority and the given one.
		/// </summary>
		public bool CheckActionStatePri(uint pri)
		{
			if (this.m_curActBuff != null)
			{
				return PriorityRule.IsCheckPass(this.m_curActBuff.GetPri, pri);
			}
			return true;
		}
		/// <summary>
		/// Runs only while no buff holds the action state. Every buff is copied into m_lstPriCalc,
		/// and each round takes the first as the candidate and keeps only those that pass
		/// PriorityRule against it. The loop ends when no buff passes against the latest candidate,
		/// which then casts its skill. Example: with A, B and C where only C passes against A, the
		/// next round holds just C, C becomes current and the list empties.
		/// </summary>
		private void RefreshCurActStatePri()
		{
			if (this.m_curActBuff != null)
			{
				return;
			}
			if (this.m_lstBuffProperty.Count == 0)
			{
				return;
			}
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				this.m_lstPriCalc.Add(this.m_lstBuffProperty[i]);
			}
			while (this.m_lstPriCalc.Count > 0)
			{
				if (this.m_lstPriCalc.Count > 0)
				{
					this.m_curActBuff = this.m_lstPriCalc[0];
					this.m_lstPriCalc.RemoveAt(0);
				}
				for (int j = 0; j < this.m_lstPriCalc.Count; j++)
				{
					if (PriorityRule.IsCheckPass(this.m_curActBuff.GetPri, this.m_lstPriCalc[j].GetPri))
					{
						this.m_lstPriCalcAssist.Add(this.m_lstPriCalc[j]);
					}
				}
				this.m_lstPriCalc.Clear();
				for (int k = 0; k < this.m_lstPriCalcAssist.Count; k++)
				{
					this.m_lstPriCalc.Add(this.m_lstPriCalcAssist[k]);
				}
				this.m_lstPriCalcAssist.Clear();
			}
			if (this.m_curActBuff != null)
			{
				this.m_curActBuff.CastBuffSkill();
			}
		}
		/// <summary>
		/// Checks run in this order: live actor and valid config, the chance roll (only when
		/// bSingle is true), the monster special-type check, the existing buffs, duration derating
		/// and immunity. Any failure returns false and changes nothing, except that a derate
		/// refusal plays the immune effect.
		/// </summary>
		[NoToLua]
		public bool IsCanAddBuff(dataconfig.BuffConfig bc, IActor caster, uint buffLvl, bool bSingle)
		{
			IActor actor = this.GetActor();
			if (actor == null)
			{
				return false;
			}
			if (actor.IsDied())
			{
				return false;
			}
			if (bc.Invalid())
			{
				return false;
			}
			if (SkillSys.SkillDebugCheck(14))
			{
				StringBuilder stringBuilder = StringBuilderCache.Acquire(256);
				stringBuilder.Append("try addBuff. 施法者ID:");
				if (caster != null)
				{
					stringBuilder.Append(caster.GetID());
				}
				else
				{
					stringBuilder.Append(0);
				}
				stringBuilder.Append("\t受击者ID:");
				stringBuilder.Append(this.m_actor.GetID());
				stringBuilder.Append("\tBuffID:");
				stringBuilder.Append(bc.nBuffID);
				stringBuilder.Append("\tBuffName:");
				stringBuilder.Append(bc.Name);
				Debugger.Log(StringBuilderCache.GetStringAndRelease(stringBuilder));
			}
			if (bSingle)
			{
				if (!this.CheckChance(bc, caster, buffLvl))
				{
					return false;
				}
			}
			// Monster special-type configs can refuse the buff before any existing buff is
			// examined.
			if (actor.monsterSpecialTypeCfgCtrl != null && actor.monsterSpecialTypeCfgCtrl.IsImmuneControlBuff(bc))
			{
				return false;
			}
			dataconfig.IDSet dummyObj = dataconfig.IDSet.DummyObj;
			BuffSkillProperty buffSkillProperty = null;
			// Each existing buff can block the new one in two ways. It blocks when it is in the
			// same mutex group with a strictly higher mutexLevel, or when its IDSet lists the new
			// buff's ID. An equal level does not block here; on client adds it is left to
			// CheckMutexRule.
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				buffSkillProperty = this.m_lstBuffProperty[i];
				if (!buffSkillProperty.BuffCfg.Invalid())
				{
					if (buffSkillProperty.BuffCfg.mutexID == bc.mutexID)
					{
						if (bc.mutexLevel < buffSkillProperty.BuffCfg.mutexLevel)
						{
							return false;
						}
					}
				}
				if (GameKernel.GetDataCenter().GetResBinData() != null)
				{
					dummyObj = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(buffSkillProperty.BuffCfg.IDSet);
					if (this.IsIdSetHad(dummyObj, bc.nBuffID))
					{
						return false;
					}
				}
			}
			// Only logic types accepted by IsCanDerateDurValue reach the derate check.
			if (actor.derateCtrl != null && this.IsCanDerateDurValue(bc) && !actor.derateCtrl.IsCanAddBuff(bc))
			{
				if (actor.actorEffectCtrl != null)
				{
					actor.actorEffectCtrl.PlayImmuneEffect();
				}
				return false;
			}
			if (actor.ImmuneCtrl != null && !actor.ImmuneCtrl.IsCanAddBuff2Immune(bc))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Computes the success rate in units of 10000 from the config's rate type, then rolls.
		/// IsCanAddBuff calls it only for bSingle adds.
		/// </summary>
		[NoToLua]
		public bool CheckChance(dataconfig.BuffConfig bc, IActor caster, uint buffLvl)
		{
			uint rate;
			switch ((EnmBuffRateType)bc.buffRateType)
			{
			// This type always succeeds, because 10000 skips the roll below.
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_SUCCEE:
				rate = 10000u;
				break;
			// The base rate grows by the step value for the buff level; the default case computes
			// the same sum.
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_BASE:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				break;
			// Only the target's negative-effect resistance is applied here, so a missing caster
			// does not matter for this type.
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_NEGATIVE:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				if (this.m_actor.AttributeCalcCtrl != null)
				{
					rate = (uint)AttrMath.CalcChanceNegative(rate, (float)this.m_actor.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_NEGATIVE_EFFECT_RATE));
				}
				break;
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_ERTIGO:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				// This branch and the next three read the caster's attributes, and without a
				// caster the attribute adjustment is skipped. The step value is added to buffRate
				// before the attribute adjustment.
				if (this.m_actor.AttributeCalcCtrl != null && caster != null && caster.AttributeCalcCtrl != null)
				{
					rate = (uint)AttrMath.CalcChanceNormal(rate, (float)caster.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_ERTIGO_RATE), (float)this.m_actor.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_RATE));
				}
				break;
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_FIXEDBODY:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				if (this.m_actor.AttributeCalcCtrl != null && caster != null && caster.AttributeCalcCtrl != null)
				{
					rate = (uint)AttrMath.CalcChanceNormal(rate, (float)caster.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_FIXED_BODY_RATE), (float)this.m_actor.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_RATE));
				}
				break;
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_SLOW:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				if (this.m_actor.AttributeCalcCtrl != null && caster != null && caster.AttributeCalcCtrl != null)
				{
					rate = (uint)AttrMath.CalcChanceNormal(rate, (float)caster.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_SLOW_RATE), (float)this.m_actor.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_SLOW_RATE));
				}
				break;
			case EnmBuffRateType.ENM_BUFF_RATE_TYPE_SLIENT:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				if (this.m_actor.AttributeCalcCtrl != null && caster != null && caster.AttributeCalcCtrl != null)
				{
					rate = (uint)AttrMath.CalcChanceNormal(rate, (float)caster.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_SILENT_RATE), (float)this.m_actor.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_SILENT_RATE));
				}
				break;
			default:
				rate = bc.buffRate + (uint)StepHelper.Instance.GetStepVal(bc.nStepbuff, (int)buffLvl);
				break;
			}
			// Rates are in units of 10000. Range(0, 10000) draws an int from 0 to 9999, and the
			// draw passes when it is at most rate. With rate = 2500, the draws 0..2500 pass, which
			// is 2501 of 10000. Any rate of 10000 or more skips the draw.
			return rate >= 10000u || UnityEngine.Random.Range(0, 10000) <= rate;
		}
		/// <summary>
		/// The same logic set as IsCanDerateDurValue, plus eBuffLogic_Silent.
		/// </summary>
		[NoToLua]
		public bool IsControlBuff(dataconfig.BuffConfig bc)
		{
			return bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Prison || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Coma || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Fear || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Blind || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Sleep || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Silent;
		}
		[NoToLua]
		public bool IsCanDerateDurValue(dataconfig.BuffConfig bc)
		{
			return bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Prison || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Coma || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Fear || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Blind || bc.nBuffLogicID == (uint)NewBuffManager.eBuffLogic.eBuffLogic_Sleep;
		}
		/// <summary>
		/// A linear search of the set; an invalid set contains nothing.
		/// </summary>
		private bool IsIdSetHad(dataconfig.IDSet idSet, uint buffID)
		{
			if (idSet.Invalid())
			{
				return false;
			}
			int i = 0;
			while (i < (int)idSet.set.Count)
			{
				if (buffID == idSet.set[i])
				{
					return true;
				}
				i++;
			}
			return false;
		}
		/// <summary>
		/// Clears the active-state slot if this buff held it, so the next Update selects again. The
		/// buff is force-finished, and it is handed to SkillProperty.RecoveryProperty only if it
		/// was still in the list, so a second call for the same buff does not recycle it twice.
		/// </summary>
		private void RecoverProperty(BuffSkillProperty bp, bool notNeedRefresh = false)
		{
			if (this.m_curActBuff == bp)
			{
				this.m_curActBuff = null;
			}
			if (bp != null)
			{
				bp.ForceFinish();
				if (this.m_lstBuffProperty.Remove(bp))
				{
					SkillProperty.RecoveryProperty(bp);
				}
			}
			if (SkillSys.SkillDebugCheck(14))
			{
				Debugger.Log("buff回收.id:" + bp.BuffCfg.nBuffID + ". name:" + bp.BuffCfg.Name);
			}
		}
		/// <summary>
		/// Always true, so this component is updated at any distance.
		/// </summary>
		public override bool IsNeedUpdate(float sqrDistNoY)
		{
			return true;
		}
		/// <summary>
		/// Pending death cleanup runs first. Buffs are ticked from the end of the list, so removing
		/// a finished one does not skip the next. The count is taken after the death cleanup, which
		/// sends its own notification, so the event below covers only changes made later in this
		/// frame. Selection of the active state is skipped while the model is hidden.
		/// </summary>
		public override void Update()
		{
			base.Update();
			if (this.m_bDeathNeedToDo)
			{
				this.DeathNeedToDo();
			}
			float time = Time.time;
			int count = this.m_lstBuffProperty.Count;
			BuffSkillProperty buffSkillProperty = null;
			for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
			{
				buffSkillProperty = this.m_lstBuffProperty[i];
				buffSkillProperty.Update(time);
				if (buffSkillProperty.IsFinish())
				{
					this.RecoverProperty(buffSkillProperty, true);
				}
			}
			if (this.m_actor != null && !this.m_actor.IsModelHide())
			{
				this.RefreshCurActStatePri();
			}
			if (count != this.m_lstBuffProperty.Count)
			{
				this.TriggerEvent(false, null);
			}
		}
		/// <summary>
		/// Uses the first taunt-type buff found and looks its caster up by ID; returns null when no
		/// taunt buff exists.
		/// </summary>
		public IActor GetTauntCaster()
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i].SkillPropertyType == eSkillPro.eSkillPro_BuffBeTaunted)
				{
					ulong casterID = this.m_lstBuffProperty[i].CasterID;
					return LevelActorMgr.Instance.GetActor(casterID);
				}
			}
			return null;
		}
		/// <summary>
		/// Among players, only the hero sends notifications; other actors go on to the monster
		/// filter in BuffChangeEvent.
		/// </summary>
		private void TriggerEvent(bool bNeedSort = false, IActor caster = null)
		{
			if (this.GetActor() == null)
			{
				return;
			}
			if (this.GetActor().IsPlayer && !this.GetActor().IsHero)
			{
				return;
			}
		    BuffChangeEvent(bNeedSort, caster);
		}
	    /// <summary>
	    /// Monsters notify only when they are bosses or have config ID 260104. The list is sorted
	    /// with compareOrder only when asked. Lua then receives the actor, the shared buff info
	    /// list and the caster, which may be null.
	    /// </summary>
	    private void BuffChangeEvent(bool bNeedSort, IActor caster = null)
	    {
	        if (this.GetActor().IsMonster)
	        {
	            Monster monster = this.GetActor() as Monster;
	            if (monster == null)
	            {
	                return;
	            }
	            if (!monster.IsBoss() && monster.GetConfigID() != 260104u)
	            {
	                return;
	            }
	        }

	        if (bNeedSort)
	        {
	            this.m_lstBuffProperty.Sort(compareOrder);
	        }
	        LuaNotifier.Instance.dispatchCmd<IActor, BuffInfoList, IActor>("MSG_BUFF_CHANGE", this.GetActor(),
	            this.GetBuffInfoList(), caster);
	    }
        /// <summary>
        /// Called for message 2003. It removes only change-body buffs flagged clearWhenDie and
        /// sends no change event.
        /// </summary>
        private void DoBeforeDeath()
        {
            BuffSkillProperty buffSkillProperty = null;
            for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
            {
                buffSkillProperty = this.m_lstBuffProperty[i];
                if (buffSkillProperty.BuffCfg.clearWhenDie == 1u && buffSkillProperty.SkillPropertyType == eSkillPro.eSkillPro_ChangeBody)
                {
                    this.RecoverProperty(buffSkillProperty, true);
                }
            }
        }
        /// <summary>
        /// Clears the flag first, then removes every buff flagged clearWhenDie, walking backwards
        /// so removal is safe. It sends one notification only if something was removed.
        /// </summary>
        private void DeathNeedToDo()
		{
			this.m_bDeathNeedToDo = false;
			BuffSkillProperty buffSkillProperty = null;
			bool anyCleared = false;
			for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
			{
				buffSkillProperty = this.m_lstBuffProperty[i];
				if (buffSkillProperty.BuffCfg.clearWhenDie == 1u)
				{
					this.RecoverProperty(buffSkillProperty, true);
					anyCleared = true;
				}
			}
			if (anyCleared)
			{
				this.TriggerEvent(false, null);
			}
		}
		/// <summary>
		/// Every buff's trigger receives the listed event IDs and message 2003, but not eNone or
		/// eBuffActionTryEvent. Message 2003 then removes change-body buffs, 2002 queues
		/// DeathNeedToDo for the next Update, and eBuffActionTryEvent recasts the active buff if it
		/// is still running. The method always returns false.
		/// </summary>
		public bool SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
		{
			if (messageID == (uint)NewBuffManager.eBuffEvent.eOwnerHurtEvent || messageID == (uint)NewBuffManager.eBuffEvent.eDoSkillEvent || messageID == (uint)NewBuffManager.eBuffEvent.eCastSkillBeforeCalcEvent || messageID == (uint)NewBuffManager.eBuffEvent.eCastSkillLaterCalcEvent || messageID == (uint)NewBuffManager.eBuffEvent.eChangeHPEvent || messageID == (uint)NewBuffManager.eBuffEvent.eAddBuffEvent || messageID == (uint)NewBuffManager.eBuffEvent.eRemoveBuffEvent || messageID == (uint)NewBuffManager.eBuffEvent.eCritEvent || messageID == (uint)NewBuffManager.eBuffEvent.eBeCritEvent || messageID == (uint)NewBuffManager.eBuffEvent.eKillEvent || messageID == (uint)NewBuffManager.eBuffEvent.eMoveEvent || messageID == (uint)NewBuffManager.eBuffEvent.eDoSkillCurNumber || messageID == (uint)NewBuffManager.eBuffEvent.eSkillHitEvent || messageID == (uint)NewBuffManager.eBuffEvent.eSkillStrikeEvent || messageID == (uint)NewBuffManager.eBuffEvent.eDoHurtEvent || messageID == (uint)NewBuffManager.eBuffEvent.eBuffLayerChange || messageID == 2003u)
			{
				for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
				{
					this.m_lstBuffProperty[i].SendMessage2Trigger(messageID, param, paramList);
				}
			}
			if (messageID == 2003u)
			{
				this.DoBeforeDeath();
			}
			if (messageID == 2002u)
			{
				this.m_bDeathNeedToDo = true;
			}
			if (messageID == (uint)NewBuffManager.eBuffEvent.eBuffActionTryEvent && this.m_curActBuff != null && !this.m_curActBuff.IsFinish())
			{
				this.m_curActBuff.CastBuffSkill();
			}
			return false;
		}
		/// <summary>
		/// The counterpart of the IDSet check in IsCanAddBuff. Here an existing buff whose ID is in
		/// the new buff's IDSet is removed, while IsCanAddBuff refuses a new buff listed in an
		/// existing buff's IDSet. The loop walks backwards because removal shrinks the list.
		/// </summary>
		private void RejectBuffByIdSet(dataconfig.BuffConfig bc)
		{
			if (GameKernel.GetDataCenter().GetResBinData() != null)
			{
				dataconfig.IDSet iDSetByID = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(bc.IDSet);
				if (!iDSetByID.Invalid())
				{
					for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
					{
						if (this.IsIdSetHad(iDSetByID, this.m_lstBuffProperty[i].BuffCfg.nBuffID))
						{
							this.RecoverProperty(this.m_lstBuffProperty[i], true);
						}
					}
				}
			}
		}
		/// <summary>
		/// Removes at most one buff: the first in the same mutex group with a lower mutexLevel. The
		/// break also keeps the forward loop valid after the removal.
		/// </summary>
		private void RemovelowerLevelBuff(dataconfig.BuffConfig bc)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i].BuffCfg.mutexID == bc.mutexID)
				{
					if (this.m_lstBuffProperty[i].BuffCfg.mutexLevel < bc.mutexLevel)
					{
						this.RecoverProperty(this.m_lstBuffProperty[i], true);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns true when the new buff must not get a fresh property. DO_NOTTING returns false,
		/// so a new property is created beside any existing one, and type 0 defers to
		/// CheckHasHigherLevel. Otherwise an existing buff with the same ID is extended, stacked,
		/// or stacked with its time restarted, and any other type leaves it unchanged; the add
		/// stops in each of these cases. With no existing buff, the add goes on.
		/// </summary>
		private bool CheckMutexRule(dataconfig.BuffConfig bc, IActor caster, uint buffLvl, uint buffLayer = 1u)
		{
			EnumBuffRelationType mutexType = (EnumBuffRelationType)bc.mutexType;
			if (mutexType == EnumBuffRelationType.BUFF_RELATION_DO_NOTTING)
			{
				return false;
			}
			if (mutexType == 0)
			{
				return this.CheckHasHigherLevel(bc);
			}
			BuffSkillProperty buffPropert = this.GetBuffPropert(bc.nBuffID);
			if (buffPropert != null)
			{
				if (mutexType == EnumBuffRelationType.BUFF_RELATION_TIME_EXTENDED)
				{
					this.ExtendTimeFunc(buffPropert, bc, buffLvl, caster);
				}
				else
				{
					if (mutexType == EnumBuffRelationType.BUFF_RELATION_EFFECT_ADD)
					{
						this.AddLayerWithEffectFunc(buffPropert, buffLayer);
					}
					else
					{
						if (mutexType == EnumBuffRelationType.BUFF_RELATION_ADD_TIMES)
						{
							this.AddLayerFunc(buffPropert, bc, buffLvl, caster, buffLayer);
						}
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Both add paths end here. Client adds (bSingle) apply CheckMutexRule, and if it handled
		/// the repeat they send eAddBuffEvent and return the property found by ID, which may be
		/// null. Server adds set the layer count of an existing buff with the same ID and return it
		/// without sending eAddBuffEvent. Otherwise a new property is filled in, rival buffs are
		/// removed by IDSet and mutex level, and the layer count is set before the first tick.
		/// </summary>
		private BuffSkillProperty AddNewBuff(uint id, IActor caster, uint buffLvl, bool bSingle, uint buffLayer = 1u)
		{
			if (GameKernel.GetDataCenter().GetResBinData() == null)
			{
				return null;
			}
			dataconfig.BuffConfig buffBinData = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData(id);
			if (!this.IsCanAddBuff(buffBinData, caster, buffLvl, bSingle))
			{
				return null;
			}
			BuffSkillProperty buffPropert = this.GetBuffPropert(id);
			if (bSingle)
			{
				if (this.CheckMutexRule(buffBinData, caster, buffLvl, buffLayer))
				{
					if (SkillSys.SkillDebugCheck(14))
					{
						Debugger.Log(string.Concat(new object[]
						{
							"无需添加.id:",
							id,
							". 规则type：",
							(EnumBuffRelationType)buffBinData.mutexType
						}));
					}
					this.GetActor().SendMessage((uint)NewBuffManager.eBuffEvent.eAddBuffEvent, StateVar.CreateStateVar((int)id), null);
					return buffPropert;
				}
			}
			else
			{
				if (buffPropert != null)
				{
					buffPropert.SetLayer(buffLayer);
					return buffPropert;
				}
			}
			// Reached for a client add that no mutex rule handled, or for a server add of an ID
			// not yet present.
			buffPropert = this.CreateBuffProperty(buffBinData.nBuffLogicID);
			if (buffPropert != null)
			{
				buffPropert.ActorOwner = this.GetActor();
				buffPropert.HitCaster = caster;
				buffPropert.BuffCfg = buffBinData;
				buffPropert.BuffLevel = (int)buffLvl;
				// Marks server-added buffs, so callers apply the server's remaining time
				// afterwards.
				buffPropert.SrvAdd = !bSingle;
				buffPropert.Reset();
				// Rivals are removed before the new buff joins the list, so it cannot remove
				// itself.
				this.RejectBuffByIdSet(buffBinData);
				this.RemovelowerLevelBuff(buffBinData);
				buffPropert.SetLayer(buffLayer);
				buffPropert.Update(Time.time);
				this.m_lstBuffProperty.Add(buffPropert);
				// A new buff takes the action state only if one is already held and PriorityRule
				// lets the new one pass it. With a hidden model the slot is emptied instead, and
				// when no buff holds it, RefreshCurActStatePri in Update chooses.
				if (this.m_curActBuff != null && PriorityRule.IsCheckPass(this.m_curActBuff.GetPri, buffPropert.GetPri))
				{
					if (!this.m_actor.IsModelHide())
					{
						this.m_curActBuff = buffPropert;
						this.m_curActBuff.CastBuffSkill();
					}
					else
					{
						this.m_curActBuff = null;
					}
				}
			}
			// Sent even when CreateBuffProperty returned null, in which case null is returned.
			this.GetActor().SendMessage((uint)NewBuffManager.eBuffEvent.eAddBuffEvent, StateVar.CreateStateVar((int)id), null);
			if (SkillSys.SkillDebugCheck(14))
			{
				Debugger.Log("buff添加成功.id:" + id);
			}
			return buffPropert;
		}
		/// <summary>
		/// Processes entries from last to first. A synchro buff is skipped when its caster is
		/// neither the hero nor a beast belonging to the hero; with no caster, nothing is filtered.
		/// For server adds, uiLastTime is in milliseconds, so 2500 becomes 2.5 seconds of remaining
		/// time. One sorted notification follows the whole batch.
		/// </summary>
		public void AddBuffInfo(List<SingleBuffInfo> lstBuffInfo, IActor caster, bool bSingle)
		{
			NS_DataCenter.IResBinData resBinData = GameKernel.GetDataCenter().GetResBinData();
			for (int i = lstBuffInfo.Count - 1; i >= 0; i--)
			{
				dataconfig.BuffConfig buffBinData = resBinData.GetBuffBinData(lstBuffInfo[i].uiBuffID);
				if (buffBinData.synchro == 1u && caster != null)
				{
					if (caster.IsBeast)
					{
						if (!LevelActorMgr.Instance.IsBelongHero(caster))
						{
							continue;
						}
					}
					else
					{
						if (!caster.IsHero)
						{
							continue;
						}
					}
				}
				BuffSkillProperty buffSkillProperty = this.AddNewBuff(lstBuffInfo[i].uiBuffID, caster, lstBuffInfo[i].uiBuffLevel, bSingle, lstBuffInfo[i].uiBuffLayer);
				if (buffSkillProperty != null && buffSkillProperty.SrvAdd)
				{
					buffSkillProperty.SetBuffLeftTime(lstBuffInfo[i].uiLastTime * 0.001f);
				}
			}
			this.TriggerEvent(true, caster);
		}
		/// <summary>
		/// Adds one buff and sends a sorted notification with no caster. The millisecond time is
		/// applied only to server-added buffs.
		/// </summary>
		public void AddSingleBuffInfo(uint buffId, uint uiLastTime, uint buffLevel = 1u, IActor caster = null, bool bSingle = false, uint buffLayer = 1u)
		{
			BuffSkillProperty buffSkillProperty = this.AddNewBuff(buffId, caster, buffLevel, bSingle, buffLayer);
			if (buffSkillProperty != null && buffSkillProperty.SrvAdd)
			{
				buffSkillProperty.SetBuffLeftTime(uiLastTime * 0.001f);
			}
			this.TriggerEvent(true, null);
		}
		/// <summary>
		/// A client add goes through the chance roll and the mutex rules; no explicit remaining
		/// time is set here.
		/// </summary>
		public void AddClientBuffInfo(uint buffID, IActor caster, uint buffLvl = 1u, uint buffLayer = 1u)
		{
			this.AddNewBuff(buffID, caster, buffLvl, true, buffLayer);
			this.TriggerEvent(true, caster);
		}
		/// <summary>
		/// Each ID removes one buff with that ID. A single sorted notification is sent after all
		/// removals.
		/// </summary>
		public void RemoveBatchBuff(List<uint> lstBuffInfo)
		{
			for (int i = lstBuffInfo.Count - 1; i >= 0; i--)
			{
				this.RemoveBuff(lstBuffInfo[i], true);
			}
			this.TriggerEvent(true, null);
		}
		public void RemoveBuffForClient(uint buffID)
		{
			this.RemoveBuff(buffID, false);
			this.TriggerEvent(true, null);
		}
		/// <summary>
		/// Searches from the end and removes only the last buff with the ID. eRemoveBuffEvent is
		/// sent before the property is recycled, while it is still in the list.
		/// </summary>
		private bool RemoveBuff(uint id, bool notNeedRefresh = false)
		{
			for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
			{
				if (this.m_lstBuffProperty[i] != null)
				{
					if (this.m_lstBuffProperty[i].BuffCfg.nBuffID == id)
					{
						this.GetActor().SendMessage((uint)NewBuffManager.eBuffEvent.eRemoveBuffEvent, StateVar.CreateStateVar((int)id), null);
						this.RecoverProperty(this.m_lstBuffProperty[i], notNeedRefresh);
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Removes every change-body buff, with no event and no notification.
		/// </summary>
		public void RemoveChangeBodyBuff()
		{
			for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
			{
				if (this.m_lstBuffProperty[i] != null && this.m_lstBuffProperty[i].SkillPropertyType == eSkillPro.eSkillPro_ChangeBody)
				{
					this.RecoverProperty(this.m_lstBuffProperty[i], true);
				}
			}
		}
		/// <summary>
		/// Replaces the whole set with the server's list. After Clear, every entry is a fresh
		/// server add with no caster, so chance rolls, mutex rules and the synchro filter are all
		/// skipped.
		/// </summary>
		public void RefreshSrvAllBuff(List<SingleBuffInfo> lstBuffInfo)
		{
			this.Clear();
			this.AddBuffInfo(lstBuffInfo, null, false);
		}
		/// <summary>
		/// Removes the buff, then adds it again as a client buff at level 1 with one layer, which
		/// sends two notifications.
		/// </summary>
		public void UpdateBuffByID(uint buffID, IActor iactor)
		{
			this.RemoveBuffForClient(buffID);
			this.AddClientBuffInfo(buffID, iactor, 1u, 1u);
		}
		/// <summary>
		/// An existing buff only has its layer count and remaining time (milliseconds to seconds)
		/// overwritten, followed by an unsorted notification; otherwise the buff is added as a
		/// server buff.
		/// </summary>
		public void RefreshBuffFormServer(uint id, uint uiLastTime, uint buffLevel = 1u, uint buffLayer = 1u, IActor caster = null)
		{
			BuffSkillProperty buffPropert = this.GetBuffPropert(id);
			if (buffPropert != null)
			{
				buffPropert.SetLayer(buffLayer);
				buffPropert.SetBuffLeftTime(uiLastTime * 0.001f);
				this.TriggerEvent(false, null);
				return;
			}
			this.AddSingleBuffInfo(id, uiLastTime, buffLevel, caster, false, buffLayer);
		}
		/// <summary>
		/// A positive value adds that many layers as a client add, so the buff's mutex type decides
		/// whether layers stack. Zero or a negative value reduces by its magnitude: with 3 layers,
		/// -2 leaves 1 and -3 removes the buff. The list is sorted again only when the buff was
		/// removed, and a passed-in property is used instead of the lookup.
		/// </summary>
		public void MofidyBuffLayerForClient(uint id, int modifyValue, IActor caster = null, uint buffLvl = 1u, BuffSkillProperty sp = null)
		{
			if (modifyValue > 0)
			{
				this.AddClientBuffInfo(id, caster, buffLvl, (uint)modifyValue);
				return;
			}
			sp = (sp ?? this.GetBuffPropert(id));
			if (sp != null)
			{
				bool removed = this.ReduceLayerFunc(sp, (uint)(-modifyValue));
				this.TriggerEvent(removed, null);
			}
		}
		/// <summary>
		/// Returns a new list, so removing items from it does not remove buffs.
		/// </summary>
		public List<BuffSkillProperty> FindAll(Predicate<BuffSkillProperty> match)
		{
			return this.m_lstBuffProperty.FindAll(match);
		}
		/// <summary>
		/// IDs are collected first so the buff list does not change during the scan. They are then
		/// removed through RemoveBatchBuff, which notifies once.
		/// </summary>
		public void RemoveAll(Predicate<BuffSkillProperty> match)
		{
			List<uint> list = new List<uint>();
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i] != null && match(this.m_lstBuffProperty[i]))
				{
					list.Add(this.m_lstBuffProperty[i].BuffCfg.nBuffID);
				}
			}
			if (list.Count > 0)
			{
				this.RemoveBatchBuff(list);
			}
		}
		/// <summary>
		/// Fills the shared instance with four parallel lists, one entry per buff in list order.
		/// </summary>
		public BuffInfoList GetBuffInfoList()
		{
			this.buffInfoList.Clear();
			this.buffInfoList.actor = this.GetActor();
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				this.buffInfoList.buffIdList.Add(this.m_lstBuffProperty[i].BuffCfg.nBuffID);
				this.buffInfoList.buffLevelList.Add(this.m_lstBuffProperty[i].BuffLevel);
				this.buffInfoList.listLeftTime.Add(this.m_lstBuffProperty[i].GetLeftTime());
				this.buffInfoList.buffSuperpositionList.Add(this.m_lstBuffProperty[i].GetCurLayer());
			}
			return this.buffInfoList;
		}
		/// <summary>
		/// Returns 0 when no buff has the logic ID.
		/// </summary>
		public float GetLeftTimeByBuffLogicID(uint nBuffLogicID)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i].BuffCfg.nBuffLogicID == nBuffLogicID)
				{
					return this.m_lstBuffProperty[i].GetLeftTime();
				}
			}
			return 0f;
		}
		/// <summary>
		/// Returns -1 when the buff is absent, which keeps it distinct from a remaining time of 0.
		/// </summary>
		public float GetLeftTimeByBuffID(uint nBuffID)
		{
			for (int i = 0; i < this.m_lstBuffProperty.Count; i++)
			{
				if (this.m_lstBuffProperty[i].BuffCfg.nBuffID == nBuffID)
				{
					return this.m_lstBuffProperty[i].GetLeftTime();
				}
			}
			return -1f;
		}
		/// <summary>
		/// Unlike Clear alone, this sends an unsorted change notification afterwards.
		/// </summary>
		public void RemoveAllBuff()
		{
			this.Clear();
			this.TriggerEvent(false, null);
		}
		/// <summary>
		/// Removes every buff from the end, without sending eRemoveBuffEvent or any notification.
		/// </summary>
		private void Clear()
		{
			for (int i = this.m_lstBuffProperty.Count - 1; i >= 0; i--)
			{
				this.RecoverProperty(this.m_lstBuffProperty[i], true);
			}
		}
		/// <summary>
		/// A reduction stays registered until RemoveBuffReduceCD is called, and GetReduceCD applies
		/// all of them.
		/// </summary>
		public void AddBuffReduceCD(BuffReduceCD buff)
		{
			if (buff != null)
			{
				this.m_listReDuceCd.Add(buff);
			}
		}
		public void RemoveBuffReduceCD(BuffReduceCD buff)
		{
			if (this.m_listReDuceCd.Contains(buff))
			{
				this.m_listReDuceCd.Remove(buff);
			}
		}
		/// <summary>
		/// Subtracts each registered reduction from the cooldown, each one computed from the
		/// original curCd, then clamps the result to [0, curCd]. Example: curCd 10 with reductions
		/// 3 and 9 gives -2, which clamps to 0; a negative reduction cannot raise the result above
		/// 10.
		/// </summary>
		public float GetReduceCD(uint skillid, List<uint> skillkinds, float curCd)
		{
			float reducedCd = curCd;
			for (int i = 0; i < this.m_listReDuceCd.Count; i++)
			{
				reducedCd -= this.m_listReDuceCd[i].CalcValue(skillid, skillkinds, curCd);
			}
			reducedCd = Mathf.Clamp(reducedCd, 0f, curCd);
			return reducedCd;
		}
		/// <summary>
		/// True when at least one reduction is registered.
		/// </summary>
		public bool IsNeedCalc()
		{
			return this.m_listReDuceCd.Count > 0;
		}
		/// <summary>
		/// Filled only while the map is empty. eBuffLogic_FinalDodgeByKey has no entry.
		/// eBuffLogic_None and eBuffLogic_Attribute map to the same attribute type, and
		/// eBuffLogic_Empty and eBuffLogic_AttributePercent share one type too.
		/// </summary>
		private void InitChange()
		{
			if (NewBuffManager.ms_dictChange.Count > 0)
			{
				return;
			}
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_None] = eSkillPro.eSkillPro_BuffAttr;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AvoidHurt] = eSkillPro.eSkillPro_BuffAvoidHurt;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Fear] = eSkillPro.eSkillPro_BuffFear;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Sleep] = eSkillPro.eSkillPro_BuffSleep;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Silent] = eSkillPro.eSkillPro_BuffSilent;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_UnSelect] = eSkillPro.eSkillPro_BuffUnSelect;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Coma] = eSkillPro.eSkillPro_BuffComa;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Prison] = eSkillPro.eSkillPro_BuffPrision;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_God] = eSkillPro.eSkillPro_BuffGod;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Empty] = eSkillPro.eSkillPro_BuffEmpty;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Blind] = eSkillPro.eSkillPro_BuffBlind;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_BaTi] = eSkillPro.eSkillPro_BuffBaTi;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_GangTi] = eSkillPro.eSkillPro_BuffGangTi;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Attribute] = eSkillPro.eSkillPro_BuffAttr;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_SetAttribute] = eSkillPro.eSkillPro_SetBuffAttr;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Attribute2] = eSkillPro.eSkillPro_BuffAttr2;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AttributePercent] = eSkillPro.eSkillPro_BuffEmpty;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AbsortHp] = eSkillPro.eSkillPro_BuffAbsorbHp;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AbsortHpForHitCaster] = eSkillPro.eSkillPro_BuffAbsorbHpForHitCaster;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Lurking] = eSkillPro.eSkillPro_BuffLurking;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_ChangeBody] = eSkillPro.eSkillPro_ChangeBody;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_BeTaunted] = eSkillPro.eSkillPro_BuffBeTaunted;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_BlowingFly] = eSkillPro.eSkillPro_BuffBlowingFly;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Revive] = eSkillPro.eSkillPro_BuffRevive;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_EffectRevive] = eSkillPro.eSkillPro_BuffEffectRevive;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_MagicStone] = eSkillPro.eSkillPro_BuffMagicStone;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AddDefByHPRadio] = eSkillPro.eSkillPro_AddDefByHPRadio;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_FinalAttByKey] = eSkillPro.eSkillPro_AddFinalAttByKey;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Immune] = eSkillPro.eSkillPro_BuffImmune;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_ReduceCD] = eSkillPro.eSkillPro_ReduceCD;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_ShareDamage] = eSkillPro.eSkillPro_ShareDamage;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_LockDamage] = eSkillPro.eSkillPro_LockDamage;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_FlashModel] = eSkillPro.eSkillPro_BuffFlashModel;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_WaterWave] = eSkillPro.eSkillPro_BuffWaterWave;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_Shield] = eSkillPro.eSkillPro_BuffShield;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_RestrictDamage] = eSkillPro.eSkillPro_BuffRestrictDamage;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_StopFrame] = eSkillPro.eSkillPro_BuffStopFrame;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_ChangeTex] = eSkillPro.eSkillPro_BUFFChangeTex;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_AddTail] = eSkillPro.eSkillPro_AddTail;
			NewBuffManager.ms_dictChange[NewBuffManager.eBuffLogic.eBuffLogic_BulletEffect] = eSkillPro.eSkillPro_BulletEffect;
		}
		/// <summary>
		/// A logic ID missing from the map builds eSkillPro_None. The result is cast with as, so a
		/// type that is not a BuffSkillProperty yields null.
		/// </summary>
		private BuffSkillProperty CreateBuffProperty(uint buffLogicID)
		{
			eSkillPro type = eSkillPro.eSkillPro_None;
			if (NewBuffManager.ms_dictChange.ContainsKey((NewBuffManager.eBuffLogic)buffLogicID))
			{
				type = NewBuffManager.ms_dictChange[(NewBuffManager.eBuffLogic)buffLogicID];
			}
			return SkillProperty.CreateSkillPropertyByType(type) as BuffSkillProperty;
		}
		/// <summary>
		/// The higher score sorts first. Each point of buffNature costs 10, and a config with
		/// nonzero nLastTime costs 10000. When paramL started earlier, paramR loses one point, so
		/// paramL goes first when the scores are otherwise equal. Example: a permanent buff of
		/// nature 2 scores -20 and comes before a timed buff of nature 1 at -10010.
		/// </summary>
		private int compareOrder(BuffSkillProperty paramL, BuffSkillProperty paramR)
		{
			if (paramL == null)
			{
				return -1;
			}
			if (paramR == null)
			{
				return 1;
			}
			int scoreL = (int)paramL.BuffCfg.buffNature * -10;
			int scoreR = (int)paramR.BuffCfg.buffNature * -10;
			scoreL += ((paramL.BuffCfg.nLastTime == 0u) ? 0 : -10000);
			scoreR += ((paramR.BuffCfg.nLastTime == 0u) ? 0 : -10000);
			if (paramL.BuffStartTime < paramR.BuffStartTime)
			{
				scoreR += -1;
			}
			if (scoreR == scoreL)
			{
				return 0;
			}
			if (scoreL < scoreR)
			{
				return 1;
			}
			return -1;
		}
		/// <summary>
		/// Adds GetFinalTime's value for this level, converted from milliseconds to seconds, to the
		/// time left. Example: 4 s left plus 3000 gives 7 s.
		/// </summary>
		private bool ExtendTimeFunc(BuffSkillProperty bp, dataconfig.BuffConfig bc, uint buffLvl, IActor caster)
		{
			float leftTime = bp.GetLeftTime();
			leftTime += BuffSkillProperty.GetFinalTime(bc, (int)buffLvl, this.m_actor, caster) * 0.001f;
			bp.SetBuffLeftTime(leftTime);
			return true;
		}
		/// <summary>
		/// Stacks layers without touching the remaining time.
		/// </summary>
		private bool AddLayerWithEffectFunc(BuffSkillProperty bp, uint buffLayer)
		{
			bp.AddLayer(buffLayer);
			return true;
		}
		/// <summary>
		/// Stacks layers and restarts the remaining time at GetFinalTime's value in seconds,
		/// instead of adding to it.
		/// </summary>
		private bool AddLayerFunc(BuffSkillProperty bp, dataconfig.BuffConfig bc, uint buffLvl, IActor caster, uint buffLayer)
		{
			bp.AddLayer(buffLayer);
			float duration = BuffSkillProperty.GetFinalTime(bc, (int)buffLvl, this.m_actor, caster) * 0.001f;
			bp.SetBuffLeftTime(duration);
			return true;
		}
		/// <summary>
		/// Removes the buff when the reduction reaches its current layer count and returns true;
		/// otherwise it lowers the count and returns false.
		/// </summary>
		private bool ReduceLayerFunc(BuffSkillProperty bp, uint reduceValue)
		{
			if (bp.GetCurLayer() <= reduceValue)
			{
				this.RecoverProperty(bp, true);
				return true;
			}
			bp.ReduceLayer(reduceValue);
			return false;
		}
	}
}
