namespace Best
{
    /// <summary>
    /// What the build pipeline records about a build: release or development, debug log output,
    /// the playing-download switches, the region (LocalizationID), the SDK tag and the build time.
    /// </summary>
    public class BuildManifest
    {
        public bool IsReleaseVer;
        public bool HasDebugLogOutput;
        public bool isPlayingDownLoad;
        public bool IsPlayingDownLoadPause;
        public bool IsSmallServer;
        public uint LocalizationID;
        public string SDKTag;
        public bool IsAppStoreVer;
        public string BuildTime;
    }
}
