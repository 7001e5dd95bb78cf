/*
 * Tests which actors and plain objects fall inside a fan-shaped skill area. The area is a ring
 * around a center pushed out from the caster, cut to a wedge of m_nAngle degrees around the
 * caster's facing turned by m_fAngleRotate. CheckTargetLst captures the facing and the center,
 * then filters the shared static candidate list into the shared hit list through CheckDist.
 * CheckDist applies the same radius test as the circle scope before it applies the angle test.
 * CheckFragileCargo relies on the facing and center stored by that call. The extra angle is read,
 * written and copied after the base fields in the XML, binary and copy paths.
 */
using System.Xml;
using System.IO;
using Utility;
using UnityEngine;
using NS_Battle;
using LuaInterface;
using NS_Actor;
namespace NS_SkillSys
{   
    public class SkillScopeFanProperty : SkillScopeBaseProperty
    {
        /// <summary>
        /// Key used both as the XML attribute name and as the tag written before the value in the
        /// binary form.
        /// </summary>
        private static string AngleRotateStr = "anglerotate";
        /// <summary>
        /// Yaw in degrees added to the caster's forward before the wedge test; 0 centers the fan on
        /// the facing.
        /// </summary>
        [Utility.StaticCaption("角度偏移")]
        public float m_fAngleRotate;
        /// <summary>
        /// Set by CheckTargetLst and read by both checks.
        /// </summary>
        Vector3 m_casterDir;
        /// <summary>
        /// Scratch vectors that are overwritten on every check and carry no state between calls.
        /// </summary>
        Vector3 m_posDiffValue;
        Vector2 m_v2Tmp1;
        Vector2 m_v2Tmp2;
        Vector3 m_v3Tmp1;
        /// <summary>
        /// Flag 1 adds the offset distance to the outer radius and flag 2 subtracts it; outer 5
        /// with offset 2 gives 7 or 3.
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
        /// Same rule on the inner radius, with no clamp, so inner 1 with offset 2 under flag 2
        /// gives -1.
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
        public override void InitSrvAreaType()
        {
            // Records the fan area type in m_srvType.
            m_srvType = cs.EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_FAN;
        }
        bool CheckDist(IActor obj)
        {
            if (null == obj)
            {
                return false;
            }

            float dist = UtilTool.Dist(m_centerPos, obj.GetPosition());
            //判断半径是否为0
            if (m_fInRadius == 0)
            {
                // With no inner radius, a target near the center hits at once and skips both the
                // ring test and the angle test.
                if (dist < ActorOwner.GetActorData().Radius || dist < obj.GetActorData().Radius)
                {
                    return true;
                }
            }
            float minDist = dist - obj.GetActorData().Radius;
            float maxDist = dist + obj.GetActorData().Radius;

            if (SkillSys.SkillDebugCheck((int)EDEBUG_TYPE.DEBUG_TYPE_HIT) == true && BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
            {
    
                string value = "casterid:" + ActorOwner.GetID().ToString() + " hitid:" + obj.GetID().ToString() + "skillid:" + OwnerSkillID.ToString()
                     + " order:" + PropertyOrder.ToString() + " castRadiu:" + ActorOwner.GetActorData().Radius.ToString() + "hitRadius:" + obj.GetActorData().Radius
                     + " casterPos:" + ActorOwner.GetPosition() + " hitPos:" + obj.GetPosition() + " centerPos:" + m_centerPos + " mindist:" + minDist.ToString() + " maxDist:" + maxDist.ToString() +
                     " oRadius:" + m_fOutRadius + " iRadius:" + m_fInRadius;
                Debugger.Log(value);
     
            }
            // Ring rejection as in the circle scope; only targets that pass it go on to the angle
            // test.
            if (maxDist < m_fInRadius + ActorOwner.GetActorData().Radius || minDist > m_fOutRadius + ActorOwner.GetActorData().Radius)
            {
                return false;
            }
            m_posDiffValue = obj.GetPosition() - m_centerPos;
            // A target exactly at the center, or the caster itself, has no usable direction and is
            // always counted.
            if (UtilTool.IsZeroVector(m_posDiffValue) || obj == ActorOwner)
            {
                return true;
            }
            // Height is dropped so only the horizontal bearing matters; both vectors are then
            // mapped onto the XZ plane as Vector2 values.
            m_posDiffValue.y = 0;
            m_v3Tmp1 = Quaternion.Euler(0, m_fAngleRotate, 0) * m_casterDir;
            m_v2Tmp1.x = m_v3Tmp1.x;
            m_v2Tmp1.y = m_v3Tmp1.z;
            m_v2Tmp2.x = m_posDiffValue.x;
            m_v2Tmp2.y = m_posDiffValue.z;
            // Vector2.Angle is unsigned, so the wedge spans half the angle on each side: m_nAngle
            // 90 with the target 30 degrees off the turned facing gives 30 < 45, a hit, while 50
            // degrees misses.
            bool bRet = Vector2.Angle(m_v2Tmp1, m_v2Tmp2) < m_nAngle * 0.5f;
            return bRet;
        }
        public override void CheckTargetLst()
		{
            // Facing and center are fixed once per pass, so every candidate is tested against the
            // same wedge.
            m_casterDir = ActorOwner.transForm.forward;
            // The fan's apex is moved from the caster along m_offsetDir by m_fOffsetDist; a zero
            // offset puts it on the caster.
            m_centerPos = ActorOwner.GetPosition() + m_offsetDir * m_fOffsetDist;
            for (int i = 0; i < s_lstActor.Count; ++ i)
            {
                if (CheckDist(s_lstActor[i]))
                {
                    // Appends without clearing the shared list.
                    s_lstDistanceActor.Add(s_lstActor[i]);
                }
            }
		}
        /// <summary>
        /// Point version for a plain object: null misses, the object's size is ignored, and there
        /// is no caster or zero-direction shortcut.
        /// </summary>
        public override bool CheckFragileCargo(GameObject obj)
        {
            if (obj == null)
                return false;
            float dist = Vector3.Distance(m_centerPos, obj.transform.position);
            //判断半径是否为0
            if (m_fInRadius == 0)
            {
                // With no inner radius, an object within the caster's radius of the center hits
                // without the angle test.
                if (dist < ActorOwner.GetActorData().Radius)
                {
                    return true;
                }
            }
            if (dist < m_fInRadius + ActorOwner.GetActorData().Radius || dist > m_fOutRadius + ActorOwner.GetActorData().Radius)
            {
                return false;
            }
            m_posDiffValue = obj.transform.position - m_centerPos;
            m_posDiffValue.y = 0;
            m_v3Tmp1 = Quaternion.Euler(0, m_fAngleRotate, 0) * m_casterDir;
            m_v2Tmp1.x = m_v3Tmp1.x;
            m_v2Tmp1.y = m_v3Tmp1.z;
            m_v2Tmp2.x = m_posDiffValue.x;
            m_v2Tmp2.y = m_posDiffValue.z;
            bool bRet = Vector2.Angle(m_v2Tmp1, m_v2Tmp2) < m_nAngle * 0.5f;
            return bRet;
        }

        public override void Load(XmlElement xmlElement)
        {
            // Base fields are read first, then the angle is read by its attribute name.
            base.Load(xmlElement);
            m_fAngleRotate = XMLHelper.GetValueWithFloat(xmlElement, AngleRotateStr);
        }
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            // If the base wrote nothing, the angle is not written either.
            if (element == null)
                return null;
            element.SetAttribute(AngleRotateStr, m_fAngleRotate.ToString());
            return element;
        }
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Writes the tag and then the value; LoadBin reads them in the same order after the
            // base data.
            bw.Write(AngleRotateStr);
            bw.Write(m_fAngleRotate);
        }
        public override void LoadBin(byte[] sourceData, ref int index,ref int preLength ,eSkillPro etype)
        {
            base.LoadBin(sourceData,ref index,ref preLength ,etype);
            // Skips the tag written by SaveBin so the index lands on the float.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fAngleRotate = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // The angle is copied only when sp is a fan scope; any other type gets just the base
            // fields.
            SkillScopeFanProperty tmpsp = sp as SkillScopeFanProperty;
            if (tmpsp != null)
                tmpsp.m_fAngleRotate = m_fAngleRotate;
        }
    }
}
