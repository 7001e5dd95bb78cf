// Stand-in for NGUI's UITable: lays its children out in columns, each cell as large as the
// widgets below the child, when Reposition runs or repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

public class UITable : UIWidgetContainer
{
    public enum Direction { Down, Up }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public delegate void OnReposition();

    public int columns;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public bool hideInactive = true;
    public bool keepWithinPanel;
    public Vector2 padding = Vector2.zero;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    protected bool mReposition;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorting == Sorting.Alphabetic) list.Sort(UIGrid.SortByName);
        else if (sorting == Sorting.Horizontal) list.Sort(UIGrid.SortHorizontal);
        else if (sorting == Sorting.Vertical) list.Sort(UIGrid.SortVertical);
        else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    /// <summary>Size of the widgets at or below t, in t's space (min and max corners).</summary>
    static void Bounds(Transform t, out Vector2 min, out Vector2 max)
    {
        min = new Vector2(float.MaxValue, float.MaxValue);
        max = new Vector2(float.MinValue, float.MinValue);
        foreach (UIWidget w in t.GetComponentsInChildren<UIWidget>(false))
        {
            foreach (Vector3 c in w.worldCorners)
            {
                Vector3 p = t.InverseTransformPoint(c);
                min = Vector2.Min(min, p);
                max = Vector2.Max(max, p);
            }
        }
        if (min.x > max.x) { min = Vector2.zero; max = Vector2.zero; }
    }

    protected virtual void LateUpdate()
    {
        if (mReposition) Reposition();
    }

    public virtual void Reposition()
    {
        mReposition = false;
        List<Transform> children = GetChildList();
        int cols = columns > 0 ? columns : children.Count;
        if (cols == 0) { if (onReposition != null) onReposition(); return; }
        int rows = (children.Count + cols - 1) / cols;
        Vector2[] mins = new Vector2[children.Count], maxs = new Vector2[children.Count];
        float[] colW = new float[cols];
        float[] rowH = new float[rows];
        for (int i = 0; i < children.Count; i++)
        {
            Bounds(children[i], out mins[i], out maxs[i]);
            colW[i % cols] = Mathf.Max(colW[i % cols], maxs[i].x - mins[i].x);
            rowH[i / cols] = Mathf.Max(rowH[i / cols], maxs[i].y - mins[i].y);
        }
        float y = 0f;
        for (int r = 0; r < rows; r++)
        {
            float x = 0f;
            for (int c = 0; c < cols; c++)
            {
                int i = r * cols + c;
                if (i >= children.Count) break;
                Transform t = children[i];
                Vector3 pos = t.localPosition;
                pos.x = x - mins[i].x + padding.x;
                pos.y = direction == Direction.Down ? -y - maxs[i].y - padding.y : y - mins[i].y + padding.y;
                t.localPosition = pos;
                x += colW[c] + padding.x * 2f;
            }
            y += rowH[r] + padding.y * 2f;
        }
        // keepWithinPanel is ignored in this stub, unlike NGUI, which keeps the laid-out table
        // within its panel after Reposition.
        if (onReposition != null) onReposition();
    }
}
