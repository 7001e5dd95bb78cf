/*
 * Per-item state: its widget and bound data index, -1 while pooled.
 */
using UnityEngine;

public class UILoopScrollViewItem : MonoBehaviour
{
    public UIWidget widget;
    public int dataIndex = -1;
}
