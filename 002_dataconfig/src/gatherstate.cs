/*
 * Runs gathering, fishing and similar timed actions as a chain of sub-states inside one behaviour
 * state. BeforeExcute reads an optional duration, a sub-state kind and, for eTakeAction, an action
 * index from the owner's LstVar. It then sets the eGather bit and enters that sub-state, which
 * casts its skill locally and, for the hero, notifies Lua. Update_Impl advances the sub-state's
 * timer. When the timer finishes, the sub-state's Exit names the next kind, which is built with
 * its default duration, so fishing moves from enter to wait to get to stand. Casting, skill damage
 * without eBaTi, moving or dying, or a null sub-state, send the owner to idle.
 */
using System;
using NS_Player;
using NS_SkillSys;
using NS_Actor;



/// <summary>
/// BeforeExcute casts LstVar[1] to this type. eNone, or any value GetSubState does not match,
/// yields no sub-state.
/// </summary>
public enum eGatherState 
{
    eNone,
    ePick,
    eFishEnter,
    eFishWait,
    eFishGet,
    eFishStand,
    eFishEnd,
    eTakeFlag,
    eTakeAction,
    eSeabedCollect,
    eDrink,
    eDrunk,
    eFlushWater,
}

public class GatherStateBase : BehaviourStateBase 
{
    /// <summary>
    /// Base of every sub-state. It holds its kind, the skill ID cast on Enter and its duration in
    /// seconds; mLastTime accumulates elapsed time and is reset on Exit.
    /// </summary>
    private class SubState
    {
        private eGatherState mState;
        public NS_Actor.BehaviourStateComp mOwner;

        protected float mLastTime;
        protected float mStateTime;
        protected uint mActionId;

        public SubState(eGatherState e, uint actionId, float stateTime, NS_Actor.BehaviourStateComp Owner)
        {
            mState = e;
            mActionId = actionId;
            mOwner = Owner;
            mStateTime = stateTime;

            mLastTime = 0;
        }

        public eGatherState GetState() { return mState;}

        // 进入状态
        public virtual void Enter()
        {
            // The skill is cast before Lua is told the sub-state kind, which is sent as an int.
            DoAction(mActionId);

        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd<int>("MSG_GATHER_STATE_ENTER", (int)mState);
        }
        }
        // 状态update
        public virtual bool Update(float t)
        {
            // Returns true once accumulated time reaches the duration. Example: a 5 s pick updated
            // with 0.5 s per call finishes on the 10th call.
            mLastTime = mLastTime + t;
            if (mLastTime >= mStateTime)
            {
                return true;
            }
            return false;
        }

        // 退出状态
        public virtual eGatherState Exit(bool bBreak)
        {
            if (IsNeedSendCmd())
            {
                LuaNotifier.Instance.dispatchCmd<int, bool>("MSG_GATHER_STATE_EXIT", (int)mState, bBreak);
            }
            mLastTime = 0;
            return eGatherState.eNone;
        }

        protected bool IsNeedSendCmd()
        {
            if(mOwner != null && mOwner.GetActor().IsHero)
            {
                 return true;
            }            
            return false;
        }
        
        /// <summary>
        /// Casts the skill without sending it to the server. The cast is skipped when the owner,
        /// its actor or its skill controller is missing.
        /// </summary>
        protected void DoAction(uint id)
        {
            if (mOwner != null && mOwner.GetActor() != null && mOwner.GetActor().skillCtrl != null)
            {
                mOwner.GetActor().skillCtrl.CastActiveSkillNotSendSrv(id, false);
            }
        }
    }
    /// <summary>
    /// Casts the skill chosen by GetActionSkillID and hides the weapon while active.
    /// </summary>
    private class TakeAction : SubState
    {
        public TakeAction(float stateTime, NS_Actor.BehaviourStateComp Owner, NS_SkillSys.eSkillID skillID) : base(eGatherState.eTakeAction, (uint)skillID, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }
    /// <summary>
    /// Default durations in seconds, which GetSubState uses when the given duration is negative.
    /// eFishEnd and eTakeFlag reuse fishGetTime, and the stand sub-state uses int.MaxValue instead.
    /// </summary>
    private float pickTime = 5.0f;
    private float fishEnterTime = 1.267f;
    private float fishGetTime =  1.800f;
    private float fishWaitTime = 20.0f;
    private float actionTime = 5.0f;
    private float seabedCollectTime = 5.0f;
    private float DrinkTime = 5.0f;
    private float FlushWaterTime = 5.0f;
    private float DrunkTime = 5f;

    private class PickState : SubState
    {
        public PickState(float stateTime, NS_Actor.BehaviourStateComp Owner): base(eGatherState.ePick, (uint)eSkillID.ePick, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }
    private class TakeFlag : SubState
    {
        /// <summary>
        /// Passes 0 as its skill ID to the base constructor.
        /// </summary>
        public TakeFlag(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eTakeFlag, 0, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }

    private class FishEnterState : SubState
    {
        /// <summary>
        /// Resource path of the model placed in the equip part when this sub-state is entered.
        /// </summary>
        private const string rodFileName = "Prefabs/Actor/Player/part/wm301_fishing_yugan";
        public FishEnterState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFishEnter, (uint)eSkillID.eFishRoll, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            // The actor's skin value is passed to ChangePart together with the rod path.
            int tmpSkitID = mOwner.GetActor().GetActorData().GetIntValue((int)NS_Actor.enumActorPropType.eActorPropType_Skin);
            if (mOwner.GetActor().AvatarDataCtrl != null)
            {
                mOwner.GetActor().AvatarDataCtrl.ChangePart((int)EnumPartType.eEquip, rodFileName, false, (uint)tmpSkitID, false);
            }
        }

        public override eGatherState Exit(bool bBreak)
        {
            // Always chains into the wait sub-state.
            base.Exit(bBreak);
            // 钓鱼结束后会回复鱼竿
            return eGatherState.eFishWait;
        }
    }

    private class FishWaitState : SubState
    {
        public FishWaitState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFishWait, (uint)eSkillID.eFishWait, stateTime, Owner)
        {
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            return eGatherState.eFishGet;
        }

        /// <summary>
        /// The duration passed in is not consulted here; CheckWaitTime alone decides when waiting
        /// ends.
        /// </summary>
        public override bool Update(float t)
        {
            mLastTime = mLastTime + t;
            if (CheckWaitTime(mLastTime))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Never succeeds at or below 5 s. Above that, each call succeeds with probability
        /// wtime*0.03+0.05: about 0.23 at 6 s and 0.35 at 10 s. From 16 s on, it always succeeds.
        /// Reseeding with the frame count gives calls within one frame the same random value.
        /// </summary>
        private bool CheckWaitTime(float wtime)
        {
            if (wtime > 5f)
	        {
                UnityEngine.Random.seed = UnityEngine.Time.frameCount;
                if (UnityEngine.Random.value <= wtime * 0.03f + 0.05f)
                {
                    return true;
                }

                if(wtime >= 16f)
                {
                    return true;
                }
	        }
            return false;
        }
    }

    private class FishGetState : SubState
    {
        public FishGetState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFishGet, (uint)eSkillID.eFishiGet, stateTime, Owner)
        {
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            return eGatherState.eFishStand;
        }
    }

    private class FishStandState : SubState
    {
        public FishStandState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFishStand, (uint)eSkillID.eFishStand, stateTime, Owner)
        {
        }

        /// <summary>
        /// Returns its own kind, so each time the timer finishes Update_Impl builds a fresh stand
        /// sub-state. The default int.MaxValue seconds keeps it standing until something else ends
        /// the gather state.
        /// </summary>
        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            return eGatherState.eFishStand;
        }
    }

    private class FishEndState : SubState
    {
        /// <summary>
        /// Casts the same skill as the get sub-state and ends the chain.
        /// </summary>
        public FishEndState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFishEnd, (uint)eSkillID.eFishiGet, stateTime, Owner)
        {
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            return eGatherState.eNone;
        }
    }

    private class SeabedCollectState : SubState
    {
        public SeabedCollectState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eSeabedCollect, (uint)eSkillID.eSeabedCollect, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }

    private class DrinkState : SubState
    {
        public DrinkState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eDrink, (uint)eSkillID.eDrink, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }

    private class DrunkState : SubState
    {
        public DrunkState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eDrunk, (uint)eSkillID.eDrunk, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }

    private class FlushWaterState : SubState
    {
        public FlushWaterState(float stateTime, NS_Actor.BehaviourStateComp Owner) : base(eGatherState.eFlushWater, (uint)eSkillID.eFlushWater, stateTime, Owner)
        {
        }

        public override void Enter()
        {
            base.Enter();
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }

        public override eGatherState Exit(bool bBreak)
        {
            base.Exit(bBreak);
            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
            return eGatherState.eNone;
        }
    }

    /// <summary>
    /// Null when no sub-state is running; Update_Impl then sends the owner to idle.
    /// </summary>
    private SubState mCurState = null;

    public GatherStateBase():base()
    {        
       EventType = enumBehaviourType.eGather;
    }

    /// <summary>
    /// Skill damage while the eBaTi bit is set does not interrupt. The other three events send the
    /// owner to idle whenever the actor exists. Every path returns null.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if (e == BehaviourEvent.eCastSkill
           || e == BehaviourEvent.eSkillHurt
           || e == BehaviourEvent.eMove
           || e == BehaviourEvent.eDie)
        {
            IActor act = Owner.GetActor();
            if (act != null)
            {
                if (!act.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || e != BehaviourEvent.eSkillHurt)
                {
                    Owner.ChangeState(enumBehaviourType.eIdle);
                }
            }
            return null;
        }

        return null;
    }

    public override void BeforeExcute()
    {
        base.BeforeExcute();

        // -1 means no duration was supplied, so GetSubState falls back to its defaults.
        float Param = -1;
        if ( Owner.LstVar.Count > 0 )
        {
            Param = Owner.LstVar[0].Float;
        }

        if(Owner.GetActor().actorStateCtrl != null&&!Owner.GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eGather))
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eGather, true);
        }

        if( Owner.LstVar.Count > 1 )
        {
            // LstVar[1] selects the sub-state kind. For eTakeAction, GetActionSkillID also reads
            // LstVar[2] during this call.
            var s = GetSubState((eGatherState)Owner.LstVar[1].Interger, Param);
            if( mCurState != null )
            {
                // Asking for the kind already running keeps its timer going and returns early,
                // which also skips the LstVar.Clear below.
                if ( s != null && mCurState.GetState() == s.GetState())
                {                    
                    return;
                }
                // Switching to a new sub-state is not a break, so Lua receives bBreak false. The
                // next kind this call returns is ignored.
                mCurState.Exit(false);
            }
            mCurState = s;
            if( mCurState != null )
            {
                mCurState.Enter();
            }
        }

        Owner.LstVar.Clear();
    }

    /// <summary>
    /// Builds a new sub-state of the given kind, and a negative lastTime selects that kind's
    /// default duration. Example: eFishEnter with -1 runs 1.267 s, while eFishEnter with 3 runs 3
    /// s. Any other kind returns null.
    /// </summary>
    private SubState GetSubState(eGatherState e, float lastTime = -1f)
    {
        switch (e)
        {
            case eGatherState.ePick:
                {
                    if(lastTime < 0)
                    {
                        lastTime = pickTime;
                    }
                    return new PickState(lastTime, Owner);
                }
            case eGatherState.eFishEnter:
                {
                    if (lastTime < 0)
                    {
                        lastTime = fishEnterTime;
                    }
                    return new FishEnterState(lastTime, Owner);
                }
            case eGatherState.eFishWait:
                {
                    if (lastTime < 0)
                    {
                        lastTime = fishWaitTime;
                    }
                    return new FishWaitState(lastTime, Owner);
                }
            case eGatherState.eFishGet:
                {
                    if (lastTime < 0)
                    {
                        lastTime = fishGetTime;
                    }
                    return new FishGetState(lastTime, Owner);
                }
            case eGatherState.eFishStand:
                {
                    if (lastTime < 0)
                    {
                        // The stand sub-state's default duration is int.MaxValue seconds.
                        lastTime = int.MaxValue;
                    }
                    return new FishStandState(lastTime, Owner);
                }
            case eGatherState.eFishEnd:
                {
                    if(lastTime < 0)
                    {
                        lastTime = fishGetTime;
                    }
                    return new FishEndState(lastTime, Owner);
                }
            case eGatherState.eTakeFlag:
                {
                    if (lastTime < 0)
                    {
                        lastTime = fishGetTime;
                    }
                    return new TakeFlag(lastTime, Owner);
                }
            case eGatherState.eTakeAction:
                {
                    if (lastTime < 0)
                    {
                        lastTime = actionTime;
                    }
                    return new TakeAction(lastTime, Owner, GetActionSkillID());
                }
            case eGatherState.eSeabedCollect:
                {
                    if (lastTime < 0)
                    {
                        lastTime = seabedCollectTime;
                    }
                    return new SeabedCollectState(lastTime, Owner);
                }
            case eGatherState.eDrink:
                {
                    if (lastTime < 0)
                    {
                        lastTime = DrinkTime;
                    }
                    return new DrinkState(lastTime, Owner);
                }
            case eGatherState.eDrunk:
                {
                    if (lastTime < 0)
                    {
                        lastTime = DrunkTime;
                    }
                    return new DrunkState(lastTime, Owner);
                }
            case eGatherState.eFlushWater:
                {
                    if (lastTime < 0)
                    {
                        lastTime = FlushWaterTime;
                    }
                    return new FlushWaterState(lastTime, Owner);
                }
            default:
                {
                    return null;
                }
        }
    }

    /// <summary>
    /// Maps LstVar[2] values 1 to 10 onto eTakeAction01 to eTakeAction10, and any other value onto
    /// eSkillID.none. It reads LstVar directly, so it has to run before BeforeExcute clears the
    /// list.
    /// </summary>
    private eSkillID GetActionSkillID()
    {
        switch (Owner.LstVar[2].Interger)
        {
            case 1:
                {
                    return eSkillID.eTakeAction01;
                }
            case 2:
                {
                    return eSkillID.eTakeAction02;
                }
            case 3:
                {
                    return eSkillID.eTakeAction03;
                }
            case 4:
                {
                    return eSkillID.eTakeAction04;
                }
            case 5:
                {
                    return eSkillID.eTakeAction05;
                }
            case 6:
                {
                    return eSkillID.eTakeAction06;
                }
            case 7:
                {
                    return eSkillID.eTakeAction07;
                }
            case 8:
                {
                    return eSkillID.eTakeAction08;
                }
            case 9:
                {
                    return eSkillID.eTakeAction09;
                }
            case 10:
                {
                    return eSkillID.eTakeAction10;
                }
            
            default:
                return eSkillID.none;
        }
    }

    public override void Update_Impl(float time)
    {
        base.Update_Impl(time);

        if( mCurState == null )
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
            return;
        }

        // The old sub-state exits, and the kind it returns is built with its default duration.
        // Example: eFishEnter lasts 1.267 s, then eFishWait, then eFishGet for 1.8 s, then
        // eFishStand. An eNone result leaves mCurState null, which ends the gather on the next
        // update.
        if( mCurState.Update(time) )
        {
            var e = mCurState.Exit(false);
            mCurState = GetSubState(e);
            if( mCurState != null )
            {
                mCurState.Enter();
            }
        }
    }

    public override void Exit()
    {
        if( mCurState != null )
        {
            // Passing true tells Lua that the sub-state was broken off instead of finishing.
            mCurState.Exit(true);
        }
        mCurState = null;
        (Owner.GetActor() as IPlayer).RefreshExterior(true);
        // The eGather bit that BeforeExcute set is cleared here.
        if(Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eGather, false);
        }

        if (Owner.GetActor().skillCtrl != null)
        {
            //player.CommonSkill没有被回正,在采集动作播完之后才会为idle,会导致采集结束后无法进入移动指令
            Player player = Owner.GetActor() as Player;
            // If the current common skill is one of the two player-move skills, the stand call is
            // skipped. In every other case, including no current skill, the player switches to the
            // no-transition stand.
            SkillInfo skill = player.skillCtrl.CurCommonSkill;
            if (skill != null)
            {
                UInt32 dwSkillID = skill.GetID();
                //采钻石无法普通采集,衣服跳楼
                if (dwSkillID != (uint)eSkillID.eHallPlayerMove && dwSkillID != (uint)eSkillID.ePlayerMove)
                    player.NoTransitionStand();//CurSkill替换为普通攻击动作idle;
            }
            else
            {
                player.NoTransitionStand();//CurSkill替换为普通攻击动作idle;
            }
                
        }
        
        // base.Exit runs last, after the sub-state, the appearance and the eGather bit have been
        // dealt with.
        base.Exit();
    }
}
