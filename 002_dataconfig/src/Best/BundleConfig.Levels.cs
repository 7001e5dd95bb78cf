using System;
using System.IO;
using LitJson;

namespace Best
{
    /// <summary>
    /// The level part's piece of BundleConfig: whether the urgent update's bundles are newer than
    /// the regular ones (then a file is read from the urgent folder first).
    /// </summary>
    public partial class BundleConfig
    {
        private static bool s_UrgentVerHighest;
        private static bool s_UrgentVerKnown;

        /// <summary>
        /// True when the urgent folder holds a version record newer than the regular one.
        /// refresh: read the records again; else the answer found last is kept.
        /// </summary>
        public static bool IsUrgentVerHighest(bool refresh = true)
        {
            if (refresh || !s_UrgentVerKnown)
            {
                RefreshUrgentVerHighestStatus();
            }
            return s_UrgentVerHighest;
        }

        public static void RefreshUrgentVerHighestStatus()
        {
            s_UrgentVerKnown = true;
            s_UrgentVerHighest = false;
            string urgentPath = Path.Combine(Instance.BundlesUrgentPathForPersist, Instance.VersionFileName);
            if (!File.Exists(urgentPath))
            {
                return;
            }
            VersionInfo urgent = JsonMapper.ToObject<VersionInfo>(File.ReadAllText(urgentPath));
            VersionInfo regular = GetCurrentVerNo(false);
            if (urgent == null || string.IsNullOrEmpty(urgent.VersionNum))
            {
                return;
            }
            if (regular == null || string.IsNullOrEmpty(regular.VersionNum))
            {
                s_UrgentVerHighest = true;
                return;
            }
            Version u, r;
            if (Version.TryParse(urgent.VersionNum, out u) && Version.TryParse(regular.VersionNum, out r))
            {
                s_UrgentVerHighest = u > r;
            }
            else
            {
                s_UrgentVerHighest = string.CompareOrdinal(urgent.VersionNum, regular.VersionNum) > 0;
            }
        }
    }
}
