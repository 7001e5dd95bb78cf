namespace Framework
{
    /// <summary>
    /// The kernel's member that hands on to the boot part's updater UI.
    /// </summary>
    public partial class GameKernel
    {
        public static void ShowUpdateUI()
        {
            NS_GAMELOGIC.UpdateSys.Instance.ShowUpdateUI();
        }
    }
}
