using System.Collections.Generic;

namespace NS_Battle
{
    /// <summary>A bounded cache of loaded motions that decides which entry is dropped when full (LRU, LRU_K).</summary>
    public interface IMotionUnLoadStrategy<T>
    {
        void Add(string key, T value);
        T Get(string key);
        bool IsContain(string key);
        bool IsFull();
        void Replace(string key, T value);
        Dictionary<string, T> GetAll();
    }
}
