/*
 * Behaviour states for getting ready to fight, resting, the spa and swimming, plus StateVar, the
 * pooled typed value that callers put into Owner.LstVar to pass arguments to a state. Each state
 * sets an actor state bit when it starts and clears it in Exit. Rest and spa return to idle on a
 * skill cast, a hit or a move. Ready-fight instead restarts its timer on casts and hits and leaves
 * after a quiet period. The spa state chains timed sub-actions, and swimming picks swim skills
 * from the Run, Walk and Stand calls.
 */
using Framework;
using UnityEngine;

public class ReadyFightState : BehaviourStateBase
{
    /// <summary>
    /// Time.time of entry or of the last cast or hit; the countdown to idle runs from here.
    /// </summary>
    float m_startTime;
    /// <summary>
    /// Seconds without casts or hits before the state returns to idle. The default of 5 is replaced
    /// by global config 300101 when that entry is valid.
    /// </summary>
    float LAST_TIME = 5f;

    public ReadyFightState()
    {
        EventType = enumBehaviourType.eReadyFight;

        var readyTime = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(300101);
        if (!readyTime.Invalid())
        {
            LAST_TIME = readyTime.GlobalValue;
        }
    }

    /// <summary>
    /// A cast or a hit restarts the countdown, and eIdle switches to idle. Every event returns
    /// null.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if (e == BehaviourEvent.eCastSkill || e == BehaviourEvent.eSkillHurt)
        {
            m_startTime = Time.time;
        }
        else if (e == BehaviourEvent.eIdle)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
        }

        return null;
    }

    public override void Excute()
    {
        base.Excute();

        m_startTime = Time.time;

        SetState(true);
    }

    public override void Exit()
    {
        base.Exit();
        SetState(false);
    }

    /// <summary>
    /// Uses Time.time rather than the passed delta. Example: LAST_TIME 5 with the last skill at
    /// 12.0 sends the eIdle event once Time.time passes 17.0.
    /// </summary>
    public override void Update_Impl(float time)
    {
        base.Update_Impl(time);
        if (m_startTime + LAST_TIME < Time.time)
        {
            this.Event(BehaviourEvent.eIdle);
            return;
        }
    }

    /// <summary>
    /// Each link is null-checked, so entering or leaving without an actor or state controller does
    /// nothing.
    /// </summary>
    void SetState(bool bEnable)
    {
        if (Owner != null && Owner.GetActor() != null && Owner.GetActor().actorStateCtrl != null)
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eReadyFight, bEnable);
    }
}

public class RestState : BehaviourStateBase
{
    public RestState()
    {
        EventType = enumBehaviourType.eRest;
    }

    /// <summary>
    /// Only for the hero, auto-movement is stopped and a skill-state listener is added. Exit
    /// removes the listener under the same hero check, so the add and remove stay paired.
    /// </summary>
    public override void BeforeExcute()
    {
        base.BeforeExcute();

        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_STOP_AUTO_MOVE");
            Messenger.AddListener<NS_Actor.IActor, NS_Actor.EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
    }

    /// <summary>
    /// Navmesh movement is stopped only for player actors. The weapon is hidden for the whole rest
    /// and shown again in Exit.
    /// </summary>
    public override void Excute()
    {
        base.Excute();

        if (Owner != null)
        {
            if (Owner.GetActor() != null && Owner.GetActor().actorStateCtrl != null)
            {
                Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eHaveARest, true);

                if (Owner.GetActor().moveByNavmeshComp != null && Owner.GetActor().IsPlayer)
                {
                    Owner.GetActor().moveByNavmeshComp.Stop(false);
                }

                Owner.GetActor().HaveARest();
            }

            Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }
        
        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_START_REST");
        }       
    }

    /// <summary>
    /// Casting, a hit or movement ends the rest by switching to idle.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if (e == BehaviourEvent.eCastSkill || e == BehaviourEvent.eSkillHurt || e == BehaviourEvent.eMove)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
        }
        return null;
    }

    public override void Exit()
    {
        base.Exit();

        if (Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eHaveARest, false);

		}
		// The stand pose is played without a transition only when no other state bit remains set,
		// and only through a cast to NS_Player.Player.
		if (Owner.GetActor().actorStateCtrl != null && Owner.GetActor().actorStateCtrl.IsNoneState() && Owner.GetActor().skillCtrl != null)
		{
			(Owner.GetActor() as NS_Player.Player).NoTransitionStand();
        }

		Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);

		if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_END_REST");
            Messenger.RemoveListener<NS_Actor.IActor, NS_Actor.EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
    }

    bool IsNeedSendCmd()
    {
        if (Owner != null && Owner.GetActor().IsHero)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Ends the rest when any other state bit is turned on for this actor. Turning bits off, or
    /// changes to the rest bit itself, are ignored.
    /// </summary>
    void OnSkillStateChange(NS_Actor.IActor actor, NS_Actor.EnumActorState actorState, bool bVal)
    {
        if (actor == Owner.GetActor() && actorState != NS_Actor.EnumActorState.eHaveARest && bVal == true)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
        }
    }
}

public class SpaStateBase : BehaviourStateBase
{
    /// <summary>
    /// A timed step of the spa. Enter casts one skill locally without sending it to the server.
    /// Update adds elapsed time and reports true once the total reaches the configured duration.
    /// </summary>
    class SubState
    {
        public NS_Actor.BehaviourStateComp mOwner;
        protected float mLastTime;
        protected float mStateTime;
        protected uint mActionId;
        public SubState(uint actionId, float stateTime, NS_Actor.BehaviourStateComp Owner)
        {
            mActionId = actionId;
            mOwner = Owner;
            mStateTime = stateTime;
            mLastTime = 0;
        }
        public virtual void Enter()
        {
            DoAction(mActionId);
        }
        /// <summary>
        /// Example: with a duration of 5 and steps of 2, the calls give 2, 4 and then 6, so the
        /// third call returns true.
        /// </summary>
        public virtual bool Update(float t)
        {
            mLastTime = mLastTime + t;
            if (mLastTime >= mStateTime)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resetting the elapsed time makes a re-entered step run its full duration again.
        /// </summary>
        public virtual void Exit(bool bBreak)
        {
            mLastTime = 0;
        }

        protected bool IsNeedSendCmd()
        {
            if (mOwner != null && mOwner.GetActor().IsHero)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing unless the owner, its actor and its skill controller are all present.
        /// </summary>
        protected void DoAction(uint id)
        {
            if (mOwner != null && mOwner.GetActor() != null && mOwner.GetActor().skillCtrl != null)
                mOwner.GetActor().skillCtrl.CastActiveSkillNotSendSrv(id, false, false, false);
        }
    };

    /// <summary>
    /// Hides the weapon when the action starts. The weapon is not restored here; SpaStateBase.Exit
    /// refreshes the exterior instead.
    /// </summary>
    class SpaAction : SubState
    {
        public SpaAction(float stateTime, NS_Actor.BehaviourStateComp Owner, NS_SkillSys.eSkillID skillID) : base((uint)skillID, stateTime, Owner)
        {
        }
        public override void Enter()
        {
            base.Enter();

            mOwner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }
        public override void Exit(bool bBreak)
        {
			base.Exit(bBreak);
		}
    };

    SubState mCurState;

    /// <summary>
    /// Duration in seconds used when no duration, or a negative one, is passed.
    /// </summary>
    float actionTime = 5.0f;
    public SpaStateBase()
    {
        EventType = enumBehaviourType.eSpa;
    }

    /// <summary>
    /// Casting, a hit or movement switches to idle unless the actor has the eBaTi bit set. Every
    /// event returns null.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if (e == BehaviourEvent.eCastSkill || e == BehaviourEvent.eSkillHurt || e == BehaviourEvent.eMove)
        {
			NS_Actor.IActor actor = Owner.GetActor();
			if (actor != null && actor.actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eBaTi) == false)
			{
				Owner.ChangeState(enumBehaviourType.eIdle);
            }

            return null;
        }

        return null;
    }

    /// <summary>
    /// Reads arguments from Owner.LstVar: entry 0 is the duration and entry 1 the action ID. Only
    /// when both are present does the action change, for example [3.0, 2] starts a 3-second
    /// eSpaTalk. The list is cleared afterwards so the arguments are not reused by a later entry.
    /// </summary>
    public override void BeforeExcute()
    {
        base.BeforeExcute();

        float lastTime = -1f;
        int actionID = 1;
        if (Owner.LstVar.Count > 0)
        {
            lastTime = Owner.LstVar[0].Float;
            if (Owner.LstVar.Count > 1)
                actionID = Owner.LstVar[1].Interger;
        }

        // The eSpa bit is set only if it is not already set, so re-entering with new arguments
        // leaves it on.
        if (Owner.GetActor().actorStateCtrl != null && Owner.GetActor().actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eSpa) == false)
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSpa, true);

        if (Owner.LstVar.Count > 1)
        {
            SubState state = GetSubState(lastTime, actionID);
            if (mCurState != null)
            {
                if (mCurState == state)
                {
                    return;
                }
                mCurState.Exit(false);

            }
            mCurState = state;
            if (mCurState != null)
            {
                mCurState.Enter();
            }
        }

        Owner.LstVar.Clear();
    }

    /// <summary>
    /// Returns a new object each time, so repeated calls never give back the same action.
    /// </summary>
    SubState GetSubState(float lastTime = -1f, int actionID = 1)
    {
        // Example: GetSubState() with no arguments gives a 5-second action with actionID 1, which
        // maps to eSpaSit.
        if (lastTime < 0)
        {
            //默认切换至新动作
            lastTime = actionTime;
        }

        return new SpaAction(lastTime, Owner, GetSpaSkillID(actionID));
    }

    /// <summary>
    /// Maps action IDs 1 to 12 to spa skills; any other value gives eInvalidID, which is still
    /// passed on as the skill to cast.
    /// </summary>
    public NS_SkillSys.eSkillID GetSpaSkillID(int actionID)
    {
        switch(actionID)
        {
            case 1:
                return NS_SkillSys.eSkillID.eSpaSit;
            case 2:
                return NS_SkillSys.eSkillID.eSpaTalk;
            case 3:
                return NS_SkillSys.eSkillID.eSpaDabble;            
            case 4:
                return NS_SkillSys.eSkillID.eSpaFeiwen;
            case 5:
                return NS_SkillSys.eSkillID.eSpaAction05;
            case 6:
                return NS_SkillSys.eSkillID.eSpaAction06;
            case 7:
                return NS_SkillSys.eSkillID.eSpaAction07;
            case 8:
                return NS_SkillSys.eSkillID.eSpaAction08;
            case 9:
                return NS_SkillSys.eSkillID.eSpaAction09;
            case 10:
                return NS_SkillSys.eSkillID.eSpaAction10;
            case 11:
                return NS_SkillSys.eSkillID.eSpaCCD;
            case 12:
                return NS_SkillSys.eSkillID.eSpaSit02;
        }

        return NS_SkillSys.eSkillID.eInvalidID;
    }

    public override void Update_Impl(float time)
    {
        base.Update_Impl(time);
        // With no running action the state leaves at once. This happens on the first update after
        // entering with fewer than two arguments.
        if (mCurState == null)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
            return;
        }
        // When an action runs out, the next one uses the default duration and actionID 1.
        if (mCurState.Update(time))
        {
            mCurState.Exit(false);
            mCurState = GetSubState();
            if (mCurState != null)
            {
                mCurState.Enter();
            }
        }
    }

    /// <summary>
    /// The running action is exited with bBreak true, the exterior is refreshed and the eSpa bit
    /// cleared. The stand pose is played without a transition if a skill controller exists, and the
    /// base Exit runs last.
    /// </summary>
    public override void Exit()
    {
        if (mCurState != null)
        {
            mCurState.Exit(true);
        }
        mCurState = null;
        (Owner.GetActor() as NS_Player.IPlayer).RefreshExterior(true, false);
        if (Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSpa, false);
        }

		if (Owner.GetActor().skillCtrl != null)
		{
			(Owner.GetActor() as NS_Player.Player).NoTransitionStand();
		}

		base.Exit();
    }
}

/// <summary>
/// Tagged value holder. Setting a property records its type for most kinds, but the getters return
/// their field without checking the type. Pooled instances come from CreateStateVar and go back
/// through Recover.
/// </summary>
public class StateVar
{
    public enum eType { eNone, eInt, eFloat, eString, eBool, eULong, eCustom }

    eType varType;

    int interger;
    bool boolean;
    float floating;
    string strVar;
    ulong ulVar;
    object objVar;
    private bool IsType(eType e)
    {
        return e == varType;
    }
    private void CheckType(eType e)
    {
        if (!IsType(e) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            LuaInterface.Debugger.LogError("type error:" + e.ToString() + " :" + varType.ToString());
        }
    }
    private void SetType(eType e)
    {
        varType = e;
    }

    public int Interger
    {
        get
        {
            return interger;
        }
        set
        {
            SetType(eType.eInt);
            interger = value;
        }
    }

    public float Float
    {
        get
        {
            return floating;
        }
        set
        {
            floating = value;
        }
    }
    public bool Boolean
    {
        get
        {
            return boolean;
        }
        set
        {
            SetType(eType.eBool);
            boolean = value;
        }
    }
    public string StrVar
    {
        get
        {
            return strVar;
        }
        set
        {
            SetType(eType.eString);
            strVar = value;
        }
    }

    public ulong UlVar
    {
        get
        {
            return ulVar;
        }
        set
        {
            SetType(eType.eULong);
            ulVar = value;
        }
    }

    public object ObjVar
    {
        get
        {
            return objVar;
        }
        set
        {
            SetType(eType.eCustom);
            objVar = value;
        }
    }

    /// <summary>
    /// Shared pool behind every CreateStateVar overload. Instances taken from it are not reset
    /// here; each overload only sets one field and its type.
    /// </summary>
    static Utility.ObjectPoolArray<StateVar> s_builder = new Utility.ObjectPoolArray<StateVar>(50);

    public StateVar()
    {
        SetType(eType.eNone);
    }

    /// <summary>
    /// Copies every field and the type tag from this instance into sv.
    /// </summary>
    void Clone(StateVar sv)
    {
        sv.interger = interger;
        sv.floating = floating;
        sv.strVar = strVar;
        sv.ulVar = ulVar;
        sv.objVar = objVar;
        sv.boolean = boolean;
        sv.varType = varType;
    }

    public static StateVar CreateStateVar(int val)
    {
        StateVar sv = s_builder.GetObject();
        sv.Interger = val;
        return sv;
    }

    public static StateVar CreateStateVar(string val)
    {
        StateVar sv = s_builder.GetObject();
        sv.StrVar = val;
        return sv;
    }

    public static StateVar CreateStateVar(bool val)
    {
        StateVar sv = s_builder.GetObject();
        sv.Boolean = val;
        return sv;
    }

    public static StateVar CreateStateVar(float val)
    {
        StateVar sv = s_builder.GetObject();
        sv.Float = val;
        return sv;
    }

    public static StateVar CreateStateVar(ulong val)
    {
        StateVar sv = s_builder.GetObject();
        sv.UlVar = val;
        return sv;
    }

    public static StateVar CreateStateVar(object val)
    {
        StateVar sv = s_builder.GetObject();
        sv.ObjVar = val;
        return sv;
    }
    /// <summary>
    /// Copies the given value into a new pooled object; null gives null.
    /// </summary>
    public static StateVar CreateStateVar(StateVar sv)
    {
        if (sv == null)
            return null;

        StateVar o = s_builder.GetObject();
        sv.Clone(o);
        return o;
    }

    /// <summary>
    /// Null is ignored. The instance returns to the pool, so callers must not keep using it
    /// afterwards.
    /// </summary>
    public static void Recover(StateVar var)
    {
        if (var != null)
        {
            s_builder.RecoverObject(var);
        }
    }

};

public class SwimState : BehaviourStateBase
{
	public SwimState()
	{
		EventType = enumBehaviourType.eSwim;
	}
	/// <summary>
	/// Looks up the stop-swim skill and keeps its action property and that property's current
	/// crossfade time; if there are several, the last one found is kept. Stand later scales this
	/// crossfade by the body's pitch.
	/// </summary>
	public override void BeforeExcute()
	{

		base.BeforeExcute();
		NS_SkillSys.SkillInfo skill = this.Owner.GetActor().GetSkillInSkilCtrl((uint)NS_SkillSys.eSkillID.eSwimStopRun);
		for (int i = 0; i < skill.GetConfigData.m_lstSkillProperty.Count; i++)
		{
			if (skill.GetConfigData.m_lstSkillProperty[i].SkillPropertyType == NS_SkillSys.eSkillPro.eSkillPro_Action)
			{
				stopSwimProperty = skill.GetConfigData.m_lstSkillProperty[i] as NS_SkillSys.ActionSkillProperty;
				crossfadeTime = stopSwimProperty.mCrossFadeTime;
			}
		}
	}
	/// <summary>
	/// Sets the swim bit, hides the weapon, returns the current skill to idle and applies the
	/// hero's swimming turn speed.
	/// </summary>
	public override void Excute()
	{
		base.Excute();
		if (Owner != null && Owner.GetActor() != null)
		{
			if (Owner.GetActor().actorStateCtrl != null)
			{
				Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSwim, true);
			}

			Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
			Owner.GetActor().skillCtrl.ChangeCurSkill2Idle();
			AdjustAngleSpeed(true);
		}
	}

	public override void Exit()
	{
		base.Exit();
		if (Owner != null && Owner.GetActor() != null)
		{
			if (Owner.GetActor().actorStateCtrl != null)
			{
				Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSwim, false);
			}
			AdjustAngleSpeed(false);
		}
	}

	/// <summary>
	/// Only the hero's turn speed changes: global config 293 is used on entry and 292 on exit.
	/// </summary>
	void AdjustAngleSpeed(bool isEnter)
	{
		if (Owner.GetActor().IsHero)
		{
			int stand = isEnter ? 293 : 292;
			NS_Battle.MoveCtrl.Instance.AngleSpeed = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)stand).GlobalValue;
		}
	}

	/// <summary>
	/// When the hero's MoveCtrl direction has y exactly 1, only the pitch is levelled. Otherwise
	/// eSwimRun is cast unless it is already the current common skill, and a mount also casts
	/// eRideMove. The method always returns true.
	/// </summary>
	public override bool Run()
	{
		bool backSwim = false;
		if (Owner.GetActor().IsHero)
		{
			backSwim = NS_Battle.MoveCtrl.Instance.Dir.y == 1;
		}
		if (backSwim)
		{
			AdjustXAngle();
		}
		else if (Owner.GetActor().skillCtrl.GetCurCommonSkillID() != (uint)NS_SkillSys.eSkillID.eSwimRun)
		{
			NS_SkillSys.eSkillID skill = NS_SkillSys.eSkillID.eSwimRun;
			Owner.GetActor().CastSkill((uint)skill, null);
			if (Owner.GetActor().rideActor != null)
			{
				Owner.GetActor().rideActor.CastSkill((uint)NS_SkillSys.eSkillID.eRideMove, null);
			}
		}
		return true;
	}

	/// <summary>
	/// Walking in water is handled exactly like running.
	/// </summary>
	public override bool Walk()
	{
		return Run();
	}

	/// <summary>
	/// Levels the pitch unless it is the hero pressing seabed movement. It then casts the stop
	/// skill unless the stop or the stand skill is already current. The crossfade is scaled first,
	/// so a steeper pitch gives a longer blend.
	/// </summary>
	public override bool Stand()
	{
		if (!Owner.GetActor().IsHero||!SeabedMoveCtrl.Instance.BeSeabedMovePress())
		{
			AdjustXAngle();
		}
		NS_SkillSys.eSkillID skill = NS_SkillSys.eSkillID.eSwimStopRun;
		uint curSkillID = Owner.GetActor().skillCtrl.GetCurCommonSkillID();
		if (curSkillID != (uint)skill && curSkillID != (uint)NS_SkillSys.eSkillID.eSwimStand)
		{
			if (stopSwimProperty != null)
			{
				stopSwimProperty.mCrossFadeTime = crossfadeTime * AnglePercent();
			}
			Owner.GetActor().CastSkill((uint)skill, null);
			if (Owner.GetActor().rideActor != null)
			{
				Owner.GetActor().rideActor.CastSkill((uint)NS_SkillSys.eSkillID.eRideGoStop, null);
			}
		}

		return true;

	}

	/// <summary>
	/// Zeroes the pitch and keeps yaw and roll.
	/// </summary>
	void AdjustXAngle()
	{
		Vector3 angle = Owner.GetActor().transForm.localEulerAngles;
		Owner.GetActor().transForm.localEulerAngles = new Vector3(0, angle.y, angle.z);
	}

	/// <summary>
	/// Brings the pitch into the range -180 to 180 and measures its distance from -90, divided by
	/// 90 and capped at 1. Example: 270 becomes -90 and gives 0; 0 gives 1; 315 becomes -45 and
	/// gives 0.5.
	/// </summary>
	float AnglePercent()
	{
		float a = Owner.GetActor().transForm.localEulerAngles.x;
		if (a > 180)
		{
			a = a - 360;
		}
		if (a < -180)
		{
			a = a + 360;
		}
		float varA = Mathf.Abs(-90 - a);
		float varpercent = 0;
		if (varA >= 90)
		{
			varpercent = 1;
		}
		else
		{
			varpercent = varA / 90;
		}
		return varpercent;
	}

	/// <summary>
	/// Crossfade time read from the stop-swim property in BeforeExcute; Stand multiplies it by
	/// AnglePercent.
	/// </summary>
	float crossfadeTime;
	NS_SkillSys.ActionSkillProperty stopSwimProperty;
}
