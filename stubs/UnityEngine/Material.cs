// Stand-in for UnityEngine.Material (Unity engine): a shader with its property values; keeps the
// values the code sets (by property id) and reads them back.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();
        readonly Dictionary<int, Vector2> m_Offsets = new Dictionary<int, Vector2>();
        readonly Dictionary<int, Vector2> m_Scales = new Dictionary<int, Vector2>();

        // The blank material a load of missing art (or a described asset's field) gives.
        Material() : this((Shader)null) { }

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }

        /// <summary>
        /// This copies the shader, the name and the set values, offsets and scales. It leaves out
        /// renderQueue, shaderKeywords and the keywords enabled with EnableKeyword, all of which
        /// Unity's copy also takes over.
        /// </summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<int, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
            foreach (KeyValuePair<int, Vector2> kv in source.m_Offsets) m_Offsets[kv.Key] = kv.Value;
            foreach (KeyValuePair<int, Vector2> kv in source.m_Scales) m_Scales[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }
        /// <summary>-1 means the shader's own queue.</summary>
        public int renderQueue { get; set; } = -1;
        /// <summary>
        /// This list is stored apart from the set that EnableKeyword and DisableKeyword change, so
        /// neither sees the other's keywords. In Unity both are views of one keyword list.
        /// </summary>
        public string[] shaderKeywords { get; set; }

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        // With no shader source to read, a property exists once it has been set.
        public bool HasProperty(string name) { return m_Values.ContainsKey(Shader.PropertyToID(name)); }
        public bool HasProperty(int nameID) { return m_Values.ContainsKey(nameID); }

        public void SetFloat(string name, float value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { m_Values[nameID] = value; }
        public float GetFloat(string name) { object v; return m_Values.TryGetValue(Shader.PropertyToID(name), out v) && v is float f ? f : 0f; }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetInt(int nameID, int value) { SetFloat(nameID, value); }
        public void SetColor(string name, Color value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { m_Values[nameID] = value; }
        /// <summary>
        /// A value stored by SetVector gives the default color here, because only a stored Color
        /// matches. In Unity, colors and vectors share one property, so GetColor returns the
        /// vector's components.
        /// </summary>
        public Color GetColor(string name) { object v; return m_Values.TryGetValue(Shader.PropertyToID(name), out v) && v is Color c ? c : default(Color); }
        public void SetVector(string name, Vector4 value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { m_Values[nameID] = value; }
        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }
        readonly System.Collections.Generic.HashSet<string> m_Keywords = new System.Collections.Generic.HashSet<string>();
        public Vector4 GetVector(string name) { object v; if (!m_Values.TryGetValue(Shader.PropertyToID(name), out v)) return Vector4.zero; if (v is Color c) return new Vector4(c.r, c.g, c.b, c.a); return v is Vector4 x ? x : Vector4.zero; }
        public void SetTexture(string name, Texture value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { m_Values[nameID] = value; }
        public Texture GetTexture(string name) { object v; return m_Values.TryGetValue(Shader.PropertyToID(name), out v) ? v as Texture : null; }
        public void SetTextureOffset(string name, Vector2 value) { m_Offsets[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureOffset(string name) { Vector2 v; return m_Offsets.TryGetValue(Shader.PropertyToID(name), out v) ? v : Vector2.zero; }
        public void SetTextureScale(string name, Vector2 value) { m_Scales[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureScale(string name) { Vector2 v; return m_Scales.TryGetValue(Shader.PropertyToID(name), out v) ? v : Vector2.one; }
        // Tags live in shader source, which is not read here: every lookup gives the default.
        public string GetTag(string tag, bool searchFallbacks, string defaultValue) { return defaultValue; }
        /// <summary>
        /// This always returns true and prepares nothing. Unity activates that shader pass for
        /// immediate drawing and can return false when the pass cannot be used.
        /// </summary>
        public bool SetPass(int pass) { return true; }
    }
}
