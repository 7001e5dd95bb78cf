using System;
using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// Calls registered callbacks every interval (seconds of game time), driven by the kernel's
    /// frame update. A count of 0 repeats until RemoveTimer; a count above 0 fires that many times.
    /// The callback gets the time passed since it last fired (or was set).
    /// </summary>
    public class GlobalTimer : IUpdateable
    {
        private class Timer
        {
            public float interval;
            public float elapsed;
            public int remaining;
            public Action<float> callback;
        }

        private readonly List<Timer> m_timers = new List<Timer>();

        public static GlobalTimer Instance
        {
            get { return GameKernel.GetGlobalTimer(); }
        }

        public void SetTimer(float interval, Action<float> callback, int count = 0, object param = null)
        {
            RemoveTimer(callback);
            m_timers.Add(new Timer { interval = interval, remaining = count, callback = callback });
        }

        public void RemoveTimer(Action<float> callback)
        {
            m_timers.RemoveAll(t => t.callback == callback);
        }

        public void Update()
        {
            float deltaTime = UnityEngine.Time.deltaTime;
            foreach (Timer timer in m_timers.ToArray())
            {
                timer.elapsed += deltaTime;
                if (timer.elapsed < timer.interval || !m_timers.Contains(timer))
                {
                    continue;
                }
                float passed = timer.elapsed;
                timer.elapsed = 0f;
                if (timer.remaining > 0 && --timer.remaining == 0)
                {
                    m_timers.Remove(timer);
                }
                timer.callback(passed);
            }
        }
    }
}
