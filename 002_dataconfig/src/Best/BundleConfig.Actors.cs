using System;
using System.IO;

namespace Best
{
    /// <summary>
    /// The actor part's piece of BundleConfig: from an asset's editor path to the runtime name of its
    /// bundle, and where that bundle is found. Bundle files are named after the asset path in lower
    /// case with dots for slashes, then the asset kind and ".ab" (as the AI and scene loaders name
    /// them, e.g. "behaviourtree.actor.x.externalbehaviortree.ab", "scene.unity.ab").
    /// </summary>
    public partial class BundleConfig
    {
        private const string BundleExt = ".ab";

        /// <summary>
        /// The runtime asset name of the asset at uri (an editor path, with or without "Assets/"
        /// and its extension) loaded as type: scenes end in ".unity", prefabs in ".prefab", other
        /// kinds in their type name in lower case.
        /// </summary>
        public static string EditorAssetURI2RuntimeAssetName(string uri, Type type)
        {
            if (string.IsNullOrEmpty(uri))
            {
                return uri;
            }
            string path = uri.Replace("\\", "/");
            if (path.StartsWith("Assets/", StringComparison.OrdinalIgnoreCase))
            {
                path = path.Substring("Assets/".Length);
            }
            string ext = Path.GetExtension(path);
            if (!string.IsNullOrEmpty(ext))
            {
                path = path.Substring(0, path.Length - ext.Length);
            }
            string kind;
            if (type == typeof(UnityEngine.SceneManagement.Scene))
            {
                kind = "unity";
            }
            else if (type == typeof(UnityEngine.GameObject))
            {
                kind = "prefab";
            }
            else
            {
                kind = type == null ? ext.TrimStart('.') : type.Name;
            }
            path = path.ToLowerInvariant().Replace('/', '.');
            return string.IsNullOrEmpty(kind) ? path : path + "." + kind.ToLowerInvariant();
        }

        /// <summary>
        /// The file to load the bundle of this runtime asset name from: the downloaded copy when
        /// there is one, else the one shipped under StreamingAssets; null when neither exists.
        /// </summary>
        public static string GetBundleUrlForLoad(string runtimeAssetName)
        {
            if (string.IsNullOrEmpty(runtimeAssetName))
            {
                return null;
            }
            string fileName = runtimeAssetName + BundleExt;
            string persist = Instance.BundlesPathForPersist + fileName;
            if (File.Exists(persist))
            {
                return persist;
            }
            string shipped = Instance.StreamingAssetPath + "AssetBundles/" + Instance.BundlePlatformStr + "/" + fileName;
            if (File.Exists(shipped))
            {
                return shipped;
            }
            return null;
        }

        /// <summary>Whether a bundle exists for the asset at this editor path loaded as type.</summary>
        public static bool GetBundleHadExit(string uri, Type type)
        {
            return GetBundleUrlForLoad(EditorAssetURI2RuntimeAssetName(uri, type)) != null;
        }
    }
}
