/*
 * Keeps idle instances of prefabs, one stack per key, under a root object that lasts across scene
 * loads. AddPool registers a key's prefab and can create instances ahead. Spawn pops an idle
 * instance or makes a new one, then activates it. Despawn parks the instance under the root,
 * inactive, or destroys it once the key's idle count reaches the limit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Best_Pool
{
    /// <summary>
    /// A set of instance pools under one parent object, one pool per key (an asset path), each
    /// made from its prefab: Spawn hands out an idle instance of the key (or a new one), Despawn
    /// puts it back under the parent, inactive, keeping at most the limit idle.
    /// </summary>
    public class GatherInstancePool<T> where T : UnityEngine.Object
    {
        /// <summary>
        /// The prefab, its handle and its idle instances for one key; the stack hands back the
        /// instance parked most recently.
        /// </summary>
        private class Entry
        {
            public T prefab;
            public uint uid;
            public readonly Stack<T> idle = new Stack<T>();
        }

        private readonly Dictionary<string, Entry> m_Pools = new Dictionary<string, Entry>();
        private readonly List<Action> m_ClearCBs = new List<Action>();
        /// <summary>
        /// Fixed once by the limit setter and applied to each key separately; without a setter
        /// (false, 0) every despawned instance is kept.
        /// </summary>
        private readonly bool m_Limit;
        private readonly int m_Amount;

        public Transform Parent { get; private set; }

        public GatherInstancePool(string name, LimitSetter limitSetter)
        {
            bool limit = false; int amount = 0;
            if (limitSetter != null) limitSetter(ref limit, ref amount);
            m_Limit = limit; m_Amount = amount;
            // DontDestroyOnLoad lets the root, and the instances parked under it, survive scene
            // loads.
            GameObject root = new GameObject(name + "Pool");
            UnityEngine.Object.DontDestroyOnLoad(root);
            Parent = root.transform;
        }

        public bool ContainKey(string key)
        {
            return key != null && m_Pools.ContainsKey(key);
        }

        /// <summary>Adds the pool of key; with a pre-setter that asks for it, creates prenum instances ahead.</summary>
        public void AddPool(string key, T prefab, uint uid, LimitSetter limitSetter, Action<T> onCreate, PreSetter preSetter)
        {
            Entry entry = new Entry { prefab = prefab, uid = uid };
            // The indexer replaces an existing key, so adding a key again starts it with an empty
            // idle stack.
            m_Pools[key] = entry;
            bool ispre = false; int prenum = 0, preperframe = 0; float delay = 0f;
            if (preSetter != null) preSetter(ref ispre, ref prenum, ref preperframe, ref delay);
            // Runs only when the pre-setter sets ispre and a prefab is given; for example, prenum
            // 5 leaves five parked instances, each passed to onCreate first.
            for (int i = 0; ispre && prefab != null && i < prenum; i++)
            {
                T obj = Create(entry);
                if (onCreate != null) onCreate(obj);
                Park(obj);
                entry.idle.Push(obj);
            }
        }

        public T Spawn(string key)
        {
            Entry entry;
            // Spawn never creates a pool, so an unknown or null key gives null.
            if (key == null || !m_Pools.TryGetValue(key, out entry)) return null;
            // Create returns null when the key's prefab is null.
            T obj = entry.idle.Count > 0 ? entry.idle.Pop() : Create(entry);
            GameObject go = obj as GameObject;
            if (go != null) go.SetActive(true);
            return obj;
        }

        public void Despawn(T obj, string key)
        {
            Entry entry;
            if (obj == null || !m_Pools.TryGetValue(key, out entry)) return;
            // With the limit on and amount 3, a fourth instance despawned while three are idle is
            // destroyed; amount 0 destroys every instance despawned.
            if (m_Limit && entry.idle.Count >= m_Amount)
            {
                UnityEngine.Object.Destroy(obj);
                return;
            }
            Park(obj);
            entry.idle.Push(obj);
        }

        public void AddOnPoolClearCB(Action cb)
        {
            if (cb != null) m_ClearCBs.Add(cb);
        }

        private T Create(Entry entry)
        {
            if (entry.prefab == null) return null;
            T obj = UnityEngine.Object.Instantiate(entry.prefab);
            GameObject go = obj as GameObject;
            // Assigning transform.parent keeps the instance's world position.
            if (go != null) go.transform.parent = Parent;
            return obj;
        }

        private void Park(T obj)
        {
            GameObject go = obj as GameObject;
            // Objects that are not GameObjects are pooled as they are, without reparenting or
            // deactivation.
            if (go == null) return;
            go.transform.parent = Parent;
            go.SetActive(false);
        }
    }
}
