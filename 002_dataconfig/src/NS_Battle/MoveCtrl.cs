/*
 * Turns joystick and path-following input into a per-frame displacement for one owner actor, and
 * sends movement sync messages. It is used through a singleton created on first access. Init binds
 * the owner, its MOC trigger and skill controller, resets the locks and subscribes to messenger
 * and joystick events. The input handlers store a normalized move direction, turn the actor, start
 * the run action and send sync messages. Update, called each frame by the owning component, pushes
 * speed times direction plus gravity into the MOC trigger. Stop paths (stick release, death,
 * hidden fight UI, stop message) clear the input flag and stand the actor. A timed lock set by
 * StartLock lets joystick input only record a direction until its end time passes.
 */
using Framework;
using NS_Actor;
using NS_Player;
using UnityEngine;
namespace NS_Battle
{
    public class MoveCtrl
    {

        /// <summary>
        /// Single shared instance; it is created on first access to Instance and never replaced.
        /// </summary>
        private static MoveCtrl ms_instance;
        public static MoveCtrl Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new MoveCtrl();
                }
                return ms_instance;
            }
        }

        /// <summary>
        /// Applied as a fixed downward step each frame, not as an accumulated velocity: at a delta
        /// of 0.02 the step is 20 * 0.02 = 0.4 units down.
        /// </summary>
        private float m_fGravity = 20.0f;

        private IActor m_actorOwner;

        private GameObject m_playerObj;

        private NS_SkillSys.SkillInputCtrl m_skillInputCtrl;

        /// <summary>
        /// Resolved lazily from the owner's skillCtrl when Init could not cache it; stays null if
        /// the owner's controller is not a SkillInputCtrl.
        /// </summary>
        public NS_SkillSys.SkillInputCtrl GetSkillCtrl
        {
            get
            {
                if (m_skillInputCtrl == null
                    && m_actorOwner != null
                    && m_actorOwner.skillCtrl != null)
                {
                    this.m_skillInputCtrl = m_actorOwner.skillCtrl as NS_SkillSys.SkillInputCtrl;
                }
                return this.m_skillInputCtrl;
            }
        }

        public MOCTrigger m_moc;

        public MOCTrigger GetMoc
        {
            get
            {
                return this.m_moc;
            }
        }

        private Vector3 m_curPos;

        /// <summary>
        /// Falls back to 5 units per second when no owner is bound, so UpdateMoveState still yields
        /// a finite step.
        /// </summary>
        private float CurSpeed
        {
            get
            {
                if(m_actorOwner != null)
                {
                    return this.m_actorOwner.CurSpeed;
                }
                return 5f;
            }
        }

        /// <summary>
        /// MoveLock always wins. Without an owner or a state controller, movement counts as
        /// allowed.
        /// </summary>
        public bool IsCanMove
        {
            get
            {
                if (MoveLock)
                {
                    return false;
                }
                if (m_actorOwner != null
                    && m_actorOwner.actorStateCtrl != null
                    && !m_actorOwner.actorStateCtrl.IsCanActiveMove())
                {
                    return false;
                }
                return true;
            }
        }

        public bool DirLock { get; set; }

        public bool MoveLock { get; set; }

        public bool SeabedMoveY { get; set; }

        /// <summary>
        /// Same shape as IsCanMove: DirLock first, then the owner's state controller; with no owner
        /// or state controller, turning is allowed.
        /// </summary>
        public bool IsCanChangeDir
        {
            get
            {
                if (this.DirLock)
                {
                    return false;
                }
                if(m_actorOwner != null && m_actorOwner.actorStateCtrl != null && !m_actorOwner.actorStateCtrl.IsStateCanActiveDir())
                {
                    return false;
                }
                return true;
            }
        }

        public void SetSeabedMoveY(bool value)
        {
            this.SeabedMoveY = value;
        }

        private bool m_bJiggleInput;

        public bool JiggleInput
        {
            get
            {
                return m_bJiggleInput;
            }
        }

        /// <summary>
        /// True only while the stick is held and the actor may either move or turn.
        /// </summary>
        public bool IsInReqPos
        {
            get
            {
                return this.JiggleInput && (this.IsCanMove || this.IsCanChangeDir);
            }
        }

        private Vector3 m_moveDir = Vector3.zero;

        private Vector3 m_curDir = Vector3.zero;

        /// <summary>
        /// Hides the last stored direction once input has stopped, so readers never see a stale
        /// heading.
        /// </summary>
        public Vector3 Dir
        {
            get
            {
                if (this.m_bJiggleInput)
                {
                    return this.m_moveDir;
                }
                return Vector3.zero;
            }
        }

        /// <summary>
        /// Turn rate loaded from global config in Init. ChangeDir and SeabedChangeDir use it as a
        /// lerp factor of AngleSpeed / 90 per second.
        /// </summary>
        private float m_angleSpeed;
        public float AngleSpeed
        {
            get
            {
                return this.m_angleSpeed;
            }
            set
            {
                m_angleSpeed = value;
            }
        }

        public Vector3 JiggleDir { get; set; }
        /// <summary>
        /// When true, gravity is skipped in UpdateMoveState and seabed input keeps its vertical
        /// axis; when false, vertical input is zeroed.
        /// </summary>
        private bool m_ymove = false;
        public bool yMove
        {
            get { return m_ymove; }
            set { m_ymove = value; }
        }

        /// <summary>
        /// Receives the position and direction messages on every accepted input and stick release,
        /// and holds the sync on/off flag and frequency.
        /// </summary>
        private MoveMsgSync MoveSyncCtrl = new MoveMsgSync();

        /// <summary>
        /// Nothing is moved when movement is blocked or no MOC trigger is bound, so gravity is not
        /// applied in those frames either.
        /// </summary>
        public void Update(float detla)
        {
            if(!IsCanMove || this.GetMoc == null)
            {
                return;
            }
            UpdateMoveState(Time.deltaTime);
        }

        /// <summary>
        /// The owner must be non-null because its members are read at once. Calling Init again
        /// rebinds everything to the new owner, and AddEvent's flag keeps messenger listeners from
        /// being added twice.
        /// </summary>
        public void Init( IActor owner )
        {
            m_moc = owner.mocTrigger;
            this.m_actorOwner = owner;
            this.m_playerObj = m_actorOwner.actorObjectData.ModelRootGo;
            this.m_skillInputCtrl = owner.skillCtrl as NS_SkillSys.SkillInputCtrl;
            MoveLock = false;
            DirLock = false;
            m_bJiggleInput = false;
            SeabedMoveY = false;
            AddEvent();

            // Global config entry 292 supplies the turn rate used by the direction lerp.
            AngleSpeed = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(292).GlobalValue;
        }

        public void DeInit()
        {
            RemoveEvent();
        }
        

        private bool EventRegisterFlag { get; set; }
        /// <summary>
        /// The flag guards the messenger listeners. The joystick delegates are removed before they
        /// are added, so they never end up attached twice even across repeated calls.
        /// </summary>
        private void AddEvent()
        {
            if (EventRegisterFlag == false)
            {
                Messenger.AddListener<IPlayer>("MSG_PLAYER_DEATH", OnDeathDespose);
                Messenger.AddListener<IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", OnEffectRevive);
                Messenger.AddListener<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", OnHideFightUI);
                Messenger.AddListener("MSG_STOP_JIGGLE_CONTROL_MOVE_EVENT", OnStopMove);
                JiggleControl.On_JoystickMove -= OnJoystickMove;
                JiggleControl.On_JoystickMove += OnJoystickMove;

                JiggleControl.On_JoystickMoveEnd -= OnJoystickMoveEnd;
                JiggleControl.On_JoystickMoveEnd += OnJoystickMoveEnd;
                EventRegisterFlag = true;
            }
        }
        /// <summary>
        /// Only the messenger listeners are detached here, and only if AddEvent registered them.
        /// </summary>
        private void RemoveEvent()
        {
            if (EventRegisterFlag)
            {
                Messenger.RemoveListener<IPlayer>("MSG_PLAYER_DEATH", OnDeathDespose);
                Messenger.RemoveListener<IActor, bool>("MSG_PLAYER_BUFF_EFFECTREVIVE", OnEffectRevive);
                Messenger.RemoveListener<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", OnHideFightUI);
                Messenger.RemoveListener("MSG_STOP_JIGGLE_CONTROL_MOVE_EVENT", OnStopMove);

                EventRegisterFlag = false;
            }
        }

        private void OnStopMove()
        {
            StopMove(true);
        }

        /// <summary>
        /// Matched by reference against the bound owner; deaths of other players are ignored.
        /// </summary>
        private void OnDeathDespose(IActor dier)
        {
            if (dier == this.m_actorOwner)
            {
                OnStopMove();
            }
        }

        /// <summary>
        /// When state is true, movement stops and a 999-second lock is set, which also keeps
        /// StopMove from standing the actor. When state is false, the lock is lifted at once.
        /// </summary>
        private void OnEffectRevive(IActor reviveActor, bool state)
        {
            if (reviveActor == this.m_actorOwner)
            {
                if (state)
                {
                    OnStopMove();
                    StartLock(999f);
                }
                else
                {
                    ClearLock();
                }
            }
        }

        /// <summary>
        /// Step = speed * delta * direction, then gravity. Example: speed 5, delta 0.02 and
        /// direction (1,0,0) give (0.1,0,0), and with yMove off y becomes -0.4. Gravity is applied
        /// even without input, so an idle actor keeps being pushed down.
        /// </summary>
        private void UpdateMoveState(float detla)
        {
            if (m_bJiggleInput)
            {
                m_curPos = CurSpeed * detla * m_moveDir;
            }
            else
            {
                m_curPos = Vector3.zero;
            }

            if (!m_ymove)
            {
                m_curPos.y += -m_fGravity * detla;
            }
                    
            if (GetMoc != null)
            {
                GetMoc.AddDetaPos(m_curPos);
                GetMoc.UpdatePos_Controller();
            }
        }

        /// <summary>
        /// Only hiding the fight UI stops movement; showing it again has no effect here.
        /// </summary>
        private void OnHideFightUI(bool bShow)
        {
            if (!bShow)
            {
                OnStopMove();
            }
        }

        /// <summary>
        /// Run is triggered only if movement is allowed, the skill controller has an actor, and the
        /// move skill passes the priority check. It is also skipped when a move skill is already
        /// current, so repeated joystick events do not restart the run.
        /// </summary>
        private void StartMoveAction()
        {
            if (!IsCanMove)
            {
                return;
            }
            if (this.GetSkillCtrl != null)
            {
                if (this.GetSkillCtrl.GetActor() != null)
                {
                    NS_SkillSys.SkillInfo moveID = m_actorOwner.GetMoveSkill();
                    if (this.GetSkillCtrl.IsCanCastByPriority(moveID) && !this.GetSkillCtrl.GetActor().skillCtrl.IsCurMoveSkill())
                    {
                        m_actorOwner.Run();
                    }
                }
            }
        }

        /// <summary>
        /// The input flag is always cleared. Stand is called only for a living owner that is not in
        /// the train-play state and not under a lock, so a locked actor keeps its current action.
        /// </summary>
        private void StopMove(bool bExcuteSkill = true)
        {
            m_bJiggleInput = false;
            if (bExcuteSkill && (this.GetSkillCtrl != null) && this.m_actorOwner != null && this.m_actorOwner.IsAlive() && !this.m_actorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eTrainPlay) && IsLock == false)
            {
                m_actorOwner.Stand();
            }
        }

        /// <summary>
        /// Any joystick motion first cancels seabed vertical mode through a Lua notification. A
        /// zero axis is otherwise ignored.
        /// </summary>
        private void OnJoystickMove( MovingJoystick move )
        {
            if(this.SeabedMoveY == true)
            {
                LuaNotifier.Instance.dispatchCmd("MSG_STOP_SEABED_MOVE_Y");
                SeabedMoveY = false;
            }

            if (move.joystickAxis != Vector2.zero)
            {
                if (ThirdPersonCameraHall.mainCamera != null)
                {
                    // Stick axes are turned into a world direction through the camera's
                    // camera-to-world matrix. Y is negated because Unity camera space looks down
                    // negative Z. The result is flattened to the ground plane and then adjusted by
                    // SeabedMoveCtrl.
                    Vector3 vecTemp = ThirdPersonCameraHall.mainCamera.cameraToWorldMatrix.MultiplyVector( new Vector3( move.joystickAxis.x, 0f, -move.joystickAxis.y ) );
                    vecTemp.y = 0f;
                    SeabedMoveCtrl.Instance.AdjustMoveDir(ref vecTemp);
                    JiggleDir = vecTemp;
                }
                else
                {
                    // Without a main camera, the raw stick axes map straight onto world X and Z.
                    JiggleDir = new Vector3(move.joystickAxis.x, 0f, move.joystickAxis.y);
                }

                // Set before the lock check, so JiggleInput becomes true even while a lock
                // discards the rest of this input.
                m_bJiggleInput = true;

                // IsInnerLock also clears a lock whose end time has passed, so the first input
                // after expiry goes through.
                if (IsLock && IsInnerLock( Time.time ))
                {
                    //如果锁定 则移动输入及行为被忽略
                    return;
                }

                ChangeDir(JiggleDir, false);

                this.StartMoveAction();

                //消息同步 先使用上次方向

                if (this.m_actorOwner != null)
                {
                    if (this.IsCanMove || this.IsCanChangeDir)
                    {
                        // Sends the direction stored by ChangeDir; if turning was refused, this is
                        // the direction from the previous accepted input.
                        MoveSyncCtrl.MoveMsg(this.m_actorOwner.GetPosition(),this.m_moveDir);
                    }
                }
                
            }
        }


        /// <summary>
        /// Bypasses DirLock and the state check, and snaps facing instantly instead of lerping.
        /// </summary>
        public void ForceDir(Vector3 tmpDir)
        {
            ChangeDir(tmpDir, true);
        }
        
        /// <summary>
        /// The non-short-circuit | only combines two bools here. Nothing happens without an owner.
        /// </summary>
        private void ChangeDir(Vector3 tmpDir, bool bForce = false)
        {
            if (this.IsCanChangeDir | bForce)
            {
                if (this.m_actorOwner != null)
                {
                    if (bForce)
                    {
                        m_curDir = tmpDir;
                    }
                    else
                    {
                        tmpDir.Normalize();
                        // The lerp factor is clamped to [0,1]. Example: AngleSpeed 900 and delta
                        // 0.02 give 900 / 90 * 0.02 = 0.2 of the way toward the target each call.
                        m_curDir = Vector3.Lerp(m_curDir, tmpDir, m_angleSpeed / 90.0F * Time.deltaTime);
                    }
                    // The move direction takes the target at once, while facing only approaches
                    // it; both are normalized before use.
                    m_moveDir = tmpDir;
                    m_moveDir.Normalize();
                    m_curDir.Normalize();
                    this.m_actorOwner.SetDir(m_curDir, false);
                }
            }
        }

        /// <summary>
        /// Clears the stored direction and stops. The end message carries the actor's current
        /// forward as the final heading.
        /// </summary>
        private void OnJoystickMoveEnd( MovingJoystick move )
        {
            JiggleDir = Vector3.zero;
            m_moveDir = Vector3.zero;
            this.StopMove(true);
            if (this.m_actorOwner != null && this.m_actorOwner.transForm != null)
            {
                if (this.MoveSyncCtrl != null && (this.IsCanMove || this.IsCanChangeDir))
                {
                    MoveSyncCtrl.MoveEnd(this.m_actorOwner.GetPosition(), this.m_actorOwner.transForm.forward);
                }
                
            }
        }

        /// <summary>
        /// Switches the sync object's needSetMsg flag.
        /// </summary>
        public void SetSrvMsgActive(bool bActive)
        {
            if(this.MoveSyncCtrl != null)
            {
                this.MoveSyncCtrl.needSetMsg = bActive;
            }
        }

        public bool GetSrvMsgActive()
        {
            if(this.MoveSyncCtrl != null)
            {
                return this.MoveSyncCtrl.needSetMsg;
            }
            return false;
        }

        public void SetSyncFrequency(float frequency)    //客户端同步频率
        {
            if (this.MoveSyncCtrl != null)
            {
                this.MoveSyncCtrl.SyncFrequency = frequency;
            }
        }

        /// <summary>
        /// Seabed variant of ChangeDir with no force option; facing is applied through
        /// SetDirLockYZ.
        /// </summary>
        private void SeabedChangeDir(Vector3 tmpDir)
        {
            if ( IsCanChangeDir &&  m_actorOwner != null)
            {
                tmpDir.Normalize();
                m_curDir = Vector3.Lerp(m_curDir, tmpDir, m_angleSpeed / 90.0f * Time.deltaTime);             
                m_moveDir = tmpDir;
                m_moveDir.Normalize();
                m_curDir.Normalize();
                this.m_actorOwner.SetDirLockYZ(m_curDir);
            }
        }

        /// <summary>
        /// Stick axes map to world X and Y (side-view plane) rather than X and Z. Each accepted
        /// input also raises the behaviour controller's move event before syncing.
        /// </summary>
        public void OnSeabedMove(MovingJoystick move)
        {
            if (this.SeabedMoveY == true)
            {
                LuaNotifier.Instance.dispatchCmd("MSG_STOP_SEABED_MOVE_Y");
                SeabedMoveY = false;
            }

            if (move.joystickAxis != Vector2.zero)
            {
                if (!m_ymove)
                {
                    // Vertical input is dropped unless yMove is on, so the actor only travels
                    // horizontally.
                    move.joystickAxis.y = 0;
                }
                JiggleDir = new Vector3(move.joystickAxis.x, move.joystickAxis.y, 0);
                SeabedChangeDir(JiggleDir);

                m_bJiggleInput = true;
                StartMoveAction();
                if (m_actorOwner != null)
                {
                    if (m_actorOwner.behaviourCtrl != null)
                    {
                        m_actorOwner.behaviourCtrl.Event(BehaviourEvent.eMove);
                    }
                }

                //消息同步 先使用上次方向

                if (this.m_actorOwner != null)
                {
                    if (this.IsCanMove || this.IsCanChangeDir)
                    {
                        MoveSyncCtrl.MoveMsg(this.m_actorOwner.GetPosition(), this.m_moveDir);
                    }
                }

            }
        }


        //Seabed寻路时的轨迹移动接口
        public void OnSeabedMoveByFindWay( float move_x, float move_y, float move_z)
        {
            // As in OnSeabedMove, the vertical component is discarded unless yMove is on. The path
            // direction is passed in as three separate components.
            if (!m_ymove)
            {
                move_y = 0;
            }
            JiggleDir = new Vector3( move_x, move_y, move_z );
            
            SeabedChangeDir(JiggleDir);
            
            // Marks input as active so UpdateMoveState moves along this direction on the next
            // frames.
            m_bJiggleInput = true;
            this.StartMoveAction();
            if (m_actorOwner != null)
            {
                if (m_actorOwner.behaviourCtrl != null)
                {
                    m_actorOwner.behaviourCtrl.Event(BehaviourEvent.eMove);
                }
            }
            //消息同步 先使用上次方向
            if (this.m_actorOwner != null)
            {
                if (this.IsCanMove || this.IsCanChangeDir)
                {
                    MoveSyncCtrl.MoveMsg(this.m_actorOwner.GetPosition(), this.m_moveDir);
                }
            }
            
        }

        /// <summary>
        /// Resets the facing to the actor's real forward so the next lerp starts from where the
        /// model actually points. The end message sends a zero direction.
        /// </summary>
        public void OnSeabedMoveEnd()
        {
            JiggleDir = Vector3.zero;
            m_moveDir = Vector3.zero;
            this.StopMove(true);
            if (m_actorOwner != null && m_actorOwner.transForm != null)
            {
                m_curDir = this.m_actorOwner.transForm.forward;
                m_curDir.Normalize();
                if (this.MoveSyncCtrl != null)
                {
                    MoveSyncCtrl.MoveEnd(m_actorOwner.GetPosition(), Vector3.zero);
                }
            }
        }

        public void BeastMoveMsgSync()
        {
        }

        public void BeastMoveEndMsgSync()
        {
        }

        /// <summary>
        /// -1 means no lock; otherwise it holds the Time.time at which the lock ends.
        /// </summary>
        private float _mEndLockTimer = -1f;
        /// <summary>
        /// A negative duration is treated as endless by using float.MaxValue. Example:
        /// StartLock(999) at Time.time 10 ends at 1009.
        /// </summary>
        public void StartLock(float lockTimer)
        {
            m_IsLock = true;
            if (lockTimer < 0)
            {
                lockTimer = float.MaxValue;
            }
            _mEndLockTimer = Time.time + lockTimer;
        }

        public void ClearLock()
        {
            m_IsLock = false;
            _mEndLockTimer = -1f;
        }


        /// <summary>
        /// The lock expires lazily: it is cleared only when this is called with a time at or past
        /// the end time.
        /// </summary>
        public bool IsInnerLock(float nowTimer)
        {
            if (!IsLock)
            {
                return false;
            }
            if (nowTimer >= _mEndLockTimer)
            {
                ClearLock();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set by StartLock and cleared by ClearLock or an expired IsInnerLock check.
        /// </summary>
        private bool m_IsLock = false;
        public bool IsLock { get { return m_IsLock; } }
    }
}
