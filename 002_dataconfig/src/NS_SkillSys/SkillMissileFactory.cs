/*
 * Factory that returns a new SkillMissileProperty on every CreateProperty call.
 */
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class SkillMissileFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillMissileProperty();
        }
    }
}
