/*
 * Factory that returns a new ShowProgressBarProperty on every CreateProperty call.
 */
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class ShowProgressBarFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ShowProgressBarProperty();
        }
    }
}
