using System;
using System.Collections.Generic;

namespace Best_Pool
{
    /// <summary>
    /// A pool of plain objects: Spawn hands out an idle one (or a new one) and calls PoolSpawn,
    /// Despawn takes it back (PoolDespawn) and keeps it idle up to the limit. Clear drops the idle
    /// ones (PoolDestroy) and calls the clear callbacks, so holders fetch a fresh pool.
    /// </summary>
    public class ObjectPool<T> where T : new()
    {
        private readonly Stack<T> m_Idle = new Stack<T>();
        private readonly List<Action> m_ClearCBs = new List<Action>();
        private readonly bool m_Limit;
        private readonly int m_Amount;

        public ObjectPool(LimitSetter limitSetter)
        {
            bool limit = false; int amount = 0;
            if (limitSetter != null) limitSetter(ref limit, ref amount);
            m_Limit = limit; m_Amount = amount;
        }

        public T Spawn()
        {
            T obj = m_Idle.Count > 0 ? m_Idle.Pop() : new T();
            IPoolSpawn spawn = obj as IPoolSpawn;
            if (spawn != null) spawn.PoolSpawn();
            return obj;
        }

        public void Despawn(T obj)
        {
            if (obj == null) return;
            IPoolDespawn despawn = obj as IPoolDespawn;
            if (despawn != null) despawn.PoolDespawn();
            if (m_Limit && m_Idle.Count >= m_Amount)
            {
                IPoolDestroy destroy = obj as IPoolDestroy;
                if (destroy != null) destroy.PoolDestroy();
                return;
            }
            m_Idle.Push(obj);
        }

        public void AddPoolClearCB(Action cb)
        {
            if (cb != null) m_ClearCBs.Add(cb);
        }

        public void Clear()
        {
            while (m_Idle.Count > 0)
            {
                IPoolDestroy destroy = m_Idle.Pop() as IPoolDestroy;
                if (destroy != null) destroy.PoolDestroy();
            }
            Action[] cbs = m_ClearCBs.ToArray();
            m_ClearCBs.Clear();
            foreach (Action cb in cbs) cb();
        }
    }
}
