using System.IO;
using LitJson;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// The resource part's piece of BundleConfig: the version record and the config files.
    /// </summary>
    public partial class BundleConfig
    {
        /// <summary>
        /// The version record (version.txt, JSON). packageOnly: the one shipped in the package
        /// (StreamingAssets/AssetBundles/&lt;platform&gt;/); otherwise the one in the persistent
        /// bundle folder, written by an update, when there is one. Null when there is none.
        /// </summary>
        public static VersionInfo GetCurrentVerNo(bool packageOnly)
        {
            string text = null;
            string persistPath = Path.Combine(Instance.BundlesPathForPersist, Instance.VersionFileName);
            if (!packageOnly && File.Exists(persistPath))
            {
                text = File.ReadAllText(persistPath);
            }
            else
            {
                using (Stream stream = StreamingAssetLoad.GetFile(string.Format("AssetBundles/{0}/{1}", Instance.BundlePlatformStr, Instance.VersionFileName)))
                {
                    if (stream != null)
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            text = reader.ReadToEnd();
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return JsonMapper.ToObject<VersionInfo>(text);
        }

        /// <summary>
        /// The bytes of a config file (path under the resource root, without its extension ext);
        /// null when it is missing. A file an update brought is read from the persistent folders
        /// (UpdatedFilePath), any other from Resources.
        /// </summary>
        public static byte[] LoadConfigFile(string path, string ext)
        {
            string fileName = string.Format("{0}.{1}", path, ext);
            if (FileFixType.Normal == AssetBundleExistsInfo.CheckFileType(fileName))
            {
                string file = UpdatedFilePath(fileName);
                return file == null ? null : File.ReadAllBytes(file);
            }
            TextAsset asset = Resources.Load(path, typeof(TextAsset)) as TextAsset;
            if (asset == null)
            {
                return null;
            }
            return asset.bytes;
        }

        /// <summary>
        /// Where a file an update brought (fileName, as the update record names it) lies, in the
        /// order the scene data reads its files (SceneSlicedData.ReadFile): the urgent folder when
        /// its version is highest, the bundle folder, the sub-package folder a downloaded package
        /// unpacked it into (FileUtils.GetResSubDic), else the urgent folder. Null when no folder
        /// holds it.
        /// </summary>
        internal static string UpdatedFilePath(string fileName)
        {
            string file = Instance.BundlesUrgentPathForPersist + fileName;
            if (IsUrgentVerHighest(false) && File.Exists(file))
            {
                return file;
            }
            file = Instance.BundlesPathForPersist + fileName;
            if (File.Exists(file))
            {
                return file;
            }
            file = Instance.BundlesPathForPersist + FileUtils.GetResSubDic(fileName) + fileName;
            if (File.Exists(file))
            {
                return file;
            }
            file = Instance.BundlesUrgentPathForPersist + fileName;
            if (!IsUrgentVerHighest(false) && File.Exists(file))
            {
                return file;
            }
            return null;
        }
    }
}
