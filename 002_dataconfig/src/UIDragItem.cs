using UnityEngine;

public class UIDragItem : UIDragDropItem 
{
	public GameObject prefab;		// The object that will be instantiated on drag and dropped to a grid
	public UIGrid grid;				// The grid the prefab will be dropped into
	public bool rotatePlacedObject = false;  // Whether the placed object should be rotated towards the surface normal
	
	/// <summary>
	/// Dropping on another UIDragItem spawns a prefab copy in grid at that item's place and
	/// destroys the dragged object. Any other drop sends the notice without a name and falls back
	/// to default handling.
	/// </summary>
	protected override void OnDragDropRelease(GameObject surface)
	{
		if (surface != null)
		{
			UIDragItem dragItem = surface.GetComponent<UIDragItem>();
			if (dragItem != null)
			{
				GameObject obj = NGUITools.AddChild(grid.gameObject, prefab);
				obj.transform.localScale=dragItem.transform.localScale;
				obj.name = prefab.name;
				Transform t = obj.transform;
				t.position = UICamera.lastHit.point;
				// The copy is appended last, the target moves to the end, then the copy takes the
				// target's old index. For example, with the target at 2 of 5, the copy ends at 2.
				int oldDragIndex = obj.transform.GetSiblingIndex();
				int pressIndex = dragItem.transform.GetSiblingIndex();
				dragItem.transform.SetSiblingIndex(oldDragIndex + 1);
				obj.transform.SetSiblingIndex(pressIndex);
				if (obj.GetComponent<Collider>() != null)
					obj.GetComponent<Collider>().enabled = true;
				if (obj.GetComponent<UIDragScrollView>() != null)
					obj.GetComponent<UIDragScrollView>().enabled = true;
				if (rotatePlacedObject)
					t.rotation = Quaternion.LookRotation(UICamera.lastHit.normal) * Quaternion.Euler(90f, 0f, 0f);
				// Repositioning immediately applies the layout before the notice is sent.
				grid.repositionNow = true;
				grid.Reposition();
				NGUITools.Destroy(gameObject);
				LuaNotifier.Instance.dispatchCmd<string>("MSG_DROG_CHANGE_ORVER", obj.name);
				return;
			}
		}
		LuaNotifier.Instance.dispatchCmd("MSG_DROG_CHANGE_ORVER");
		base.OnDragDropRelease(surface);
	}

}
