// Stand-in for NGUI's UIToggle: an on/off value, exclusive within its group; onChange runs on change.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static List<UIToggle> list = new List<UIToggle>();
    public static UIToggle current;

    public int group;
    /// <summary>
    /// startsActive is never read in this stub, whereas NGUI's UIToggle sets its value from it on
    /// Start.
    /// </summary>
    public bool startsActive;
    public bool optionCanBeNone;
    public Validate validator;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool mIsActive = true;

    public bool value
    {
        get { return mIsActive; }
        set { Set(value); }
    }

    public void Set(bool state)
    {
        if (validator != null && !validator(state)) return;
        if (mIsActive == state) return;
        if (state && group != 0)
            foreach (UIToggle t in list.ToArray())
                if (t != this && t.group == group && t.mIsActive) t.Set(false);
        mIsActive = state;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable() { list.Remove(this); }
}
