/*
 * Drives the owner through a series of fixed-length rushes, each in a freshly randomised yaw
 * direction, while its collision controller is enabled. Init enables collision, tags the skill
 * detector with eRushEvent, sets each segment's length to speed times subTime and starts the first
 * segment. Update_impl interpolates the owner along the current segment and starts a new one
 * whenever the next subTime boundary passes. NeedExcuteIfQuit resets the runtime fields, clears
 * eImpact, disables collision and then runs the base quit.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;

namespace NS_SkillSys
{
    //冲撞
    public class ImpactActorSkillProperty : SkillDisplacementBaseProperty
    {
        static string SpeedAttributeStr = "speed";
        static string SubTimeAttributeStr = "subTime";
        
        /// <summary>
        /// Units per second; multiplied by m_subTime in Init to give each segment's length.
        /// </summary>
        [Utility.StaticCaption("速度")]
        public float m_speed;

        /// <summary>
        /// Seconds per segment, and the divisor of the interpolation fraction in Update_impl.
        /// </summary>
        [Utility.StaticCaption("每段持续时间")]
        public float m_subTime;

        private float m_distance;

        private Vector3 m_newDir;

        private float m_subStartTime;

        /// <summary>
        /// Segments started so far; _init increments it even when there is no owner.
        /// </summary>
        private uint m_curCount;

        protected override void Init()
        {
            base.Init();
            InitSkillConllisonInfo();
            RegisterEvent();
            m_curCount = 0;
            // Speed 4 and subTime 0.5 give segments 2 units long.
            m_distance = m_speed * m_subTime;
            // The first segment starts at the property's start time, so the next boundary is
            // m_fStartTime + subTime.
            _init(m_fStartTime);
        }

        public override void NeedExcuteIfQuit()
        {
            m_curCount = 0;
            m_distance = 0f;
            m_targetPos = Vector3.zero;
            m_startPos = Vector3.zero;
            if (ActorOwner != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eImpact, false);
            }
            // Collision is switched off before the base quit runs.
            UnRegisterEvent();
            base.NeedExcuteIfQuit();
        }

        public override bool Update_impl(float fEclipseTime)
        {
            // The base result is ignored; this method always returns true.
            base.Update_impl(fEclipseTime);
            
            if (ActorOwner != null)
            {
                // A segment begun at 1.5 with subTime 0.5 is halfway at 1.75; Lerp clamps past 1,
                // holding the segment end until the next one begins.
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (fEclipseTime - m_subStartTime) / m_subTime) - ActorOwner.GetPosition();
                ActorOwner.AddDetlaPostion(m_lerpPos, true);
                // A new segment begins once time passes the property start time plus subTime × segments started so far.
                if (fEclipseTime > m_fStartTime + m_subTime * m_curCount)
                {
                    // With start 1.0 and subTime 0.5, Init's segment makes the count 1, so segment
                    // 2 starts after 1.5 and segment 3 after 2.0.
                    _init(fEclipseTime);
                }
            }

            return true;
        }

        private void _init(float nowTime)
        {
            m_curCount++;
            if (ActorOwner == null)
            {
                return;
            }
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eImpact, true);
            m_subStartTime = nowTime;
            // Each segment starts from the owner's current position, not the previous goal.
            m_startPos = ActorOwner.GetPosition();
            RandomDir();
            m_targetPos = ActorOwner.transForm.forward * m_distance + m_startPos;
        }

        private void RandomDir()
        {
            // Only yaw is replaced, by a random angle in [0, 360], keeping pitch and roll; the
            // resulting forward sets the segment direction.
            float randonum = Random.Range(0f, 360f);

            m_newDir = ActorOwner.transForm.localEulerAngles;
            m_newDir.y =randonum;

            ActorOwner.transForm.localEulerAngles = m_newDir;
        }

        
        public override bool SendMessage(uint messageID, StateVar param)
        {

            // Handles only eRushEvent, the id InitSkillConllisonInfo gives the skill collision
            // detector; other messages return false as unhandled.
            if (messageID == (uint)eSkillMessage.eRushEvent)
            {
                OnCollisonDispose(param.UlVar);
                return true;
            }
            return false;
        }
        
        void OnCollisonDispose(ulong id)
        {
            // Logs the id only outside release builds.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debug.Log("in ImpactActorSkillProperty:onColisonDispose     id ===="+id);
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;

        }
        
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_speed = XMLHelper.GetValueWithFloat(xmlElement, SpeedAttributeStr);
            m_subTime = XMLHelper.GetValueWithFloat(xmlElement, SubTimeAttributeStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);

            if (xmlElement == null)
            {
                return null;
            }
            xmlElement.SetAttribute(SpeedAttributeStr,m_speed.ToString());
            xmlElement.SetAttribute(SubTimeAttributeStr,m_subTime.ToString());
            
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // LoadBin reads speed and then subTime, each after its name string.
            bw.Write(SpeedAttributeStr);
            bw.Write(m_speed);

            bw.Write(SubTimeAttributeStr);
            bw.Write(m_subTime);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_speed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_subTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // Copies only speed and subTime, and only into another ImpactActorSkillProperty.
            ImpactActorSkillProperty cSp = sp as ImpactActorSkillProperty;
            if (cSp != null)
            {
                cSp.m_speed = m_speed;
                cSp.m_subTime = m_subTime;
            }
        }

        void InitSkillConllisonInfo()
        {
            // Each link is null-checked, so an owner without a controller or detector skips the
            // tagging.
            if (ActorOwner != null && ActorOwner.CollisionCtrl != null && ActorOwner.CollisionCtrl.GetSkillCollisionDetector != null)
            {
                ActorOwner.CollisionCtrl.GetSkillCollisionDetector.EventValue = (uint)eSkillMessage.eRushEvent;
            }
        }

        void RegisterEvent()
        {
            EnableSkillConllison(true);
        }

        void UnRegisterEvent()
        {
            EnableSkillConllison(false);
        }

        void EnableSkillConllison(bool bActive)
        {
            SetSkillConllisionBodyObjActive(bActive);
        }
        
        void SetSkillConllisionBodyObjActive(bool bActive)
        {
            if (ActorOwner != null && ActorOwner.CollisionCtrl != null)
            {
                ActorOwner.CollisionCtrl.SetEnable(bActive);
            }
        }
        
    }
}
