// Stand-in for UnityEngine.Resources (Unity engine). An asset with a shipped description
// (Resources/P.prefab.json, see StandIn.AssetDescription) is built from it. A data file that exists
// under Application.dataPath/Resources (with any extension) is loaded as a TextAsset with its bytes.
// Art the tree lacks is missing: a load of an art kind (texture, material, mesh, clip, sound, shader,
// font, animator controller) gives a blank placeholder of that type. Anything else that nothing
// ships (prefabs, trees, text), and a null or empty path, loads as null, as in the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();
        static readonly Dictionary<string, Object> s_Described = new Dictionary<string, Object>();

        /// <summary>The kinds of art a load of a missing path gives blank.</summary>
        static readonly Type[] s_ArtKinds = { typeof(Texture), typeof(Material), typeof(Mesh), typeof(Motion), typeof(AudioClip), typeof(Shader), typeof(ShaderVariantCollection), typeof(Font), typeof(RuntimeAnimatorController) };

        [StandIn.NoToLua]
        public static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string key = path + "|" + systemTypeInstance.FullName;
            if (s_Loaded.TryGetValue(key, out Object o) && o) return o;
            string described = systemTypeInstance == typeof(TextAsset) ? null : StandIn.AssetDescription.FileFor(path);
            if (described != null)
            {
                if (!s_Described.TryGetValue(path, out o) || !o) s_Described[path] = o = StandIn.AssetDescription.Load(described);
                if (systemTypeInstance.IsInstanceOfType(o)) return o;
                if (o is GameObject go && typeof(Component).IsAssignableFrom(systemTypeInstance)) return go.GetComponent(systemTypeInstance);
                return null;
            }
            o = Placeholder(path, systemTypeInstance);
            if (o != null) s_Loaded[key] = o;
            return o;
        }

        /// <summary>Not part of Unity: what a load of a path without a description gives: the data
        /// file there as a TextAsset, a blank asset for an art kind, else null.</summary>
        [StandIn.NoToLua]
        public static Object Placeholder(string path, Type type)
        {
            string name = Path.GetFileName(path);
            if (type == typeof(Object) || type == typeof(TextAsset))
            {
                string dir = Path.GetDirectoryName(Path.Combine(Root, path));
                string file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault(f => !f.EndsWith(StandIn.AssetDescription.Extension)) : null;
                if (file != null) return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
            if (type.IsAbstract || !s_ArtKinds.Any(k => k.IsAssignableFrom(type))) return null;
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }

        public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).Cast<T>().ToArray(); }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir).Select(f => f.EndsWith(StandIn.AssetDescription.Extension) ? f.Substring(0, f.Length - StandIn.AssetDescription.Extension.Length) : f)
                .Select(f => Load(Path.Combine(path, Path.GetFileNameWithoutExtension(f)), systemTypeInstance)).Where(o => o != null).Distinct().ToArray();
        }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest(Load(path, type)); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return FindObjectsOfTypeAll(typeof(T)).Cast<T>().ToArray(); }
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            var all = GameObject.s_All.Where(g => !g.m_Destroyed).SelectMany(g => new Object[] { g }.Concat(g.m_Components));
            return all.Concat(s_Loaded.Values).Concat(s_Described.Values).Where(o => o && type.IsInstanceOfType(o)).Distinct().ToArray();
        }
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (var kv in s_Loaded.Where(kv => ReferenceEquals(kv.Value, assetToUnload)).ToList()) s_Loaded.Remove(kv.Key);
            foreach (var kv in s_Described.Where(kv => ReferenceEquals(kv.Value, assetToUnload)).ToList()) s_Described.Remove(kv.Key);
        }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(true); }
    }
}
