/*
 * Plays the prefab effect at a fixed point m_fDist ahead of the owning actor, facing the actor's
 * forward direction, and adds that distance to the base serialization. Init plays the effect under
 * the skill ID, or under ID 0 when m_bNotForceFinish is set, so the base quit handler's stop by
 * skill ID does not target it. m_fDist follows the base fields in XML, binary and copy.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utility;
using NS_Actor;
using cs;
using System.IO;

namespace NS_SkillSys
{
    public class PosEffectProperty : EffectProperty
    {
        /// <summary>
        /// Recomputed on each PlayEffect; it is neither serialized nor copied.
        /// </summary>
        public Vector3 m_targetPos;

        #region 字段
        private static string DistAttributeStr = "dist";
        /// <summary>
        /// Distance along the actor's forward direction; negative values place the effect behind
        /// the actor.
        /// </summary>
        [StaticCaption("距离")]
        public float m_fDist = 0;
        #endregion

        #region 虚函数
        /// <summary>
        /// 初始化效果
        /// </summary>
        protected override void Init()
        {
            PlayEffect(OwnerSkillID);
        }

        /// <summary>
        /// 播放特效
        /// </summary>
        public override void PlayEffect(uint id)
        {
            if (ActorOwner != null && ActorOwner.actorEffectCtrl != null && IsLevelSuit(ActorOwner))
            {
                m_targetPos = ActorOwner.GetPosition();
                // Example: an actor at (0,0,0) facing +Z with m_fDist 3 gives (0,0,3).
                m_targetPos += ActorOwner.transForm.forward * m_fDist;
                if (m_bNotForceFinish)
                {
                    id = 0;
                }
                ActorOwner.actorEffectCtrl.AddEffect2Pos(id,                    //效果ID
                                                         m_fEffectLastTime,                //持续时间
                                                         m_fEffectDelayTime,               //延迟时间
                                                         GetEffectName(),  //Prefab名字
                                                         ActorOwner.transForm.forward,  //方向
                                                         m_targetPos,   //位置
                                                         UnityEngine.Vector3.zero,
                                                         UnityEngine.Vector3.zero);
            }
        }

        /// <summary>
        /// 作为是否要初始化效果的关注函数
        /// 如果有的效果需要攻击目标，可以在这边加以控制
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when the squared horizontal distance is under s_commonFarDis; otherwise the
            // base class decides.
            return (sqrDistNoY < s_commonFarDis) || base.IsNeedStart(sqrDistNoY);
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="xmlElement"></param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fDist = XMLHelper.GetValueWithFloat(xmlElement, DistAttributeStr);
        }

        /// <summary>
        /// 新建xml语句
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// <returns></returns>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;
            xmlElement.SetAttribute(DistAttributeStr, m_fDist.ToString());
            return xmlElement;
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            PosEffectProperty pesp = sp as PosEffectProperty;
            if (pesp != null)
            {
                // Only m_fDist is added here; m_targetPos is left for the copy to compute when it
                // plays.
                pesp.m_fDist = m_fDist;
            }
        }


        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // The key and a 4-byte float are written after all the base fields, where LoadBin
            // expects them.
            bw.Write(DistAttributeStr);
            bw.Write(m_fDist);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            // Skips the key string, then reads the distance, in SaveBin's order.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        #endregion
    };
}
