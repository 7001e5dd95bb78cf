/*
 * Acquire<T> and Release share s_Pools, one queue per runtime type, under a single lock. Release
 * files a cleared object under its GetType(), and Acquire<T> takes from the queue for typeof(T).
 * So an object only comes back to an Acquire of its exact class, and a derived object released
 * through an IReference variable is never handed to Acquire of its base.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Keeps released references per type and hands them out again before making new ones. A
/// released reference is cleared first.
/// </summary>
public static class ReferencePool
{
    private static readonly Dictionary<Type, Queue<IReference>> s_Pools = new Dictionary<Type, Queue<IReference>>();

    public static T Acquire<T>() where T : class, IReference, new()
    {
        lock (s_Pools)
        {
            Queue<IReference> pool;
            if (s_Pools.TryGetValue(typeof(T), out pool) && pool.Count > 0)
            {
                return (T)pool.Dequeue();
            }
        }
        return new T();
    }

    public static void Release(IReference reference)
    {
        if (reference == null)
        {
            throw new ArgumentNullException("reference");
        }
        reference.Clear();
        lock (s_Pools)
        {
            Queue<IReference> pool;
            if (!s_Pools.TryGetValue(reference.GetType(), out pool))
            {
                pool = new Queue<IReference>();
                s_Pools.Add(reference.GetType(), pool);
            }
            // Contains stops a second Release of the same object from queuing it twice, which
            // would let two Acquire calls receive one instance.
            if (!pool.Contains(reference))
            {
                pool.Enqueue(reference);
            }
        }
    }
}
