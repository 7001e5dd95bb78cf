/*
 * Press-gesture listener for a voice control. A short press reports a click, and a press held past
 * pressThresholdTime reports a long-press start and end. Dragging farther than slipThresholdValue
 * during a long press reports a slip instead. OnPress schedules StartLong on press and cancels it
 * on release, StartLong and OnDrag set the isLong and isSling flags, and the release reads and
 * then clears both flags to choose one callback.
 */
using UnityEngine;

public class UIVoiceSlipUp : MonoBehaviour
{
        /// <summary>
        /// press call back
        /// </summary>
    public BoolDelegate onLongPress;

        /// <summary>
        /// click call back
        /// </summary>
    public VoidDelegate onClick;

        /// <summary>
        /// upSliping call back
        /// </summary>
    public VectorDelegate onUpSliping;
        /// <summary>
        /// upSlip call back
        /// </summary>
    public VoidDelegate onUpSlipCallback;

    private float pressThresholdTime = 0;

    private float slipThresholdValue = 60;

    private bool isSling = false;

    private bool isLong = false;

    /// <summary>
    /// A 3D collider, if present, decides alone even when a 2D collider is also attached. With
    /// neither collider, input is ignored.
    /// </summary>
    private bool isColliderEnabled
    {
        get
        {
            Collider bc =  GetComponent<Collider>();
            if (bc != null)
            {
                return bc.enabled;
            }
            Collider2D bc2d = GetComponent<Collider2D>();
            return bc2d != null && bc2d.enabled;
        }
    }

        /// <summary>
        /// start long press
        /// </summary>
    void OnPress(bool isPressed)
    {
        if (!isColliderEnabled) return;
        if (isPressed)
        {
            // Cancelling first keeps only one pending StartLong per press.
            if (pressThresholdTime > 0)
            {
                if (IsInvoking("StartLong")) CancelInvoke("StartLong");
                Invoke("StartLong", pressThresholdTime);
            }
            else
            {
                // With a zero threshold the long-press start is reported at once, but isLong stays
                // false. The release therefore goes to onClick, and OnDrag ignores slips.
                if (onLongPress != null)
                {
                    onLongPress(gameObject, true);
                }
            }
        }
        else
        {
            // Releasing before the threshold cancels StartLong, so isLong is still false and the
            // press counts as a click. A slip takes priority over the long-press end.
            if (IsInvoking("StartLong")) CancelInvoke("StartLong");
            if (isSling)
            {
                if (onUpSlipCallback !=null)
                {
                    onUpSlipCallback(gameObject);
                }
            }
            else if (isLong)
            {
                if (onLongPress != null)
                {
                    onLongPress(gameObject, false);
                }
            }
            else
            {
                if (onClick != null)
                {
                    onClick(gameObject);
                }
            }
            isSling = false;
            isLong = false;
        }
    }

    void StartLong()
    {
        if (onLongPress != null)
        {
            onLongPress(gameObject, true);
        }
        isLong = true;
    }

        /// <summary>
        /// start up slip
        /// </summary>
    void OnDrag(Vector2 delta)
    {
        if (UICamera.currentTouch != null && isLong && !isSling)
        {
            Vector2 touchDelta = UICamera.currentTouch.totalDelta;
            // totalDelta is measured from the press, in any direction. With a threshold of 60, (0,
            // 70) slips, while (40, 40), at about 56.6, does not. isSling then blocks further
            // reports.
            if (touchDelta.magnitude > slipThresholdValue)
            {
                isSling = true;
                if (onUpSliping != null)
                {
                    onUpSliping(gameObject,touchDelta);
                }
            }
        }
    }

    static public UIVoiceSlipUp Get(GameObject go, float pressThresholdTime, float slipThresholdValue)
    {
        UIVoiceSlipUp listener = go.GetComponent<UIVoiceSlipUp>();
        if (listener == null) listener = go.AddComponent<UIVoiceSlipUp>();
        // Each call overwrites both thresholds, even on an existing listener. A listener added
        // without Get keeps 0 and 60.
        listener.pressThresholdTime = pressThresholdTime;
        listener.slipThresholdValue = slipThresholdValue;
        return listener;
    }

    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VoidDelegate(GameObject go);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
}
