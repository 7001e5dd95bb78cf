// Stand-in for UnityEngine.Material (Unity engine): keeps the textures set on it by property name;
// mainTexture is the "_MainTex" property.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { m_Textures["_MainTex"] = value; }
        }

        public bool HasProperty(string name) { return m_Textures.ContainsKey(name); }

        public Texture GetTexture(string name)
        {
            Texture texture;
            return m_Textures.TryGetValue(name, out texture) ? texture : null;
        }
    }
}
