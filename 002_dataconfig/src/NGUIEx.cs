using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers that build a pooled table list in an NGUI scroll view (ChatTableComponent).
/// </summary>
public static class NGUIEx
{
    /// <summary>Rows kept beyond the ones the panel shows.</summary>
    private const int ExtraRows = 3;

    /// <summary>
    /// How many rows of itemPrefab (its widget height plus the table's padding) cover the scroll
    /// view's panel height.
    /// </summary>
    public static int Init(UITable table, UIScrollView scrollView, GameObject itemPrefab)
    {
        UIWidget widget = itemPrefab.GetComponent<UIWidget>();
        UIPanel panel = scrollView.panel;
        if (widget == null || panel == null) return 0;
        int rowHeight = widget.height + (int)table.padding.y;
        if (rowHeight <= 0) return 0;
        return Mathf.CeilToInt(panel.height / rowHeight);
    }

    /// <summary>
    /// Shows count data entries as rows of itemPrefab under table: the row pool (poolCount plus
    /// three) is made on the first call; each call hands the rows back and fills the first ones
    /// again, calling fillCall for each, then lays the table out and resets the scroll view.
    /// </summary>
    public static void CreateScrollView(UITable table, UIScrollView scrollView, GameObject itemPrefab, int count,
        TableItemList<TableBaseItem> itemList, MonoBehaviour parentUI, int poolCount,
        System.Action<GameObject> findCall, System.Action<int, int, TableBaseItem> fillCall)
    {
        int rows = poolCount + ExtraRows;
        if (itemList.items == null)
        {
            itemList.items = new List<TableBaseItem>();
            itemList.table = table;
            itemList.panel = scrollView.panel;
            itemList.scrollView = scrollView;
            itemList.findItemCallBack = findCall;
            itemList.ResetPos();
            itemList.CreateItemPool(itemPrefab, rows);
        }
        else
        {
            itemList.StoreAllItem();
        }

        int shown = Mathf.Min(count, rows);
        for (int i = 0; i < shown; i++)
        {
            TableBaseItem item = itemList.GetGridItem();
            item.transform.parent = table.transform;
            item.name = "unit" + i;
            item.gameObject.SetActive(true);
            item.table = table;
            item.itemCount = shown;
            item.parentUI = parentUI;
            item.fillItemCallBack = fillCall;
            itemList.items.Add(item);
            item.FillItem(count, i);
        }
        itemList.datasCount = count;
        itemList.itemCount = shown;
        itemList.StoreQueuePoolItem();
        table.Reposition();
        scrollView.ResetPosition();
    }
}
