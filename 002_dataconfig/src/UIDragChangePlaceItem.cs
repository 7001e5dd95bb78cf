/*
 * Drag item that either moves onto a slot or swaps places with another item. It then reports the
 * move to Lua as MSG_DRAG_CHANGE_RANK, with a type code and the names of the two parents involved.
 */
using UnityEngine;

public class UIDragChangePlaceItem : UIDragDropItem 
{
	protected override void OnDragDropStart()
	{
		base.OnDragDropStart();
		// The depth is raised by one while dragging so the item draws above its neighbours. The
		// release handler lowers it by one, so the two changes must stay paired.
		gameObject.GetComponent<UISprite>().depth+=1;
	}

	protected override void OnDragDropRelease(GameObject surface)
	{
		base.OnDragDropRelease(surface);
		gameObject.GetComponent<UISprite>().depth-=1;
		gameObject.transform.localPosition=Vector3.zero;
		if(surface==null) return;
		if(surface.tag=="DragBottom")
		{
			Transform current=gameObject.transform.parent;
			gameObject.transform.parent=surface.transform;
			gameObject.transform.localPosition=Vector3.zero;
			LuaNotifier.Instance.dispatchCmd<int,string,string>("MSG_DRAG_CHANGE_RANK",1,current.name,surface.name);
		}	
		else if(surface.tag=="DragTop")
		{
			Transform current=gameObject.transform.parent;
			Transform next=surface.transform.parent;
			// Parents are swapped: the hit item moves to this item's old parent, and this item
			// moves to the hit item's parent. Type 2 carries both parent names.
			surface.transform.parent=current;
			gameObject.transform.parent=next;
			surface.transform.localPosition=Vector3.zero;
			gameObject.transform.localPosition=Vector3.zero;
			LuaNotifier.Instance.dispatchCmd<int,string,string>("MSG_DRAG_CHANGE_RANK",2,current.name,next.name);
		}
		NGUITools.MarkParentAsChanged(gameObject);
		NGUITools.MarkParentAsChanged(surface);
	}
}
