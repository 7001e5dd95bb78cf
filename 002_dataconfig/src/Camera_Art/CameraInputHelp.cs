/*
 * Turns raw mouse or touch input into camera gestures each frame. Update calls CheckInput for a
 * CameraInputInfo snapshot, then compares it with the previous frame's snapshot and zoom state.
 * From these it raises singleMove for drags, zoomMove for scroll or pinch, and zoomMoveFinish and
 * slideMoveFinish when a gesture ends. In the editor and the Windows player the mouse and scroll
 * wheel are read; on mobile the touches are read. A press whose first examined frame lies over UI
 * gives no camera input until it is released. On mobile, a finger on the widget named
 * "JiggleControlBG" is left out of the gestures.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;

namespace Camera_Art
{
    public enum FingerState
    {
        NONE,
        SINGLE,
        MULTI
    }

    /// <summary>
    /// One frame of input. paramLeft and paramRight are touch indices, -1 when unused; paramX and
    /// paramY are drag deltas; paramDelta is the zoom amount.
    /// </summary>
    public class CameraInputInfo
    {
        public FingerState fingerState;

        public int paramLeft = -1;
        public int paramRight = -1;
        public Vector2 postion = Vector2.zero;

        public int fingerID = -1;
        public float paramX;
        public float paramY;
        public float paramDelta;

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

    [RequireComponent(typeof(Camera))]
    public class CameraInputHelp : MonoBehaviour
    {

        public bool isCheckMouseOverUI = true;
        public float minZoomDelta = 4.0f;       // 滚轮最小变化值
        public float minSingleDelta = 2.0f;

        /// <summary>
        /// zoomState is this frame's zoom direction and lastZoomState the previous frame's. Update
        /// shifts one into the other each frame.
        /// </summary>
        private ZoomTouchState zoomState;
        private ZoomTouchState lastZoomState;

        /// <summary>
        /// 手指单一操作
        /// </summary>
        public Action<float, float, Vector2> singleMove;
        /// <summary>
        /// 手指放大缩小操作
        /// </summary>
        public Action<float, ZoomTouchState> zoomMove;
        /// <summary>
        /// 手指放大缩小操作结束
        /// </summary>
        public Action<ZoomTouchState, ZoomTouchState> zoomMoveFinish;
        /// <summary>
        /// 手指拖动操作结束
        /// </summary>
        public Action<float, float> slideMoveFinish;


        /// <summary>
        /// Pinch finger positions from the previous frame, against which GetZoomDelta measures the
        /// change in distance.
        /// </summary>
        private Vector2 oldLeftPos = Vector2.zero;
        private Vector2 oldRightPos = Vector2.zero;

        /// <summary>
        /// Rewritten by CheckInput every frame. It is true for a scroll, or on mobile for a pinch
        /// or a single-finger drag. A mouse drag leaves it false.
        /// </summary>
        public bool isControllingCamera = false;

        private CameraInputInfo lastInputInfo = new CameraInputInfo();

        public bool isFirstPressOverUi;
        /// <summary>
        /// Set when a press starts over UI; while set, that press gives no camera input until
        /// release.
        /// </summary>
        private bool isMoveFromUI;
        /// <summary>
        /// True until the first frame of a press has been examined; only that frame is tested
        /// against UI.
        /// </summary>
        bool isFirstMove = true;
        /// <summary>
        /// Once a drag has fired, small deltas are no longer zeroed, until slideMoveFinish resets
        /// it.
        /// </summary>
        bool isSingleMove = false;
        /// <summary>
        /// 正在拖动按钮的手势ID
        /// </summary>
        private int jiggleFingerId = -1;
        private string currOverUIName;
        /// <summary>
        /// Mobile finger that owns the current drag, -1 when none.
        /// </summary>
        private int lastFingerID = -1;

        /// <summary>
        /// Replaces the Inspector values: any nonzero scroll or pinch counts as zoom, and drags
        /// start at 0.2.
        /// </summary>
        void Start()
        {
            minZoomDelta = 0f;
            minSingleDelta = 0.2f;
        }

        public void Update()
        {
            // Frames with zero deltaTime are skipped entirely, so no state advances.
            if (Time.deltaTime < float.Epsilon)
                return;

            CameraInputInfo curInputInfo = CheckInput();

            lastZoomState = zoomState;
            zoomState = ZoomTouchState.NONE;
            if (curInputInfo.fingerState == FingerState.MULTI)
            {
                if (Mathf.Abs(curInputInfo.paramDelta) > minZoomDelta)
                    zoomState = curInputInfo.paramDelta > 0 ? ZoomTouchState.FORWARD : ZoomTouchState.BACK;
                if (zoomMove != null && zoomState != ZoomTouchState.NONE)
                    zoomMove(curInputInfo.paramDelta, zoomState);

                // Zoom frames return early, so the drag and slide-finish logic does not run for
                // them.
                lastInputInfo = curInputInfo;
                return;
            }
            // A pinch or scroll ends on the first frame with no input after a multi frame. The
            // finish fires only if the previous frame actually zoomed, and it receives (last
            // state, NONE).
            if (lastInputInfo.fingerState == FingerState.MULTI && curInputInfo.fingerState == FingerState.NONE)
            {
                if (lastZoomState != ZoomTouchState.NONE && zoomState == ZoomTouchState.NONE && zoomMoveFinish != null)
                    zoomMoveFinish(lastZoomState, zoomState);

                lastInputInfo = curInputInfo;
                return;
            }
            // A single-finger frame that comes straight after a multi frame does not drag; it
            // falls through to the finish check below.
            if (curInputInfo.fingerState == FingerState.SINGLE && lastInputInfo.fingerState != FingerState.MULTI)
            {
                // On mobile the touch must have a finger id that is either the tracked one or
                // there is none tracked yet. The editor and the Windows player always pass.
                if ((Application.isMobilePlatform && (curInputInfo.fingerID != -1 && ((curInputInfo.fingerID == lastFingerID && lastFingerID != -1) || lastFingerID == -1))) || (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer))
                {
                    // Before a drag starts, deltas below minSingleDelta are zeroed: with 0.2,
                    // (0.15, 0.5) becomes (0, 0.5). After that, every delta passes.
                    if (isSingleMove == false)
                    {
                        if (Mathf.Abs(curInputInfo.paramX) < minSingleDelta)
                            curInputInfo.paramX = 0;
                        if (Mathf.Abs(curInputInfo.paramY) < minSingleDelta)
                            curInputInfo.paramY = 0;
                    }


                    if (singleMove != null)
                    {
                        if (curInputInfo.paramX != 0 || curInputInfo.paramY != 0)
                        {
                            // The first nonzero delta locks the drag to this finger on mobile.
                            if (Application.isMobilePlatform)
                                lastFingerID = curInputInfo.fingerID;
                            isSingleMove = true;
                            singleMove(curInputInfo.paramX, curInputInfo.paramY, curInputInfo.postion);
                        }

                    }
                    lastInputInfo = curInputInfo;
                    return;
                }
            }
            // A slide ends when a single frame turns into no input with a listener present, or on
            // mobile when the tracked finger differs from this frame's finger.
            if ((lastInputInfo.fingerState == FingerState.SINGLE && curInputInfo.fingerState == FingerState.NONE && slideMoveFinish != null) || (Application.isMobilePlatform && lastFingerID != curInputInfo.fingerID && lastFingerID != -1))
            {
                lastFingerID = -1;
                // On desktop the finish fires only on the frame the left button is released. It
                // reports the previous frame's deltas, and it resets isSingleMove so the next drag
                // is thresholded again.
                if (Application.isMobilePlatform || (Input.GetMouseButtonUp(0) && (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)))
                {
                    isSingleMove = false;
                    if (slideMoveFinish != null)
                        slideMoveFinish(lastInputInfo.paramX, lastInputInfo.paramY);
                }
            }

            lastInputInfo = curInputInfo;
        }
        /// <summary>
        /// Sets isFirstPressOverUi when a mouse press or a touch begins over UI. It clears the flag
        /// on mouse up, on a touch ending, or when no touches remain.
        /// </summary>
        private void CheckFirstPressIsOverUi()
        {
            if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    Vector2 position = new Vector2();
                    if (IsMouseOverUI(position))
                        isFirstPressOverUi = true;
                }
                if (Input.GetMouseButtonUp(0))
                    isFirstPressOverUi = false;
            }
            else if (Application.isMobilePlatform)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        Vector2 position = new Vector2();
                        if (IsMouseOverUI(position))
                            isFirstPressOverUi = true;
                    }
                    if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Ended)
                    {
                        isFirstPressOverUi = false;
                    }
                }
                if (Input.touchCount == 0)
                    isFirstPressOverUi = false;
            }
        }
        /// <summary>
        /// Builds a fresh snapshot. In the editor and the Windows player, a held left button gives
        /// SINGLE with the mouse axes, otherwise a nonzero scroll gives MULTI with the scroll
        /// value. On mobile, two valid touches give MULTI, and one moving or stationary touch gives
        /// SINGLE.
        /// </summary>
        private CameraInputInfo CheckInput()
        {
            isControllingCamera = false;
            CameraInputInfo curInputInfo = new CameraInputInfo();
            curInputInfo.Init();

            CameraInputInfo result = curInputInfo;

            if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
            {
                if (Input.GetMouseButton(0) && isMoveFromUI == false)
                {
                    // The first frame of a press over UI sets isMoveFromUI and returns an empty
                    // snapshot. Later frames of that press skip the whole branch.
                    if (IsMouseOverUI(Input.mousePosition) == true && isFirstMove)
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
                else if (Input.GetAxis("Mouse ScrollWheel") != 0.0f)
                {
                    result.fingerState = FingerState.MULTI;
                    result.paramDelta = Input.GetAxis("Mouse ScrollWheel");
                    isControllingCamera = true;
                }
                // Release rearms both flags, so the next press is checked against UI again.
                if (Input.GetMouseButtonUp(0))
                {
                    isMoveFromUI = false;
                    isFirstMove = true;
                }
            }
            else if (Application.isMobilePlatform)
            {
                int validCount = 0;
                int lastValidTouch = -1;
                bool fingerFinish = false;
                int touchCount = Input.touchCount;
                for (int i = 0; i < touchCount; i++)
                {
                    Touch t = Input.GetTouch(i);

                    // 判断手指拖放的位置是不是Ui位置 是的话 ismoveToUi = true
                    bool isTouchOverUi = IsMouseOverUI(t.position);

                    // IsMouseOverUI has just stored the name of the widget under this touch, so a
                    // touch on the pad is recorded as jiggleFingerId and excluded from here on.
                    if (currOverUIName == "JiggleControlBG")
                        jiggleFingerId = t.fingerId;

                    // The first valid touch gives paramLeft and the position, and the second gives
                    // paramRight.
                    if (jiggleFingerId != t.fingerId || jiggleFingerId == -1)
                    {
                        validCount++;
                        if (validCount == 1)
                        {
                            result.paramLeft = i;
                            result.postion = t.position;
                        }
                        else if (validCount == 2)
                            result.paramRight = i;

                        // Every valid touch except the second is examined for dragging. With three
                        // valid touches the third becomes lastValidTouch, and since the count is
                        // not two the frame is a drag.
                        if (validCount != 2)
                        {
                            if (isMoveFromUI == false && (t.phase == TouchPhase.Moved || t.phase == TouchPhase.Stationary) == true)
                            {
                                if (isTouchOverUi == true && isFirstMove == true)
                                {
                                    isMoveFromUI = true;
                                    isFirstMove = false;
                                    return result;
                                }
                                result.fingerID = t.fingerId;
                                isFirstMove = false;
                                lastValidTouch = i;
                                result.postion = t.position;
                                continue;
                            }

                            if (t.phase == TouchPhase.Ended)
                            {
                                result.fingerID = -1;
                                fingerFinish = true;
                            }
                        }
                    }
                    else
                    {
                        // Releasing the pad finger frees jiggleFingerId.
                        if (t.phase == TouchPhase.Ended && jiggleFingerId == t.fingerId)
                            jiggleFingerId = -1;
                    }
                }
                // When no touches remain or a valid finger has ended, the UI flags are rearmed.
                // jiggleFingerId is cleared only when no touches remain.
                if (touchCount == 0 || fingerFinish)
                {
                    isMoveFromUI = false;
                    isFirstMove = true;
                    result.fingerID = -1;
                    if (touchCount == 0)
                        jiggleFingerId = -1;
                }

                if (validCount == 2 && isMoveFromUI == false)
                {
                    result.fingerState = FingerState.MULTI;
                    result.paramDelta = GetZoomDelta(result.paramLeft, result.paramRight);
                    isControllingCamera = true;
                }
                else if (zoomState == ZoomTouchState.NONE && lastValidTouch != -1)
                {
                    result.fingerState = FingerState.SINGLE;
                    result.paramX = Input.GetTouch(lastValidTouch).deltaPosition.x;
                    result.paramY = Input.GetTouch(lastValidTouch).deltaPosition.y;
                    isControllingCamera = true;
                }

            }

            return result;
        }
        /// <summary>
        /// On mobile the result is the change in finger distance since the last call. On the frame
        /// the second finger begins, the positions are only stored and 0 is returned. For example,
        /// fingers 100 apart now against 80 before give +20, which Update treats as FORWARD.
        /// </summary>
        private float GetZoomDelta(int touchLeft, int touchRight)
        {
            float delta = 0;
            if (Application.isMobilePlatform)
            {
                Touch left = Input.GetTouch(touchLeft);
                Touch right = Input.GetTouch(touchRight);

                if (right.phase == TouchPhase.Began)
                {
                    oldLeftPos = left.position;
                    oldRightPos = right.position;
                }
                else
                    delta = Vector2.Distance(left.position, right.position) - Vector2.Distance(oldLeftPos, oldRightPos);

                oldLeftPos = left.position;
                oldRightPos = right.position;

            }
            else
            {
                // Outside mobile the scroll wheel axis is used instead.
                delta = Input.GetAxis("Mouse ScrollWheel");
            }
            return delta;
        }
        /// <summary>
        /// On mobile, position selects the touch whose pointer is checked; otherwise the answer
        /// comes from EventSystem.current for the mouse pointer. It is
        /// false whenever isCheckMouseOverUI is off, and EventSystem.current must exist while the
        /// check is on. On mobile it also keeps the name of the UI widget at position, by which
        /// CheckInput knows the finger on the pad.
        /// </summary>
        public bool IsMouseOverUI(Vector2 position = default)
        {
            currOverUIName = "";
            if (isCheckMouseOverUI && Application.isMobilePlatform && UICamera.Raycast(position))
                currOverUIName = UICamera.hoveredObject.name;
            // The touch is found by exact position equality. A position that no touch has falls
            // through to the check with no pointer id below.
            if (isCheckMouseOverUI && Application.isMobilePlatform)
                for (int i = 0; i < Input.touchCount; i++)
                    if (Input.GetTouch(i).position == position)
                        return EventSystem.current.IsPointerOverGameObject(Input.GetTouch(i).fingerId);
            return isCheckMouseOverUI && EventSystem.current.IsPointerOverGameObject();
        }
    }
}
