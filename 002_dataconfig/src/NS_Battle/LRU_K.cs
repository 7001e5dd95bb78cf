/*
 * Two-tier string-keyed cache for motion data. New entries enter a first tier that counts reads.
 * An entry read more than twice inside a 30-second window moves into an internal LRU with capacity
 * 10. When the first tier holds more than its capacity, the entry with the fewest reads is removed
 * and its key is passed to the unload event. The first tier is keyed by the string's GetHashCode,
 * not by the string itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NS_Battle
{
    public class LRU_K<T> : IMotionUnLoadStrategy<T>
   {
        private System.Int32 _count = 0;
        private System.Int32 _capacity;
        private System.Collections.Generic.Dictionary<Int32, ArrayData> _dic;
        LRU<T> _lru;
        private IUnLoadEvent<string> _unLoadEvent;
        public LRU_K(System.Int32 capacity, IUnLoadEvent<string> unLoadEvent)
        {
            _capacity = capacity;
            _unLoadEvent = unLoadEvent;
            _dic = new Dictionary<int, ArrayData>();
            // The promoted tier has a fixed size of 10 and shares the unload event, so items
            // removed from it are reported through the same callback.
            _lru = new LRU<T>(10, unLoadEvent);
        }
        public LRU_K(System.Int32 capacity) : this(capacity, null) { }
        public void Add(System.String key, T value)
        {
            ArrayData arrayData = new ArrayData();
            arrayData.Key = key;
            arrayData.Value = value;
            arrayData.PrevTime = System.DateTime.Now;
            arrayData.CacheCount = 0;
            _count++;
            // Dictionary.Add throws if this hash is already in the first tier. Re-adding a key
            // that is still in the first tier therefore fails.
            _dic.Add(key.GetHashCode(), arrayData);
            // Eviction starts once the count exceeds capacity. With capacity 3, the fourth add
            // removes one entry. The new entry starts at 0 reads, so it can be the one removed. A
            // tie goes to the first minimum found in enumeration order.
            if (IsFull())
            {
                var valueCollection = _dic.Values.GetEnumerator();
                int cacheCount = int.MaxValue;
                ArrayData removeDate = null;
                while (valueCollection.MoveNext())
                {
                    if (valueCollection.Current.CacheCount < cacheCount)
                    {
                        cacheCount = valueCollection.Current.CacheCount;
                        removeDate = valueCollection.Current;
                    }
                }
                if (removeDate == null)
                {
                    UnityEngine.Debug.LogError("出错了!");
                }
                else
                {
                    _dic.Remove(removeDate.Key.GetHashCode());
                }
                //执行删除事件
                if (_unLoadEvent != null)
                {
                    _unLoadEvent.Invoke(removeDate.Key);
                }
                // After an eviction the count is back at capacity.
                _count--;
            }
        }
        public T Get(System.String key)
        {
            if (IsContainLRU(key))
            {
                return _lru.Get(key);

            }
            else if (IsContain(key))
            {
                var arrayData = _dic[key.GetHashCode()];
                // The window is measured from PrevTime, which is set when the entry is added. A
                // read after 30 seconds resets the count to 0 before adding one.
                if (System.DateTime.Now.Subtract(arrayData.PrevTime).TotalSeconds >= 30)
                {
                    arrayData.CacheCount = 0;
                }
                arrayData.CacheCount++;
                // The third counted read promotes the entry. For example, counts go 1, 2, 3, and
                // on the third read the entry moves to the LRU and leaves the first tier. The
                // value is still returned from this call.
                if (arrayData.CacheCount > 2)
                {
                    //将数据添加到LRU中

                    _lru.Add(key, arrayData.Value);
                    _dic.Remove(key.GetHashCode());
                    _count--;

                }
                return arrayData.Value;
            }

            // A key in neither tier returns default(T).
            return default(T);
        }
        private bool IsContainLRU(string key)
        {
            return _lru.IsContain(key);
        }
        public System.Boolean IsContain(System.String key)
        {

            return _dic.ContainsKey(key.GetHashCode())|| IsContainLRU(key);

        }
        /// <summary>
        /// This is true only when the first tier holds more entries than capacity, not when it
        /// holds exactly capacity.
        /// </summary>
        public System.Boolean IsFull()
        {
            return _count > _capacity;

        }
        /// <summary>
        /// The value is updated in whichever tier holds the key. A key in neither tier is ignored,
        /// so Replace never adds.
        /// </summary>
        public void Replace(System.String key, T value)
        {
            if (IsContainLRU(key))
            {
                _lru.Replace(key, value);
            }
            else if (IsContain(key))
            {
                _dic[key.GetHashCode()].Value = value;

            }
        }
        private class ArrayData
        {
            private Int32 _cacheCount;
            private DateTime _prevTime;
            private T _value;
            private string _key;
            public int CacheCount { get => _cacheCount; set => _cacheCount = value; }
            public DateTime PrevTime { get => _prevTime; set => _prevTime = value; }
            public string Key { get => _key; set => _key = value; }
            public T Value { get => _value; set => _value = value; }
        }

        /// <summary>
        /// Copies both tiers into a new dictionary keyed by the original strings. Changing the
        /// result does not change the cache.
        /// </summary>
        public Dictionary<string, T> GetAll()
        {
            Dictionary<string, T> dictionary = new Dictionary<string, T>();
            var collection= _dic.Values.GetEnumerator();
            while (collection.MoveNext())
            {
                dictionary.Add(collection.Current.Key, collection.Current.Value);
            }
            collection.Dispose();
            if (_lru != null)
            {
                var lruDic=_lru.GetAll().GetEnumerator();
                while (lruDic.MoveNext())
                {
                    dictionary.Add(lruDic.Current.Key, lruDic.Current.Value);

                }
                lruDic.Dispose();
            }
            return dictionary;
        }

   }

}
