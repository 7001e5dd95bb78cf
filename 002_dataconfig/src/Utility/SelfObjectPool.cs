using System;
using System.Collections.Generic;

namespace Utility
{
    /// <summary>
    /// A pool of reusable objects of base type T. CreateObject&lt;U&gt; hands back a recovered
    /// object of exactly type U when one is kept, else a new U. RecoverObject keeps at most
    /// maxCount objects; the rest are dropped.
    /// </summary>
    public class SelfObjectPool<T> where T : class
    {
        private readonly int m_maxCount;
        private readonly Dictionary<Type, Stack<T>> m_free = new Dictionary<Type, Stack<T>>();
        private int m_count = 0;

        public SelfObjectPool(int maxCount)
        {
            m_maxCount = maxCount;
        }

        public U CreateObject<U>() where U : class, T, new()
        {
            Stack<T> free;
            if (m_free.TryGetValue(typeof(U), out free) && free.Count > 0)
            {
                m_count--;
                return (U)free.Pop();
            }
            return new U();
        }

        public void PreCreateObject<U>(int num) where U : class, T, new()
        {
            for (int i = 0; i < num; i++)
            {
                RecoverObject(new U());
            }
        }

        public void RecoverObject(T obj)
        {
            if (obj == null || m_count >= m_maxCount)
            {
                return;
            }
            Stack<T> free;
            if (!m_free.TryGetValue(obj.GetType(), out free))
            {
                free = new Stack<T>();
                m_free.Add(obj.GetType(), free);
            }
            if (free.Contains(obj))
            {
                return;
            }
            free.Push(obj);
            m_count++;
        }

        public void ClearPool()
        {
            m_free.Clear();
            m_count = 0;
        }
    }
}
