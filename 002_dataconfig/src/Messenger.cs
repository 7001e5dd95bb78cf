/*
 * Keeps one multicast delegate per event name that combines all its listeners. AddListener and
 * RemoveListener overloads route to OnListenerAdding and OnListenerRemoving. Each Broadcast
 * overload fetches that delegate, cast to its own callback type, and invokes it. Each
 * BroadcastAsync overload wraps the matching Broadcast call in a closure queued for DispatchAsync.
 * Only the queue is guarded by a lock; the event table is read and written without one.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The game's event bus: listeners register under an event name with a handler of zero to three
/// arguments; Broadcast calls every handler of the name at once, BroadcastAsync queues the call for
/// the kernel's next frame (and may be called from any thread). A name keeps one argument list:
/// a handler of another list under the same name is refused.
/// </summary>
public static class Messenger
{
    private static readonly Dictionary<string, Delegate> s_EventTable = new Dictionary<string, Delegate>();
    private static readonly Queue<Action> s_AsyncQueue = new Queue<Action>();

    private static void OnListenerAdding(string eventType, Delegate listener)
    {
        Delegate d;
        // The check compares exact delegate types, so Callback<int> and Callback<float> clash
        // under one name and the add throws. An absent or null entry accepts any type.
        if (s_EventTable.TryGetValue(eventType, out d) && d != null && d.GetType() != listener.GetType())
        {
            throw new InvalidOperationException(string.Format("Attempting to add listener with inconsistent signature for event type {0}. Current listeners have type {1} and listener being added has type {2}", eventType, d.GetType().Name, listener.GetType().Name));
        }
        // Delegate.Combine with a null first operand returns the listener itself. Adding the same
        // handler twice lists it twice, so one broadcast calls it twice.
        s_EventTable[eventType] = Delegate.Combine(d, listener);
    }

    private static void OnListenerRemoving(string eventType, Delegate listener)
    {
        Delegate d;
        if (!s_EventTable.TryGetValue(eventType, out d))
        {
            return;
        }
        // Delegate.Remove drops the last matching entry and leaves the list unchanged when the
        // handler is not in it.
        d = Delegate.Remove(d, listener);
        if (d == null)
        {
            // Removing the key once it is empty lets a later AddListener register the name with a
            // different signature.
            s_EventTable.Remove(eventType);
        }
        else
        {
            s_EventTable[eventType] = d;
        }
    }

    private static T GetHandler<T>(string eventType) where T : class
    {
        Delegate d;
        if (s_EventTable.TryGetValue(eventType, out d))
        {
            // The as cast yields null when the stored type differs from T, so a Broadcast whose
            // type arguments do not match the listeners does nothing.
            return d as T;
        }
        return null;
    }

    public static void AddListener(string eventType, Callback handler) { OnListenerAdding(eventType, handler); }
    public static void AddListener<T>(string eventType, Callback<T> handler) { OnListenerAdding(eventType, handler); }
    public static void AddListener<T, U>(string eventType, Callback<T, U> handler) { OnListenerAdding(eventType, handler); }
    public static void AddListener<T, U, V>(string eventType, Callback<T, U, V> handler) { OnListenerAdding(eventType, handler); }

    public static void RemoveListener(string eventType, Callback handler) { OnListenerRemoving(eventType, handler); }
    public static void RemoveListener<T>(string eventType, Callback<T> handler) { OnListenerRemoving(eventType, handler); }
    public static void RemoveListener<T, U>(string eventType, Callback<T, U> handler) { OnListenerRemoving(eventType, handler); }
    public static void RemoveListener<T, U, V>(string eventType, Callback<T, U, V> handler) { OnListenerRemoving(eventType, handler); }

    public static void Broadcast(string eventType)
    {
        Callback callback = GetHandler<Callback>(eventType);
        // A multicast call runs listeners in the order they were added; an exception thrown by one
        // skips the rest and reaches the broadcaster.
        if (callback != null) callback();
    }

    public static void Broadcast<T>(string eventType, T arg1)
    {
        Callback<T> callback = GetHandler<Callback<T>>(eventType);
        if (callback != null) callback(arg1);
    }

    public static void Broadcast<T, U>(string eventType, T arg1, U arg2)
    {
        Callback<T, U> callback = GetHandler<Callback<T, U>>(eventType);
        if (callback != null) callback(arg1, arg2);
    }

    public static void Broadcast<T, U, V>(string eventType, T arg1, U arg2, V arg3)
    {
        Callback<T, U, V> callback = GetHandler<Callback<T, U, V>>(eventType);
        if (callback != null) callback(arg1, arg2, arg3);
    }

    /// <summary>
    /// The lambda captures the name and arguments at enqueue time and fixes the type arguments, so
    /// dispatch uses the same Broadcast overload.
    /// </summary>
    public static void BroadcastAsync(string eventType) { Enqueue(() => Broadcast(eventType)); }
    public static void BroadcastAsync<T>(string eventType, T arg1) { Enqueue(() => Broadcast(eventType, arg1)); }
    public static void BroadcastAsync<T, U>(string eventType, T arg1, U arg2) { Enqueue(() => Broadcast(eventType, arg1, arg2)); }
    public static void BroadcastAsync<T, U, V>(string eventType, T arg1, U arg2, V arg3) { Enqueue(() => Broadcast(eventType, arg1, arg2, arg3)); }

    private static void Enqueue(Action broadcast)
    {
        lock (s_AsyncQueue)
        {
            s_AsyncQueue.Enqueue(broadcast);
        }
    }

    /// <summary>Runs the queued asynchronous broadcasts; the kernel calls it once a frame.</summary>
    public static void DispatchAsync()
    {
        while (true)
        {
            Action broadcast;
            // The lock is held only to take one item; the broadcast runs outside it. Items queued
            // meanwhile, including by handlers, run in this same call before it returns.
            lock (s_AsyncQueue)
            {
                if (s_AsyncQueue.Count == 0)
                {
                    return;
                }
                broadcast = s_AsyncQueue.Dequeue();
            }
            broadcast();
        }
    }
}
