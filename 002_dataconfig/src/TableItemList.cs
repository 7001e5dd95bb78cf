using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rows of a table list: the ones out (items, in on-screen order) and a pool of spare rows
/// made once from the item prefab under the table. lastIndex is the data index at the top of the
/// view.
/// </summary>
public class TableItemList<T> where T : TableBaseItem
{
    public List<T> items;
    public int lastIndex;
    public int datasCount;
    public int itemCount;
    public UITable table;
    public UIPanel panel;
    public UIScrollView scrollView;

    /// <summary>Called with each row object as it is made from the prefab.</summary>
    public System.Action<GameObject> findItemCallBack;

    private readonly Queue<T> m_Pool = new Queue<T>();
    private GameObject m_Prefab;

    public void ResetPos()
    {
        lastIndex = 0;
    }

    /// <summary>Makes count spare rows from prefab, hidden under the table.</summary>
    public void CreateItemPool(GameObject prefab, int count)
    {
        m_Prefab = prefab;
        for (int i = 0; i < count; i++)
        {
            T item = CreateItem();
            item.gameObject.SetActive(false);
            m_Pool.Enqueue(item);
        }
    }

    /// <summary>A spare row from the pool (a new one when the pool is empty).</summary>
    public T GetGridItem()
    {
        if (m_Pool.Count > 0) return m_Pool.Dequeue();
        return CreateItem();
    }

    /// <summary>Hides the row and puts it back in the pool.</summary>
    public void RecoverItem(T item)
    {
        if (item == null) return;
        item.gameObject.SetActive(false);
        if (!m_Pool.Contains(item)) m_Pool.Enqueue(item);
    }

    /// <summary>Puts every row that is out back in the pool.</summary>
    public void StoreAllItem()
    {
        if (items == null) return;
        for (int i = 0; i < items.Count; i++) RecoverItem(items[i]);
        items.Clear();
    }

    /// <summary>Keeps the rows still in the pool hidden.</summary>
    public void StoreQueuePoolItem()
    {
        foreach (T item in m_Pool) item.gameObject.SetActive(false);
    }

    private T CreateItem()
    {
        GameObject go = Object.Instantiate(m_Prefab);
        if (table != null) go.transform.SetParent(table.transform, false);
        T item = go.GetComponent<T>();
        if (item == null) item = go.AddComponent<T>();
        if (findItemCallBack != null) findItemCallBack(go);
        return item;
    }
}
