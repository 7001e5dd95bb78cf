// Stand-in for UnityEngine.MaterialPropertyBlock (Unity engine): per-renderer property overrides;
// keeps the values set, by property id (names go through Shader.PropertyToID).
using System.Collections.Generic;

namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
        readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();

        public void SetFloat(string name, float value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { m_Values[nameID] = value; }
        public void SetInt(int nameID, int value) { m_Values[nameID] = (float)value; }
        public void SetColor(string name, Color value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { m_Values[nameID] = value; }
        public void SetVector(string name, Vector4 value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { m_Values[nameID] = value; }
        public void SetTexture(string name, Texture value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { m_Values[nameID] = value; }

        public float GetFloat(int nameID) { object v; return m_Values.TryGetValue(nameID, out v) && v is float f ? f : 0f; }
        public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
        public Texture GetTexture(int nameID) { object v; return m_Values.TryGetValue(nameID, out v) ? v as Texture : null; }

        public void Clear() { m_Values.Clear(); }

        internal void CopyFrom(MaterialPropertyBlock other)
        {
            m_Values.Clear();
            if (other == null) return;
            foreach (KeyValuePair<int, object> kv in other.m_Values) m_Values[kv.Key] = kv.Value;
        }
    }
}
