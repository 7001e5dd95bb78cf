using System;
using System.Collections.Generic;

namespace Best_Pool
{
    /// <summary>
    /// The kernel's pool manager: one named pool per name, created on first ask; ClearAll clears
    /// every pool (their holders drop them through the clear callbacks) and forgets them.
    /// </summary>
    public class pool_manager
    {
        private readonly Dictionary<string, object> m_Pools = new Dictionary<string, object>();
        private readonly List<Action> m_Clears = new List<Action>();

        public ObjectPool<T> GetObjectPool<T>(string poolName, LimitSetter limitSetter, PreSetter preSetter, Action onClear) where T : new()
        {
            object pool;
            if (!m_Pools.TryGetValue(poolName, out pool))
            {
                ObjectPool<T> created = new ObjectPool<T>(limitSetter);
                if (onClear != null) created.AddPoolClearCB(onClear);
                m_Pools[poolName] = created;
                m_Clears.Add(created.Clear);
                pool = created;
            }
            return (ObjectPool<T>)pool;
        }

        public void ClearAll()
        {
            Action[] clears = m_Clears.ToArray();
            m_Pools.Clear();
            m_Clears.Clear();
            foreach (Action clear in clears) clear();
        }
    }
}
