/*
 * Reports drags to Lua listeners: a start message on press, each drag delta while moving, and the
 * summed drag on release, after which the total resets.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Spin With Mouse")]
public class SpinWithMouseForItem : MonoBehaviour
{
    public Vector2 DragAmount = Vector2.zero;
    void OnDrag(Vector2 delta)
    {
        UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
        LuaNotifier.Instance.dispatchCmd<Vector2>("MSG_REFRESH_DRAG_WINDOW", delta);
        DragAmount = DragAmount + delta;
    }

    void OnPress(bool bpress)
    {
        if (!bpress)
        {
            LuaNotifier.Instance.dispatchCmd<Vector2>("MSG_GET_DRAG_AMOUNT",DragAmount);
            // Cleared so the next press sums from zero.
            DragAmount = Vector2.zero;
        }
        else 
        {
            LuaNotifier.Instance.dispatchCmd("MSG_ON_DRAG_START");
        }
    }
}
