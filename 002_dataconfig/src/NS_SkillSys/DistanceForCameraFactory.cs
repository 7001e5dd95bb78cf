/*
 * Factory that returns a new DistanceForCameraProperty on every CreateProperty call.
 */
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class DistanceForCameraFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DistanceForCameraProperty();
        }
    }
}
