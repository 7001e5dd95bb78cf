/*
 * Factory that returns a new SkillMissileMultipleProperty on every CreateProperty call.
 */
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class SkillMissileMultipleFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillMissileMultipleProperty();
        }
    }
}
