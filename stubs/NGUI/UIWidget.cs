// Stand-in for NGUI's UIWidget: a rectangle of the UI with pivot, size, depth, colour and alpha.
// It keeps the layout state the code sets and reads, and tells whether it lies inside the
// clipping rectangle of its panel (isVisible), which the scrolling code relies on.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    public OnDimensionsChanged onChange;
    public OnPostFillCallback onPostFill;
    public HitCheck hitCheck;

    /// <summary>The draw call batching this widget (set by its panel; null until drawn).</summary>
    public UIDrawCall drawCall;

    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth;
    protected Color mColor = Color.white;
    protected Pivot mPivot = Pivot.Center;
    UIPanel mPanel;

    public bool autoResizeBoxCollider;

    public virtual int width
    {
        get { return mWidth; }
        set { if (mWidth != value) { mWidth = value; if (onChange != null) onChange(); } }
    }

    public virtual int height
    {
        get { return mHeight; }
        set { if (mHeight != value) { mHeight = value; if (onChange != null) onChange(); } }
    }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    public void SetDimensions(int w, int h) { width = w; height = h; }

    public int depth { get { return mDepth; } set { mDepth = value; } }

    public Color color { get { return mColor; } set { mColor = value; } }

    public override float alpha { get { return mColor.a; } set { Color c = mColor; c.a = value; mColor = c; } }

    public Pivot pivot { get { return mPivot; } set { mPivot = value; } }

    /// <summary>Where the pivot sits in the rectangle: (0,0) bottom-left to (1,1) top-right.</summary>
    public Vector2 pivotOffset
    {
        get
        {
            int p = (int)mPivot;
            return new Vector2((p % 3) * 0.5f, 1f - (p / 3) * 0.5f);
        }
    }

    public virtual Texture mainTexture { get; set; }
    public virtual Material material { get; set; }

    /// <summary>The panel this widget is drawn by: the nearest UIPanel at or above it.</summary>
    public UIPanel panel
    {
        get
        {
            if (mPanel == null || !mPanel.cachedTransform.IsChildOfOrSelf(cachedTransform)) mPanel = UIPanel.Find(cachedTransform);
            return mPanel;
        }
        set { mPanel = value; }
    }

    /// <summary>Corners in the widget's own space: bottom-left, top-left, top-right, bottom-right.</summary>
    public virtual Vector3[] localCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth, y0 = -po.y * mHeight;
            float x1 = x0 + mWidth, y1 = y0 + mHeight;
            return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public virtual Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            for (int i = 0; i < 4; i++) c[i] = cachedTransform.TransformPoint(c[i]);
            return c;
        }
    }

    /// <summary>Shown: active, not fully transparent, and inside its panel's clipping area.</summary>
    public bool isVisible
    {
        get
        {
            if (mHidden || !cachedGameObject.activeInHierarchy || finalAlpha <= 0.001f) return false;
            UIPanel p = panel;
            return p == null || p.IsVisible(this);
        }
    }

    public override void MarkAsChanged() { }

    bool mHidden;

    /// <summary>Hidden widgets keep their state but are not drawn (not visible) until shown.</summary>
    public bool isHidden { get { return mHidden; } }
    public void Hide() { mHidden = true; }
    public void Show() { mHidden = false; }

    /// <summary>Places the widget on the rectangle x, y (bottom-left, in its parent's space), w x h.</summary>
    public void SetRect(float x, float y, float w, float h)
    {
        Vector2 po = pivotOffset;
        float fx = Mathf.Floor(x + 0.5f + po.x * w);
        float fy = Mathf.Floor(y + 0.5f + po.y * h);
        cachedTransform.localPosition = new Vector3(fx, fy, cachedTransform.localPosition.z);
        width = Mathf.RoundToInt(w);
        height = Mathf.RoundToInt(h);
    }

    public virtual void MakePixelPerfect() { }
    // The life cycle NGUI runs its widgets through: Start runs OnStart, Update runs OnUpdate,
    // enabling runs OnInit.
    protected virtual void Awake() { }
    protected virtual void OnEnable() { OnInit(); }
    protected virtual void OnInit() { }
    protected void Start() { OnStart(); }
    protected virtual void OnStart() { }
    public void Update() { OnUpdate(); }
    protected virtual void OnUpdate() { }
    /// <summary>Leaves the panel that draws it (it finds one again when next needed).</summary>
    public void RemoveFromPanel() { mPanel = null; drawCall = null; }

    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector2 po = pivotOffset;
        box.center = new Vector3((0.5f - po.x) * mWidth, (0.5f - po.y) * mHeight, box.center.z);
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }
}
