// Stand-in for NGUI's UIDragDropItem: an item that can be picked up (after a press, or a long
// press), dragged and dropped onto a surface. On release it goes into the container under the
// surface, or back to where it was, and the grid/table holding it repositions.
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction { None, Horizontal, Vertical, PressAndHold }

    public static System.Collections.Generic.List<UIDragDropItem> draggedItems = new System.Collections.Generic.List<UIDragDropItem>();

    public Restriction restriction = Restriction.None;
    public bool cloneOnDrag;
    public float pressAndHoldDelay = 1f;
    public bool interactable = true;

    protected Transform mTrans;
    protected Transform mParent;
    protected Collider mCollider;
    protected Collider2D mCollider2D;
    protected UIButton mButton;
    protected UIRoot mRoot;
    protected UIGrid mGrid;
    protected UITable mTable;
    protected float mDragStartTime;
    protected UIDragScrollView mDragScrollView;
    protected bool mPressed;
    protected bool mDragging;
    protected UICamera.MouseOrTouch mTouch;

    protected virtual void Start()
    {
        mTrans = transform;
        mCollider = GetComponent<Collider>();
        mCollider2D = GetComponent<Collider2D>();
        mButton = GetComponent<UIButton>();
        mDragScrollView = GetComponent<UIDragScrollView>();
    }

    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { if (mDragging) StopDragging(UICamera.hoveredObject); }

    protected virtual void OnPress(bool isPressed)
    {
        if (!interactable) return;
        if (isPressed)
        {
            mTouch = UICamera.currentTouch;
            mDragStartTime = Time.realtimeSinceStartup + pressAndHoldDelay;
            mPressed = true;
        }
        else if (mPressed && mTouch == UICamera.currentTouch)
        {
            mPressed = false;
            if (!mDragging) mTouch = null;
        }
    }

    protected virtual void Update()
    {
        if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < Time.realtimeSinceStartup)
            StartDragging();
    }

    /// <summary>
    /// The UICamera stub here never sends OnDragStart, OnDrag or OnDragEnd, unlike NGUI's, so in
    /// this code a drag starts only through Update's press-and-hold path or a direct StartDragging
    /// call, and ends only through OnDisable or a direct StopDragging call.
    /// </summary>
    protected virtual void OnDragStart()
    {
        if (!interactable || !enabled || mTouch != UICamera.currentTouch) return;
        if (restriction != Restriction.None)
        {
            if (restriction == Restriction.PressAndHold) return;
            Vector2 delta = mTouch != null ? mTouch.totalDelta : Vector2.zero;
            if (restriction == Restriction.Horizontal && Mathf.Abs(delta.x) <= Mathf.Abs(delta.y)) return;
            if (restriction == Restriction.Vertical && Mathf.Abs(delta.x) >= Mathf.Abs(delta.y)) return;
        }
        StartDragging();
    }

    /// <summary>Picks the item up (or a clone of it when cloneOnDrag).</summary>
    public virtual void StartDragging()
    {
        if (!interactable || mDragging) return;
        // Unlike NGUI, the touch's pressed, current and last objects are not moved to the clone,
        // and the original is not sent OnPress(false) or OnHover(false).
        if (cloneOnDrag)
        {
            GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
            clone.transform.localPosition = transform.localPosition;
            clone.transform.localRotation = transform.localRotation;
            clone.transform.localScale = transform.localScale;
            UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
            if (item != null)
            {
                item.Start();
                item.mTouch = mTouch;
                item.mPressed = true;
                item.mDragging = true;
                item.OnClone(gameObject);
                item.OnDragDropStart();
                if (UICamera.currentTouch != null) UICamera.currentTouch.dragged = clone;
            }
            mTouch = null;
            mPressed = false;
            return;
        }
        mDragging = true;
        if (!draggedItems.Contains(this)) draggedItems.Add(this);
        OnDragDropStart();
    }

    protected virtual void OnClone(GameObject original) { }

    /// <summary>
    /// NGUI scales the delta by the UIRoot's pixelSizeAdjustment and checks the touch; this stub
    /// passes the raw delta.
    /// </summary>
    protected virtual void OnDrag(Vector2 delta)
    {
        if (!interactable || !mDragging || !enabled) return;
        OnDragDropMove(delta);
    }

    protected virtual void OnDragEnd()
    {
        if (!interactable || !enabled) return;
        StopDragging(UICamera.hoveredObject);
    }

    /// <summary>Drops the item on the surface.</summary>
    public void StopDragging(GameObject go)
    {
        if (mDragging)
        {
            mDragging = false;
            OnDragDropRelease(go);
        }
    }

    /// <summary>The item leaves its grid or table and moves to the top of its UI root while dragged.</summary>
    protected virtual void OnDragDropStart()
    {
        if (mButton != null) mButton.isEnabled = false;
        else if (mCollider != null) mCollider.enabled = false;
        else if (mCollider2D != null) mCollider2D.enabled = false;

        mParent = mTrans.parent;
        mRoot = NGUITools.FindInParents<UIRoot>(mParent);
        mGrid = NGUITools.FindInParents<UIGrid>(mParent);
        mTable = NGUITools.FindInParents<UITable>(mParent);
        if (mDragScrollView != null) mDragScrollView.enabled = false;
        // NGUI reparents to a UIDragDropRoot first when one exists; this stub only uses the
        // UIRoot.
        if (mRoot != null) mTrans.parent = mRoot.transform;
        NGUITools.MarkParentAsChanged(gameObject);
        if (mTable != null) mTable.repositionNow = true;
        if (mGrid != null) mGrid.repositionNow = true;
    }

    protected virtual void OnDragDropMove(Vector2 delta)
    {
        mTrans.localPosition += mTrans.InverseTransformDirection((Vector3)delta);
    }

    /// <summary>Into the container under the surface, or back to the old parent.</summary>
    protected virtual void OnDragDropRelease(GameObject surface)
    {
        if (!cloneOnDrag)
        {
            if (mButton != null) mButton.isEnabled = true;
            else if (mCollider != null) mCollider.enabled = true;
            else if (mCollider2D != null) mCollider2D.enabled = true;

            UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
            if (container != null)
            {
                mTrans.parent = container.reparentTarget != null ? container.reparentTarget : container.transform;
                Vector3 pos = mTrans.localPosition;
                pos.z = 0f;
                mTrans.localPosition = pos;
            }
            else mTrans.parent = mParent;

            mParent = mTrans.parent;
            mGrid = NGUITools.FindInParents<UIGrid>(mParent);
            mTable = NGUITools.FindInParents<UITable>(mParent);
            if (mDragScrollView != null) Invoke("EnableDragScrollView", 0.001f);
            NGUITools.MarkParentAsChanged(gameObject);
            if (mTable != null) mTable.repositionNow = true;
            if (mGrid != null) mGrid.repositionNow = true;
        }
        else NGUITools.Destroy(gameObject);
        OnDragDropEnd();
    }

    protected virtual void OnDragDropEnd() { draggedItems.Remove(this); }

    protected void EnableDragScrollView()
    {
        if (mDragScrollView != null) mDragScrollView.enabled = true;
    }
}
