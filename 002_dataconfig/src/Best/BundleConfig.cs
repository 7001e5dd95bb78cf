using System.IO;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// Where the asset bundles live: the bundles shipped in StreamingAssets and the ones downloaded
    /// into the persistent folder (regular and urgent), per platform. At start it tells whether
    /// this app version was installed before, so that bundles downloaded by an older app version
    /// are dropped on an overwrite install.
    /// </summary>
    public partial class BundleConfig
    {
        private const string AppVerFileName = "AppVer.txt";

        private static BundleConfig s_Instance;

        private static bool s_FirstPackageHasPatch;
        private static bool s_UnzipFirstPackageOnGameStart;

        public static BundleConfig Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new BundleConfig();
                }
                return s_Instance;
            }
        }

        public string PersistentDataPath
        {
            get { return Application.persistentDataPath; }
        }

        public string StreamingAssetPath
        {
            get { return Application.streamingAssetsPath + "/"; }
        }

        /// <summary>The platform folder name of the bundles.</summary>
        public string BundlePlatformStr
        {
            get
            {
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        return "Android";
                    case RuntimePlatform.IPhonePlayer:
                        return "iOS";
                    default:
                        return "Windows";
                }
            }
        }

        /// <summary>Downloaded bundles; ends with a slash, bundle names are appended.</summary>
        public string BundlesPathForPersist
        {
            get { return PersistentDataPath + "/AssetBundles/" + BundlePlatformStr + "/"; }
        }

        /// <summary>Bundles of urgent updates; ends with a slash.</summary>
        public string BundlesUrgentPathForPersist
        {
            get { return PersistentDataPath + "/AssetBundlesUrgent/" + BundlePlatformStr + "/"; }
        }

        /// <summary>The backup of the downloaded bundles kept while an update is applied.</summary>
        private string BackupBundlesPathForPersist
        {
            get { return PersistentDataPath + "/AssetBundlesBackup/" + BundlePlatformStr + "/"; }
        }

        public string VersionFileName
        {
            get { return "version.txt"; }
        }

        public string BsDiffConfigFileName
        {
            get { return "bsdiff_config.txt"; }
        }

        /// <summary>
        /// True when the app version recorded in the persistent folder is this app's version.
        /// Otherwise the current version is recorded, and bInvalid tells whether another version
        /// had been recorded (an overwrite install) rather than none (a first install).
        /// </summary>
        public static bool CheckAppVerHasInstalled(out bool bInvalid)
        {
            bInvalid = false;
            string file = Path.Combine(Instance.PersistentDataPath, AppVerFileName);
            string current = Application.version;
            if (File.Exists(file))
            {
                string recorded = File.ReadAllText(file).Trim();
                if (recorded == current)
                {
                    return true;
                }
                bInvalid = true;
            }
            Directory.CreateDirectory(Instance.PersistentDataPath);
            File.WriteAllText(file, current);
            return false;
        }

        /// <summary>Deletes every downloaded bundle, regular and urgent.</summary>
        public static void DeleteBundlesPathForPersist()
        {
            DeleteDirectory(Instance.BundlesPathForPersist);
            DeleteDirectory(Instance.BundlesUrgentPathForPersist);
        }

        public static void DeleteBackupBundleDircectory()
        {
            DeleteDirectory(Instance.BackupBundlesPathForPersist);
        }

        public static void SetIsFirstPackageHasPatch(bool value)
        {
            s_FirstPackageHasPatch = value;
        }

        public static bool IsFirstPackageHasPatch()
        {
            return s_FirstPackageHasPatch;
        }

        public static void SetUnzipFirstPackageOnGameStart(bool value)
        {
            s_UnzipFirstPackageOnGameStart = value;
        }

        private static void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }
    }
}
