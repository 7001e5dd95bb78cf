/*
 * Plays a run sound for a hero owner. The sound is chosen from the profession state found by
 * weapon type and config id, and is the fast-run sound while the animator's AccRun bool is set.
 * PlayAudio records those three inputs; Update_impl samples them again each tick and restarts the
 * sound when any of them differs. NeedExcuteIfQuit stops the current sound. m_audioHandle is
 * shared by all three, with 0 meaning nothing is playing.
 */
using System.IO;
using System.Xml;
using UnityEngine;
using NS_DataCenter;
using dataconfig;
using NS_Actor;

namespace NS_SkillSys
{
    public class RunAudioCommonProperty : SkillProperty
    {
        /// <summary>
        /// 0 means no sound started. PlayAudio sets it, and Update_impl and NeedExcuteIfQuit stop
        /// it.
        /// </summary>
        private int m_audioHandle = 0;
        
        private uint mModeConfigID;
        private uint mWeaponType;
        private bool mIsAccRun;
        private ProfessionState mProfessionState;
        /// <summary>
        /// The Tmp fields hold the latest sampled inputs and are compared against the values
        /// recorded by the last PlayAudio.
        /// </summary>
        private uint mTmpModeConfigID;
        private uint mTmpWeaponType;
        private bool mTmpIsAccRun;

        string m_strAudioName = "";
        /// <summary>
        /// Hash of the AccRun animator parameter, computed once and shared by all instances.
        /// </summary>
        static int AccRunHash = Animator.StringToHash("AccRun");
        private string GetAudioName()
        {
            // An invalid profession state yields an empty name, which PlayAudio treats as nothing
            // to play.
            if (!mProfessionState.Invalid())
            {
                if (mIsAccRun)
                {
                    return mProfessionState.fastRunSound;
                }
                else
                {
                    return mProfessionState.runSound;
                }
            }
            return "";
        }

        /// <summary>
        /// Records config id, weapon type and AccRun into both field sets, so Update_impl sees no
        /// change until one of them moves. The handle is reset to 0 first, so an empty name returns
        /// 0.
        /// </summary>
        public int PlayAudio()
        {
            NS_DataCenter.IResBinData resBin = Framework.GameKernel.GetDataCenter().GetResBinData();

            mModeConfigID = ActorOwner.GetActorData().GetConfigID();
            mWeaponType = (uint)ActorOwner.GetActorData().GetIntValue((int)eActorIntProp.EIP_WEAPONTYPEID);
            mProfessionState = resBin.GetProfessionStateByTowKey(mWeaponType, ActorOwner.GetActorData().GetConfigID());
            if (ActorOwner.GetAnimator != null)
            {
                mIsAccRun = ActorOwner.GetAnimator.GetBool(AccRunHash);
            }
            else
            {
                mIsAccRun = false;
            }
            mTmpModeConfigID = mModeConfigID;
            mTmpWeaponType = mWeaponType;
            mTmpIsAccRun = mIsAccRun;

            m_audioHandle = 0;

            m_strAudioName = GetAudioName();
            if (m_strAudioName != null && m_strAudioName.Length > 0)
            {
                m_audioHandle = AudioSys.Instance.PlaySkillSound(m_strAudioName, ActorOwner.GetObject(), true, EAudioPlayType.Normal, true);
            }

            return m_audioHandle;
        }

        protected override void Init()
        {
            // Only hero owners get a sound here.
            if (ActorOwner != null && ActorOwner.IsHero)
            {
                PlayAudio();
            }
                
        }

        public override void NeedExcuteIfQuit()
        {
            if (m_audioHandle != 0)
            {
                if (ActorOwner != null)
                {
                    AudioSys.Instance.Stop(m_audioHandle, true, true);
                }
            }
        }

        public override bool Update_impl( float timeNow)
        {
            if (ActorOwner != null && ActorOwner.IsHero)//如果是英雄则持续.
            {
                mTmpModeConfigID = ActorOwner.GetActorData().GetConfigID();
                mTmpWeaponType = (uint)ActorOwner.GetActorData().GetIntValue((int)eActorIntProp.EIP_WEAPONTYPEID);
                if (ActorOwner.GetAnimator)
                {
                    // Without an animator, mTmpIsAccRun keeps its last value instead of reverting
                    // to false.
                    mTmpIsAccRun = ActorOwner.GetAnimator.GetBool(AccRunHash);
                }
                // Example: weapon type changing from 3 to 5 stops the old sound and plays the one
                // from the new profession state.
                if (mTmpModeConfigID != mModeConfigID || mWeaponType != mTmpWeaponType || mTmpIsAccRun != mIsAccRun)
                {
                    AudioSys.Instance.Stop(m_audioHandle, true, true);

                    m_audioHandle = 0;

                    PlayAudio();
                }
            }

            return true;
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // The non-short-circuit | always calls the base check. Hero owners start whatever it
            // returns.
            return (ActorOwner != null && ActorOwner.IsHero) | base.IsNeedStart(sqrDistNoY);
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates within s_commonFarDis (squared horizontal distance) or when the base class
            // asks for it.
            return sqrDistNoY < s_commonFarDis || base.IsNeedUpdate(sqrDistNoY);
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (element == null)
                return null;

            return element;
        }

        public override void SaveBin( BinaryWriter bw)
        {
            base.SaveBin(bw);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
        }
    }
}
