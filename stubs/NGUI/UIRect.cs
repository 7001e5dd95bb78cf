// Stand-in for NGUI's UIRect: the base of widgets and panels (cached transform, alpha).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>When anchors are updated.</summary>
    public enum AnchorUpdate
    {
        OnEnable,
        OnUpdate,
        OnStart,
    }

    /// <summary>One side's anchor: a target and its relative and absolute offsets.</summary>
    public class AnchorPoint
    {
    }

    Transform mTrans;
    GameObject mGo;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }

    public abstract float alpha { get; set; }

    /// <summary>Alpha multiplied by the alpha of the rects above this one.</summary>
    public virtual float finalAlpha
    {
        get
        {
            float a = alpha;
            Transform p = cachedTransform.parent;
            UIRect parent = p != null ? NGUITools.FindInParents<UIRect>(p.gameObject) : null;
            return parent != null ? a * parent.finalAlpha : a;
        }
    }

    public virtual void MarkAsChanged() { }

    /// <summary>Moves the rect to its anchors; this stand-in keeps no anchor targets, so it stays put.</summary>
    public void UpdateAnchors() { }
}
