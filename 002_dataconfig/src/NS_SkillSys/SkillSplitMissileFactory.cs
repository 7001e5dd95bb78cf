using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    /// <summary>
    /// Factory that hands out a new SkillSplitMissileProperty on every call, keeping no state.
    /// </summary>
    public class SkillSplitMissileFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillSplitMissileProperty();
        }
    }
}
