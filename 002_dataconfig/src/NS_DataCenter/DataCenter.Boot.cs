namespace NS_DataCenter
{
    /// <summary>
    /// The data center's piece of the settings: the quality level the Lua settings chose. Until
    /// Lua reports one, it is the device's default quality from the device grade table.
    /// </summary>
    public partial class DataCenter
    {
        private int m_LuaQualityLevel = -1;

        /// <summary>Lua reports the quality level the player (or the auto quality) chose.</summary>
        public void QualitySettingChange(object quality, object arg1)
        {
            m_LuaQualityLevel = System.Convert.ToInt32(quality);
        }

        public int GetLuaQualityLevel()
        {
            if (m_LuaQualityLevel < 0)
            {
                m_LuaQualityLevel = QualitySettingMgr.GetHardwareDefaultQuality();
            }
            return m_LuaQualityLevel;
        }
    }
}
