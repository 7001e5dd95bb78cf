/*
 * Lays out the children of an NGUI wrap content as a grid of RowNum items per row, or as one row
 * when horizontal, and recycles them while scrolling. SortBasedOnScrollMovement gathers the
 * children in hierarchy order, and ResetChildPositions places them in the grid. WrapContent then
 * moves each child that drifts more than half the content length from the panel centre over to the
 * far side. Every placement goes through UpdateItem, which takes the data index from the child's
 * grid position rather than its slot and passes both to onInitializeItem.
 */
using UnityEngine;

public class MultiRowWrapContent : UIWrapContent
{
    /// <summary>
    /// Items per row in vertical mode. It sets the layout, the row count in WrapContent and the
    /// conversion from grid position to data index, and it is used as a divisor, so it must not be
    /// zero.
    /// </summary>
    public int RowNum = 3;

    protected override void ResetChildPositions()
    {
		for (int i = 0, imax = mChildren.Count; i < imax; ++i)
		{
			var t = mChildren[i];
			// Vertical layout fills each row left to right and stacks rows downward: with RowNum 3
			// and itemSize 100, child 4 goes to (100, -100).
			t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f) : new Vector3((i % RowNum) * itemSize, -(i / RowNum) * itemSize);
			UpdateItem(t, i);
		}
    }

    protected override void UpdateItem(Transform item, int index)
    {
		if (onInitializeItem != null)
		{
            // The data index comes from where the item sits, not from its child slot. With RowNum
            // 3 and itemSize 100, an item at (200, -100) gives row 1, column 2 and realIndex 5.
            // The second argument passed on is still the child slot.
            var rowIndex = Mathf.Abs(Mathf.RoundToInt(item.localPosition.y / itemSize));
            var colIndex = Mathf.Abs(Mathf.RoundToInt(item.localPosition.x / itemSize));
            var realIndex = RowNum * rowIndex + colIndex;
            onInitializeItem(item.gameObject, index, realIndex);
		}
    }

    public override void SortBasedOnScrollMovement()
    {
		if (!CacheScrollView()) return;

		// Cache all children and place them in order
		mChildren.Clear();
		// Rebuilds the child list in hierarchy order. Inactive children are left out only when
		// hideInactive is set, and ResetChildPositions then lays the list out starting from slot
		// 0.
		for (int i = 0; i < mTrans.childCount; ++i)
		{
			Transform t = mTrans.GetChild(i);
			if (hideInactive && !t.gameObject.activeInHierarchy) continue;
			mChildren.Add(t);
		}

		ResetChildPositions();
    }

    public override void WrapContent()
    {
        // Vertical mode uses integer division: 12 or 13 children with RowNum 3 both count as 4 rows. With itemSize
        // 100 a row wraps once it is more than 200 from the centre and jumps 400. Horizontal mode uses one row.
        var singleRowNum = mHorizontal ? mChildren.Count : mChildren.Count / RowNum;
		float extents = itemSize * singleRowNum * 0.5f;
		Vector3[] corners = mPanel.worldCorners;

		// The panel corners are brought into this transform's local space, so the centre and the
		// culling bounds compare directly with each child's localPosition.
		for (int i = 0; i < 4; ++i)
		{
			Vector3 v = corners[i];
			v = mTrans.InverseTransformPoint(v);
			corners[i] = v;
		}

		// Corners 0 and 2 are opposite corners, so their midpoint is the panel centre.
		Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
		bool allWithinRange = true;
		float ext2 = extents * 2f;

		if (mHorizontal)
		{
			float min = corners[0].x - itemSize;
			float max = corners[2].x + itemSize;

			for (int i = 0, imax = mChildren.Count; i < imax; ++i)
			{
				Transform t = mChildren[i];
				float distance = t.localPosition.x - center.x;

				if (distance < -extents)
				{
					Vector3 pos = t.localPosition;
					pos.x += ext2;
					distance = pos.x - center.x;
                    // The index is the target position in item units. When minIndex equals
                    // maxIndex there is no limit. Otherwise a child whose target falls outside the
                    // range stays where it is, and restrictWithinPanel is switched on below.
                    int index = Mathf.RoundToInt(pos.x / itemSize);

					if (minIndex == maxIndex || (minIndex <= index && index <= maxIndex))
					{
						t.localPosition = pos;
						UpdateItem(t, i);
					}
					else allWithinRange = false;
				}
				else if (distance > extents)
				{
					Vector3 pos = t.localPosition;
					pos.x -= ext2;
					distance = pos.x - center.x;
                    int index = Mathf.RoundToInt(pos.x / itemSize);

					if (minIndex == maxIndex || (minIndex <= index && index <= maxIndex))
					{
						t.localPosition = pos;
						UpdateItem(t, i);
					}
					else allWithinRange = false;
                }
				else if (mFirstTime) UpdateItem(t, i);

				if (cullContent)
				{
					// The distance is shifted by the panel clip offset minus this transform's
					// position. The child is then shown only while it is strictly within one
					// itemSize beyond the panel edges, and a child that is currently pressed keeps
					// its active state.
					distance += mPanel.clipOffset.x - mTrans.localPosition.x;
					if (!UICamera.IsPressed(t.gameObject)) NGUITools.SetActive(t.gameObject, (distance > min && distance < max), false);
				}
			}
		}
		else
		{
			float min = corners[0].y - itemSize;
			float max = corners[2].y + itemSize;

			for (int i = 0, imax = mChildren.Count; i < imax; ++i)
			{
				Transform t = mChildren[i];

				float distance = t.localPosition.y - center.y;

				if (distance < -extents)
				{
					Vector3 pos = t.localPosition;
					pos.y += ext2;
					distance = pos.y - center.y;
                    // In vertical mode, rows below the origin give negative indices: y -300 with
                    // itemSize 100 gives -3. minIndex and maxIndex are compared against these
                    // values.
                    int index = Mathf.RoundToInt(pos.y / itemSize);

					if (minIndex == maxIndex || (minIndex <= index && index <= maxIndex))
					{
						t.localPosition = pos;
						UpdateItem(t, i);
					}
					else allWithinRange = false;
				}
				else if (distance > extents)
				{
					Vector3 pos = t.localPosition;
					pos.y -= ext2;
					distance = pos.y - center.y;
                    int index = Mathf.RoundToInt(pos.y / itemSize);

					if (minIndex == maxIndex || (minIndex <= index && index <= maxIndex))
					{
						t.localPosition = pos;
						UpdateItem(t, i);
					}
					else allWithinRange = false;
				}
				else if (mFirstTime) UpdateItem(t, i);

				if (cullContent)
				{
					distance += mPanel.clipOffset.y - mTrans.localPosition.y;
					if (!UICamera.IsPressed(t.gameObject)) NGUITools.SetActive(t.gameObject, (distance > min && distance < max), false);
				}
			}
		}

		// If any child was held back by the index range, restriction is enabled so the scroll view
		// cannot be dragged past the data. InvalidateBounds makes the scroll view recompute its
		// bounds after the moves.
		mScroll.restrictWithinPanel = !allWithinRange;
		mScroll.InvalidateBounds();
    }
}
