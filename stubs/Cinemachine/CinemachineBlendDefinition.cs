// Stand-in for Cinemachine.CinemachineBlendDefinition (Cinemachine): how the brain blends from one
// live camera to the next (style and time).
namespace Cinemachine
{
    [System.Serializable]
    public struct CinemachineBlendDefinition
    {
        public enum Style { Cut, EaseInOut, EaseIn, EaseOut, HardIn, HardOut, Linear, Custom }

        public Style m_Style;
        public float m_Time;

        public CinemachineBlendDefinition(Style style, float time) { m_Style = style; m_Time = time; }
    }
}
