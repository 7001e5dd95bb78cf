namespace Framework
{
    /// <summary>
    /// The kernel's getter of the hardware manager (device level, resolution, auto quality).
    /// </summary>
    public partial class GameKernel
    {
        public static HardwareManager GetHardwareMgr()
        {
            return HardwareManager.Instance;
        }
    }
}
