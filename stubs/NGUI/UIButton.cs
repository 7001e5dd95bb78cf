// Stand-in for NGUI's UIButton: a clickable widget; isEnabled switches its collider.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIWidgetContainer
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>
    /// Only a 3D Collider counts; NGUI's also handles Collider2D and the color state.
    /// </summary>
    public bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
            else enabled = value;
        }
    }

    protected virtual void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }
}
