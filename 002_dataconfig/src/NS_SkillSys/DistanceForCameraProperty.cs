/*
 * Changes the current FullView3DCamera's distance over the skill's duration, using linear
 * interpolation. Init decides once whether to run at all: camera shake must not be switched off,
 * and the owner (or a monster owner's master) must be the hero. It then captures the camera and
 * its starting distance. Update_impl moves the distance from that baseline toward baseline +
 * m_changeDistance / 2. NeedExcuteIfQuit applies that end value only when the skill has finished.
 * Config values go through XML, binary and CopyData.
 */
using UnityEngine;
using NS_Actor;
using System.Xml;
using System.IO;

namespace NS_SkillSys
{
    /// <summary>
    /// 实现相机拉近拉远的技能
    /// </summary>
    public class DistanceForCameraProperty : SkillProperty
    {

        /// <summary>
        /// Each key names an XML attribute and is also the name tag written before its value in the
        /// binary stream.
        /// </summary>
        private static string ChangeDistanceInt = "changeDistance";
        private static string SpeedInt = "speed";
        
        #region 成员变量
        /// <summary>
        /// 相机
        /// </summary>
        private FullView3DCamera m_camera;
        /// <summary>
        /// 镜头原来的距离
        /// </summary>
        private float m_originalDistance;
        /// <summary>
        /// 是否需要执行
        /// </summary>
        private bool m_canExtuce = true;
        /// <summary>
        /// 改变段的距离
        /// </summary>
        [Utility.StaticCaption("拉近拉远镜头")]
        public float m_changeDistance;
        /// <summary>
        /// 速度
        /// </summary>
        [Utility.StaticCaption("速度")]
        public float m_speedFirst;
        #endregion

        #region 函数
        protected override void Init()
        {
            // Evaluated only here. IsNeedUpdate and NeedExcuteIfQuit read the cached flag rather
            // than checking again.
            m_canExtuce = CanExcute();
            if(m_canExtuce)
            {
                // If the active camera is another type, the cast gives null and no frame updates
                // run.
                m_camera = ThirdPersonCameraHall.GetThirdPersonCamera().GetCurCamera() as FullView3DCamera;
                if (m_camera != null)
                {
                    // The baseline is kept so that each frame computes from it instead of adding
                    // to the previous frame's value.
                    m_originalDistance = m_camera.distance;
                }
                
            }
        }

        /// <summary>
        /// 是否需要执行
        /// </summary>
        /// <returns></returns>
        protected bool CanExcute()
        {
            //关闭了相机震动
            if (SystemSettingMgr.IsCloseShakeCamera)
            {
                return false;
            }
            IActor actor = ActorOwner;
            // A monster owner is judged by the actor LevelActorMgr returns as its master.
            if (ActorOwner.IsMonster)
            {
                actor = LevelActorMgr.Instance.GetMasterActor2(ActorOwner);
            }
            // Only the hero's own skills, or those of its monsters, move the camera.
            return actor.IsHero;
        }
        /// <summary>
        /// 是否需要帧更新
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        /// <returns></returns>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Gates Update_impl, which uses m_camera without a null check.
            return m_canExtuce && m_camera != null;
        }
        /// <summary>
        /// progress = (now − start) / (finish − start), and distance = original + change / 2 ×
        /// progress. Example: original 10, change 4, start 0, finish 2, now 1 → progress 0.5 →
        /// distance 11.
        /// </summary>
        public override bool Update_impl(float timeNow)
        {
            //计算总共执行的进度
            float progress = (timeNow - m_fStartTime) / (m_fFinishTime - m_fStartTime);
            //计算相机的位置
            float nextDistance = m_originalDistance + m_changeDistance / 2 * progress;
            
            
            //这里要调用相机的接口执行
            m_camera.SetSkillCameraDistance(nextDistance);

            return true;
        }
        /// <summary>
        ///  强行退出执行的代码
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (m_canExtuce&&m_camera!=null)
            {
                // On an early interrupt, IsFinish is false and the camera keeps whatever distance
                // the last update set. Only a finished skill gets the exact end value, original +
                // change / 2.
                if (IsFinish())
                {
                    float distance = m_originalDistance + m_changeDistance / 2;
                    m_camera.SetSkillCameraDistance(distance);
                }
            }
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_changeDistance = XMLHelper.GetValueWithFloat(xmlElement, ChangeDistanceInt);
            m_speedFirst = XMLHelper.GetValueWithFloat(xmlElement, SpeedInt);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (null == element)
            {
                return null;
            }

            element.SetAttribute(ChangeDistanceInt, m_changeDistance.ToString());
            element.SetAttribute(SpeedInt, m_speedFirst.ToString());

            return element;
        }
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // Name tag then value, in the order LoadBin reads them.
            bw.Write(ChangeDistanceInt);
            bw.Write(m_changeDistance);
            bw.Write(SpeedInt);
            bw.Write(m_speedFirst);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_changeDistance = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_speedFirst = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            // Copies only into the same property type.
            DistanceForCameraProperty temp = sp as DistanceForCameraProperty;
            if (temp != null)
            {
                temp.m_changeDistance = m_changeDistance;
                temp.m_speedFirst = m_speedFirst;
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        /// <summary>
        /// Public entry point to the protected CopyData, copying this instance's config into sp.
        /// </summary>
        public void Copy(SkillProperty sp)
        {
           CopyData(sp);
        }
        #endregion
    }
}
