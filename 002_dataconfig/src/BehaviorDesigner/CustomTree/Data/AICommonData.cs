namespace BehaviorDesigner.CustomTree.Data
{
    /// <summary>
    /// AI settings shared by every tree of the current map: the clone (fen shen) fight mode
    /// (2 = PVP) and whether the map is a single-player one.
    /// </summary>
    public class AICommonData
    {
        private static AICommonData s_instance;

        public static AICommonData GetInstance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new AICommonData();
                }
                return s_instance;
            }
        }

        private int m_fenShenMode = 0;
        private bool m_isSingleMap = false;

        public int GetFenShenMode()
        {
            return m_fenShenMode;
        }

        public bool IsSingleMap()
        {
            return m_isSingleMap;
        }
    }
}
