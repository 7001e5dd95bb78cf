using System.Collections.Generic;

namespace Utility
{
    /// <summary>
    /// A pool of objects of one type T. GetObject hands out a recovered object when one is kept,
    /// else a new one; RecoverObject takes it back (at most maxCount kept);
    /// ForceRecoverAllObject takes back every object handed out since.
    /// </summary>
    public class ObjectPoolArray<T> where T : class, new()
    {
        private readonly int m_maxCount;
        private readonly Stack<T> m_free = new Stack<T>();
        private readonly List<T> m_used = new List<T>();

        public ObjectPoolArray(int maxCount)
        {
            m_maxCount = maxCount;
        }

        public T GetObject()
        {
            T obj = m_free.Count > 0 ? m_free.Pop() : new T();
            m_used.Add(obj);
            return obj;
        }

        public void RecoverObject(T obj)
        {
            if (obj == null)
            {
                return;
            }
            m_used.Remove(obj);
            if (m_free.Count < m_maxCount && !m_free.Contains(obj))
            {
                m_free.Push(obj);
            }
        }

        public void ForceRecoverAllObject()
        {
            for (int i = m_used.Count - 1; i >= 0; i--)
            {
                RecoverObject(m_used[i]);
            }
        }

        public void ClearPool()
        {
            m_free.Clear();
            m_used.Clear();
        }
    }
}
