// Stand-in for NGUI's UIScrollView: dragging moves the panel and shifts its clipOffset the other
// way, so the clipped area stays on screen while the content scrolls.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public bool disableDragIfFits;
    public Vector2 customMovement = new Vector2(1f, 0f);

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    public OnDragNotification onMomentumMove;
    public OnDragNotification onStoppedMoving;

    /// <summary>The panel position when the current press started.</summary>
    public Vector3 stratPressPoss;

    protected UIPanel mPanel;
    protected bool mPressed;
    Vector3 mStartPos;
    Vector2 mStartOffset;
    bool mStarted;

    public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

    public bool isDragging { get { return mPressed; } }

    public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); } }
    public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); } }

    void Remember()
    {
        if (mStarted) return;
        mStarted = true;
        mStartPos = transform.localPosition;
        mStartOffset = panel != null ? panel.clipOffset : Vector2.zero;
    }

    void Awake() { Remember(); }

    /// <summary>Moves the panel by a relative amount, keeping the clipped area in place.</summary>
    public virtual void MoveRelative(Vector3 relative)
    {
        Remember();
        transform.localPosition += relative;
        if (panel != null)
        {
            Vector2 co = panel.clipOffset;
            co.x -= relative.x;
            co.y -= relative.y;
            panel.clipOffset = co;
        }
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        Vector3 a = transform.InverseTransformPoint(absolute);
        Vector3 b = transform.InverseTransformPoint(Vector3.zero);
        MoveRelative(a - b);
    }

    /// <summary>Back to where the view started.</summary>
    public void ResetPosition()
    {
        Remember();
        transform.localPosition = mStartPos;
        if (panel != null) panel.clipOffset = mStartOffset;
    }

    /// <summary>A press on the view starts (true) or ends (false) a drag.</summary>
    public void Press(bool pressed)
    {
        if (pressed == mPressed) return;
        mPressed = pressed;
        if (pressed)
        {
            stratPressPoss = transform.localPosition;
            if (onDragStarted != null) onDragStarted();
        }
        else if (onDragFinished != null) onDragFinished();
    }

    /// <summary>Drags the content by a screen delta along the allowed axes.</summary>
    public void Drag(Vector2 delta)
    {
        Vector3 move = new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f);
        if (movement == Movement.Custom) move = new Vector3(delta.x * customMovement.x, delta.y * customMovement.y, 0f);
        MoveRelative(move);
    }

    public void UpdatePosition() { }
    public void UpdateScrollbars() { }
    public void InvalidateBounds() { }
    public void DisableSpring() { SpringPanel sp = GetComponent<SpringPanel>(); if (sp != null) sp.enabled = false; }
}
