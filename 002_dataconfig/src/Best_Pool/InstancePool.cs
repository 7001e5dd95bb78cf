using System.Collections.Generic;
using UnityEngine;

namespace Best_Pool
{
    /// <summary>
    /// The instances of one loaded asset: Spawn hands out an idle instance (or a new one made from
    /// the asset; assets that are not GameObjects are handed out as they are), Despawn puts one back
    /// inactive, Clear destroys the idle ones.
    /// </summary>
    public class InstancePool<T> where T : UnityEngine.Object
    {
        private readonly T m_Prefab;
        private readonly Stack<T> m_Idle = new Stack<T>();

        public InstancePool(T prefab)
        {
            m_Prefab = prefab;
        }

        public T Spawn()
        {
            while (m_Idle.Count > 0)
            {
                T obj = m_Idle.Pop();
                if (obj == null) continue;
                GameObject go = obj as GameObject;
                if (go != null) go.SetActive(true);
                return obj;
            }
            if (m_Prefab == null) return null;
            return m_Prefab is GameObject ? Object.Instantiate(m_Prefab) : m_Prefab;
        }

        public void Despawn(T obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            if (go != null) go.SetActive(false);
            m_Idle.Push(obj);
        }

        public void Clear()
        {
            while (m_Idle.Count > 0)
            {
                T obj = m_Idle.Pop();
                if (obj is GameObject) Object.Destroy(obj);
            }
        }
    }
}
