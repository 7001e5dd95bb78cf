// Stand-in for NGUI's UIGrid: lays its children out in cells of cellWidth x cellHeight, row by
// row (or column by column), when Reposition runs or repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical, CellSnap }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public delegate void OnReposition();

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive;
    public bool keepWithinPanel;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    protected bool mReposition;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    public static int SortByName(Transform a, Transform b) { return string.Compare(a.name, b.name); }
    public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
    public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

    /// <summary>The children laid out, in order (inactive ones left out when hideInactive).</summary>
    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorting == Sorting.Alphabetic) list.Sort(SortByName);
        else if (sorting == Sorting.Horizontal) list.Sort(SortHorizontal);
        else if (sorting == Sorting.Vertical) list.Sort(SortVertical);
        else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    protected virtual void Update()
    {
        if (mReposition) Reposition();
    }

    public virtual void Reposition()
    {
        mReposition = false;
        List<Transform> list = GetChildList();
        int x = 0, y = 0;
        for (int i = 0; i < list.Count; ++i)
        {
            Transform t = list[i];
            float depth = t.localPosition.z;
            // Pivot, keepWithinPanel and the CellSnap arrangement are ignored in this stub, and
            // CellSnap lays children out like Vertical, unlike NGUI, which offsets the cells by
            // the pivot, snaps CellSnap children to their nearest cell and keeps the grid within
            // its panel.
            Vector3 pos = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, depth)
                : new Vector3(cellWidth * y, -cellHeight * x, depth);
            t.localPosition = pos;
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
        if (onReposition != null) onReposition();
    }
}
