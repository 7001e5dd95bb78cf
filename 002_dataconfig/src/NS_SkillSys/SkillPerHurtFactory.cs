/*
 * Factory that returns a new SkillPerHurt on every CreateProperty call.
 */
using UnityEngine;
using Utility;
using NS_Battle;

namespace NS_SkillSys
{
    public class SkillPerHurtFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillPerHurt();
        }
    }
}
