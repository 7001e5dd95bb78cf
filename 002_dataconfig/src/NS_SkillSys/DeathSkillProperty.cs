/*
 * A skill property that does nothing on init or on quit.
 */
using NS_Actor;
using Framework;

namespace NS_SkillSys
{
    public class DeathSkillProperty : SkillProperty
    {
        protected override void Init()
        {
        }
        public override void NeedExcuteIfQuit()
        {
        }
    }
}
