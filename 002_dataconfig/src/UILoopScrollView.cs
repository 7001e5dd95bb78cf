/*
 * Shows a list of datasSize entries with NGUI while keeping only enough item widgets alive to
 * cover the visible area, recycling the rest. Each frame Update calls Validate unless a drag has
 * gone past an end. Validate seeds one item at index 0, adds a neighbour before the first or after
 * the last item when that end is visible, and returns items to a small pooled queue once two items
 * at an end are hidden. Each new item is placed relative to its neighbour, and onInitializeItem
 * binds data to the reused GameObject. itemsList, firstItem and lastItem must stay in step, and
 * itemsList only exists after Start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/LoopScrollView")]
public class UILoopScrollView : MonoBehaviour
{
    /// <summary>
    /// Called with the item's GameObject and data index whenever an item is bound to an index;
    /// RefresScroll uses it when itemOnUpdate is unset.
    /// </summary>
    public UILoopScrollView.ItemOnInitializeItem onInitializeItem;
    public UILoopScrollView.ItemOnUpdate itemOnUpdate;
    public GameObject itemPrefab;
    /// <summary>
    /// Items in use, ordered front to back; firstItem is itemsList[0] and lastItem is the last
    /// entry.
    /// </summary>
    private List<UILoopScrollViewItem> itemsList;
    /// <summary>
    /// Number of data entries; valid item indexes are 0 to datasSize - 1.
    /// </summary>
    public int datasSize;
    public UIScrollView scrollView;
    public UILoopScrollView.ArrangeDirection arrangeDirection = UILoopScrollView.ArrangeDirection.Up_to_Down;
    public GameObject itemParent;
    private UILoopScrollViewItem firstItem;
    private UILoopScrollViewItem lastItem;
    public Vector3 itemStartPos = new Vector3(0.0f, 0.0f, 0.0f);
    public float gapDis;
    /// <summary>
    /// Pool of hidden items; GetItemFromLoop takes from it before cloning, and PutItemToLoop
    /// refills it up to 5 entries.
    /// </summary>
    private Queue<UILoopScrollViewItem> itemLoop = new Queue<UILoopScrollViewItem>();
    public UIScrollBar uiScrollbar;
    private UIPanel panel;
    /// <summary>
    /// Read once in Start; AddItem compares against it to decide whether a new back item would
    /// still fall inside the panel.
    /// </summary>
    private float panelHeight;
    /// <summary>
    /// Number of existing itemParent children adopted into the pool in Start; RefresData keeps this
    /// many items in the list.
    /// </summary>
    public int InitMinCount;

    public void SetOnInitializeItem(UILoopScrollView.ItemOnInitializeItem call)
    {
        this.onInitializeItem = call;
    }

    private void Start()
    {
        // Lets DragFinish clear the drag lock when the user releases.
        this.scrollView.onDragFinished += new UIScrollView.OnDragNotification(this.DragFinish);
        if (itemPrefab == null || scrollView == null || itemParent == null)
            Debug.LogError("Xyz_LoopScrollView.Awake() 有属性没有在inspector中赋值");
        else
            itemPrefab.SetActive(false);
        // The two vertical directions scroll vertically and the rest horizontally; AddToFront and
        // AddToBack read movement to pick the axis.
        if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Up_to_Down || this.arrangeDirection == UILoopScrollView.ArrangeDirection.Down_to_Up)
            this.scrollView.movement = UIScrollView.Movement.Vertical;
        else
            this.scrollView.movement = UIScrollView.Movement.Horizontal;
        this.panel = this.GetComponent<UIPanel>();
        this.panelHeight = this.panel.height;
        this.itemsList = new List<UILoopScrollViewItem>();
        // Adopted children are queued so they are reused before any clone is made; indexes past
        // the child count are skipped.
        if (this.InitMinCount > 0)
        {
            int childCount = this.itemParent.transform.childCount;
            for (int index = 0; index < this.InitMinCount; ++index)
            {
                if (index <= childCount - 1)
                {
                    Transform child = this.itemParent.transform.GetChild(index);
                    UIWidget component = child.GetComponent<UIWidget>();
                    UILoopScrollViewItem loopScrollViewItem = child.gameObject.AddComponent<UILoopScrollViewItem>();
                    loopScrollViewItem.widget = component;
                    child.gameObject.SetActive(true);
                    this.itemLoop.Enqueue(loopScrollViewItem);
                }
            }
        }
    }

    /// <summary>
    /// While true, Update skips Validate, so no items are added or recycled until DragFinish clears
    /// it.
    /// </summary>
    private bool isDisable;
    private void Update()
    {
        // Only checked mid-drag; otherwise isDisable keeps its last value.
        if (scrollView && scrollView.isDragging && firstItem != null && lastItem != null)
        {
            if (firstItem.widget.isVisible && firstItem.dataIndex <= 0) //下拉超过指定值锁定拖拽
            {
                // Compares the panel's local y against scrollView.stratPressPoss: a difference of
                // -75 is below -60 and locks, while -40 unlocks.
                if ((transform.localPosition - scrollView.stratPressPoss).y < -60)
                    isDisable = true;
                else
                    isDisable = false;
            }
            // Runs after the front check, so when both ends are visible this result wins.
            if (lastItem.widget.isVisible && lastItem.dataIndex >= datasSize - 1)//上拉超过指定值锁定拖拽
            {
                if ((transform.localPosition - scrollView.stratPressPoss).y > 60)
                    isDisable = true;
                else
                    isDisable = false;
            }
        }
        if (isDisable)
        {
            return;
        }
        this.Validate();
    }

    /// <summary>
    /// Makes at most one change at each end per call, so the list fills or shrinks over several
    /// frames.
    /// </summary>
    private void Validate()
    {
        if (this.datasSize == 0)
            return;
        if (this.itemsList == null)
            return;
        // Seed: index 0 at itemStartPos, with both ends pointing to it.
        if (itemsList.Count == 0)
        {
            UILoopScrollViewItem getItem = this.GetItemFromLoop();
            this.InitItem(getItem, 0);
            this.firstItem = this.lastItem = getItem;
            itemsList.Add(getItem);
        }

        // If no item in use is visible, nothing changes this frame.
        bool allItemNotVisible = true;
        foreach (var item in itemsList)
        {
            if(item.widget.isVisible)
            {
                allItemNotVisible = false;
            }
        }
        if (allItemNotVisible)
            return;

        // Example: a visible firstItem at index 4 gets an item for index 3 inserted at
        // itemsList[0].
        if (this.firstItem.widget.isVisible)
        {
            if (this.firstItem.dataIndex > 0)
            {
                UILoopScrollViewItem getItem = this.GetItemFromLoop();
                int newIndex = this.firstItem.dataIndex - 1;
                this.AddToFront(this.firstItem, getItem, newIndex);
                this.firstItem = getItem;
                itemsList.Insert(0, getItem);
            }
        }
        else if (itemsList.Count >= 2 && !itemsList[0].widget.isVisible && !itemsList[1].widget.isVisible)
        {
            itemsList.Remove(firstItem);
            this.PutItemToLoop(this.firstItem);
            this.firstItem = itemsList[0];
        }

        // Example: with datasSize 10, a visible lastItem at index 9 adds nothing.
        if (this.lastItem.widget.isVisible)
        {
            if (this.lastItem.dataIndex < this.datasSize - 1)
            {
                UILoopScrollViewItem getItem = this.GetItemFromLoop();
                int newIndex = this.lastItem.dataIndex + 1;
                this.AddToBack(this.lastItem, getItem, newIndex);
                this.lastItem = getItem;
                itemsList.Add(getItem);
            }
        }
        else if (itemsList.Count >= 2 && !itemsList[itemsList.Count - 1].widget.isVisible && !itemsList[itemsList.Count - 2].widget.isVisible)
        {
            itemsList.RemoveAt(itemsList.Count - 1);
            this.PutItemToLoop(this.lastItem);
            this.lastItem = itemsList[itemsList.Count - 1];
        }
    }

    /// <summary>
    /// Sets the count and runs one Validate pass; existing items keep their indexes and Update does
    /// the rest.
    /// </summary>
    public void Init(int datas)
    {
        this.datasSize = datas;
        this.Validate();
    }

    /// <summary>
    /// Clones the prefab under itemParent; the UIWidget on the clone's root becomes item.widget.
    /// </summary>
    private UILoopScrollViewItem CreateItem()
    {
        GameObject obj = NGUITools.AddChild(itemParent, itemPrefab);
        UIWidget w = obj.GetComponent<UIWidget>();
        UILoopScrollViewItem item = obj.AddComponent<UILoopScrollViewItem>();
        item.widget = w;
        obj.SetActive(true); //活动obj
        return item;
    }

    /// <summary>
    /// Resets the position to itemStartPos after the callback; callers that need another position
    /// set it afterwards.
    /// </summary>
    private void InitItem(UILoopScrollViewItem item, int dataIndex)
    {
        item.dataIndex = dataIndex;
        if (this.onInitializeItem != null)
            this.onInitializeItem(item.widget.gameObject, item.dataIndex);
        item.widget.transform.localPosition = this.itemStartPos;
    }

    private void AddToFront(UILoopScrollViewItem priorItem, UILoopScrollViewItem newItem, int newIndex)
    {
        this.InitItem(newItem, newIndex);
        if (this.scrollView.movement == UIScrollView.Movement.Vertical)
        {
            // Centre spacing is half of each size plus gapDis: heights 100 and 80 with gapDis 10
            // give 50 + 10 + 40 = 100.
            float distance = priorItem.widget.height * 0.5f + this.gapDis + newItem.widget.height * 0.5f;
            if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Down_to_Up)
                distance *= -1f;
            // Adds the distance, so for Up_to_Down the new item goes above the prior one and for
            // Down_to_Up below it.
            newItem.widget.transform.localPosition = priorItem.widget.cachedTransform.localPosition + new Vector3(0.0f, distance, 0.0f);
        }
        else
        {
            float distance = priorItem.widget.width * 0.5f + this.gapDis + newItem.widget.width * 0.5f;
            if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Right_to_Left)
                distance *= -1f;
            // Subtracts the distance, so for Left_to_Right the new item goes left of the prior one
            // and for Right_to_Left right of it.
            newItem.widget.transform.localPosition = priorItem.widget.cachedTransform.localPosition - new Vector3(distance, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// Mirrors AddToFront with the opposite offset: below for Up_to_Down and right for
    /// Left_to_Right.
    /// </summary>
    public void AddToBack(UILoopScrollViewItem backItem, UILoopScrollViewItem newItem, int newIndex)
    {
        this.InitItem(newItem, newIndex);
        if (this.scrollView.movement == UIScrollView.Movement.Vertical) //垂直
        {
            float distance = backItem.widget.height * 0.5f + this.gapDis + newItem.widget.height * 0.5f;
            if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Down_to_Up)
                distance *= -1f;
            // An inactive neighbour's position is not used; the offset is taken from the parent's
            // origin instead.
            if (backItem.widget.gameObject.activeSelf)
                newItem.widget.transform.localPosition = backItem.widget.cachedTransform.localPosition - new Vector3(0.0f, distance, 0.0f);
            else
                newItem.widget.transform.localPosition = -new Vector3(0.0f, distance, 0.0f);


        }
        else//水平
        {
            float distance = backItem.widget.width * 0.5f + this.gapDis + newItem.widget.width * 0.5f;
            if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Right_to_Left)
                distance *= -1f;
            newItem.widget.transform.localPosition = backItem.widget.cachedTransform.localPosition + new Vector3(distance, 0.0f, 0.0f);

        }
    }

    /// <summary>
    /// Grows the count by one. If the list was empty it seeds index 0; otherwise it adds a back
    /// item only when that item would still be within panelHeight.
    /// </summary>
    public void AddItem()
    {
        this.datasSize += 1;
        if (this.datasSize == 1)
        {
            UILoopScrollViewItem getItem = this.GetItemFromLoop();
            this.InitItem(getItem, 0);
            this.firstItem = this.lastItem = getItem;
            itemsList.Add(getItem);
        }
        else
        {
            // Holds the last item's local y, not an index.
            float lastItemIndex = this.lastItem.widget.transform.localPosition.y;
            float panelPosy = this.transform.localPosition.y;
            // Example: last item y -300, gapDis 10, height 100, panel y 0 gives |-410| = 410,
            // which is under a panelHeight of 500, so an item is added.
            if (Mathf.Abs(lastItemIndex - gapDis - lastItem.widget.height - panelPosy) < panelHeight)
            {
                UILoopScrollViewItem getItem = this.GetItemFromLoop();
                int newIndex = this.lastItem.dataIndex + 1;
                this.AddToBack(this.lastItem, getItem, newIndex);
                this.lastItem = getItem;
                itemsList.Add(getItem);
            }
            else
            {
                // No item is created here; every item in use moves its index up by one and is
                // re-bound.
                foreach (var item in itemsList)
                {
                    item.dataIndex += 1;
                    if (this.onInitializeItem != null)
                        this.onInitializeItem(item.widget.gameObject, item.dataIndex);
                }
            }
        }
    }

    /// <summary>
    /// A reused item is re-parented under itemParent, reset to unit scale and activated.
    /// </summary>
    private UILoopScrollViewItem GetItemFromLoop()
    {
        UILoopScrollViewItem item;
        if (this.itemLoop.Count <= 0)
        {
            item = this.CreateItem();
        }
        else item = this.itemLoop.Dequeue();
        item.widget.gameObject.transform.parent = this.itemParent.transform;
        item.widget.gameObject.transform.localScale = Vector3.one;
        item.widget.gameObject.SetActive(true);
        return item;
    }

    private void PutItemToLoop(UILoopScrollViewItem item)
    {
        // Once the pool holds 5 items, further returns are destroyed instead; pooled items are
        // marked with index -1.
        if (itemLoop.Count >= 5)
        {
            UnityEngine.Object.Destroy(item.widget.gameObject);
        }
        else
        {
            item.dataIndex = -1;
            item.widget.gameObject.SetActive(false);
            this.itemLoop.Enqueue(item);
        }

    }

    private void OnDestroy()
    {
        // Pairs with the subscription made in Start.
        this.scrollView.onDragFinished -= new UIScrollView.OnDragNotification(this.DragFinish);
    }

    /// <summary>
    /// Re-binds every item in use at its current index; positions, the pool and datasSize are
    /// untouched.
    /// </summary>
    public void RefresScroll() //刷新数据
    {
        if (this.itemsList != null && this.itemsList.Count > 0)
        {
            for (int i = 0; i < this.itemsList.Count; i++)
            {
                UILoopScrollViewItem loopItem = this.itemsList[i];
                if (this.itemOnUpdate != null)
                    this.itemOnUpdate(loopItem.widget.gameObject, loopItem.dataIndex);
                else if (this.onInitializeItem != null)
                    this.onInitializeItem(loopItem.widget.gameObject, loopItem.dataIndex);
            }
        }
    }

    public void RefresData() //把item列表除了前InitMinCount个item都移到池子里
    {
        if (this.itemsList != null && this.itemsList.Count > 0)
        {
            // Walks from the end so removals do not shift indexes still to be visited; 8 items
            // with InitMinCount 3 pool indexes 7 to 3 and keep 3.
            for (int i = this.itemsList.Count - 1; i > this.InitMinCount - 1; i--)
            {
                UILoopScrollViewItem loopItem = this.itemsList[i];
                this.itemsList.Remove(loopItem);
                this.PutItemToLoop(loopItem);
            }
            if (itemsList.Count > 0)
                lastItem = itemsList[itemsList.Count - 1];
        }
    }

    public void DragFinish()
    {
        // Lets Update call Validate again.
        isDisable = false;
    }

    /// <summary>
    /// Lays out every child of itemParent in hierarchy order, including inactive pooled ones. The
    /// first child goes at itemStartPos and each later one is offset from the previous child as in
    /// AddToBack. Each child must carry UILoopScrollViewItem.
    /// </summary>
    public void ReSetItemPos()
    {
        int childCount = this.itemParent.transform.childCount;
        UILoopScrollViewItem lastItem = null;
        for (int index = 0; index < childCount; ++index)
        {
            Transform child = this.itemParent.transform.GetChild(index);
            if (index == 0)
            {
                child.localPosition = this.itemStartPos;
                lastItem = child.gameObject.GetComponent<UILoopScrollViewItem>();
            }
            else
            {
                UILoopScrollViewItem curItem = child.gameObject.GetComponent<UILoopScrollViewItem>();
                if (scrollView.movement == UIScrollView.Movement.Vertical) //垂直
                {
                    float distance = lastItem.widget.height * 0.5f + this.gapDis + curItem.widget.height * 0.5f;
                    if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Down_to_Up)
                        distance *= -1f;
                    if (lastItem.widget.gameObject.activeSelf)
                        child.localPosition = lastItem.widget.cachedTransform.localPosition - new Vector3(0.0f, distance, 0.0f);
                    else
                        child.localPosition = -new Vector3(0.0f, distance, 0.0f);
                }
                else//水平
                {
                    float distance = lastItem.widget.width * 0.5f + this.gapDis + curItem.widget.width * 0.5f;
                    if (this.arrangeDirection == UILoopScrollView.ArrangeDirection.Right_to_Left)
                        distance *= -1f;
                    child.localPosition = lastItem.widget.cachedTransform.localPosition + new Vector3(distance, 0.0f, 0.0f);
                }
                lastItem = curItem;
            }

        }
    }

    /// <summary>
    /// Stacking order of items; Start also derives the scroll axis from it.
    /// </summary>
    public enum ArrangeDirection
    {
        Left_to_Right,
        Right_to_Left,
        Up_to_Down,
        Down_to_Up,
    }

    public delegate void ItemOnInitializeItem(GameObject go, int index);

    public delegate void ItemOnUpdate(GameObject go, int index);
}
