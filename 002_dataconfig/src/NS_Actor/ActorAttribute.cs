/*
 * Keeps an actor's attribute values in four dictionaries keyed by a uint id: one each for int,
 * ulong, string and object values. Setters overwrite any earlier value for a key. The typed
 * getters return a default when the key is absent (0, an empty string or null) instead of
 * throwing. GetAttributeValue searches all four stores in a fixed order, so a key stored under
 * several types resolves to the first store that holds it. ResetData empties every store so the
 * instance can be reused.
 */
using System.Collections.Generic;

namespace NS_Actor
{
    public class ActorAttribute
    {
        /// <summary>
        /// Clears all four stores at once, so nothing from a previous actor survives reuse.
        /// </summary>
        public void ResetData()
        {
            m_dictIntAttribute.Clear();
            m_dictULAttribute.Clear();
            m_dictStringAttribute.Clear();
            m_dictObjAttribute.Clear();
        }

        public void SetIntValue(uint key, int value)
        {
            m_dictIntAttribute[key] = value;
        }

        public void SetUlongValue(uint key, ulong value)
        {
            m_dictULAttribute[key] = value;
        }

        public void SetStringValue(uint key, string value)
        {
            m_dictStringAttribute[key] = value;
        }

        public void SetObjectValue_LocalData(uint key, object value)
        {
            m_dictObjAttribute[key] = value;
        }

        /// <summary>
        /// A missing key yields 0, so callers cannot tell a stored 0 from an absent key;
        /// GetUlongValue behaves the same way.
        /// </summary>
        public int GetIntValue(uint key)
        {
            if (m_dictIntAttribute.ContainsKey(key))
            {
                return m_dictIntAttribute[key];
            }

            return 0;
        }

        public ulong GetUlongValue(uint key)
        {
            if (m_dictULAttribute.ContainsKey(key))
            {
                return m_dictULAttribute[key];
            }

            return 0;
        }

        public string GetStringValue(uint key)
        {
            if (m_dictStringAttribute.ContainsKey(key))
            {
                return m_dictStringAttribute[key];
            }

            return "";
        }

        /// <summary>
        /// Search order is object, then string, then ulong, then int. For example, a key set both
        /// as int 5 and as string "a" returns "a". Int and ulong results come back boxed, and null
        /// means no store has the key.
        /// </summary>
        public object GetAttributeValue(uint key)
        {
            if (m_dictObjAttribute.ContainsKey(key))
            {
                return m_dictObjAttribute[key];
            }

            if (m_dictStringAttribute.ContainsKey(key))
            {
                return m_dictStringAttribute[key];
            }

            if (m_dictULAttribute.ContainsKey(key))
            {
                return m_dictULAttribute[key];
            }

            if (m_dictIntAttribute.ContainsKey(key))
            {
                return m_dictIntAttribute[key];
            }

            return null;
        }

        /// <summary>
        /// Reads only the object store, unlike GetAttributeValue, which falls back to the typed
        /// stores.
        /// </summary>
        public object GetObjectValue_LocalData(uint key)
        {
            if (m_dictObjAttribute.ContainsKey(key))
            {
                return m_dictObjAttribute[key];
            }

            return null;
        }

        Dictionary<uint, int> m_dictIntAttribute = new Dictionary<uint, int>();

        Dictionary<uint, ulong> m_dictULAttribute = new Dictionary<uint, ulong>();

        Dictionary<uint, string> m_dictStringAttribute = new Dictionary<uint, string>();

        /// <summary>
        /// 可以存地址型数据
        /// </summary>
        Dictionary<uint, object> m_dictObjAttribute = new Dictionary<uint, object>();
    }
}
