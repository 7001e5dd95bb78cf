using System;
using UnityEngine;

/// <summary>
/// One value tween run by Tweener: goes from a start to an end value (a colour or a number) over
/// its duration, handing each step to the update action and the end value to the callback.
/// </summary>
public class NTweener
{
    public enum TweenType
    {
        Liner,
    }

    /// <summary>Second: real seconds, unaffected by Time.timeScale. TimeScale: game time.</summary>
    public enum TweenTimeSet
    {
        Second,
        TimeScale,
    }

    public readonly object target;
    public readonly object param;
    public readonly float duration;
    public string propertyName;
    public TweenType tweenType = TweenType.Liner;
    public TweenTimeSet timeSet = TweenTimeSet.TimeScale;

    private float m_Elapsed;
    private bool m_IsColor;
    private Color m_FromColor, m_ToColor;
    private float m_FromValue, m_ToValue;
    private Action<Color> m_ColorUpdate, m_ColorCallback;
    private Action<float> m_FloatUpdate, m_FloatCallback;

    public NTweener(object target, object param, float duration)
    {
        this.target = target;
        this.param = param;
        this.duration = duration;
    }

    public NTweener SetPropertyName(string name)
    {
        propertyName = name;
        return this;
    }

    public NTweener SetTweenType(TweenType type, TweenTimeSet time)
    {
        tweenType = type;
        timeSet = time;
        return this;
    }

    public NTweener SetFromTo(Color from, Color to)
    {
        m_IsColor = true;
        m_FromColor = from;
        m_ToColor = to;
        return this;
    }

    public NTweener SetFromTo(float from, float to)
    {
        m_IsColor = false;
        m_FromValue = from;
        m_ToValue = to;
        return this;
    }

    public NTweener SetUpdate(Action<Color> update) { m_ColorUpdate = update; return this; }
    public NTweener SetUpdate(Action<float> update) { m_FloatUpdate = update; return this; }
    public NTweener SetCallback(Action<Color> callback) { m_ColorCallback = callback; return this; }
    public NTweener SetCallback(Action<float> callback) { m_FloatCallback = callback; return this; }

    /// <summary>Moves the tween on by dt; true once it has reached its end value.</summary>
    public bool Step(float dt)
    {
        m_Elapsed += dt;
        float t = duration <= 0f ? 1f : Mathf.Clamp01(m_Elapsed / duration);
        bool done = t >= 1f;
        if (m_IsColor)
        {
            Color c = Color.Lerp(m_FromColor, m_ToColor, t);
            if (m_ColorUpdate != null) m_ColorUpdate(c);
            if (done && m_ColorCallback != null) m_ColorCallback(m_ToColor);
        }
        else
        {
            float v = Mathf.Lerp(m_FromValue, m_ToValue, t);
            if (m_FloatUpdate != null) m_FloatUpdate(v);
            if (done && m_FloatCallback != null) m_FloatCallback(m_ToValue);
        }
        return done;
    }
}
