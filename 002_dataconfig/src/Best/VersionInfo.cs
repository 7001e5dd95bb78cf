namespace Best
{
    /// <summary>
    /// The build's version record (version.txt in the bundle folder, JSON): platform, version
    /// number, channel, source revision, build date and time, and whether the GM tools are in.
    /// </summary>
    public class VersionInfo
    {
        public string OsType;
        public string VersionNum;
        public string ChannelNum;
        public string SvnNum;
        public string CurrentDT;
        public string CurrentTime;
        public string HadGm;
    }
}
