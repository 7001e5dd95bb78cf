/*
 * Counts how often the owning actor is reported hit while the skill runs, and asks the owning
 * skill to finish once a configured count is reached. A flag guards registration with the hit
 * message, so repeated calls add or remove the listener only once. Init resets the count, and the
 * threshold is stored through XML, a binary stream and CopyData.
 */
using Framework;
using UnityEngine;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using Utility;
using System.IO;
using System.Xml;

namespace NS_SkillSys
{
    public class CountSkillProperty : SkillProperty
    {
        /// <summary>
        /// Zero turns the check off; any other value is the hit count that triggers the finish.
        /// </summary>
        [StaticCaption("受击次数中止")]
        public int m_hitCount = 0;
        private int m_curCount = 0;

        static private string HitCountAttributeStr = "hitCount"; 
        
        /// <summary>
        /// Tracks whether OnCounter is currently subscribed, so repeated register or unregister
        /// calls do nothing.
        /// </summary>
        bool m_bRegisterEvent = false;
        public override void RegisterPropertyEvent()
        {
            if (m_bRegisterEvent)
            {
                return;
            }
            RegisterEvent();
        }

        public override void UnRegisterPropertyEvent()
        {
            if (!m_bRegisterEvent)
            {
                return;
            }

            UnRegisterEvent();
        }

        protected override void Init()
        {
            // Reset before base.Init so each run of the skill counts from zero.
            m_curCount = 0;
            base.Init();
        }

        //注册事件
        void RegisterEvent()
        {
            Messenger.AddListener<IActor>(UtilityDefine.MSG_SKILL_HIT_ACTOR, OnCounter);
            m_bRegisterEvent = true;
        }

        //取消元素注册事件
        void UnRegisterEvent()
        {
            Messenger.RemoveListener<IActor>(UtilityDefine.MSG_SKILL_HIT_ACTOR, OnCounter);
            m_bRegisterEvent = false;
        }

        //计数，当敌方受击次数大于指定次数时，伤害中断
        void OnCounter(IActor hit)
        {
            if (IsFinish())
            {
                return;
            }

            if (IsNoneState())
            {
                return;
            }

            // Only events whose hit actor is the owner count; hits on anyone else are ignored.
            if ( hit == ActorOwner )
            {
                ++m_curCount;
                // With m_hitCount 3, the third hit calls PreInSideFinish, and later hits call it
                // again while IsFinish stays false.
                if (m_curCount >= m_hitCount && m_hitCount != 0)
                {
                    if (null != OwnerSkillInfo)
                    {
                        OwnerSkillInfo.PreInSideFinish();
                    }
                }
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true; //必须执行 否则计数脚本无法计数
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_hitCount = XMLHelper.GetValueWithInt(xmlElement, HitCountAttributeStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (null == xmlElement)
            {
                return null;
            }

            xmlElement.SetAttribute(HitCountAttributeStr, m_hitCount.ToString());

            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            bw.Write(HitCountAttributeStr);
			bw.Write(m_hitCount);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            // Skips the stored name, then reads the int in the order SaveBin wrote it.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hitCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            CountSkillProperty sp_Count = sp as CountSkillProperty;
            if (null != sp_Count)
            {
                sp_Count.m_hitCount = m_hitCount;
            }
        }
    }
}
