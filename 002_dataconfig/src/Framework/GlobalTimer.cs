using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Timers for code that is not a MonoBehaviour. SetTimer calls the callback every interval
    /// seconds with the time since its last call, count times (0: until RemoveTimer). The kernel
    /// updates it each frame (it is one of the kernel's systems, see GameKernel.Levels.cs).
    /// </summary>
    public class GlobalTimer : IUpdateable
    {
        private class Timer
        {
            public float interval;
            public float elapsed;
            public Action<float> callback;
            public int count;
            public object param;
        }

        public static GlobalTimer Instance
        {
            get { return GameKernel.GetGlobalTimer(); }
        }

        private readonly List<Timer> m_Timers = new List<Timer>();

        public void SetTimer(float interval, Action<float> callback, int count = 0, object param = null)
        {
            m_Timers.Add(new Timer { interval = interval, callback = callback, count = count, param = param });
        }

        public void RemoveTimer(Action<float> callback)
        {
            m_Timers.RemoveAll(t => t.callback == callback);
        }

        public void Update()
        {
            float delta = Time.deltaTime;
            foreach (Timer timer in m_Timers.ToArray())
            {
                if (!m_Timers.Contains(timer))
                {
                    continue;
                }
                timer.elapsed += delta;
                if (timer.elapsed < timer.interval)
                {
                    continue;
                }
                float passed = timer.elapsed;
                timer.elapsed = 0f;
                if (timer.count > 0 && --timer.count == 0)
                {
                    m_Timers.Remove(timer);
                }
                timer.callback(passed);
            }
        }
    }
}
