/*
 * Drives an NGUI scroll view whose table items have varying heights, such as chat lines. Callers
 * set OnItemCreate and OnItemUpdate, then call RefreshView with the item count. NGUIEx builds the
 * items, calling FindItemCall for each new object and FillItemCall for each filled slot, where the
 * item is resized to fit its content.
 */
using UnityEngine;


public class ChatTableComponent : MonoBehaviour
{
    public delegate void ItemCreatCall(GameObject go);
    public delegate void ItemUpdateCall(int count, int index);

    public ItemCreatCall OnItemCreate;
    public ItemUpdateCall OnItemUpdate;
    public UIScrollView scrollView;
    public UITable table;
    [Tooltip("item prefab 根节点需要绑定uiwidget")]
    public GameObject itemPrefab;

    /// <summary>
    /// 间距
    /// </summary>
    [Tooltip("间距")]
    public int space;

    /// <summary>
    /// 缓存数量（实际上要在这个数值上加三）
    /// </summary>
    [Tooltip("缓存数量（实际上要在这个数值上加三）")]
    public int poolCount;

    private TableItemList<TableBaseItem> itemList;
    bool isInit;

    private void Awake()
    {
        itemList = new TableItemList<TableBaseItem>();
    }

    /// <summary>
    /// The first call replaces the inspector's poolCount with the value NGUIEx.Init returns, and
    /// itemList from Awake must already exist.
    /// </summary>
    public void RefreshView(int count)
    {
        if(!isInit)
        {
            poolCount= NGUIEx.Init(table, scrollView, itemPrefab);
            isInit = true;
        }
        NGUIEx.CreateScrollView(table, scrollView, itemPrefab, count, itemList, this, poolCount,
            FindItemCall, FillItemCall);
    }

    void FindItemCall(GameObject go)
    {
        if (OnItemCreate != null)
        {
            OnItemCreate(go);
        }
    }
    
    void FillItemCall(int count, int index, TableBaseItem item)
    {
        if (OnItemUpdate != null)
        {
            OnItemUpdate(count, index);
        }
        
        //重计算大小
        UIWidget widget = item.widget;
        widget.enabled = false;
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(item.transform, false);
        widget.enabled = true;
        widget.SetDimensions(widget.width, (int)bounds.size.y + space);
    }
}
