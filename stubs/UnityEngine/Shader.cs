// Stand-in for UnityEngine.Shader (Unity engine): a shader found by name; a named placeholder.
// PropertyToID gives each property name one id for the whole run.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

        /// <summary>
        /// Always true in this stub, unlike Unity, which reports whether the shader can run on the
        /// current graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
        /// <summary>Highest shader LOD drawn; unlimited until the game lowers it.</summary>
        public static int globalMaximumLOD { get; set; } = int.MaxValue;

        static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();
        static readonly HashSet<string> s_Keywords = new HashSet<string>();
        // Global shader values: kept for the whole run, as the engine keeps them.
        public static void SetGlobalFloat(string name, float value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int nameID, float value) { s_Globals[nameID] = value; }
        public static float GetGlobalFloat(string name) { object v; return s_Globals.TryGetValue(PropertyToID(name), out v) && v is float f ? f : 0f; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_Globals[nameID] = value; }
        public static Vector4 GetGlobalVector(string name) { object v; return s_Globals.TryGetValue(PropertyToID(name), out v) && v is Vector4 f ? f : Vector4.zero; }
        public static void SetGlobalColor(string name, Color value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(int nameID, Color value) { s_Globals[nameID] = value; }
        public static Color GetGlobalColor(string name) { object v; return s_Globals.TryGetValue(PropertyToID(name), out v) && v is Color f ? f : default(Color); }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { s_Globals[nameID] = value; }
        public static void SetGlobalVectorArray(string name, Vector4[] values) { s_Globals[PropertyToID(name)] = (Vector4[])values.Clone(); }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void EnableKeyword(string keyword) { s_Keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_Keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_Keywords.Contains(keyword); }

        /// <summary>
        /// This stub always returns a new shader with the given name. Unity instead returns null
        /// when no shader of that name is found.
        /// </summary>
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
