using System;

/// <summary>
/// A bounded store of values by key that decides which entries to drop (eliminate), telling
/// OnEliminate about each one it drops; Best.AssetCache keeps its buckets in one (LRUCache,
/// LRUKCache). Add returns the value now held under the key, or default when the store did not
/// take it in.
/// </summary>
public interface IEliminateCache<TKey, TValue>
{
    event Action<TKey, TValue> OnEliminate;
    bool EnableDebug { get; set; }
    bool TryGet(TKey key, out TValue value);
    TValue Add(TKey key, TValue value);
    /// <summary>Forgets every entry without eliminating it.</summary>
    void Release();
    /// <summary>Eliminates every entry (OnEliminate for each), leaving the store empty.</summary>
    void ReleaseUnuseAsset();
    void DebugLog(string info);
    void LogAllAsset(string postfix);
}
