using UnityEngine;

public class UIButtonClick : MonoBehaviour 
{
    public Transform tweenTarget;
    private Vector3 pressed = new Vector3(0.95f, 0.95f, 0.95f);
    private float duration = 0.01f;

    private Vector3 mScale;
    private bool mStarted;
    /// <summary>
    /// Ensure that we have a target to work with.
    /// </summary>

    void Start()
    {
        if (!mStarted)
        {
            mStarted = true;
            if (tweenTarget == null) tweenTarget = transform;
            // The rest scale is captured once, and the pressed target is 95% of it: (1,1,1)
            // shrinks to (0.95,0.95,0.95).
            mScale = tweenTarget.localScale;
        }
    }

    void OnDisable()
    {
        if (mStarted && tweenTarget != null)
        {
            // Snaps back to the rest scale so a button disabled while held does not stay shrunk.
            TweenScale ts = tweenTarget.GetComponent<TweenScale>();
            if (ts != null)
            {
                ts.value = mScale;
                ts.enabled = false;
            }
        }
    }

    /// <summary>
    /// Scale the target down while pressed and back when released.
    /// </summary>

    void OnPress(bool isPressed)
    {
        if (enabled)
        {
            if (!mStarted) Start();
            TweenScale ts = TweenScale.Begin(tweenTarget.gameObject, duration, isPressed ? Vector3.Scale(mScale, pressed) : mScale);
            ts.method = UITweener.Method.EaseInOut;           
        }
    }
}
