/*
 * Shows a long list in an NGUI scroll view with a fixed set of reused item objects, refilling them
 * through OnItemUpdate as the panel scrolls. RefreshView runs Init once to build the item pool,
 * then CreateScrollView, which calls FreshItemCount to place items and hooks spring-back handlers
 * for content shorter than the panel. When the data outgrows the pool, panel clip moves drive
 * OnMoveClipPanel. It works out the new top data index and calls MoveTableItem to carry items from
 * one end of scrollItems to the other and reposition them. minIndex, maxIndex, itemList.lastIndex
 * and forwardCacheNum are shared state that these methods must keep in step.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class UILoopTableComponent : MonoBehaviour
{
    public delegate void ItemCreatCall(GameObject go);

    public delegate void ItemUpdateCall(GameObject go, int index);

    public delegate void PullDownFinish();

    public delegate void PullUpFinish();

    /// <summary>
    /// OnItemCreate reaches the pool through FindItemCall as findItemCallBack. OnItemUpdate
    /// receives the data index each time an item is refilled.
    /// </summary>
    public ItemCreatCall OnItemCreate;
    public ItemUpdateCall OnItemUpdate;
    public PullDownFinish OnPullDownFinish;
    public PullUpFinish OnPullUpFinish;
    public UIScrollView scrollView;
    float startPosY;
    /// <summary>
    /// Used both as the SpringPanel strength and as the vertical tolerance in OnSpringFinish that
    /// separates a pull-down from a pull-up.
    /// </summary>
    const float SpringPosY = 8f;
    private UITable.Direction direction;
    private UIScrollView.Movement moveType = UIScrollView.Movement.Vertical;
    public UITable table;
    private UIWidget widgetItem;
    private UIPanel panel;
    private SpringPanel springPanel;
    public GameObject itemPrefab;
    public int space;
    /// <summary>
    /// Extra items created beyond poolCount. With poolCount 6 the pool holds 9 items, and recycling
    /// starts only when the data count reaches that total.
    /// </summary>
    private int cacheNum = 3;
    public int poolCount;
    private bool isInit = false;
    private Vector2 padding;
    private int itemCount;
    private TableItemList<TableBaseItem> itemList;
    /// <summary>
    /// Set to the same list object as itemList.items. MoveTableItem keeps it ordered from the first
    /// shown row to the last.
    /// </summary>
    private List<TableBaseItem> scrollItems;
    private int listCount;
    /// <summary>
    /// Panel position that scroll offsets are measured from in OnMoveClipPanel and CalItemDistance.
    /// </summary>
    private Vector3 lastPos;
    /// <summary>
    /// Data indices of the first and last items in scrollItems.
    /// </summary>
    private int maxIndex;
    private int minIndex;
    /// <summary>
    /// Changed by one on each MoveTableItem call made with isMoveForward. OnMoveClipPanel lowers it
    /// toward 1 when scrolling forward and raises it toward cacheNum-1 or cacheNum-2 when scrolling
    /// back.
    /// </summary>
    private int forwardCacheNum;

    /// <summary>
    /// Must run before the other public methods, since it creates the pool and scrollItems they
    /// rely on. Init does its work only on the first call.
    /// </summary>
    public void RefreshView(int count)
    {
        listCount = count;
        Init();
        CreateScrollView();
    }

    /// <summary>
    /// Refills one shown item and restacks the items after it, since the new content can change its
    /// height. Does nothing if that index has no item.
    /// </summary>
    public void FreshItemView(int index)
    {
        TableBaseItem item = GetTableItem(index);
        if (item != null)
        {
            FillItemCall(index, item);
            ResetTablePosition(index);
        }
    }

    /// <summary>
    /// When the window reaches the end of the data, a slot is freed first. If every row is shown,
    /// the last item is recycled and the window shrinks. Otherwise the last item is moved to the
    /// top via MoveTableItem(false,false), so the window shifts back one index. Items from index to
    /// maxIndex are then refilled with the shifted data.
    /// </summary>
    public void DeleteItemView(int index)
    {
        if (maxIndex == listCount - 1)
        {
            if (itemCount == listCount)
            {
                TableBaseItem GetMaxItem = GetTableItem(maxIndex);
                itemList.RecoverItem(GetMaxItem);
                scrollItems.Remove(GetMaxItem);
                maxIndex--;
                itemCount--;
            }
            else
            {
                MoveTableItem(false, false);
                itemList.lastIndex = itemList.lastIndex - 1;
            }
        }

        listCount--;
        for (int i = index; i <= maxIndex; i++)
        {
            FillItemCall(i, GetTableItem(i));
        }

        ResetTablePosition(index);
        TableBaseItem item = GetTableItem(maxIndex);
        if (item == null) return;
        // Panel y at which the bottom of the last item meets the bottom of the view. If the panel
        // is scrolled past it, it springs back there, or resets when that value is not positive.
        float yoffset = item.widget.height - item.transform.localPosition.y - panel.GetViewSize().y;
        Vector3 lastPos = panel.transform.localPosition;
        if (yoffset < panel.transform.localPosition.y)
        {
            if (yoffset > 0)
            {
                SpringPanel.Begin(scrollView.gameObject, new Vector3(lastPos.x, yoffset, lastPos.z), SpringPosY);
            }
            else
            {
                scrollView.ResetPosition();
            }
        }

        scrollView.InvalidateBounds();
    }

    /// <summary>
    /// Sets the data count and creates items from the current scrollItems count up to itemCount.
    /// itemCount is capped at poolCount + cacheNum: with 6 + 3, 20 rows get 9 items and clip-move
    /// recycling, while 5 rows get 5 items with recycling switched off.
    /// </summary>
    public void FreshItemCount(int dataCount, bool isUp)
    {
        int addCount = dataCount - listCount;
        int lastCount = scrollItems.Count;
        listCount = dataCount;
        itemCount = listCount;
        if (itemCount >= poolCount + cacheNum)
        {
            itemCount = poolCount + cacheNum;
            // isUp means addCount rows were added before the existing ones. Shown items are
            // refilled with indices moved by addCount, and the window indices follow.
            if (isUp)
            {
                for (int i = 0; i < scrollItems.Count; i++)
                {
                    scrollItems[i].FillItem(listCount, i + addCount);
                }

                itemList.lastIndex = itemList.lastIndex + addCount;
                maxIndex = maxIndex + addCount;
                minIndex = minIndex + addCount;
            }
            else if (lastCount == 0)
            {
                // First fill with no items yet, so the window starts at data index 0.
                itemList.lastIndex = 0;
                maxIndex = itemCount - 1;
                minIndex = 0;
            }

            panel.onClipMove = (UIPanel uiPanel) => { OnMoveClipPanel(); };
        }
        else
        {
            panel.onClipMove = null;
            itemList.lastIndex = 0;
            maxIndex = itemCount - 1;
            minIndex = 0;
        }

        if (isUp)
        {
            // Moves the scroll reference up by a fixed 420 units after rows are added in front.
            lastPos = new Vector3(lastPos.x, lastPos.y + 420f, lastPos.z);
        }

        // Items already in scrollItems are kept. Only the missing ones are taken from the pool,
        // parented to the table and filled.
        for (int i = lastCount; i < itemCount; i++)
        {
            TableBaseItem itemPrefab = itemList.GetGridItem();
            itemPrefab.transform.parent = table.transform;
            itemPrefab.name = "unit" + i;
            itemPrefab.gameObject.SetActive(true);
            itemPrefab.table = table;
            itemPrefab.itemCount = itemCount;
            itemPrefab.parentUI = this;
            scrollItems.Add(itemPrefab);
            FillItemCall(i, itemPrefab);
            itemPrefab.FillItem(listCount, i);
        }

        itemList.datasCount = listCount;
        itemList.itemCount = itemCount;
    }

    /// <summary>
    /// Guarded by isInit. A table with zero columns scrolls horizontally, any other vertically. For
    /// vertical lists, poolCount is raised to at least the number of item heights (widget height
    /// plus padding.y) that the panel height yields. The pool of poolCount + cacheNum items is then
    /// built.
    /// </summary>
    private void Init()
    {
        if (isInit) return;
        isInit = true;
        moveType = table.columns == 0 ? UIScrollView.Movement.Horizontal : UIScrollView.Movement.Vertical;
        widgetItem = itemPrefab.GetComponent<UIWidget>();
        padding = table.padding;
        panel = scrollView.panel;
        springPanel = scrollView.gameObject.GetComponent<SpringPanel>();
        startPosY = scrollView.transform.localPosition.y;
        if (springPanel == null)
        {
            springPanel = scrollView.gameObject.AddComponent<SpringPanel>();
        }

        springPanel.onFinished += OnSpringFinish;
        panel.onClipMove = null;
        direction = table.direction;
        if (moveType == UIScrollView.Movement.Vertical)
        {
            int itemHeight = widgetItem.height + (int)padding.y;
            int tempCount = Mathf.CeilToInt(panel.height / itemHeight);
            poolCount = tempCount > poolCount ? tempCount : poolCount;
        }

        itemList = new TableItemList<TableBaseItem>();
        itemList.ResetPos();
        itemList.table = table;
        itemList.panel = panel;
        itemList.scrollView = scrollView;
        itemList.findItemCallBack = FindItemCall;
        itemList.CreateItemPool(itemPrefab, poolCount + cacheNum);
    }

    /// <summary>
    /// The two conditions are complementary, so one callback fires when a spring ends. Which one
    /// depends on whether the scroll view is within SpringPosY of its starting y.
    /// </summary>
    private void OnSpringFinish()
    {
        if (scrollView.transform.localPosition.y <= startPosY + SpringPosY)
        {
            if (OnPullDownFinish != null)
                OnPullDownFinish();
        }

        if (scrollView.transform.localPosition.y > startPosY + SpringPosY)
        {
            if (OnPullUpFinish != null)
                OnPullUpFinish();
        }
    }

    private void CreateScrollView()
    {
        lastPos = panel.transform.localPosition;
        scrollItems = itemList.items;
        if (scrollItems == null)
        {
            scrollItems = new List<TableBaseItem>();
            itemList.items = scrollItems;
        }
        else
        {
            itemList.StoreAllItem();
        }

        forwardCacheNum = 0;
        FreshItemCount(listCount, false);
        // After momentum or a drag, if the table plus half an item is shorter than the panel, the
        // panel springs back to the position captured at the start of this call.
        if (scrollView != null && !scrollView.disableDragIfFits)
        {
            Vector3 lastPosX = panel.transform.localPosition;
            scrollView.onMomentumMove += () =>
            {
                if (moveType == UIScrollView.Movement.Vertical)
                {
                    Bounds tableBound = NGUIMath.CalculateRelativeWidgetBounds(table.transform, false);
                    Bounds itemBound = NGUIMath.CalculateRelativeWidgetBounds(itemPrefab.transform, false);

                    if ((tableBound.size.y + itemBound.size.y * 0.5f) < panel.height)
                    {
                        SpringPanel.Begin(scrollView.gameObject, lastPosX, SpringPosY);
                    }
                }
            };
            scrollView.onDragFinished += () =>
            {
                if (moveType == UIScrollView.Movement.Vertical)
                {
                    Bounds tableBound = NGUIMath.CalculateRelativeWidgetBounds(table.transform, false);
                    Bounds itemBound = NGUIMath.CalculateRelativeWidgetBounds(itemPrefab.transform, false);

                    if ((tableBound.size.y + itemBound.size.y * 0.5f) < panel.height)
                    {
                        SpringPanel.Begin(scrollView.gameObject, lastPosX, SpringPosY);
                    }
                }
            };
        }

        // The table is repositioned only after all items exist, and ResetPosition then scrolls
        // back to the start.
        itemList.StoreQueuePoolItem();
        table.Reposition();
        scrollView.ResetPosition();
    }

    private void OnMoveClipPanel()
    {
        //移动产生的偏移值
        Vector3 offset = lastPos - panel.transform.localPosition;
        int newTopIndex = 0;
        float offsetY = direction == UITable.Direction.Down ? offset.y : offset.x;
        // If even the last item's distance exceeds the offset, the new top is the data index after
        // it, clamped to the last row. Otherwise the new top is one index before the first item
        // whose distance is at or below the offset, clamped to 0.
        if (CalItemDistance(scrollItems[scrollItems.Count - 1].transform.localPosition) > offsetY)
        {
            newTopIndex = Mathf.Min(scrollItems[scrollItems.Count - 1].index + 1, listCount - 1);
        }
        else
        {
            for (int i = 0; i < scrollItems.Count; i++)
            {
                Vector3 itemPos = scrollItems[i].transform.localPosition;

                if (CalItemDistance(itemPos) <= offsetY)
                {
                    newTopIndex = Mathf.Max(scrollItems[i].index - 1, 0);
                    break;
                }
            }
        }

        if (newTopIndex == itemList.lastIndex)
            return;

        // Keeps the window inside the data: with 20 rows and 9 items the top never exceeds 11. If
        // the window already ends at the last row, nothing moves.
        if (newTopIndex + itemCount > listCount)
        {
            if (itemList.lastIndex + itemCount == listCount)
                return;
            else
                newTopIndex = listCount - itemCount;
        }

        int count = System.Math.Abs(newTopIndex - itemList.lastIndex);
        //向下滑
        if (itemList.lastIndex < newTopIndex)
        {
            // Forward: items moved ahead earlier are pulled back first, leaving one unless the
            // window now reaches the last row. Then count items go from top to bottom.
            if (forwardCacheNum > 0)
            {
                while (forwardCacheNum > 1)
                {
                    MoveTableItem(true, true);
                }
            }

            if (forwardCacheNum > 0 && newTopIndex + itemCount == listCount)
            {
                MoveTableItem(true, true);
            }

            for (int i = 1; i <= count; i++)
            {
                MoveTableItem(true, false);
            }
        }
        else
        {
            // Backward: the counter absorbs the move first. Then items are brought from bottom to
            // top until it reaches cacheNum-1 (Down) or cacheNum-2, or, near the list start, until
            // it is no longer negative. Each call raises it by one, so the loop ends.
            forwardCacheNum -= count;
            int cacheNumTemp = direction == UITable.Direction.Down ? cacheNum - 1 : cacheNum - 2;
            while (forwardCacheNum < cacheNumTemp && newTopIndex >= cacheNumTemp ||
                   forwardCacheNum < 0 && newTopIndex < cacheNumTemp)
            {
                MoveTableItem(false, true);
            }
        }

        itemList.lastIndex = newTopIndex;
    }

    /// <summary>
    /// Top-to-bottom takes the first item, moves it to the end and fills it with maxIndex+1 one
    /// cell past the former last item. Otherwise the last item goes to the front with minIndex-1,
    /// one cell before the former first item. The cell size comes from the item that stays put when
    /// moving forward, or from the refilled item when moving back, plus padding. Both window
    /// indices shift by one.
    /// </summary>
    private void MoveTableItem(bool isTopToBottom, bool isMoveForward)
    {
        int itemIndex;
        int scrollIndex;
        int moveAdd;
        if (isTopToBottom)
        {
            itemIndex = maxIndex + 1;
            scrollIndex = 0;
            moveAdd = 1;
        }
        else
        {
            itemIndex = minIndex - 1;
            scrollIndex = scrollItems.Count - 1;
            moveAdd = -1;
        }

        TableBaseItem scrollItem = scrollItems[scrollIndex];
        int newIndex = scrollIndex == 0 ? (scrollItems.Count - 1) : 0;
        TableBaseItem movedItem = scrollItems[newIndex];
        // Read before the list is reordered, so it is the neighbour the moved item is placed
        // against.
        Vector3 movedPos = movedItem.transform.localPosition;
        //检测数据列表排序，移动对象排序
        scrollItems.Remove(scrollItem);
        scrollItems.Insert(newIndex, scrollItem);

        FillItemCall(itemIndex, scrollItem);
        scrollItem.FillItem(listCount, itemIndex);

        Bounds realBounds;
        if (isTopToBottom)
            realBounds = NGUIMath.CalculateRelativeWidgetBounds(movedItem.transform, false);
        else
            realBounds = NGUIMath.CalculateRelativeWidgetBounds(scrollItem.transform, false);

        float tableHeight = realBounds.size.y + padding.y;
        float tableWidth = realBounds.size.x + padding.x;
        ReSetCellPostion(scrollItem, movedPos, isTopToBottom, tableWidth, tableHeight);
        minIndex = minIndex + moveAdd;
        maxIndex = maxIndex + moveAdd;
        if (isMoveForward)
            forwardCacheNum -= moveAdd;
    }

    /// <summary>
    /// Adds the panel reference y to an item's local y, for comparison with the scroll offset in
    /// OnMoveClipPanel.
    /// </summary>
    private float CalItemDistance(Vector3 postion)
    {
        return postion.y + lastPos.y;
    }

    /// <summary>
    /// The sign picks the side. With Down, moving to the bottom places the item one cell lower: pos
    /// y -300 with a cell of 110 gives -410. In other directions, moving to the front places it one
    /// cell back along the axis.
    /// </summary>
    private void ReSetCellPostion(TableBaseItem item, Vector3 pos, bool isTopToBottom, float cellWidth,
        float cellHeight)
    {
        int movePadding = 1;
        if (direction == UITable.Direction.Down)
        {
            if (isTopToBottom) // 从上往下
            {
                movePadding = -1;
            }
            else
            {
                movePadding = 1;
            }
        }
        else
        {
            if (!isTopToBottom) // 从左往右
            {
                movePadding = -1;
            }
            else
            {
                movePadding = 1;
            }
        }

        if (moveType == UIScrollView.Movement.Horizontal)
        {
            item.transform.localPosition = new Vector3(pos.x + movePadding * cellWidth, pos.y, 0);
        }
        else if (moveType == UIScrollView.Movement.Vertical)
        {
            item.transform.localPosition = new Vector3(pos.x, pos.y + movePadding * cellHeight, 0);
        }
    }

    private void FindItemCall(GameObject go)
    {
        if (OnItemCreate != null)
            OnItemCreate(go);
    }

    /// <summary>
    /// Returns early on null, so callers can pass GetTableItem results for rows without an item.
    /// </summary>
    private void FillItemCall(int index, TableBaseItem item)
    {
        if (item == null)
        {
            return;
        }

        item.itemCount = itemCount;
        if (OnItemUpdate != null)
            OnItemUpdate(item.gameObject, index);
    }

    /// <summary>
    /// Vertical only. Walking the indices after startIndex, each item lower than the start item is
    /// placed directly under the previous one. For example, a previous item at y -100 with height
    /// 80 and padding 10 puts the next at -190. Indices with no item in scrollItems are skipped.
    /// </summary>
    private void ResetTablePosition(int startIndex)
    {
        if (moveType == UIScrollView.Movement.Vertical)
        {
            TableBaseItem beforeItem = GetTableItem(startIndex);
            if (beforeItem != null)
            {
                float beforePosy = beforeItem.transform.localPosition.y;
                for (int i = startIndex + 1; i <= maxIndex; i++)
                {
                    TableBaseItem curItem = GetTableItem(i);
                    if (curItem != null && beforePosy > curItem.transform.localPosition.y)
                    {
                        Vector3 beforePos = (beforeItem.transform.localPosition);
                        curItem.transform.localPosition = new Vector3(beforePos.x, beforePos.y - beforeItem.widget.height - padding.y,
                            beforePos.z);
                        beforeItem = curItem;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Linear search by data index over the shown items. Returns null when that row has no item or
    /// scrollItems does not exist yet.
    /// </summary>
    private TableBaseItem GetTableItem(int index)
    {
        if (scrollItems != null)
        {
            for (int i = 0; i < scrollItems.Count; i++)
            {
                if (scrollItems[i].index == index)
                {
                    return scrollItems[i];
                }
            }
        }

        return null;
    }
}
