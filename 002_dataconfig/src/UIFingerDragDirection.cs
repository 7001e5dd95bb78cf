/*
 * Turns a short press-and-release on a UI object into a left, right or upward swipe callback.
 * OnPress records the screen position and time when the press starts. On a release within 0.5
 * seconds it measures the pointer's travel in screen pixels. If the movement is long along one
 * axis and small along the other, it calls the matching callback with this object and the object
 * found under mouse 0. Downward swipes and slow releases raise nothing.
 */
using UnityEngine;

public class UIFingerDragDirection : UIEventListener
{
        /// <summary>
        /// press call back
        /// </summary>
 
    public VoidDelegate onPressed;

        /// <summary>
        /// left direction drag
        /// </summary>
    public ObjectDelegate onLeftDirCallback;

        /// <summary>
        /// right direction drag 
        /// </summary>
    public ObjectDelegate onRightDirCallback;

        /// <summary>
        /// upper direction drag
        /// </summary>
    public ObjectDelegate onUpDirCallback;

    /// <summary>
    /// Set on press and cleared after each release, so a second release without a new press is not
    /// classified.
    /// </summary>
    private bool mIsPress = true;

    private float fPressTime;

    /// <summary>
    /// In seconds; a release this long or longer after the press is ignored.
    /// </summary>
    private float mExpireTime = 0.5f;

    private const int DRAG_OFFECT_X = 50;

    private const int DRAG_OFFECT_Y = 5;

    private float mBeganX = 0;

    private float mBeganY = 0;

    private const int DRAG_OFFSET_Y = 20;

    private const int DRAG_OFFSET_X = 15;

        /// <summary>
        /// 获取鼠标拖拽点击响应监听
        /// </summary>
        /// <returns>The ex.</returns>
        /// <param name="go">Go.</param>
    static public UIFingerDragDirection GetEx(GameObject go)
    {
        UIFingerDragDirection listener = go.GetComponent<UIFingerDragDirection>();
        if (listener == null) listener = go.AddComponent<UIFingerDragDirection>();
        return listener;
    }

        /// <summary>
        /// 检测按下状态
        /// </summary>
        /// <param name="isPressed">If set to <c>true</c> is pressed.</param>
    void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            mBeganX = Input.mousePosition.x;
            mBeganY = Input.mousePosition.y;
            fPressTime = Time.time;
            mIsPress = true;
        }
        else
        {
            // OnDisable zeroes fPressTime, so a release that arrives after re-enabling without a
            // fresh press usually fails this check and is dropped.
            if (Time.time - fPressTime >= mExpireTime)
            {
                return;
            }
            float xx = Input.mousePosition.x;
            float yy = Input.mousePosition.y;


            UICamera.Raycast(UICamera.GetMouse(0));
            // hit may be null when nothing is under the pointer, and it is passed to the callbacks
            // as it is.
            GameObject hit = UICamera.GetMouse(0).current;

            if (mIsPress)
            {
                float offsetX = Mathf.Abs(xx - mBeganX);
                float offsetY = Mathf.Abs(yy - mBeganY);

                // A horizontal swipe needs more than 50 pixels across and under 15 vertically. For
                // a press at (100, 100) and a release at (170, 108), the offsets are 70 and 8, so
                // RightDrag runs. The vertical test below needs more than 20 up and under 15
                // across, so the two cases never both fire.
                if (offsetX > DRAG_OFFECT_X && offsetY < DRAG_OFFSET_X)
                {
                    if (xx > mBeganX)
                    {
                        RightDrag(hit);
                    } else if (xx < mBeganX)
                    {
                        LeftDrag(hit);
                    }
                }
                if (offsetY > DRAG_OFFSET_Y && offsetX < DRAG_OFFSET_X)
                {
                    if (yy > mBeganY)
                    {
                        UpDrag(hit);
                    }
                }

            }
            mIsPress = false;

        }
    }

        /// <summary>
        /// Rights the drag.
        /// </summary>
        /// <param name="go">Go.</param>
    void RightDrag(GameObject go)
    {
        if (onRightDirCallback != null)
        {
            onRightDirCallback(this.gameObject, go);
        }
    }

        /// <summary>
        /// Lefts the drag.
        /// </summary>
        /// <param name="go">Go.</param>
    void LeftDrag(GameObject go)
    {
        if (onLeftDirCallback != null)
        {
            onLeftDirCallback(this.gameObject, go);
        }
    }

        /// <summary>
        /// Ups the drag.
        /// </summary>
        /// <param name="go">Go.</param>
    void UpDrag(GameObject go)
    {
        if (onUpDirCallback != null)
        {
            onUpDirCallback(this.gameObject, go);
        }
    }

    void OnDisable()
    {
        fPressTime = 0;
    }

}
