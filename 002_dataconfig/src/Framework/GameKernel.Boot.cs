namespace Framework
{
    /// <summary>
    /// The kernel's members that hand on to the boot part's systems: the updater UI and the
    /// hardware manager.
    /// </summary>
    public partial class GameKernel
    {
        public static void ShowUpdateUI()
        {
            NS_GAMELOGIC.UpdateSys.Instance.ShowUpdateUI();
        }

        public static HardwareManager GetHardwareMgr()
        {
            return HardwareManager.Instance;
        }
    }
}
