/*
 * Turns keyboard keys and touch or mouse drags on an on-screen stick into direction events for
 * static subscribers, and posts begin and stop move messages through LuaNotifier. Update polls the
 * keyboard every frame. A press starts the UpdatejiggleBtnPos coroutine, which measures the
 * pointer's offset from the press point each frame until release or a break, then hands off to
 * MoveOver to reset the stick. A static parent position is captured once and restored on enable
 * and at the end of every drag. Update also handles several Alt key combinations that toggle UI
 * cameras and a cutscene camera.
 */
using DataCenter = NS_DataCenter.DataCenter;
using GameKernel = Framework.GameKernel;
using IActor = NS_Actor.IActor;
using SkillInfo = NS_SkillSys.SkillInfo;
using SkillInputCtrl = NS_SkillSys.SkillInputCtrl;
using System.Collections;
using UnityEngine;

public class MovingJoystick
{
    /// <summary>
    /// Gives the angle of joystickAxis measured from the +y axis toward +x, because x is passed as
    /// the first Atan2 argument; axis (1,0) gives 90 degrees, (0,1) gives 0, and results span -180
    /// to 180.
    /// </summary>
    public float Axis2Angle(bool inDegree = true)
    {
        float radian = Mathf.Atan2(joystickAxis.x, joystickAxis.y);
        if (inDegree)
        {
            // 57.29578 is 180/π, which converts radians to degrees.
            return radian * 57.29578f;
        }
        else
        {
            return radian;
        }
    }

    public string joystickName;
    public Vector2 joystickAxis;
    public Vector2 joystickValue;
}

public class JiggleControl : MonoBehaviour
{
    /// <summary>
    /// Eight 45-degree sectors counted counterclockwise from Right, with None as zero, so a sector
    /// index from ComputeJoystickAnchor is offset by one.
    /// </summary>
    private enum DynamicArea
    {
        None,
        Right,
        TopRight,
        Top,
        TopLeft,
        Left,
        BottomLeft,
        Bottom,
        BottomRight
    }

    public delegate void JoystickMoveHandler(MovingJoystick move);

    public delegate void JoystickMoveEndHandler(MovingJoystick move);

    public delegate void JoystickShowHandler(bool bShow);

    /// <summary>
    /// Set in Start, so it points at the most recently started instance.
    /// </summary>
    public static JiggleControl Instance = null;

    private GameObject objJoyStick = null;
    private UIWidget widgetJoyStick = null;
    private UIPanel uiPanel = null;
    private UICamera mUICamera;
    /// <summary>
    /// Pointer position at the start of a drag; the loop measures offsets against it and does not
    /// update it mid-drag.
    /// </summary>
    private Vector2 m_Oldmouse = new Vector2();

    /// <summary>
    /// Reused for every touch drag event, so subscribers receive the same object each frame.
    /// </summary>
    private MovingJoystick m_move = new MovingJoystick();

    public float ZoneRadiusPrecent = 0.5f;

    private int curFingerId = -1;

    /// <summary>
    /// Static, so every instance shares the parent position captured by the first Start; OnEnable
    /// and MoveOver put the parent back there.
    /// </summary>
    private static Vector3 m_OldPostion = new Vector3();
    private static bool m_bHasPostion = false;

    //记录屏幕点击的结果
    private static ClickResult currClickRet = ClickResult.NOTHING;

    private bool m_bMoving = false;
    /// <summary>
    /// Set by StopJiggle to end the drag loop; MoveOver reads it so the end event is not fired a
    /// second time.
    /// </summary>
    private bool m_bMoveBreak = false;
    private GameObject objMoveBoxCollider;

    /// <summary>
    /// Clamp radius in screen pixels, about 47.96, matching the 2300 squared-length threshold in
    /// the drag loop.
    /// </summary>
    private float m_fSqrtValue = Mathf.Sqrt(2300f);

    /// <summary>
    /// Static, so subscriptions are shared by all instances.
    /// </summary>
    public static event JiggleControl.JoystickMoveHandler On_JoystickMove;

    public static event JiggleControl.JoystickMoveEndHandler On_JoystickMoveEnd;

    public static event JiggleControl.JoystickShowHandler On_JoystickShow;

    public bool CheckIsMoving()
    {
        return m_bMoving;
    }

    /// <summary>
    /// Restores the saved parent position when one exists and recenters the knob, so a stick
    /// disabled mid-drag comes back at rest; on the first enable Start has not run yet, so the
    /// saved position is used only if another instance already captured it.
    /// </summary>
    void OnEnable()
    {
        if(m_bHasPostion)
        {
            this.gameObject.transform.parent.localPosition = m_OldPostion;
        }

        Vector3 vPos = this.gameObject.transform.localPosition;
        vPos.x = 0.0f;
        vPos.y = 0.0f;

        this.gameObject.transform.localPosition = vPos;
        m_bMoving = false;

        Hide();        
    }

    /// <summary>
    /// Finishes an active drag so subscribers and Lua see a stop even when the object is turned off
    /// mid-drag.
    /// </summary>
    void OnDisable()
    {
        if (m_bMoving && objJoyStick != null)
        {
            MoveOver();
        }
    }

    /// <summary>
    /// Caches the parent as the stick background, the scene object named boxcollider, and the
    /// parent UICamera; MoveBG and MoveOver use objMoveBoxCollider directly and expect it to have
    /// been found.
    /// </summary>
    private void Start()
    {
        Instance = this;

        if (UISys.Instance != null)
        {
            UISys.Instance.m_UICameraComp.autoHideCursor = false;
        }

        if (this.gameObject.transform.parent != null)
        {
            // Only the first capture counts, so later instances keep the original resting
            // position.
            if(!m_bHasPostion)
            {
                m_OldPostion = this.gameObject.transform.parent.localPosition;
                m_bHasPostion = true;
            }

            objJoyStick = this.gameObject.transform.parent.gameObject;
            widgetJoyStick = objJoyStick.GetComponent<UIWidget>();
        }
        objMoveBoxCollider = GameObject.Find("boxcollider");

        mUICamera = NGUITools.FindInParents<UICamera>(this.gameObject);
        Hide();
    }

    private bool _keyMovine = false;
    IActor _hero = null;
    DataCenter _dataCenter = null;
    SkillInputCtrl _skillController = null;

    private GameObject _movieCamera = null;

    private GameObject uiCamera = null;

    /// <summary>
    /// Each held key adds ±1 on one axis, so W+D gives an unnormalised (1,1), and W+S cancels to
    /// y=0 while still counting as a key press.
    /// </summary>
    private void Update()
    {
        bool anyKey = false;
        Vector2 moveAxis = Vector2.zero;
        if (Input.GetKey(KeyCode.W))
        {
            anyKey = true;
            moveAxis.y += 1;
        }
        if (Input.GetKey(KeyCode.S))
        {
            anyKey = true;
            moveAxis.y -= 1;
        }
        if (Input.GetKey(KeyCode.A))
        {
            anyKey = true;
            moveAxis.x -= 1;
        }
        if (Input.GetKey(KeyCode.D))
        {
            anyKey = true;
            moveAxis.x += 1;
        }

        // Keyboard handling runs only while something subscribes to the move event; _tmp carries
        // the axis to both the move and end handlers.
        if (On_JoystickMove != null)
        {
            _tmp.joystickName = this.gameObject.name;
            _tmp.joystickAxis = moveAxis;
            if (anyKey)
            {
                _dataCenter = GameKernel.GetDataCenter();
                if (_dataCenter == null)
                    return;
                _hero = _dataCenter.GetHero();
                // Returning here also skips the skill lookup and debug key handling below for this
                // frame whenever the hero is missing or under eSkillMoveLock.
                if (_hero == null || _hero.actorStateCtrl == null ||
                    _hero.actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eSkillMoveLock))
                    return;

                //这里最好抽象下输入层。抽象操作，而不是抽象Joystick摇杆
                if (!_keyMovine)
                {
                    // The begin message goes out only on the first frame of a run of key presses,
                    // tracked by _keyMovine.
                    LuaNotifier.Instance.dispatchCmd("MSG_JIGGLE_BEGIN_MOVE");
                }

                _keyMovine = true;
                On_JoystickMove(_tmp);
            }
            else
            {
                // The end event and stop message fire once, on the first frame with no movement
                // key after a key-driven move.
                if (_keyMovine)
                {
                    _keyMovine = false;
                    if (On_JoystickMoveEnd != null)
                    {
                        On_JoystickMoveEnd(_tmp);
                    }
                    LuaNotifier.Instance.dispatchCmd("MSG_JIGGLE_STOP_MOVE");
                }
            }
        }

        GetSkillController();
        // These checks use GetKey, so the action repeats on every frame the combination is held.
        if(Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.H)) // gm显示、隐藏界面。
        {
            UISys.Instance.HideUICameraAll();
        }
        if(Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.V))
        {
            UISys.Instance.ShowUICameraAll();
        }
        if(Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.N)) // 过场相机
        {
            // The cutscene camera is looked up by name once and cached; Alt+N hides it and Alt+M
            // shows it.
            if(_movieCamera == null)
            {
                _movieCamera = GameObject.Find("scenario_movies_camera(Clone)");
            }
            if(_movieCamera != null)
            {
                _movieCamera.SetActive(false);
            }
        }
        if(Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.M))
        {
            if(_movieCamera == null)
            {
                _movieCamera = GameObject.Find("scenario_movies_camera(Clone)");
            }
            if(_movieCamera != null)
            {
                _movieCamera.SetActive(true);
            }
        }

        if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.C))
        {
            // Calls the Lua function with true on every frame that Shift+Alt+C are held.
            var mainState = LuaClient.GetMainState();
            mainState.Call<bool>("client_gm.highdist", true);
        }
    }

    void OnDestroy()
    {
        // Only non-release builds send the closing end event and stop message for a key move still
        // active at destruction.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            if (_keyMovine)
            {
                _keyMovine = false;
                if (On_JoystickMoveEnd != null)
                {
                    On_JoystickMoveEnd(_tmp);
                }
                LuaNotifier.Instance.dispatchCmd("MSG_JIGGLE_STOP_MOVE");
            }
        }
    }
    /// <summary>
    /// Lazily caches the data center and hero, then refreshes the skill controller on each call; it
    /// stays null when the hero's skill controller is not a SkillInputCtrl.
    /// </summary>
    private void GetSkillController()
    {
        if(_dataCenter == null)
        {
            _dataCenter = GameKernel.GetDataCenter();
        }
        if(_hero == null && _dataCenter != null)
        {
            _hero = _dataCenter.GetHero();
        }
        if(_hero != null)
        {
            _skillController = _hero.skillCtrl as SkillInputCtrl;
        }
    }

    /// <summary>
    /// Accepts slots 1 to 5. The UI slot maps to a skill ID, with -1 meaning no skill, and the
    /// skill is sent to the skill system only when it exists and is not in cooldown.
    /// </summary>
    private void CastSkillByKey(int keyIndex)
    {
        if (keyIndex < 1 || keyIndex > 5)
            return;

        if (_skillController != null && _hero != null)
        {
            var idx = _skillController.GetUISkillByIndex(keyIndex);
            Debug.Log(idx);
            if (idx != -1)
            {
                SkillInfo sif = _hero.skillCtrl.GetSkillInCtrlByID((uint)idx, false);
                if (GameKernel.GetSkillSys() != null && sif != null && !sif.IsInCD())
                {
                    GameKernel.GetSkillSys().InputSkillFromUI(_hero, (uint)idx);
                }
            }
        }
    }

    private void OnClickScreen(ClickResult ret)
    {
        // Stored statically and read by the drag coroutine, where an NPC result cancels the drag;
        // it is also sent with the begin and stop messages.
        currClickRet = ret;
    }

    private void OnStopMove()
    {
        StopJiggle();
    }

    /// <summary>
    /// The bPress argument is ignored; any call while idle starts a drag that also moves the
    /// background to the press point.
    /// </summary>
    public void ProcessPress(bool bPress)
    {
        if (!m_bMoving)
        {
            OnPressJiggle(true);
        }
    }
    /// <summary>
    /// Clearing m_bMoving ends the drag loop on its next pass, which then runs MoveOver.
    /// </summary>
    public void ProcessUnPress()
    {
        m_bMoving = false;
        m_bMoveBreak = false;
    }

    /// <summary>
    /// Fires the end event right away if a drag is active; the coroutine then leaves its loop, and
    /// MoveOver skips a second end event because m_bMoveBreak is set.
    /// </summary>
    public void StopJiggle()
    {
        m_bMoveBreak = true;
        if (On_JoystickMoveEnd != null && m_bMoving)
        {
            On_JoystickMoveEnd(m_move);
        }
    }

    /// <summary>
    /// Guarded by m_bMoving so only one drag coroutine is started from here at a time.
    /// </summary>
    void OnPressJiggle(bool bMoveBG = false)
    {
        if (!m_bMoving)
        {
            m_bMoving = true;
            m_bMoveBreak = false;
            curFingerId = GetCurFingerID();
            StartCoroutine(UpdatejiggleBtnPos(curFingerId, bMoveBG));
        }
    }

    /// <summary>
    /// Starts a drag from the first touch within 200 pixels of the knob's screen position, after a
    /// two-frame wait; the knob position is scaled by ThirdPersonCameraHall.GetRatio before it is
    /// compared with raw touch coordinates.
    /// </summary>
    void CheckJiggleHover()
    {
        if (Input.touchCount > 0)
        {
            int fingerId = -1;
            if (mUICamera == null)
            {
                mUICamera = NGUITools.FindInParents<UICamera>(this.gameObject);
                if (mUICamera == null)
                {
                    return;
                }
            }

            Vector3 curPos = mUICamera.cachedCamera.WorldToScreenPoint(this.gameObject.transform.position);
            curPos *= ThirdPersonCameraHall.GetRatio();
            curPos.z = 0f;
            Vector3 touchPos = new Vector3();
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch curTouch = Input.GetTouch(i);
                touchPos.x = curTouch.position.x;
                touchPos.y = curTouch.position.y;
                touchPos.z = 0f;

                if (Vector3.Distance(touchPos, curPos) < 200f)
                {
                    fingerId = curTouch.fingerId;
                    break;
                }
            }

            //触发条件
            if (fingerId > -1 && !m_bMoving)
            {
                // Set before the delayed start so later calls do not launch a second coroutine
                // during the wait.
                m_bMoving = true;
                StartCoroutine(WaitForUpdatejiggleBtnPos(fingerId));
            }
        }
    }

    /// <summary>
    /// Returns UICamera.currentTouchID when any touch is present, else -1; the loop assigns the
    /// same value on each pass.
    /// </summary>
    int GetCurFingerID()
    {
        int fingerId = -1;
        if (Input.touchCount > 0)
        {
            foreach (Touch touch in Input.touches)
            {
                fingerId = UICamera.currentTouchID;
            }
        }
        return fingerId;
    }

    /// <summary>
    /// Reports -1 whenever no drag is active, and clears the stored ID as a side effect.
    /// </summary>
    public int GetJiggleCurFingerID()
    {
        if(!m_bMoving)
        {
            curFingerId = -1;
        }

        return curFingerId;
    }

    /// <summary>
    /// Starts from the mouse position and overwrites it with the touch whose fingerId matches; it
    /// returns true on every path.
    /// </summary>
    bool GetjigglePot(int iFingerId, ref Vector2 mousePosition)
    {
        bool ret = false;
        mousePosition.x = Input.mousePosition.x;
        mousePosition.y = Input.mousePosition.y;
        ret = true;

        if (iFingerId > -1)
        {
            foreach (Touch t in Input.touches)
            {
                if (t.fingerId == iFingerId)
                {
                    mousePosition = t.position;
                    ret = true;
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Only dims the background to 0.8 alpha and notifies show handlers with false; the stick stays
    /// on screen.
    /// </summary>
    void Hide()
    {
        if (On_JoystickShow != null)
        {
            On_JoystickShow(false);
        }

        if (widgetJoyStick != null)
        {
            widgetJoyStick.alpha = 0.8f;            
        }
    }

    /// <summary>
    /// Moves the background widget to the press point by converting screen to world through the UI
    /// camera, recenters the knob and collider, raises alpha to full, and posts the begin message
    /// with the last click result.
    /// </summary>
    private void MoveBG(ref Vector2 mousePosition)
    {
        if (widgetJoyStick != null)
        {
            Vector3 curPos = new Vector3(mousePosition.x, mousePosition.y);

            if (mUICamera == null)
            {
                mUICamera = NGUITools.FindInParents<UICamera>(this.gameObject);
                if (mUICamera == null)
                {
                    return;
                }
            }

            Vector3 worldPos = mUICamera.cachedCamera.ScreenToWorldPoint(curPos);

            widgetJoyStick.transform.position = worldPos;

            Vector3 vPos = this.gameObject.transform.localPosition;
            vPos.x = 0.0f;
            vPos.y = 0.0f;

            this.gameObject.transform.localPosition = vPos;
            objMoveBoxCollider.transform.localPosition = vPos;

            if (widgetJoyStick != null)
            {
                widgetJoyStick.alpha = 1.0f;
            }

            LuaNotifier.Instance.dispatchCmd<uint>("MSG_JIGGLE_BEGIN_MOVE", (uint)currClickRet);
        }
    }
    /// <summary>
    /// Waits one frame before reading currClickRet. With an NPC click it clears the flags and ends
    /// without MoveOver, so no stop message is sent.
    /// </summary>
    IEnumerator UpdatejiggleBtnPos(int iFingerId, bool bMoveGB)
    {
        yield return null;

        //如果当前行走点击了NPC，现在无论哪种点击方式都将行走停止
        if (currClickRet == ClickResult.NPC)
        {
            m_bMoving = false;
            m_bMoveBreak = false;
            yield return null;
        }
        else
        {
            Vector2 mousePosition = new Vector2();
            m_move.joystickName = this.gameObject.name;
            m_move.joystickAxis = new Vector2(0, 0);

            Vector3 OldPosition = this.gameObject.transform.position;

            if (GetjigglePot(iFingerId, ref mousePosition))
            {
                // After MoveBG the knob has moved with the background, so its resting position is
                // read again.
                if (bMoveGB)
                {
                    MoveBG(ref mousePosition);
                    OldPosition = this.gameObject.transform.position;
                }
                m_Oldmouse.x = mousePosition.x;
                m_Oldmouse.y = mousePosition.y;

                Vector2 move = new Vector2();
                Vector2 curAxis = new Vector2(0f, 0f);

                //当前位置与 （屏幕大小*1和0.5中）最小的值对比  ，得到一个可以认为摇杆已经最多位移的距离 。之前是偷工取巧；

                float Ratedrift = 0.004f;//更改位移比率  注意这是相对derection最大为1）的不超过（控制范围）为前提的比率
                 
                // Another frame passes before the first offset is measured.
                yield return null;

                // Leaves the loop when ProcessUnPress clears m_bMoving, when StopJiggle sets
                // m_bMoveBreak, or when mouse button 0 is no longer held.
                while ( m_bMoving && !m_bMoveBreak )
                {
                    if (!GetjigglePot(iFingerId, ref mousePosition))
                    {
                        break;
                    }
                    //计算一帧的偏移量
                    move.x = mousePosition.x - m_Oldmouse.x;
                    move.y = mousePosition.y - m_Oldmouse.y;
                    
                    //计算方向并矫正摇杆可移动范围
                    float net = move.SqrMagnitude();
                    // Offsets with a squared length under 2300 move the knob by their raw value,
                    // and larger ones are clamped to radius m_fSqrtValue. For an offset of (30,40)
                    // the squared length is 2500, so the direction (0.6,0.8) scales to about
                    // (28.8,38.4) pixels, and with Ratedrift 0.004 the knob shifts about
                    // (0.115,0.154) world units.
                    if (net < 2300.0f)
                    {
                        curAxis.x = move.x;
                        curAxis.y = move.y;

                        move.Normalize();
                    }
                    else
                    {
                        move.Normalize();
                        curAxis.x = move.x * m_fSqrtValue ;
                        curAxis.y = move.y * m_fSqrtValue ;
                    }
                    //更改摇杆位置
                    this.gameObject.transform.position = new Vector3(OldPosition.x + (curAxis.x * Ratedrift), OldPosition.y + (curAxis.y * Ratedrift) ,this.gameObject.transform.position.z);

                    FreshJiggleColliderPos();
                    // Subscribers get only the unit direction, not its length; a zero offset stays
                    // a zero vector.
                    m_move.joystickAxis = move;
                    if (On_JoystickMove != null)
                    {
                        On_JoystickMove(m_move);
                    }
                    if (!Input.GetMouseButton(0))
                    {
                        break;
                    }
                    yield return null;
                }
            }

            // Reached whenever the loop ends, by any of its exits.
            MoveOver();
        }
    }

    /// <summary>
    /// Resets the parent, knob and collider to rest, fires the end event unless StopJiggle already
    /// did, posts the stop message with the click result, then clears the break flag and dims the
    /// stick.
    /// </summary>
    void MoveOver()
    {
        {
            this.gameObject.transform.parent.localPosition = m_OldPostion;

            Vector3 vPos = this.gameObject.transform.localPosition;
            vPos.x = 0.0f;
            vPos.y = 0.0f;

            this.gameObject.transform.localPosition = vPos;
            objMoveBoxCollider.transform.localPosition = vPos;
        }

        m_bMoving = false;

        if (On_JoystickMoveEnd != null && !m_bMoveBreak)
        {
            On_JoystickMoveEnd(m_move);
        }
        LuaNotifier.Instance.dispatchCmd<uint>("MSG_JIGGLE_STOP_MOVE", (uint)currClickRet);

        m_bMoveBreak = false;
        Hide();
    }

    /// <summary>
    /// Two frames pass before the drag coroutine starts with background moving enabled.
    /// </summary>
    private IEnumerator WaitForUpdatejiggleBtnPos(int iFingerId)
    {
        yield return null;
        yield return null;

        StartCoroutine(UpdatejiggleBtnPos(iFingerId, true));
    }
    #region 动态调整摇杆起始坐标

    /// <summary>
    /// Converts the direction to an angle from 0 to 360 counterclockwise from +x, then offsets it
    /// by 22.5 degrees so each sector is centered on its axis. For (0,1) the angle is 90, and
    /// (90+22.5)/45 floors to 2, giving Top. For (1,-0.1) the angle is about 354.3, which floors to
    /// 8, wraps to 0 and gives Right.
    /// </summary>
    private DynamicArea ComputeJoystickAnchor(Vector2 anchor)
    {
        float angle = Vector2.Angle(anchor, Vector2.right);
        if (anchor.y < 0f)
            angle = 360.0f - angle;
        return (DynamicArea)((Mathf.FloorToInt((angle + 45.0f / 2) / 45) % 8) + 1);
    }
    /// <summary>
    /// Places the collider under the current pointer. The screen position becomes a clamped 0 to 1
    /// viewport fraction, then a world position through the camera found at uiroot_wl/Camera, with
    /// z held at 0 through the Vector2 conversions.
    /// </summary>
    public void FreshJiggleColliderPos()
    {
        if (objMoveBoxCollider != null)
        {
            Vector2 Pos = new Vector2();
            if (GetjigglePot(curFingerId, ref Pos))
            {
                if (uiCamera == null)
                {
                    uiCamera = GameObject.Find("uiroot_wl/Camera");
                }

                Pos.x = Mathf.Clamp01(Pos.x / Screen.width);
                Pos.y = Mathf.Clamp01(Pos.y / Screen.height);
                Pos = uiCamera.GetComponent<Camera>().ViewportToWorldPoint(Pos);


                objMoveBoxCollider.transform.position = Pos;
            }
        }
    }
    #endregion
    /// <summary>
    /// Scratch object for keyboard move events, separate from m_move, which drags use.
    /// </summary>
    MovingJoystick _tmp = new MovingJoystick();
}
