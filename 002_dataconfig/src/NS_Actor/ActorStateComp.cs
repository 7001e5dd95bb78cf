/*
 * Keeps an actor's status flags as bits in an array of 64-bit words, plus a separate two-bit fight
 * state, and answers whether the actor may move, attack, ride, rest, turn or start a multi-actor
 * interaction by testing fixed sets of those bits. SetBitMaskState is the single write path for
 * state bits. It updates the bit, then adjusts the hero's position-sync rate for knockback states,
 * broadcasts the change to Lua and C# listeners, and dismounts the actor or toggles the ride
 * button. Initialize registers the component as the actor's actorStateCtrl and allocates the words
 * through Reset, and the bit queries need that array, so they belong between Initialize and
 * Uninitialize.
 */
using Best;
using Framework;
using NS_Actor;
using UnityEngine;

namespace NS_Actor
{
	public class ActorStateComp : BaseComponent
	{
		/// <summary>
		/// Number of bits in one ulong word; a state's enum value is split into a word index and a
		/// bit index by dividing by this and taking the remainder.
		/// </summary>
		private const int DEFULTLENGTH = 64;

		/// <summary>
		/// Bit set of active states: state n lives in word n / 64 at bit n % 64. Reset allocates
		/// two words, covering values 0 to 127, and Uninitialize sets it to null.
		/// </summary>
		private ulong[] mulActorStates;

		/// <summary>
		/// Fight flags keyed by eFightState; IsAutoFight reads bit 0.
		/// </summary>
		private ulong m_uFightState;

		/// <summary>
		/// Set once InitForbinMove has evaluated the actor, so the monster config lookup runs at
		/// most once per Reset.
		/// </summary>
		private bool m_bInitType;

		/// <summary>
		/// Cached result of InitForbinMove; it means something only once m_bInitType is true.
		/// </summary>
		private bool m_bForbinMove;

		public ActorStateComp()
		{
			m_type = ComponentType.COMP_STATE_CTRL;
		}

		public override void Initialize(IActor actor)
		{
			base.Initialize(actor);
			// Other components reach this one through actor.actorStateCtrl; Uninitialize clears
			// the reference again.
			actor.actorStateCtrl = this;
			// Reset allocates the state words; until it runs the array is null and every bit query
			// would fail.
			Reset();
		}

		public override void Uninitialize()
		{
			Reset();
			// GetBitMaskState and SetBitMaskState need the array, so they must not run again until
			// Initialize; IsNoneState and ClearBitMaskState tolerate null.
			mulActorStates = null;
			m_bForbinMove = false;
			m_bInitType = false;
			if (m_actor != null)
			{
				m_actor.actorStateCtrl = null;
			}
			base.Uninitialize();
		}

		public override void Reset()
		{
			base.Reset();
			// A fresh array clears every state at once; two words give 128 state slots.
			mulActorStates = new ulong[2];
			m_bForbinMove = false;
			// Clearing this makes the next IsForbinMoveType read the monster config again.
			m_bInitType = false;
		}

		/// <summary>
		/// Word index of a state. Example: state 70 gives 70 / 64 = 1.
		/// </summary>
		private int GetLength(EnumActorState e)
		{
			return (int)e / DEFULTLENGTH;
		}

		/// <summary>
		/// Bit index within the word. Example: state 70 gives 70 % 64 = 6.
		/// </summary>
		private int GetIndex(EnumActorState e)
		{
			return (int)e % DEFULTLENGTH;
		}

		public bool IsAutoFight()
		{
			// Tests bit 0, the bit that SetFightState sets for the eFightState value 0.
			return UtilTool.IsBitMask(m_uFightState, 0);
		}

		public void SetFightState(eFightState e, bool bVal)
		{
			// Only values 0 and 1 are stored; larger ones are ignored without error.
			if ((int)e >= 2)
			{
				return;
			}
			// Example: e = 1 gives mask 2; setting ORs it in, clearing ANDs with its complement,
			// and bit 0 is left untouched.
			ulong num = (ulong)(1 << (int)e);
			if (bVal)
			{
				m_uFightState |= num;
			}
			else
			{
				m_uFightState &= ~num;
			}
		}

		private bool IsNeedSendEvent(EnumActorState e, bool bVal)
		{
			// The hero reports every state change; other actors report only this listed subset.
			return base.GetActor().IsHero || (e == EnumActorState.eReadyFight || (e == EnumActorState.eBeTaunted || (e == EnumActorState.eChangeBody || (e == EnumActorState.eTrainPlay || (e == EnumActorState.eMagicStone || (e == EnumActorState.eSwim || e == EnumActorState.eSpa))))));
		}

		private void SendEvent(EnumActorState e, bool bVal)
		{
			// The same actor, state and new value go to both the Lua side and the C# Messenger
			// listeners under one message name.
			LuaNotifier.Instance.dispatchCmd<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", base.GetActor(), e, bVal);
			Messenger.Broadcast<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", base.GetActor(), e, bVal);
		}

		public bool IsBitMaskState(EnumActorState e)
		{
			// An active eImmune makes eBaTi report true here, while GetBitMaskState reports only
			// the raw bit.
			if (e == EnumActorState.eBaTi)
			{
				return GetBitMaskState(e) || GetBitMaskState(EnumActorState.eImmune);
			}
			return GetBitMaskState(e);
		}

		public bool GetBitMaskState(EnumActorState e)
		{
			int length = GetLength(e);
			int index = GetIndex(e);
			// Example: state 70 reads word 1 with mask 1 << 6 = 64. The word index is not
			// range-checked here, so the state must fall inside the allocated words.
			ulong num = (ulong)(1L << index);
			return (mulActorStates[length] & num) != 0;
		}

		public bool IsNoneState()
		{
			// A null array counts as no state, so this returns true after Uninitialize.
			if (mulActorStates != null)
			{
				for (int i = 0; i < mulActorStates.Length; i++)
				{
					if (mulActorStates[i] != 0)
					{
						return false;
					}
				}
			}
			return true;
		}

		public bool IsStateCanRide()
		{
			// Any single listed state or an active multi-interaction role makes riding impossible;
			// a new blocking state has to be added to this chain.
			if (IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eReadyFight) || IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eDrag) || IsBitMaskState(EnumActorState.eDash2Actor) || IsBitMaskState(EnumActorState.ePrison) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eDeath) || IsBitMaskState(EnumActorState.eDodge) || IsBitMaskState(EnumActorState.eRush) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eHitFly) || IsBitMaskState(EnumActorState.eImpact) || IsBitMaskState(EnumActorState.eChangeBody) || IsBitMaskState(EnumActorState.eTrainPlay) || IsBitMaskState(EnumActorState.eBeTaunted) || IsBitMaskState(EnumActorState.eStopFrame) || IsInMultiInteraction() || IsBitMaskState(EnumActorState.eInteractSit) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eMagicStone) || IsBitMaskState(EnumActorState.eFurnitureInteract) || IsBitMaskState(EnumActorState.eSpa) || IsBitMaskState(EnumActorState.ePrincessHug) || IsBitMaskState(EnumActorState.eBePrincessHug))
			{
				return false;
			}
			return true;
		}

		private bool IsGetOffRideState(EnumActorState e, bool bVal)
		{
			// Only a state being switched on can force a dismount; clearing any state returns
			// false.
			if (bVal)
			{
				switch (e)
				{
				case EnumActorState.eComa:
				case EnumActorState.eHitFly:
				case EnumActorState.eChangeBody:
				case EnumActorState.eImpact:
				case EnumActorState.eFear:
				case EnumActorState.eBlind:
				case EnumActorState.eSleep:
				case EnumActorState.eHitBack:
				case EnumActorState.eDrag:
				case EnumActorState.eDash2Actor:
				case EnumActorState.ePrison:
				case EnumActorState.eDeath:
				case EnumActorState.eDodge:
				case EnumActorState.eRush:
				case EnumActorState.eGather:
				case EnumActorState.eTrainPlay:
				case EnumActorState.eHaveARest:
				case EnumActorState.eBeTaunted:
				case EnumActorState.ePrincessHug:
				case EnumActorState.eBePrincessHug:
				case EnumActorState.eMIRequestor:
				case EnumActorState.eMIResponder:
				case EnumActorState.eInteractSit:
				case EnumActorState.eBlowingFly:
				case EnumActorState.eMagicStone:
				case EnumActorState.eFurnitureInteract:
				case EnumActorState.eSpa:
				case EnumActorState.eStopFrame:
					return true;
				default:
					return false;
				}
			}
			return false;
		}

		private void ExcuteRideState(EnumActorState e, bool bVal)
		{
			if (IsGetOffRideState(e, bVal))
			{
				// Dismounts only when the actor is not itself the rider and still has a mount
				// reference or a nonzero riderID.
				if (!m_actor.IsRider && (m_actor.rideActor != null || m_actor.GetActorData().riderID != 0))
				{
					if (m_actor.IsHero)
					{
						// Only the hero asks Lua to tell the server; other actors are dismounted
						// locally.
						LuaNotifier.Instance.dispatchCmd<IActor>("MSG_GET_OFF_RIDE_NEED_SEND_SER", m_actor);
					}
					// With riderID zeroed and the mount released, a later dismounting state no
					// longer enters this branch.
					m_actor.GetActorData().riderID = 0u;
					m_actor.GetOffRide(true);
				}
				// The hero's ride button is disabled whenever a dismounting state is set, even if
				// the hero was not mounted.
				if (m_actor.IsHero && !m_actor.IsRider)
				{
					LuaNotifier.Instance.dispatchCmd("MSG_RIDE_BTN_DISABLE");
				}
			}
			else if (m_actor.IsHero && !m_actor.IsRider && !m_actor.IsRider && m_actor.rideActor == null && m_actor.GetActorData().riderID == 0)
			{
				// Reached for every cleared state and for any state set outside the dismount list;
				// the button is enabled only for a hero with no mount reference and riderID 0.
				LuaNotifier.Instance.dispatchCmd("MSG_RIDE_BTN_ENABLE");
			}
		}

		public void SetBitMaskState(EnumActorState e, bool bVal = true)
		{
			// States past the allocated words skip the bit update but still go through
			// HeroDispose, event dispatch and ride handling below.
			if ((int)e < mulActorStates.Length * 64)
			{
				int length = GetLength(e);
				int index = GetIndex(e);
				ulong num = (ulong)(1L << index);
				if (bVal)
				{
					mulActorStates[length] |= num;
				}
				else
				{
					mulActorStates[length] &= ~num;
				}
			}
			// Runs after the bit changes, so HeroDispose sees the new value.
			HeroDispose(e);
			if (IsNeedSendEvent(e, bVal))
			{
				SendEvent(e, bVal);
			}
			// Ride handling comes last, after listeners have been told of the change.
			ExcuteRideState(e, bVal);
		}

		private void HeroDispose(EnumActorState e)
		{
			if (base.GetActor().IsHero && (e == EnumActorState.eHitBack || e == EnumActorState.eHitFly) && base.GetActor().heroTransSyncComp != null)
			{
				// Example: clearing eHitBack while eHitFly is still set keeps the delayed rate;
				// the normal rate returns only when both are clear.
				if (IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eHitFly))
				{
					base.GetActor().heroTransSyncComp.DelayUpdatePos2SrvFrequecy();
				}
				else
				{
					base.GetActor().heroTransSyncComp.NormalUpdatePos2SrvFrequecy(false);
				}
			}
		}

		public void ClearBitMaskState()
		{
			if (mulActorStates != null)
			{
				for (int i = 0; i < mulActorStates.Length; i++)
				{
					// Zeroes the words in place without events or ride handling, unlike clearing
					// each state through SetBitMaskState.
					mulActorStates[i] = 0uL;
				}
			}
		}

		public bool IsStateCanAttack()
		{
			if (IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.eSilent) || IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eEffectRevive) || IsBitMaskState(EnumActorState.eRush) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		public bool IsCanAttack()
		{
			// Attack permission depends only on the state bits.
			return IsStateCanAttack();
		}

		public bool IsCanActiveMove()
		{
			// Player-driven movement adds taunt, being hugged and the behaviour check to the state
			// and buff checks; a missing behaviourCtrl does not block movement.
			return IsStateCanMove() && IsBuffStateCanMove() && !IsBitMaskState(EnumActorState.eBeTaunted) && !IsBitMaskState(EnumActorState.eBePrincessHug) && (m_actor.behaviourCtrl == null || m_actor.behaviourCtrl.IsCanMove());
		}

		public bool IsAICanMove()
		{
			// AI movement skips the taunt and behaviourCtrl checks but also stops on skill move
			// lock, rush and eEffectRevive.
			return IsStateCanMove() && IsBuffStateCanMove() && !IsBitMaskState(EnumActorState.eSkillMoveLock) && !IsBitMaskState(EnumActorState.eRush) && !IsBitMaskState(EnumActorState.eEffectRevive);
		}

		public bool IsStateCanMove()
		{
			if (IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eWalkLocker) || IsBitMaskState(EnumActorState.eDodge) || IsBitMaskState(EnumActorState.eTrainPlay) || IsBitMaskState(EnumActorState.eBlowingFly))
			{
				return false;
			}
			return true;
		}

		public bool IsStateCanJumpMap()
		{
			if (IsBitMaskState(EnumActorState.eDodge) || IsBitMaskState(EnumActorState.eTrainPlay))
			{
				return false;
			}
			return true;
		}

		public bool IsStateCanMultiInteraction()
		{
			if (IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eDrag) || IsBitMaskState(EnumActorState.eDash2Actor) || IsBitMaskState(EnumActorState.ePrison) || IsBitMaskState(EnumActorState.eDeath) || IsBitMaskState(EnumActorState.eRush) || IsBitMaskState(EnumActorState.eImpact) || IsBitMaskState(EnumActorState.eHitFly) || IsBitMaskState(EnumActorState.eDodge) || IsBitMaskState(EnumActorState.eReadyFight) || IsBitMaskState(EnumActorState.eGather) || IsBitMaskState(EnumActorState.eChangeBody) || IsBitMaskState(EnumActorState.eTrainPlay) || IsBitMaskState(EnumActorState.eHaveARest) || IsInMultiInteraction() || IsBitMaskState(EnumActorState.eDance) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eMagicStone) || IsBitMaskState(EnumActorState.eDance) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		public bool IsInMultiInteraction()
		{
			if (IsReqMultiInteraction() || IsResMultiInteraction())
			{
				return true;
			}
			return false;
		}

		public bool IsReqMultiInteraction()
		{
			if (IsBitMaskState(EnumActorState.ePrincessHug) || IsBitMaskState(EnumActorState.eMIRequestor))
			{
				return true;
			}
			return false;
		}

		public bool IsResMultiInteraction()
		{
			if (IsBitMaskState(EnumActorState.eBePrincessHug) || IsBitMaskState(EnumActorState.eMIResponder))
			{
				return true;
			}
			return false;
		}

		public bool IsAmoralCoreCanMove()
		{
			// eGod overrides every control state checked below.
			if (IsBitMaskState(EnumActorState.eGod))
			{
				return true;
			}
			if (IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.ePrison) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		public bool IsBuffStateCanMove()
		{
			// Death is checked before eGod, so it blocks movement even under eGod, unlike
			// IsAmoralCoreCanMove.
			if (IsBitMaskState(EnumActorState.eDeath))
			{
				return false;
			}
			if (IsBitMaskState(EnumActorState.eGod))
			{
				return true;
			}
			if (IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.ePrison) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		public bool IsStateCanActiveDir()
		{
			// Unlike IsCanActiveMove, a missing behaviourCtrl makes this false.
			return IsStateCanDir() && !IsBitMaskState(EnumActorState.eBeTaunted) && m_actor.behaviourCtrl != null && m_actor.behaviourCtrl.IsCanDir();
		}

		public bool IsStateCanDir()
		{
			// Death and eTrainPlay win over eGod; eGod bypasses the remaining states.
			if (IsBitMaskState(EnumActorState.eDeath) || IsBitMaskState(EnumActorState.eTrainPlay))
			{
				return false;
			}
			if (IsBitMaskState(EnumActorState.eGod))
			{
				return true;
			}
			if (IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eBeTaunted) || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		public bool IsStateCanRest()
		{
			if (IsBitMaskState(EnumActorState.eBeTaunted) || IsBitMaskState(EnumActorState.eFear) || IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eComa) || IsBitMaskState(EnumActorState.eSleep) || IsBitMaskState(EnumActorState.eHitBack) || IsBitMaskState(EnumActorState.eDrag) || IsBitMaskState(EnumActorState.eDash2Actor) || IsBitMaskState(EnumActorState.ePrison) || IsBitMaskState(EnumActorState.eDeath) || IsBitMaskState(EnumActorState.eWalkLocker) || IsBitMaskState(EnumActorState.eAutoMove) || IsBitMaskState(EnumActorState.eRush) || IsBitMaskState(EnumActorState.eImpact) || IsBitMaskState(EnumActorState.eHitFly) || IsBitMaskState(EnumActorState.eSilent) || IsBitMaskState(EnumActorState.eDodge) || IsBitMaskState(EnumActorState.eGather) || IsBitMaskState(EnumActorState.eChangeBody) || IsBitMaskState(EnumActorState.eTrainPlay) || IsBitMaskState(EnumActorState.eHaveARest) || IsBitMaskState(EnumActorState.eDance) || IsInMultiInteraction() || IsBitMaskState(EnumActorState.eBlowingFly) || IsBitMaskState(EnumActorState.eMagicStone) || IsInMultiInteraction() || IsBitMaskState(EnumActorState.eFurnitureInteract) || IsBitMaskState(EnumActorState.eStopFrame))
			{
				return false;
			}
			return true;
		}

		private void InitForbinMove()
		{
			// Evaluated once; actors that are not monsters or whose config is invalid keep
			// m_bForbinMove false and are not checked again until Reset.
			if (!m_bInitType)
			{
				m_bInitType = true;
				NS_Monster.Monster monster = base.GetActor() as NS_Monster.Monster;
				if (monster != null && monster.GetMonsterData() != null && !monster.GetMonsterData().GetConfigBaseInfoAttr().Invalid())
				{
					uint type = monster.GetMonsterData().GetConfigBaseInfoAttr().type;
					m_bForbinMove = false;
					// Monsters whose config type is one of these values get m_bForbinMove set.
					if (type == 7 || 6 == type || type == 11 || type == 14 || type == 17 || type == 22)
					{
						m_bForbinMove = true;
					}
				}
			}
		}

		public bool IsForbinMoveType()
		{
			// Fills the cache on the first call.
			InitForbinMove();
			return m_bForbinMove;
		}

		public bool IsForceMoveStateNotNeedTip()
		{
			return IsBitMaskState(EnumActorState.eDodge);
		}

		public bool IsPassiveMoveState()
		{
			return IsBitMaskState(EnumActorState.eBlind) || IsBitMaskState(EnumActorState.eFear);
		}

		public bool InStateCanPlayRelaxAct()
		{
			return !IsBitMaskState(EnumActorState.eInteractSit) && !IsBitMaskState(EnumActorState.eSwim) && !IsBitMaskState(EnumActorState.eSpa);
		}
	}
}
