/*
 * Moves the skill's owner forward along its facing when the property ends. Init records the start
 * position, facing direction and nominal target. NeedExcuteIfQuit runs the CharacterController
 * move, shortens the target at any walk-mesh hit ahead, drops it onto the ground below, and
 * applies the resulting offset. Only m_fDist is kept in XML, binary data and copies, under the
 * "dist" name.
 */
using System.IO;
using System.Xml;
using UnityEngine;
using UnityEngine.AI;
using NS_Actor;

//this function will move the unit with the skill to the specified point or in the specified direction.
namespace NS_SkillSys
{
    public class TelesportProperty : SkillProperty
    {
        /// <summary>
        /// Name used as the XML attribute and as the binary name tag written ahead of the distance.
        /// </summary>
        private static string DistAttributeStr = "dist";

        [Utility.StaticCaption("距离")]
        public float m_fDist = 5;

        //位置
        [Utility.StaticCaption("起始位置")]
        public Vector3 m_startPos;

        [Utility.StaticCaption("目的位置")]
        public Vector3 m_targetPos;

        [Utility.StaticCaption("插值")]
        private Vector3 m_lerpPos;

        [Utility.StaticCaption("方向")]
        public Vector3 m_dir;

        protected override void Init()
        {
            if (ActorOwner != null)
            {
                m_startPos = ActorOwner.GetPosition();

                m_dir = ActorOwner.transForm.forward;

                // Example: start (0, 0, 0), facing +z, distance 5 gives a target of (0, 0, 5).
                m_targetPos = m_startPos + m_fDist * m_dir;
            }
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null) return;
            // The forward ray starts one unit above the recorded start position.
            m_startPos.y += 1;
            
            RaycastHit hit;

            CharacterController charactoller = ActorOwner.GetCharacterCtrl;
            if (charactoller != null)
            {
                //因为放技能前已经更改方向,所以这里如果先计算结果,在还原transform.localPosition(角色表现位置)看起来不会是瞬移.
                Vector3 curPos = charactoller.transform.localPosition;
                // The move is the full distance along the facing recorded in Init, not the
                // raycast-shortened one.
                Vector3 targetPos = m_fDist * m_dir;
                charactoller.Move(targetPos);
                charactoller.transform.localPosition = curPos;
            }

            int layer;
            layer = LAYER_VAL.WalkMesh_land;

            // Distances of 0.01 or less skip the forward ray and keep the target from Init. A
            // walk-mesh hit ahead pulls the target back to the hit point.
            if (m_fDist > 0.01 && Physics.Raycast(m_startPos, m_dir, out hit, m_fDist, layer))
            {
                m_targetPos = hit.point;
            }

            m_startPos = m_targetPos;
            // Casts down up to 500 units from the target to land it on the walk mesh. With no hit,
            // the target stays where it is.
            if (Physics.Raycast(m_startPos, Vector3.down, out hit, 500, layer))
            {
                m_targetPos = hit.point;
            }

            // The offset is taken from the actor's current position and lowered by a further 10 on
            // y.
            m_lerpPos = m_targetPos - ActorOwner.GetPosition();
            m_lerpPos.y += -10f;
            ActorOwner.AddDetlaPostion(m_lerpPos, false);
        }


        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);

            m_fDist = XMLHelper.GetValueWithFloat(xmlElement, DistAttributeStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (element == null)
                return null;

            element.SetAttribute(DistAttributeStr, m_fDist.ToString());
            return element;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // The name is written before the value. LoadBin skips the name and then reads the
            // float, so the two orders must match.
            bw.Write(DistAttributeStr);
            bw.Write(m_fDist);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// Copies from this instance into sp, and only when sp is also a TelesportProperty.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            TelesportProperty p = sp as TelesportProperty;
            if (p != null)
            {
                p.m_fDist = m_fDist;
            }
        }
    }
}
