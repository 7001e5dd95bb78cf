// Stand-in for UnityEngine.Shader (Unity engine): a shader found by name; a named placeholder.
// PropertyToID gives each property name one id for the whole run.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

        public bool isSupported { get { return true; } }

        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }

        public static int PropertyToID(string name)
        {
            int id;
            lock (s_Ids)
            {
                if (!s_Ids.TryGetValue(name, out id))
                {
                    id = s_Ids.Count + 1;
                    s_Ids[name] = id;
                }
            }
            return id;
        }
    }
}
