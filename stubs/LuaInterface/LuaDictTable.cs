// Stand-in for tolua's LuaDictTable (tolua runtime): the keys and values of a Lua table as read
// by LuaTable.ToDictTable.
using System.Collections;
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaDictTable : IEnumerable<DictionaryEntry>
    {
        private readonly Dictionary<object, object> dict;

        public LuaDictTable(Dictionary<object, object> dict)
        {
            this.dict = dict;
        }

        public object this[object key]
        {
            get { object v; return dict.TryGetValue(key, out v) ? v : null; }
        }

        public int Count { get { return dict.Count; } }

        public IEnumerator<DictionaryEntry> GetEnumerator()
        {
            foreach (KeyValuePair<object, object> pair in dict) yield return new DictionaryEntry(pair.Key, pair.Value);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public void Dispose()
        {
        }
    }
}
