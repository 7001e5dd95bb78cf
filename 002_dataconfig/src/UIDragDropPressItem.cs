using UnityEngine;
/// <summary>
/// This script makes it possible for the UI object to be dragged and dropped over other objects.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag and Drop Press Item")]
public class UIDragDropPressItem : UIDragDropItem
{
    /// <summary>
    /// Callback sent to the game object when this object starts dragging.
    /// </summary>

    public UIEventListener.VoidDelegate onPressDragStart;

    /// <summary>
    /// Callback sent to the game object on drag end (when this object is dropped).
    /// </summary>

    public UIEventListener.VoidDelegate onPressDragEnd;


    /// <summary>
    /// 在预制体dropped物体上的脚本
    /// </summary>
    UIDragDropPressItem mOriginaItem = null;
    GameObject mOriginalObject = null;
	UnityEngine.Camera mCamera;

	/// <summary>
	/// When a clone is dragged, the callbacks are sent on to the original item's handlers. If NGUI
	/// has no current touch, the clone's own touch is used.
	/// </summary>
	protected override void OnClone(UnityEngine.GameObject original)
	{
        //解决预制体拖拽方式
        if (UICamera.currentTouch == null)
        {
            UICamera.currentTouch = mTouch;
        }
        mOriginalObject = original;
        mOriginaItem = mOriginalObject.GetComponent<UIDragDropPressItem>();
	}
	/// <summary>
	/// Notification sent to the dragged object when the drag event starts.
	/// </summary>

	protected override void OnDragDropStart()
	{
		base.OnDragDropStart();

        if ((mOriginaItem != null ? mOriginaItem.onPressDragStart : onPressDragStart) != null)
        {
            // A clone reports the original object, so listeners receive the object they registered
            // on.
            if (mOriginaItem != null)
                mOriginaItem.onPressDragStart(mOriginalObject);
            else
                onPressDragStart(gameObject);
        }
	}

	/// <summary>
	/// Notification sent to the dragged object when the drag event ends.
	/// </summary>

	protected override void OnDragDropEnd()
	{
		base.OnDragDropEnd();
        
		if ((mOriginaItem != null ? mOriginaItem.onPressDragEnd : onPressDragEnd) != null)
        { 
            if (mOriginaItem != null)
                mOriginaItem.onPressDragEnd(mOriginalObject);
            else
                onPressDragEnd(gameObject);
        }
	}

    protected override void Update()  
    {
        if (restriction == Restriction.PressAndHold)
        {
            // Once the hold delay has passed but before the drag begins, any movement at all
            // cancels the press. Only a still hold starts a drag.
            if (mPressed && !mDragging && mDragStartTime < RealTime.time)
            {
                Vector2 totalMovmeent = mTouch.totalDelta;
                if (Mathf.Abs(totalMovmeent.x) > 0f || Mathf.Abs(totalMovmeent.y) > 0f)
                {                    
                    mPressed = false;
                    mTouch = null;
                    return;
                }
            }
        }
        base.Update();
	}

	protected override void OnDrag(Vector2 delta)
	{	
		if(mCamera == null)
		{
			// The camera is looked up once and cached for later drags.
			mCamera = NGUITools.FindInParents<Camera>(mParent);
		}
		
		if (mCamera != null)
		{
			// The delta is scaled by the orthographic size so the item keeps pace with the pointer
			// when that size is not 1.
			base.OnDrag(delta*mCamera.orthographicSize);
		}
	}

}
