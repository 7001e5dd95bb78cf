using UnityEngine;

/// <summary>
/// One pooled row of a table list (UILoopTableComponent, ChatTableComponent): its widget, the
/// data index it shows and the list it belongs to.
/// </summary>
public class TableBaseItem : MonoBehaviour
{
    /// <summary>The data index this row shows.</summary>
    public int index;

    /// <summary>How many rows the list has out at once.</summary>
    public int itemCount;

    public UITable table;

    /// <summary>The list component that owns this row.</summary>
    public MonoBehaviour parentUI;

    /// <summary>Called when the row takes a data index: (data count, index, row).</summary>
    public System.Action<int, int, TableBaseItem> fillItemCallBack;

    private UIWidget m_Widget;

    /// <summary>The widget on the row's root that gives its size.</summary>
    public UIWidget widget
    {
        get
        {
            if (m_Widget == null) m_Widget = GetComponent<UIWidget>();
            return m_Widget;
        }
    }

    /// <summary>Makes the row show data index idx of count.</summary>
    public void FillItem(int count, int idx)
    {
        index = idx;
        if (fillItemCallBack != null) fillItemCallBack(count, idx, this);
    }
}
