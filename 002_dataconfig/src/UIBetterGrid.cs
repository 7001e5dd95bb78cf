/*
 * Hides the children of this grid that lie wholly outside the soft-clip rectangle of the parent
 * UIPanel, and shows them again once they overlap it. Start finds the panel, disables the
 * component unless the panel soft-clips, and caches every child's rectangle in panel space. Update
 * then recomputes only the clip rectangle and toggles children each frame. Cached child rectangles
 * go stale if children move, until RefreshItemData runs again. The three lists are parallel and
 * indexed by child order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 优化的UIGrid组件, 解决UIPanel上Clip优化问题
/// </summary>
[AddComponentMenu("NGUI/Interaction/BetterGrid")]
public class UIBetterGrid : MonoBehaviour
{
    public float itemHeight;
    public float itemWidth;

    // 裁剪面板
    private UIPanel m_clipPanel;
    // 裁剪区域
    private Vector2 m_clipTopLeft;
	private Vector2 m_clipBottomRight;

    void Start()
    {
        if (m_clipPanel == null)
        {
            m_clipPanel = GetComponentInParent<UIPanel>();
            if (m_clipPanel.clipping != UIDrawCall.Clipping.SoftClip)
            {
                enabled = false;
                return;
            }
        }
        RefreshClipPosition();
        RefreshItemData();
    }

    void Update()
    {
        RefreshClipPosition();
        SetClipItemDeactive();
    }

    // 缓存Item列表
    private List<GameObject> m_itemList = new List<GameObject>();
    // 缓存ItemAABB列表
    private List<KeyValuePair<Vector2, Vector2>> m_itemAABB = new List<KeyValuePair<Vector2, Vector2>>();
    // 缓存Item被裁剪隐藏的标记列表
    private List<bool> m_itemActiveFlag = new List<bool>();

    // 当Grid的位置发生自动调整时调用此函数重新刷新数据
    public void RefreshItemData()
    {
        for (int i = 0; i < m_itemList.Count; ++i)
        {
            // A true flag marks an item that this component hid. It is shown again before the
            // lists are dropped, because otherwise it would stay hidden with nothing tracking it.
            if (m_itemActiveFlag[i] && m_itemList[i] != null)
                m_itemList[i].SetActive(true);
        }

        m_itemList.Clear();
        m_itemAABB.Clear();
        m_itemActiveFlag.Clear();

        Vector2 panelOffset = GetPanelOffset(transform);

        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            if (child != null && child.gameObject != null)
            {
                m_itemList.Insert(i, child.gameObject);

                Vector2 itemTopLeft = Vector2.zero;
                // Top-left has the larger y. An item at (0, 200) with a 100 x 100 size and zero
                // panel offset spans (-50, 250) to (50, 150).
                itemTopLeft.x = child.localPosition.x - (itemWidth / 2);
                itemTopLeft.y = child.localPosition.y + (itemHeight / 2);
                itemTopLeft += panelOffset;

                Vector2 itemBottomRight = Vector2.zero;
                itemBottomRight.x = child.localPosition.x + (itemWidth / 2);
                itemBottomRight.y = child.localPosition.y - (itemHeight / 2);
                itemBottomRight += panelOffset;

                KeyValuePair<Vector2, Vector2> itemAABB = new KeyValuePair<Vector2,Vector2>(itemTopLeft, itemBottomRight);
                m_itemAABB.Insert(i, itemAABB);

                m_itemActiveFlag.Insert(i, false);
            }
        }
    }

    // 当UIPanel的ClipRange发生自动调整时调用此函数重新刷新数据
    public void RefreshClipPosition()
    {
        if (m_clipPanel != null)
        {
            // The clip rectangle is centred on the panel origin and shifted by clipOffset, which
            // changes as the panel scrolls. For example, 400 x 300 with zero offset gives (-200,
            // 150) to (200, -150).
            m_clipTopLeft.x = -(m_clipPanel.width / 2);
            m_clipTopLeft.y = (m_clipPanel.height / 2);
            m_clipTopLeft += m_clipPanel.clipOffset;

            m_clipBottomRight.x = (m_clipPanel.width / 2);
            m_clipBottomRight.y = -(m_clipPanel.height / 2);
            m_clipBottomRight += m_clipPanel.clipOffset;
        }
    }

    // 检查单个Item是否完全在Panel之外！如果完全在之外则将Item.gameObject隐藏
    public void SetClipItemDeactive()
    {
		for (int i = 0; i < m_itemAABB.Count; ++i)
		{
            if (IsEncirclement(m_clipTopLeft, m_clipBottomRight, m_itemAABB[i].Key, m_itemAABB[i].Value))
            {
                 if (m_itemActiveFlag[i])
                 {
                    m_itemList[i].SetActive(true);
                    m_itemActiveFlag[i] = false;
                 }
            }
            else
            {
                // Outside the clip: only currently active items are hidden and flagged, so items
                // that were already inactive are never reactivated by this component.
                if (m_itemList[i].activeSelf)
                {
                    m_itemList[i].SetActive(false);
                    m_itemActiveFlag[i] = true;
                }
            }
		}
    }

    // 判断两个矩形是否有交叉，有交叉返回true，反之false
    public bool IsEncirclement(Vector2 topLeftA, Vector2 bottomRightA, Vector2 topLeftB, Vector2 bottomRightB)
    {
        // Strict comparisons make touching edges count as overlap. The item spanning y 250 to 150
        // meets the clip top at 150 and stays visible.
        if (topLeftA.x > bottomRightB.x || topLeftA.y < bottomRightB.y || 
            bottomRightA.x < topLeftB.x || bottomRightA.y > topLeftB.y)
            return false;

        return true;
    }

    // 获取以该对象为子节点最顶端的父物体(但不包括具有UIPanel组件的GameObject)至该对象的位置
    public Vector2 GetPanelOffset(Transform tf)
    {
        // Sums the localPosition of tf and each ancestor, stopping before the first ancestor that
        // has a UIPanel. The result is tf's position in that panel's space only when no ancestor
        // in between is rotated or scaled.
        Vector2 offest = new Vector2(tf.localPosition.x, tf.localPosition.y);
        if (tf.parent.GetComponent<UIPanel>() == null)
        {
            offest += GetPanelOffset(tf.parent);
        }

        return offest;
    }

}
