using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    /// <summary>
    /// Factory that hands out a new SkillScopeRectProperty on every call, keeping no state.
    /// </summary>
    public class SkillScopeRectFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillScopeRectProperty();
        }
    }
}
