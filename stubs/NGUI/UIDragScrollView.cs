// Stand-in for NGUI's UIDragScrollView: hands presses and drags on an item to its scroll view.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    void OnPress(bool pressed) { if (scrollView != null && enabled) scrollView.Press(pressed); }
    void OnDrag(Vector2 delta) { if (scrollView != null && enabled) scrollView.Drag(delta); }
}
