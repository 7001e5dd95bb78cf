using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the value tweens the game starts on its objects (fog colour, light strength): each frame
/// it moves every running NTweener on, and drops the ones that finish. Created on first use.
/// </summary>
public class Tweener : MonoBehaviour
{
    private static Tweener s_Instance;
    private readonly List<NTweener> m_Tweens = new List<NTweener>();

    private static Tweener Instance
    {
        get
        {
            if (s_Instance == null)
            {
                GameObject go = new GameObject("Tweener");
                DontDestroyOnLoad(go);
                s_Instance = go.AddComponent<Tweener>();
            }
            return s_Instance;
        }
    }

    /// <summary>Starts a tween on target lasting duration (0 = applied on the next frame).</summary>
    public static NTweener BeginTween(object target, object param, float duration)
    {
        NTweener tweener = new NTweener(target, param, duration);
        Instance.m_Tweens.Add(tweener);
        return tweener;
    }

    /// <summary>Stops every running tween on target without applying its end value.</summary>
    public static void CancelTweenByTarget(object target)
    {
        if (s_Instance == null)
        {
            return;
        }
        s_Instance.m_Tweens.RemoveAll(t => ReferenceEquals(t.target, target));
    }

    void Update()
    {
        // A callback may start or cancel tweens, so the list is walked over a copy.
        NTweener[] running = m_Tweens.ToArray();
        for (int i = 0; i < running.Length; i++)
        {
            NTweener t = running[i];
            if (!m_Tweens.Contains(t))
            {
                continue;
            }
            float dt = t.timeSet == NTweener.TweenTimeSet.Second ? Time.unscaledDeltaTime : Time.deltaTime;
            if (t.Step(dt))
            {
                m_Tweens.Remove(t);
            }
        }
    }
}
