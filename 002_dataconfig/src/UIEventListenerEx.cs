/*
 * Extends UIEventListener with onPressed, which repeats while a press is held. OnPress records the
 * press time and Update fires onPressed every 0.1 seconds after it. Release or disable sets the
 * time to zero, which stops the repeats.
 */
using UnityEngine;


/// <summary>
/// 按住Button时持续响应事件
/// </summary>
public class UIEventListenerEx : UIEventListener
{
    private float fPressTime;

    public VoidDelegate onPressed;
	private void OnPressed()
    {
        if (this.onPressed != null)
            this.onPressed(this.gameObject);
    }

    private void OnPress(bool isPressed)
    {
        fPressTime = (isPressed ? Time.time : 0);

        if (this.onPress != null &&
            this.gameObject.activeInHierarchy)
        {
            this.onPress(this.gameObject, isPressed);
        }
    }

    void OnDisable()
    {
        fPressTime = 0;
    }

    private void Update()
    {
        // The first repeat comes at least 0.1 seconds after the press. Resetting the time to the
        // current frame ties later repeats to the frame rate.
        if (fPressTime != 0 && Time.time - fPressTime >= 0.1)
        {
            fPressTime = Time.time;
            OnPressed();
        }

    }

    public static UIEventListenerEx GetEx(GameObject go)
    {
        UIEventListenerEx listener = go.GetComponent<UIEventListenerEx>();
        // An existing listener is reused, so repeated calls never stack components.
        if (listener == null) listener = go.AddComponent<UIEventListenerEx>();
        return listener;
    }
}
