// Stand-in for tolua's LuaDictTable (tolua runtime): the keys and values of a Lua table as read
// by LuaTable.ToDictTable.
using System.Collections;
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaDictTable : IEnumerable<KeyValuePair<object, object>>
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

        public IEnumerator<KeyValuePair<object, object>> GetEnumerator() { return dict.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return dict.GetEnumerator(); }

        public void Dispose()
        {
        }
    }
}
