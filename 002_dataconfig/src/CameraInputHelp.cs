/*
 * Turns mouse or touch input into camera gestures each frame: a one-finger or mouse drag, a pinch
 * or scroll-wheel zoom, and the end of each. These are reported through the public Action fields
 * and Lua notifications. Update calls CheckInput, which fills a pooled CameraInputInfo for this
 * frame. Update then compares it with the previous frame's info to decide which callback fires.
 * Presses that begin over UI are ignored. A finger that lands on the joystick background or on an
 * object tagged "CoexistWithCamera" is claimed as the joystick finger and left out of gestures.
 * JiggleControl joystick events, subscribed in OnEnable, toggle isMoveByJoystick and
 * isNeedMoveToBack.
 */
using UnityEngine;
using Utility;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Snapshot of one frame's input. paramLeft and paramRight are indices for Input.GetTouch, not
/// finger ids, and -1 means absent. Init restores these defaults before the object goes back to the
/// pool.
/// </summary>
public class CameraInputInfo
{
    public FingerState fingerState;
    public float paramX;
    public float paramY;
    public int paramLeft = -1;
    public int paramRight = -1;
    public float paramDelta;
    public Vector2 postion = Vector2.zero;
    public int fingerID = -1;

    public void Init()
    {
        fingerState = FingerState.NONE;
        paramX = 0;
        paramY = 0;
        paramLeft = -1;
        paramRight = -1;
        paramDelta = 0;
        postion = Vector2.zero;
        fingerID = -1;
    }
}

//游戏中操作相机的功能的输入类
[RequireComponent(typeof(Camera))]
public class CameraInputHelp : MonoBehaviour
{
    public bool isCheckMouseOverUI = true;//点击时是否检查点中UI取消操作相机
    /// <summary>
    /// Both thresholds are overwritten in OnEnable, so inspector values for them do not survive
    /// enabling.
    /// </summary>
    public float minZoomDelta = 0.8f;
    public float minSingleDelta = 2f;
    public bool isNeedMoveToBack = true;

    Vector2 oldLeftPos = Vector2.zero;
    Vector2 oldRightPos = Vector2.zero;

    /// <summary>
    /// The previous frame's snapshot. Update compares against it, then usually resets it and
    /// returns it to the pool when it is replaced.
    /// </summary>
    CameraInputInfo lastInputInfo = new CameraInputInfo();
    ZoomTouchState zoomState;
    ZoomTouchState lastZoomState;
    bool isFirstMove = true;
    /// <summary>
    /// Finger id claimed by the joystick; -1 when no finger is claimed.
    /// </summary>
    int jiggleFingerId = -1;
    /// <summary>
    /// On mobile, the finger id currently driving a single drag. If a different finger shows up,
    /// the drag is finished.
    /// </summary>
    int lastFingerID = -1;
    Utility.ObjectPoolArray<CameraInputInfo> cameraInputBuilder = new Utility.ObjectPoolArray<CameraInputInfo>(3);
    /// <summary>
    /// Marks finger ids already examined, so the joystick-claim test runs once per touch. The entry
    /// is removed when the touch ends or is cancelled.
    /// </summary>
    System.Collections.Generic.Dictionary<int, bool> beFingerFirstMove = new System.Collections.Generic.Dictionary<int, bool>();
    bool isMoveByJoystick;

    public System.Action<float, float, Vector2> singleMove; //相机单指旋转移动  
    public System.Action<float, ZoomTouchState> zoomMove;  //相机缩放移动
    public System.Action<ZoomTouchState, ZoomTouchState> zoomMoveFinish;
    public System.Action<float, float> slideMoveFinish;
    public System.Action joystickMoveWithOutControllingCamera;
    public System.Action joystickMoveEnd;
    public bool isControllingCamera;
    public bool isFirstPressOverUi;
    public bool interruptCameraInput;

    JiggleControl jiggleControl;

    bool isMoveFromUI;
    bool isSingleMove;
    string currOverUIName;
    string currObjTag;

    void OnEnable()
    {
        JiggleControl.On_JoystickMove += new JiggleControl.JoystickMoveHandler(OnJoystickMove);
        JiggleControl.On_JoystickMoveEnd += new JiggleControl.JoystickMoveEndHandler(OnJoystickMoveEnd);

        // minZoomDelta 0 means any nonzero pinch or scroll delta counts as a zoom.
        minZoomDelta = 0;
        minSingleDelta = 0.2f;
    }

    void OnDisable()
    {
        JiggleControl.On_JoystickMove -= OnJoystickMove;
        JiggleControl.On_JoystickMoveEnd -= OnJoystickMoveEnd;
    }

    void OnJoystickMove(MovingJoystick move)
    {
        // A joystick y below -0.7, or exactly 0, clears isNeedMoveToBack; any other y sets it.
        if (move.joystickAxis.y < -0.7f || move.joystickAxis.y == 0)
        {
            isNeedMoveToBack = false;
        }
        else
        {
            isNeedMoveToBack = true;
        }

        isMoveByJoystick = true;
    }

    void OnJoystickMoveEnd(MovingJoystick move)
    {
        isMoveByJoystick = false;
        if (joystickMoveEnd != null)
        {
            joystickMoveEnd();
        }
    }

    public void Update()
    {
        // Skips frames with no elapsed time, so no gesture or end event is produced while time is
        // stopped.
        if (Time.deltaTime < float.Epsilon)
        {
            return;
        }

        CameraInputInfo result = CheckInput();

        // zoomState is rebuilt each frame, and lastZoomState keeps last frame's value so the end
        // of a zoom can be detected. CheckInput runs before this reset, so during CheckInput
        // zoomState still holds the previous frame's state.
        lastZoomState = zoomState;
        zoomState = ZoomTouchState.NONE;
        if (result.fingerState == FingerState.MULTI)
        {
            if (Mathf.Abs(result.paramDelta) > minZoomDelta)
            {
                // A positive delta (fingers spreading, or a positive wheel axis) gives OutZoom; a
                // negative delta gives InZoom.
                zoomState = result.paramDelta > 0 ? ZoomTouchState.OutZoom : ZoomTouchState.InZoom;
            }

            if (zoomMove != null && zoomState != ZoomTouchState.NONE)
            {
                zoomMove(result.paramDelta, zoomState);
            }

            lastInputInfo = result;
            return;
        }
        else if (lastInputInfo.fingerState == FingerState.MULTI && result.fingerState == FingerState.NONE)
        {
            if (lastZoomState != ZoomTouchState.NONE && zoomState == ZoomTouchState.NONE)
            {
                if (zoomMoveFinish != null) zoomMoveFinish(lastZoomState, zoomState);
            }

            lastInputInfo = result;
            return;
        }
        else if (result.fingerState == FingerState.SINGLE
            && lastInputInfo.fingerState != FingerState.MULTI)
        {
            // On mobile, a drag is accepted only from the finger that owns it, or from any finger
            // when none owns it yet. In the editor and the Windows player, a drag is always
            // accepted.
            if ((Application.isMobilePlatform && result.fingerID != -1 && ((result.fingerID == lastFingerID && lastFingerID != -1) || lastFingerID == -1))
                || Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
            {
                // The dead zone applies only before a drag has started. With minSingleDelta 0.2, a
                // first delta of (0.1, 0.5) becomes (0, 0.5). Once isSingleMove is true, small
                // moves pass through.
                if (!isSingleMove)
                {
                    if (Mathf.Abs(result.paramX) < minSingleDelta)
                    {
                        result.paramX = 0;
                    }

                    if (Mathf.Abs(result.paramY) < minSingleDelta)
                    {
                        result.paramY = 0;
                    }
                }

                if (singleMove != null)
                {
                    // The start command is dispatched on every frame with nonzero movement, not
                    // only on the first one.
                    if (result.paramX != 0 || result.paramY != 0)
                    {
                        if (Application.isMobilePlatform)
                            lastFingerID = result.fingerID;

                        isSingleMove = true;
                        singleMove(result.paramX, result.paramY, result.postion);
                        LuaNotifier.Instance.dispatchCmd("MGS_CAMERA_SINGLE_MOVE_START");
                    }
                }



                lastInputInfo = result;
                return;
            }
        }

        // A drag finishes when a SINGLE frame is followed by a NONE frame and a finish listener
        // exists. On mobile it also finishes when the owning finger is no longer the current one.
        // Either way, ownership is dropped.
        if ((lastInputInfo.fingerState == FingerState.SINGLE && result.fingerState == FingerState.NONE && slideMoveFinish != null)
            || (Application.isMobilePlatform && lastFingerID != result.fingerID && lastFingerID != -1))
        {
            lastFingerID = -1;
            // On desktop, the end is reported only on the frame the left button is released; on
            // mobile it is reported immediately.
            if (Application.isMobilePlatform || (Input.GetMouseButtonUp(0) && (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)))
            {
                isSingleMove = false;

                if (slideMoveFinish != null) slideMoveFinish(lastInputInfo.paramX, lastInputInfo.paramY);
                LuaNotifier.Instance.dispatchCmd("MGS_CAMERA_SINGLE_MOVE_END");
            }
        }

        // Reached only when no branch above returned. The previous snapshot is reset and pooled
        // before this frame's result replaces it.
        lastInputInfo.Init();
        cameraInputBuilder.RecoverObject(lastInputInfo);
        lastInputInfo = result;

    }

    /// <summary>
    /// Sets isFirstPressOverUi when a press or touch begins over UI, and clears it on release. On
    /// mobile, any ending touch or zero touches also clears it. This method calls IsMouseOverUI
    /// without a position, which raycasts at (0, 0).
    /// </summary>
    void CheckFirstPressIsOverUi()
    {
        if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (IsMouseOverUI())
                    isFirstPressOverUi = true;
            }

            if (Input.GetMouseButtonUp(0))
            {
                isFirstPressOverUi = false;
            }
        }
        else if (Application.isMobilePlatform)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        if (IsMouseOverUI())
                            isFirstPressOverUi = true;
                    }
                }

                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Ended)
                    {
                        isFirstPressOverUi = false;
                    }
                }
            }

            if (Input.touchCount == 0)
                isFirstPressOverUi = false;
        }
    }

    /// <summary>
    /// Builds this frame's snapshot from the pool. isControllingCamera is cleared on each call and
    /// set only when a zoom or drag is produced. If a press starts over UI, the blank snapshot is
    /// returned early.
    /// </summary>
    CameraInputInfo CheckInput()
    {
        // Runs before isControllingCamera is cleared, so the joystick callback inside sees the
        // previous frame's value.
        FreshJiggleColliderPos();

        isControllingCamera = false;

        CameraInputInfo result = cameraInputBuilder.GetObject();

        if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            // On desktop, only the first frame of a press is tested against UI. If it starts on
            // UI, isMoveFromUI blocks the drag until the button is released. A drag that begins
            // elsewhere keeps working even over UI.
            if (Input.GetMouseButton(0) && !isMoveFromUI)
            {
                if (IsMouseOverUI(Input.mousePosition) && isFirstMove)
                {
                    isMoveFromUI = true;
                    isFirstMove = false;
                    return result;
                }

                isFirstMove = false;
                result.paramX = Input.GetAxis("Mouse X");
                result.paramY = Input.GetAxis("Mouse Y");
                result.postion = Input.mousePosition;
                result.fingerState = FingerState.SINGLE;
            }
            else if (Input.GetAxis("Mouse ScrollWheel") != 0 && !IsMouseOverUI(Input.mousePosition))
            {
                result.fingerState = FingerState.MULTI;
                result.paramDelta = Input.GetAxis("Mouse ScrollWheel");
                isControllingCamera = true;
            }


            if (Input.GetMouseButtonUp(0))
            {
                isMoveFromUI = false;
                isFirstMove = true;
            }
        }
        else if (Application.isMobilePlatform)
        {
            int fingerNum = 0;
            int singleTouch = -1;
            bool isEnd = false;
            int fingerCount = Input.touchCount;

            for (int i = 0; i < fingerCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                bool isOverUi = IsMouseOverUI(touch.position);
                int fingerId = touch.fingerId;

                // On the first sight of a finger, this uses the name and tag that IsMouseOverUI
                // stored for this touch on the line above. That call must stay before this check.
                // A finger landing on "JiggleControlBG" or on a "CoexistWithCamera" object becomes
                // the joystick finger.
                if (!beFingerFirstMove.ContainsKey(fingerId) || beFingerFirstMove[fingerId] == true)
                {
                    beFingerFirstMove[fingerId] = false;

                    if (currOverUIName == "JiggleControlBG" || currObjTag == "CoexistWithCamera")
                    {
                        jiggleFingerId = touch.fingerId;
                    }
                }

                bool isJiggle = (jiggleFingerId != -1 && jiggleFingerId == touch.fingerId);

                // When a touch ends or is cancelled, its joystick claim is released and its id is
                // forgotten, so a reused id is examined again.
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    if (isJiggle)
                    {
                        jiggleFingerId = -1;
                    }

                    beFingerFirstMove.Remove(fingerId);
                }

                // Non-joystick fingers are numbered in touch order. With three or more of them,
                // fingerNum ends above 2, so no pinch is produced, and the last eligible finger
                // may drive a single drag.
                if (!isJiggle)
                {
                    fingerNum++;

                    if (fingerNum == 1)
                    {
                        result.paramLeft = i;
                        result.postion = touch.position;
                    }
                    else if (fingerNum == 2)
                    {
                        result.paramRight = i;
                    }

                    if (fingerNum != 2)
                    {
                        if (!isMoveFromUI)
                        {
                            if (touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Stationary)
                            {
                                // A touch whose first tracked frame lands over UI locks camera
                                // input until a touch ends or all fingers lift.
                                if (isOverUi && isFirstMove)
                                {
                                    isMoveFromUI = true;
                                    isFirstMove = false;
                                    return result;
                                }

                                result.fingerID = touch.fingerId;
                                isFirstMove = false;
                                singleTouch = i;
                                result.postion = touch.position;
                            }
                        }

                        if (touch.phase == TouchPhase.Ended)
                        {
                            result.fingerID = -1;
                            isEnd = true;
                        }
                    }
                }
            }

            // Any ending non-joystick touch, or no touches at all, resets the UI lock. The
            // joystick claim is dropped only when no touches remain.
            if (fingerCount == 0 || isEnd)
            {
                isMoveFromUI = false;
                isFirstMove = true;
                result.fingerID = -1;

                if (fingerCount == 0)
                {
                    jiggleFingerId = -1;
                }
            }
            else if (fingerNum == 2 && !isMoveFromUI && !isFirstPressOverUi)
            {
                result.fingerState = FingerState.MULTI;
                result.paramDelta = GetZoomDelta(result.paramLeft, result.paramRight);
                isControllingCamera = true;
            }

            else if (zoomState == ZoomTouchState.NONE && singleTouch != -1)
            {
                result.fingerState = FingerState.SINGLE;
                result.paramX = Input.GetTouch(singleTouch).deltaPosition.x;
                result.paramY = Input.GetTouch(singleTouch).deltaPosition.y;
                isControllingCamera = true;
            }
        }

        // A one-shot request: external code sets the flag, and it is consumed here to drop the UI
        // lock, the finger ownership and the joystick claim. This frame's result is still
        // returned.
        if (interruptCameraInput)
        {
            interruptCameraInput = false;
            isMoveFromUI = false;
            isFirstMove = true;
            result.fingerID = -1;
            jiggleFingerId = -1;
        }

        return result;
    }

    /// <summary>
    /// Returns the change in distance between the two touches since the last call. For example,
    /// fingers 200 px apart last frame and 230 px now give +30. On the frame the second touch
    /// begins, positions are only recorded and 0 is returned, so a pinch does not jump at its
    /// start.
    /// </summary>
    float GetZoomDelta(int touchLeft, int touchRight)
    {
        float delta = 0;

        if (Application.isMobilePlatform)
        {
            Touch touchLeftCur = Input.GetTouch(touchLeft);
            Touch touchRightCur = Input.GetTouch(touchRight);


            if (touchRightCur.phase == TouchPhase.Began)
            {
                oldLeftPos = touchLeftCur.position;
                oldRightPos = touchRightCur.position;
            }
            else
            {
                delta = Vector2.Distance(touchLeftCur.position, touchRightCur.position) - Vector2.Distance(oldLeftPos, oldRightPos);
            }

            oldLeftPos = touchLeftCur.position;
            oldRightPos = touchRightCur.position;
        }
        else
        {
            delta = Input.GetAxis("Mouse ScrollWheel");
        }


        return delta;
    }

    /// <summary>
    /// Clears, then records, the name and tag of the UI object hit at position, which CheckInput
    /// reads right after. When isCheckMouseOverUI is off, it returns false without raycasting.
    /// Without an argument it raycasts at (0, 0).
    /// </summary>
    public bool IsMouseOverUI(Vector2 position = default(Vector2))
    {
        currOverUIName = "";
        currObjTag = "";
        if (isCheckMouseOverUI)
        {
            if (UICamera.Raycast(position))
            {
                GameObject obj = UICamera.lastHit.collider.gameObject;
                if (obj != null)
                {
                    currOverUIName = obj.name;
                    currObjTag = obj.tag;
                    return true;
                }
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// Acts only while the joystick is moving. It looks up the "JiggleControl" object by name until
    /// found, then reuses the cached component.
    /// </summary>
    void FreshJiggleColliderPos()
    {
        if (isMoveByJoystick)
        {
            if (jiggleControl == null)
            {
                GameObject obj = GameObject.Find("JiggleControl");

                if (obj != null)
                {
                    jiggleControl = obj.GetComponent<JiggleControl>();
                }
            }

            if (jiggleControl != null)
            {
                jiggleControl.FreshJiggleColliderPos();
            }

            //既产生摇杆移动效果又不移动相机的话，刷新箭头状物
            if (!isControllingCamera && joystickMoveWithOutControllingCamera != null)
            {
                joystickMoveWithOutControllingCamera();
            }
        }
    }

    /// <summary>
    /// Empties the snapshot pool when the component is destroyed.
    /// </summary>
    public void OnDestroy()
    {
        cameraInputBuilder.ClearPool();
    }
}
