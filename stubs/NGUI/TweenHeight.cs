// Stand-in for NGUI's TweenHeight: tweens the height of the widget on the object.
using UnityEngine;

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;

    UIWidget mWidget;

    public int value
    {
        get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget != null ? mWidget.height : 0; }
        set { if (mWidget == null) mWidget = GetComponent<UIWidget>(); if (mWidget != null) mWidget.height = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.RoundToInt(from * (1f - factor) + to * factor); }
}
