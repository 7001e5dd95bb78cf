/*
 * Plays a water wave effect on the owner: Init passes the ID from the first parameter to
 * WaterWaveSkill.PlayWaterWave, and quit does nothing beyond the base.
 */
namespace NS_Battle
{
    public class BuffWaterWave : BuffSkillProperty
    {
        int m_waterWaveID = 1;

        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null)
            {
                m_waterWaveID = BuffCfg.paramList[0].value;
                WaterWaveSkill.PlayWaterWave(ActorOwner, m_waterWaveID);
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
        }


    }
}
