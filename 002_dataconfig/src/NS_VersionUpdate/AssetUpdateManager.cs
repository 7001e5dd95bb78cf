namespace NS_VersionUpdate
{
    /// <summary>
    /// The version-update checks the other systems ask about the iOS review ("check") environment.
    /// IsIosCheckEnv is CheckVersionManager's server-list test; IsIosM_CheckEnv is the same test for
    /// a majia (re-skinned, JCDreamMjManager.IsMajar) package.
    /// </summary>
    public static class AssetUpdateManager
    {
        public static bool IsIosCheckEnv()
        {
            return CheckVersionManager.IsIosCheckEnv();
        }

        public static bool IsIosM_CheckEnv()
        {
            return JCDreamMjManager.IsMajar && CheckVersionManager.IsIosCheckEnv();
        }
    }
}
