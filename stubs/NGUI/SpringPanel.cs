// Stand-in for NGUI's SpringPanel: moves a scroll view's panel to a target position over frames
// (spring strength), shifting the clip offset with it, then calls onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;
    UIScrollView mDrag;

    void Start()
    {
        mPanel = GetComponent<UIPanel>();
        mDrag = GetComponent<UIScrollView>();
    }

    void Update()
    {
        if (mPanel == null) Start();
        Vector3 before = transform.localPosition;
        // Steps with scaled Time.deltaTime through a clamped Lerp; NGUI's SpringPanel springs with
        // RealTime.deltaTime, ignoring time scale, and also updates the scroll view's scroll bars.
        Vector3 after = Vector3.Lerp(before, target, Mathf.Clamp01(strength * Time.deltaTime));
        if ((after - target).sqrMagnitude < 0.01f) { after = target; enabled = false; }
        transform.localPosition = after;
        Vector3 offset = after - before;
        if (mPanel != null)
        {
            Vector2 co = mPanel.clipOffset;
            co.x -= offset.x;
            co.y -= offset.y;
            mPanel.clipOffset = co;
        }
        if (!enabled && onFinished != null)
        {
            current = this;
            onFinished();
            current = null;
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
