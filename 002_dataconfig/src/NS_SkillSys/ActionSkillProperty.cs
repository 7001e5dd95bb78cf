/*
 * Plays a named animation on the owning actor when the skill property starts, and keeps retrying
 * on each update until the actor reports that the play call succeeded. Cross-fade time and
 * transition offset apply only when the animator's current layer-0 state matches one of the
 * semicolon-separated entry names; when no entry names are given, they always apply. For hero
 * owners, the collision-move flag is broadcast at start and reset to false on quit. Load and Save
 * handle XML attributes, while SaveBin and LoadBin write and read the same fields in one fixed
 * order, each value preceded by its attribute key.
 */
using System;
using System.Xml;
using UnityEngine;
using Framework;
using System.IO;
using NS_Actor;

namespace NS_SkillSys
{
    public class ActionSkillProperty : SkillProperty
    {
        /// <summary>
        /// Attribute keys shared by the XML and binary formats; SaveBin writes each key before its
        /// value, and LoadBin skips the keys in the same order.
        /// </summary>
        static string ActionNameAttribueStr = "actName";
        static string MainHeroNormalActAttribueStr = "mainHeroNormalAct";
        static string BAddResistibilityAttribueStr = "bAddResistibility";

        static string CrossFadeTimeAttribueStr = "crossFadeTime";
        static string TransitionOffsetStr = "transitionOffset";

        static string CollisionMoveAttribueStr = "bCollisionMove";
        static string EnterActNameStr = "enterActName";

        /// <summary>
        /// Set only by the result of ActorOwner.PlayAction; while it is false, IsNeedUpdate keeps
        /// this property in the update loop so Update_impl can retry.
        /// </summary>
        private bool PlayResult = false;

        [Utility.StaticCaption("动作名")]
        public string m_strActionName;

        [Utility.StaticCaption("主角的普通攻击")]
        public bool m_mainHeroNormal;

        [Utility.StaticCaption("是否加上抗性值")]
        public bool m_bAddResistibility;

        [Utility.StaticCaption("动作融合时间")]
        public float mCrossFadeTime;

        [Utility.StaticCaption("过渡变换偏移量")]
        public float mTransitionOffset;

        [Utility.StaticCaption("是否碰撞移动")]
        public bool m_bCollisionMove;
        [Utility.StaticCaption("限制特定状态切换")]
        public string m_EnterActName;

        /// <summary>
        /// Built from m_EnterActName in Init and left null when that string is empty, in which case
        /// PlayAction uses the fade settings unconditionally.
        /// </summary>
        private string[] m_EnterActNames = null;
        protected override void Init()
        {
            // Without an action name or an owner, Init does nothing, so PlayResult stays false.
            if (m_strActionName != null && m_strActionName.Length > 0 && ActorOwner != null)
            {
                if (!String.IsNullOrEmpty(m_EnterActName))
                {
                    // The split must happen before PlayAction, because PlayAction reads the entry
                    // names to decide whether to blend.
                    m_EnterActNames = m_EnterActName.Split(';');
                }
                if (ActorOwner.IsHero)
                {
                    Messenger.Broadcast<bool>("MSG_HERO_SKILL_MOVE_EVENT", m_bCollisionMove);
                }

                // First play attempt; on failure, Update_impl retries every frame until it
                // succeeds.
                PlayResult = PlayAction();
                if(m_bAddResistibility)
                {
                    if(ActorOwner.derateCtrl != null && OwnerSkillInfo != null)
                    {
                        // The resistance value is added once per Init, using the owning skill's
                        // priority, and only when both the controller and the skill info exist.
                        ActorOwner.derateCtrl.TryAddValue(OwnerSkillInfo.GetPriority);
                    }
                }
            }
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return !PlayResult;
        }

        public override bool Update_impl(float fEclipseTime)
        {
            if (!PlayResult)
            {
                PlayResult = PlayAction();
            }
            // After playback has started, updating defers entirely to the base implementation.
            return base.Update_impl(fEclipseTime);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Clearing the flag means a later Init or update tries to play the action again
            // instead of treating it as already started.
            PlayResult = false;
            if (ActorOwner != null && ActorOwner.IsHero)
            {
                Messenger.Broadcast<bool>("MSG_HERO_SKILL_MOVE_EVENT", false);
            }
        }

        /// <summary>
        /// Example: with m_EnterActName "Idle;Run", a current state named Run gives fadeTime =
        /// mCrossFadeTime, but a current state named Attack ends the loop without a match, leaving
        /// both values at 0 so the action plays without blending. Only the animator's layer 0 is
        /// checked.
        /// </summary>
        private bool PlayAction()
        {
            float fadeTime = 0.0f;
            float fadeOffset = 0.0f;

            if (m_EnterActNames != null && m_EnterActNames.Length > 0 && ActorOwner.GetAnimator != null)
            {
                var curStatus = ActorOwner.GetAnimator.GetCurrentAnimatorStateInfo(0);
                int i = 0;
                for(; i < m_EnterActNames.Length; ++i)
                {
                    if(curStatus.IsName(m_EnterActNames[i]))
                    {
                        fadeTime = this.mCrossFadeTime;
                        fadeOffset = this.mTransitionOffset;
                        break;
                    }
                }
            }
            else
            {
                // This branch is also taken when entry names exist but the owner has no animator,
                // so fade settings apply in that case too.
                fadeTime = this.mCrossFadeTime;
                fadeOffset = this.mTransitionOffset;
            }
            return ActorOwner.PlayAction(m_strActionName, fadeTime, -1, fadeOffset);
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_strActionName = XMLHelper.GetValueWithString(xmlElement, ActionNameAttribueStr);
            m_mainHeroNormal = XMLHelper.GetValueWithBool(xmlElement, MainHeroNormalActAttribueStr);
            m_bAddResistibility = XMLHelper.GetValueWithBool(xmlElement, BAddResistibilityAttribueStr);
            mCrossFadeTime = XMLHelper.GetValueWithFloat(xmlElement, CrossFadeTimeAttribueStr);
            mTransitionOffset = XMLHelper.GetValueWithFloat(xmlElement, TransitionOffsetStr);
            m_bCollisionMove = XMLHelper.GetValueWithBool(xmlElement, CollisionMoveAttribueStr);
            m_EnterActName = XMLHelper.GetValueWithString(xmlElement, EnterActNameStr);
        }

        /// <summary>
        /// Returns null without writing anything when the base class produced no element.
        /// </summary>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement ele1 = base.Save(xmlDoc, root);
            if (ele1 == null)
                return null;

            ele1.SetAttribute(ActionNameAttribueStr, m_strActionName);
            ele1.SetAttribute(MainHeroNormalActAttribueStr, m_mainHeroNormal.ToString());
            ele1.SetAttribute(BAddResistibilityAttribueStr, m_bAddResistibility.ToString());
            ele1.SetAttribute(CrossFadeTimeAttribueStr,mCrossFadeTime.ToString());
            ele1.SetAttribute(TransitionOffsetStr, mTransitionOffset.ToString());
            ele1.SetAttribute(CollisionMoveAttribueStr, m_bCollisionMove.ToString());
            ele1.SetAttribute(EnterActNameStr, m_EnterActName);

            return ele1;
        }
        /// <summary>
        /// Null strings are written as empty strings, because BinaryWriter.Write(string) throws on
        /// null. Booleans are written as 16-bit values 1 or 0.
        /// </summary>
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(ActionNameAttribueStr);
            if (string.IsNullOrEmpty(m_strActionName))
            {
                bw.Write("");
            }
            else
            {
                bw.Write(m_strActionName);
            }
            bw.Write(MainHeroNormalActAttribueStr);
            if (m_mainHeroNormal)
            {
                bw.Write((short)1);
            }
            else
            {
                bw.Write((short)0);
            }
            bw.Write(BAddResistibilityAttribueStr);
            if (m_bAddResistibility)
            {
                bw.Write((short)1);
            }
            else
            {
                bw.Write((short)0);
            }
            bw.Write(CrossFadeTimeAttribueStr);
            bw.Write(mCrossFadeTime);
            bw.Write(TransitionOffsetStr);
            bw.Write(mTransitionOffset);
            bw.Write(CollisionMoveAttribueStr);
            if (m_bCollisionMove)
            {
                bw.Write((short)1);
            }
            else
            {
                bw.Write((short)0);
            }
            bw.Write(EnterActNameStr);
            if (string.IsNullOrEmpty(m_EnterActName))
            {
                bw.Write("");
            }
            else
            {
                bw.Write(m_EnterActName);
            }
        }
        /// <summary>
        /// Must mirror SaveBin exactly: each LoadNoReturnBinName consumes one key, and the next
        /// call reads its value, so reordering either side shifts every later field.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_strActionName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_mainHeroNormal = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bAddResistibility = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mCrossFadeTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mTransitionOffset = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bCollisionMove = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_EnterActName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
        }
        /// <summary>
        /// Copies only the configured fields into sp; runtime state such as PlayResult and the
        /// split entry names is left for the copy's own Init to rebuild.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            ActionSkillProperty actSP = sp as ActionSkillProperty;
            if (actSP != null)
            {
                actSP.m_strActionName = m_strActionName;
                actSP.m_mainHeroNormal = m_mainHeroNormal;
                actSP.m_bAddResistibility = m_bAddResistibility;
                actSP.mCrossFadeTime = mCrossFadeTime;
                actSP.mTransitionOffset = mTransitionOffset;
                actSP.m_bCollisionMove = m_bCollisionMove;
                actSP.m_EnterActName = m_EnterActName;
            }
        }
    }
}
