/*
 * Tests which actors and plain objects fall inside a circular or ring-shaped skill area around a
 * computed center. CheckTargetLst fixes the center, then runs each actor in the shared static
 * candidate list through CheckDist and appends the ones in range to the shared static hit list.
 * Distances allow for both the caster's radius and the target's radius. CheckFragileCargo reads
 * the center as last stored, which CheckTargetLst sets in this class.
 */
using Utility;
using UnityEngine;
using NS_Battle;
using LuaInterface;
using NS_Actor;

namespace NS_SkillSys
{
    public class SkillScopeCircleProperty : SkillScopeBaseProperty
    {
        public override void InitSrvAreaType()
        {
            // Records the circle area type in m_srvType, the enum value matching this shape.
            m_srvType = cs.EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_CIRCLE;
        }

        /// <summary>
        /// Flag 1 extends the reach by the offset distance and flag 2 shrinks it; any other flag
        /// leaves the outer radius unchanged. For example, outer radius 5 with offset 2 gives 7
        /// under flag 1 and 3 under flag 2.
        /// </summary>
        public override float GetMaxAttackDistance()
        {
            int addtion = 0;
            switch (m_nDirFlag)
            {
            case 1://爱己
                addtion = 1;
                break;
            case 2://律他
                addtion = -1;
                break;
            case 3://慈悲
                break;
            case 4://无敌
                break;
            default://未设置
                break;
            }
            return m_fOutRadius + addtion * m_fOffsetDist;
        }
        /// <summary>
        /// Same flag rule applied to the inner radius, with no clamp at zero: inner 1 with offset 2
        /// gives 3 under flag 1 and -1 under flag 2.
        /// </summary>
        public override float GetMinAttackDistance()
        {
            int addtion = 0;
            switch (m_nDirFlag)
            {
            case 1://爱己
                addtion = 1;
                break;
            case 2://律他
                addtion = -1;
                break;
            case 3://慈悲
                break;
            case 4://无敌
                break;
            default://未设置
                break;
            }
            return m_fInRadius + addtion * m_fOffsetDist;
        }

        /// <summary>
        /// Returns true when the actor's body overlaps the ring between the inner and outer radius,
        /// both widened by the caster's radius; a null actor never hits.
        /// </summary>
        bool CheckDist(IActor obj)
        {
            if(null == obj)
            {
                return false;
            }

            float dist = UtilTool.Dist(m_centerPos, obj.GetPosition());
            //判断半径是否为0
            if (m_fInRadius == 0)
            {
                // With no inner radius, a target whose position lies within either the caster's
                // radius or its own radius of the center counts as hit at once, before the ring
                // test.
                if (dist < ActorOwner.GetActorData().Radius || dist < obj.GetActorData().Radius)
                {
                    return true;
                }
            }
            // Near and far edges of the target measured from the center.
            float minDist = dist - obj.GetActorData().Radius;
            float maxDist = dist + obj.GetActorData().Radius;
            // The diagnostic string is built only when hit debugging is on and the build is not a
            // release build.
            if (SkillSys.SkillDebugCheck((int)EDEBUG_TYPE.DEBUG_TYPE_HIT) == true && BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
            {
               
                string value = "casterid:" + ActorOwner.GetID().ToString() + " hitid:" + obj.GetID().ToString() + "skillid:" + OwnerSkillID.ToString()
                     + " order:" + PropertyOrder.ToString() + " castRadiu:" + ActorOwner.GetActorData().Radius.ToString() + "hitRadius:" + obj.GetActorData().Radius
                     + " casterPos:" + ActorOwner.GetPosition() + " hitPos:" + obj.GetPosition() + " centerPos:" + m_centerPos + " mindist:" + minDist.ToString() + " maxDist:" + maxDist.ToString() +
                     " oRadius:" + m_fOutRadius + " iRadius:" + m_fInRadius;
                Debugger.Log(value);
                    
            }
            // Rejects when the whole target lies inside the inner ring or beyond the outer one.
            // Example: dist 6, target radius 1, caster radius 0.5, inner 2, outer 5 gives edges 5
            // and 7; 7 < 2.5 and 5 > 5.5 are both false, so it hits.
            if (maxDist < m_fInRadius + ActorOwner.GetActorData().Radius || minDist > m_fOutRadius + ActorOwner.GetActorData().Radius)
            {
                return false;
            }
            return true;
        }
        public override void CheckTargetLst()
        {
            // The center is fixed before the loop because CheckDist and CheckFragileCargo both
            // read m_centerPos.
            m_centerPos = GetCenterPos();
            for (int i = 0; i < s_lstActor.Count; ++i)
            {
                if (CheckDist(s_lstActor[i]))
                {
                    // Appends to the shared static list without clearing it, so earlier entries
                    // stay.
                    s_lstDistanceActor.Add(s_lstActor[i]);
                }
            }
        }
        /// <summary>
        /// Point test for a plain object: unlike CheckDist it ignores the object's own size.
        /// </summary>
        public override bool CheckFragileCargo(GameObject obj)
        {
            float dist = Vector3.Distance(m_centerPos, obj.transform.position);
            //判断半径是否为0
            if (m_fInRadius == 0)
            {
                // With no inner radius, anything within the caster's radius of the center counts,
                // even though the ring test below would reject it.
                if (dist < ActorOwner.GetActorData().Radius)
                {
                    return true;
                }
            }
            if (dist < m_fInRadius + ActorOwner.GetActorData().Radius || dist > m_fOutRadius + ActorOwner.GetActorData().Radius)
            {
                return false;
            }
            return true;
        }
    }
}
