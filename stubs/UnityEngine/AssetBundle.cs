// Stand-in for UnityEngine.AssetBundle (Unity engine): a loaded asset bundle. The engine keeps the
// list of bundles loaded and not yet unloaded; each bundle knows the (lower-case) names of its assets.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();

        readonly List<string> m_AssetNames = new List<string>();

        /// <summary>The bundles loaded and not yet unloaded.</summary>
        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { return s_Loaded.ToArray(); }

        /// <summary>Unloads every loaded bundle (unloadAllObjects also destroys what came from them).</summary>
        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (AssetBundle bundle in s_Loaded.ToArray()) bundle.Unload(unloadAllObjects);
        }

        /// <summary>The names of the assets in this bundle, lower-case.</summary>
        public string[] GetAllAssetNames() { return m_AssetNames.ToArray(); }

        public void Unload(bool unloadAllObjects) { s_Loaded.Remove(this); }

        /// <summary>A bundle for an existing file (null when there is none); no bundle format is read, so it names no assets.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!System.IO.File.Exists(path)) return null;
            var bundle = new AssetBundle { name = System.IO.Path.GetFileName(path) };
            s_Loaded.Add(bundle);
            return bundle;
        }

        /// <summary>A bundle for non-empty bundle bytes (null for none); no bundle format is read, so it names no assets.</summary>
        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            if (binary == null || binary.Length == 0) return null;
            var bundle = new AssetBundle();
            s_Loaded.Add(bundle);
            return bundle;
        }
    }
}
