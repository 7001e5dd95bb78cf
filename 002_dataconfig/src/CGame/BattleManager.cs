namespace CGame
{
    /// <summary>
    /// Battle-wide state the presentation reads: whether a battle is running in high quality, in
    /// which case the view-distance grade is not applied until it ends.
    /// </summary>
    public class BattleManager
    {
        private static BattleManager s_Instance;

        public static BattleManager Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new BattleManager();
                }
                return s_Instance;
            }
        }

        public bool inHighQualityBattle;
    }
}
