namespace NS_DataCenter
{
    /// <summary>
    /// Global on/off flags (eGlobleData) the level and battle code set and read: whether the hero
    /// is moving by the joystick or by a skill.
    /// </summary>
    public partial class DataCenter
    {
        private uint m_globleMask;

        public void SetBitMask(eGlobleData e, bool bVal = true)
        {
            if (bVal) m_globleMask |= 1u << (int)e;
            else m_globleMask &= ~(1u << (int)e);
        }

        public bool IsBitMask(eGlobleData e)
        {
            return (m_globleMask & (1u << (int)e)) != 0;
        }
    }
}
