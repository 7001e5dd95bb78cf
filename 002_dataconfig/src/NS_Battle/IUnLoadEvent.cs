using System;

namespace NS_Battle
{
    /// <summary>The event a motion cache raises with the key of an entry it drops.</summary>
    public interface IUnLoadEvent<T>
    {
        void AddListener(Action<T> action);
        void RemoveListener(Action<T> action);
        Action<T> GetListener();
        void Invoke(T value);
    }
}
