/*
 * Replaces the drop handling of the drag item so that dropping onto a container either returns the
 * item home or swaps it with the object hit, and tells Lua which happened through
 * MSG_DRAG_CHANGE_RANK. mParent, mTrans and the other m-fields come from the base drag item. After
 * the drop, mParent is refreshed to the item's current parent so that the grid or table above it
 * is repositioned.
 */
using UnityEngine;

public class UIDragDropExchangeItem : UIDragDropItem 
{
	protected override void OnDragDropRelease (GameObject surface)
	{
		if (!cloneOnDrag)
		{
			if (!cloneOnDrag)
			{
				if (mButton != null) mButton.isEnabled = true;
				else if (mCollider != null) mCollider.enabled = true;
				else if (mCollider2D != null) mCollider2D.enabled = true;
				 UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
				// There are three cases. If a container was hit but the starting parent is not
				// one, the item goes back home and type 1 is sent. If both are containers, the
				// item and the hit object trade parents and type 2 is sent. Otherwise the item
				// returns to mParent with no message.
				UIDragDropContainer parentContianer = mTrans ? mParent.GetComponent<UIDragDropContainer>() : null;
				if (container != null && parentContianer == null)
				{
					mTrans.parent = mParent;
					mTrans.localPosition = Vector3.zero;
					LuaNotifier.Instance.dispatchCmd<int,GameObject,GameObject>("MSG_DRAG_CHANGE_RANK",1,gameObject,container.gameObject);
					NGUITools.MarkParentAsChanged(gameObject);
				}
				else if(container != null && parentContianer != null)
				{
					Transform later=surface.transform.parent;
					surface.transform.parent=mParent;
					
					gameObject.transform.parent=later;
					gameObject.transform.localPosition=Vector3.zero;
					surface.transform.localPosition=Vector3.zero;
					LuaNotifier.Instance.dispatchCmd<int,GameObject,GameObject>("MSG_DRAG_CHANGE_RANK",2,gameObject,surface);
					NGUITools.MarkParentAsChanged(gameObject);
					NGUITools.MarkParentAsChanged(surface);
				}
				else 
				{
					mTrans.parent = mParent;
					mTrans.localPosition = Vector3.zero;
					NGUITools.MarkParentAsChanged(gameObject);
				}

				// Setting repositionNow on the grid or table found here makes them lay out again
				// around the item's new position.
				mParent = mTrans.parent;
				mGrid = NGUITools.FindInParents<UIGrid>(mParent);
				mTable = NGUITools.FindInParents<UITable>(mParent);

				if (mDragScrollView != null)
					Invoke("EnableDragScrollView", 0.001f);

				NGUITools.MarkParentAsChanged(gameObject);
				if (surface != null) NGUITools.MarkParentAsChanged(surface);
				if (mTable != null) mTable.repositionNow = true;
				if (mGrid != null) mGrid.repositionNow = true;
			}
			else
			{
				NGUITools.Destroy(gameObject);
			}
			OnDragDropEnd();
		}
	}
}
