// Stand-in for NGUI's UIProgressBar: a value from 0 to 1 (optionally in steps) shown by the
// foreground widget; onChange runs when the value changes.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

    public delegate void OnDragFinished();

    public static UIProgressBar current;

    public OnDragFinished onDragFinished;
    public Transform thumb;
    public UIWidget foregroundWidget;
    public UIWidget backgroundWidget;
    public FillDirection fillDirection = FillDirection.LeftToRight;
    public int numberOfSteps;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    protected float mValue = 1f;

    public float value
    {
        get
        {
            if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return mValue;
        }
        set { Set(value, true); }
    }

    public float alpha
    {
        get { return foregroundWidget != null ? foregroundWidget.alpha : 1f; }
        set { if (foregroundWidget != null) foregroundWidget.alpha = value; if (backgroundWidget != null) backgroundWidget.alpha = value; }
    }

    protected void Set(float val, bool notify)
    {
        val = Mathf.Clamp01(val);
        if (mValue == val) return;
        float before = value;
        mValue = val;
        if (notify && before != value && current == null)
        {
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
        ForceUpdate();
    }

    /// <summary>Shows the value: a filled sprite fills to it, another foreground is resized to it.</summary>
    public virtual void ForceUpdate()
    {
        if (foregroundWidget == null) return;
        UIBasicSprite sprite = foregroundWidget as UIBasicSprite;
        if (sprite != null && sprite.type == UIBasicSprite.Type.Filled)
        {
            sprite.fillAmount = value;
            return;
        }
        // This stub only resizes the foreground to the background's size times the value, unlike
        // NGUI, which clips the foreground's drawn region, honours the inverted directions and
        // moves the thumb.
        if (backgroundWidget != null)
        {
            bool horizontal = fillDirection == FillDirection.LeftToRight || fillDirection == FillDirection.RightToLeft;
            if (horizontal) foregroundWidget.width = Mathf.RoundToInt(backgroundWidget.width * value);
            else foregroundWidget.height = Mathf.RoundToInt(backgroundWidget.height * value);
        }
    }
}
