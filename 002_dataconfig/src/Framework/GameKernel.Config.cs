namespace Framework
{
    /// <summary>The kernel's data center; on first ask it is created, creates its data and loads
    /// the config data.</summary>
    public partial class GameKernel
    {
        static partial void StartDataCenter()
        {
            GetDataCenter();
        }

        public static NS_DataCenter.DataCenter GetDataCenter()
        {
            return GetOrCreate(() =>
            {
                NS_DataCenter.DataCenter dataCenter = new NS_DataCenter.DataCenter();
                dataCenter.Initialize();
                dataCenter.StartLoadConfigData();
                return dataCenter;
            });
        }
    }
}
