// Stand-in for NGUI's UIWrapContent: keeps a fixed set of children itemSize apart inside a
// scroll view and moves a child that leaves one end of the clipped area to the other end,
// telling onInitializeItem which data index it now shows.
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
    public delegate void OnInitFinish();

    public int itemSize = 100;
    /// <summary>
    /// cullContent is never read in this stub, whereas NGUI's UIWrapContent deactivates children
    /// outside the clipped area when it is set.
    /// </summary>
    public bool cullContent = true;
    public int minIndex;
    public int maxIndex;
    public bool hideInactive;
    public OnInitializeItem onInitializeItem;
    public OnInitFinish onInitFinish;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal;
    protected bool mFirstTime = true;
    protected List<Transform> mChildren = new List<Transform>();

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        mFirstTime = false;
        if (onInitFinish != null) onInitFinish();
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    /// <summary>Children in hierarchy order (by name in NGUI; names here keep that order), placed from 0.</summary>
    public virtual void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            Transform t = mTrans.GetChild(i);
            if (hideInactive && !t.gameObject.activeInHierarchy) continue;
            mChildren.Add(t);
        }
        if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal); else mChildren.Sort(UIGrid.SortVertical);
        ResetChildPositions();
    }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    protected virtual void ResetChildPositions()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    /// <summary>Moves children that left the clipped area to the other end.</summary>
    public virtual void WrapContent()
    {
        if (mPanel == null || mChildren.Count == 0) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = mTrans.InverseTransformPoint(corners[i]);
            corners[i] = v;
        }
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        bool allWithinRange = true;
        float ext2 = extents * 2f;

        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            float distance = mHorizontal ? t.localPosition.x - center.x : t.localPosition.y - center.y;
            if (distance < -extents)
            {
                Vector3 pos = t.localPosition;
                if (mHorizontal) pos.x += ext2; else pos.y += ext2;
                int realIndex = mHorizontal ? Mathf.RoundToInt(pos.x / itemSize) : Mathf.RoundToInt(pos.y / itemSize);
                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
                else allWithinRange = false;
            }
            else if (distance > extents)
            {
                Vector3 pos = t.localPosition;
                if (mHorizontal) pos.x -= ext2; else pos.y -= ext2;
                int realIndex = mHorizontal ? Mathf.RoundToInt(pos.x / itemSize) : Mathf.RoundToInt(pos.y / itemSize);
                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
                else allWithinRange = false;
            }
            else if (mFirstTime) UpdateItem(t, i);
        }
        if (mScroll != null) mScroll.restrictWithinPanel = !allWithinRange;
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem != null)
        {
            int realIndex = mHorizontal ? Mathf.RoundToInt(item.localPosition.x / itemSize) : Mathf.RoundToInt(item.localPosition.y / itemSize);
            onInitializeItem(item.gameObject, index, realIndex);
        }
    }
}
