/*
 * Plays one of several semicolon-separated actions on the owner on a repeating timer, along with
 * an effect at the same list index. Init schedules the first trigger at the cooldown plus a random
 * extra, and Update_impl compares that scheduled time with fEclipseTime, firing and moving the
 * schedule forward by a fresh interval. An action is skipped while the actor's state disallows it,
 * the feature-person camera is active, or the scenario state is 1 or 2. Because mIndex is reset
 * before each play, a blocked action also blocks its effect.
 */
using System;
using System.IO;
using UnityEngine;
using Framework;
using NS_Actor;

namespace NS_SkillSys
{
    public class RecreationActionProperty : SkillProperty
    {
        private static string ActCDTimeStr = "actCDTime";
        private static string ActRandomTimeStr = "actRandomTime";
        private static string ActNameStr = "actName";

        private static string CrossFadeTime = "crossFadeTime";
        private static string TransitionOffsetStr = "transitionOffset";

        private static string EffectIDStr = "effectID";

        [Utility.StaticCaption("动作名")]
        public string mStrActionName = "";

        [Utility.StaticCaption("动作融合时间")]
        public float mCrossFadeTime;

        [Utility.StaticCaption("过渡变换偏移量")]
        public float mTransitionOffset;

        [Utility.StaticCaption("特效ID")]
        public string mStrEffectID = "";

        [Utility.StaticCaption("动作CD")]
        public float mActCDTime = 10.0f;

        [Utility.StaticCaption("随机时间")]
        public float mActRandomTime = 10.0f;
        // 随机选择动作用到随机下标
        private int mIndex = -1;
        /// <summary>
        /// The next trigger time, on the same clock as fEclipseTime. For example, with a 10 s
        /// cooldown and a random draw of 4, the first trigger is at 14, and after it fires the next
        /// one is at 14 + 10 + a new draw.
        /// </summary>
        private float mTempTime;
        protected override void Init()
        {
            base.Init();
            this.mTempTime = this.mActCDTime + UnityEngine.Random.Range(0.0f, this.mActRandomTime);
        }
        public override bool Update_impl(float fEclipseTime)
        {
            // At most one play happens per update. After a long gap the schedule advances by only
            // one interval, so following updates keep firing until it catches up.
            if (this.mTempTime <= fEclipseTime)
            {
                // Resetting the index first means PlayEffect finds -1 and plays nothing whenever
                // PlayAction returns early.
                mIndex = -1;
                PlayAction();
                PlayEffect();
                this.mTempTime += this.mActCDTime + UnityEngine.Random.Range(0.0f, this.mActRandomTime);
            }
            // Always reports true, so the property stays active.
            return true;
        }

        private bool CheckCanPlayAction()
        {
            // Each blocking condition returns false before the next one is checked.
            if (ActorOwner != null && !ActorOwner.actorStateCtrl.InStateCanPlayRelaxAct())
            {
                return false;
            }
            if (ThirdPersonCameraHall._instance.BeCeameraType(enumCamera.FeaturePerson))
            {
                return false;
            }
            int scenarioState = ScenarioUtil.GetScenarioState();
            if (scenarioState == 1 || scenarioState == 2)
            {
                return false;
            }
            return true;
        }
        private void PlayAction()
        {
            if (!CheckCanPlayAction())
            {
                return;
            }

            if (mStrActionName != null && mStrActionName.Length > 0 && ActorOwner != null)
            {
                // A non-empty string splits into at least one entry: a single entry uses index 0,
                // and "a;b;c" picks 0 to 2 at random.
                string[] actionArr = mStrActionName.Split(';');
                if (actionArr.Length == 1)
                {
                    this.mIndex = 0;
                }
                else if (actionArr.Length > 1)
                {
                    this.mIndex = UnityEngine.Random.Range(0, actionArr.Length);
                }

                if (this.mIndex != -1)
                {
                    ActorOwner.PlayAction(actionArr[this.mIndex], this.mCrossFadeTime, -1, this.mTransitionOffset);
                }
            }
        }

        /// <summary>
        /// Effect ids form a list parallel to the actions. With actions "a;b" and effects "5;7",
        /// choosing index 1 plays effect 7, and an effect list shorter than the chosen index plays
        /// nothing.
        /// </summary>
        private void PlayEffect()
        {
            if (!string.IsNullOrEmpty(mStrEffectID) && mStrEffectID.Length > 0 && ActorOwner != null)
            {
                string[] effectArr = mStrEffectID.Split(';');
                if (this.mIndex > effectArr.Length - 1)
                {
                    return;
                }
                int effectID = -1;
                if (this.mIndex >= 0)
                {
                    int.TryParse(effectArr[this.mIndex], out effectID);
                }
                if (effectID != -1)
                {
                    EffectCtrlUtil.Instance.PlayEffect(effectID, ActorOwner);
                }
            }
        }

        /// <summary>
        /// Quitting neither stops the action nor resets the timer.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates while within s_commonFarDis squared horizontal distance, otherwise as the
            // base class decides.
            return sqrDistNoY < s_commonFarDis || base.IsNeedUpdate(sqrDistNoY);
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
            mStrActionName = XMLHelper.GetValueWithString(xmlElement, ActNameStr);
            mStrEffectID = XMLHelper.GetValueWithString(xmlElement, EffectIDStr);
            mActRandomTime = XMLHelper.GetValueWithFloat(xmlElement, ActRandomTimeStr);
            mActCDTime = XMLHelper.GetValueWithFloat(xmlElement, ActCDTimeStr);
            mCrossFadeTime = XMLHelper.GetValueWithFloat(xmlElement, CrossFadeTime);
            mTransitionOffset = XMLHelper.GetValueWithFloat(xmlElement, TransitionOffsetStr);
        }
        public override System.Xml.XmlElement Save(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode root)
        {
            System.Xml.XmlElement ele1 = base.Save(xmlDoc, root);
            if (ele1 == null)
                return null;

            ele1.SetAttribute(ActNameStr, mStrActionName.ToString());
            if (mStrEffectID != null)
            {
                ele1.SetAttribute(EffectIDStr, mStrEffectID.ToString());
            }
            else
            {
                ele1.SetAttribute(EffectIDStr, "");
            }

            ele1.SetAttribute(ActRandomTimeStr, mActRandomTime.ToString());
            ele1.SetAttribute(ActCDTimeStr, mActCDTime.ToString());
            ele1.SetAttribute(CrossFadeTime, mCrossFadeTime.ToString());
            ele1.SetAttribute(TransitionOffsetStr, mTransitionOffset.ToString());
            return ele1;
        }
        /// <summary>
        /// Writes the fields as name, effects, random time, cooldown, fade and offset, the same
        /// order as XML and LoadBin; null strings become empty strings.
        /// </summary>
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            bw.Write(ActNameStr);
            if (mStrActionName != null)
            {
                bw.Write(mStrActionName);
            }
            else
            {
                bw.Write("");
            }

            bw.Write(EffectIDStr);
            if (mStrEffectID != null)
            {
                bw.Write(mStrEffectID);
            }
            else
            {
                bw.Write("");
            }

            bw.Write(ActRandomTimeStr);
            bw.Write(mActRandomTime);

            bw.Write(ActCDTimeStr);
            bw.Write(mActCDTime);

            bw.Write(CrossFadeTime);
            bw.Write(mCrossFadeTime);
            bw.Write(TransitionOffsetStr);
            bw.Write(mTransitionOffset);
        }
        /// <summary>
        /// Must read in SaveBin's order, skipping each key before reading its value.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mStrActionName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mStrEffectID = BinHelper.LoadBinName(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mActRandomTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mActCDTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mCrossFadeTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mTransitionOffset = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        /// <summary>
        /// Copies only the configured fields into sp; the schedule and index are rebuilt by the
        /// copy's Init and updates.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            RecreationActionProperty recreationPro = sp as RecreationActionProperty;
            if (recreationPro != null)
            {
                recreationPro.mStrActionName = mStrActionName;
                recreationPro.mStrEffectID = mStrEffectID;
                recreationPro.mActRandomTime = mActRandomTime;
                recreationPro.mActCDTime = this.mActCDTime;
                recreationPro.mCrossFadeTime = this.mCrossFadeTime;
                recreationPro.mTransitionOffset = this.mTransitionOffset;
            }
        }
    }
}
