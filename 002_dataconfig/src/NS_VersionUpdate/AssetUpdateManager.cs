namespace NS_VersionUpdate
{
    /// <summary>
    /// Asks which review environment the client runs in, for the callers that still name the
    /// asset updater. The check itself lives in CheckVersionManager.
    /// </summary>
    public static class AssetUpdateManager
    {
        /// <summary>True while the client talks to the iOS review (check) server.</summary>
        public static bool IsIosCheckEnv()
        {
            return CheckVersionManager.IsIosCheckEnv();
        }

        /// <summary>True in the iOS review environment of a vest (majia) package.</summary>
        public static bool IsIosM_CheckEnv()
        {
            return JCDreamMjManager.IsMajar && IsIosCheckEnv();
        }
    }
}
