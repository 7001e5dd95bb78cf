// Stand-in for NGUI's TweenWidth: tweens the width of the widget on the object.
using UnityEngine;

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;

    UIWidget mWidget;

    public int value
    {
        get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget != null ? mWidget.width : 0; }
        set { if (mWidget == null) mWidget = GetComponent<UIWidget>(); if (mWidget != null) mWidget.width = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.RoundToInt(from * (1f - factor) + to * factor); }
}
