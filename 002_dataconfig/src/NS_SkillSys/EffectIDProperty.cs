/*
 * Plays an effect chosen by a numeric resource ID. The duration, delay and prefab come from an
 * EffectConfig resolved for the owning actor. Optionally, a following effect is switched to a
 * fixed position partway through the skill's action. Init resolves the config, plays the effect
 * and, when m_changeTime is positive, arms a one-shot deadline that Update_impl checks each call
 * before calling EffectPoint2Pos. Effects are registered and stopped under mEffectId rather than
 * the skill ID, and NeedExcuteIfQuit skips stopping when m_bNotForceFinish is set. The six
 * settings are written, read and copied in one fixed order across XML, binary and CopyData.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utility;
using NS_Actor;
using cs;
using System.IO;
using dataconfig;

namespace NS_SkillSys
{
    public class EffectIDProperty : SkillProperty
    {
        #region 字段
        /// <summary>
        /// Key for the resource ID, used both as the XML attribute and as the binary name tag.
        /// </summary>
        private static string EffectIdAttribute = "effectId";
        [StaticCaption("资源ID")]
        [SelectFile(FileType.OT_PREFABS)]
        public int mEffectId;

        /// <summary>
        /// When true, the effect keeps running after the skill quits, because NeedExcuteIfQuit does
        /// not stop it.
        /// </summary>
        private static string NotForceFinishAttribute = "notForceFinish";
        [StaticCaption("不强制结束")]
        public bool m_bNotForceFinish = false;

        private static string HangPointAttributeStr = "hangPoint";
        [StaticCaption("挂载点")]
        public EnumBone m_hangingPoint = EnumBone.eRoot;

        /// <summary>
        /// True spawns the effect at a fixed position (AddEffect2Pos); false attaches it to the
        /// hang-point bone (AddEffect2Actor).
        /// </summary>
        private static string NotFollowAttributeStr = "notFollow";
        [StaticCaption("特效跟随")]
        public bool m_bIsNotFollow = true;

        /// <summary>
        /// Multiplier applied to the skill's action time to get the switch deadline; 0 or below
        /// disables the switch.
        /// </summary>
        private static string ChangeTimeStr = "breakFollowTime";
        [StaticCaption("特效跟随结束时间")]
        public float m_changeTime = 0;

        /// <summary>
        /// Only the value 1 enables bOnlyFollowPos when the effect is attached; any other value
        /// disables it.
        /// </summary>
        private static string OnlyFollowPosStr = "onlyFollowPosition";
        [StaticCaption("只跟随位置")]
        public int m_onlyFollowPos = 0;

        /// <summary>
        /// Holds the placeholder until Init resolves the real config; PlayEffect does nothing while
        /// the config reports Invalid().
        /// </summary>
        EffectConfig mEffectConfig = EffectConfig.DummyObj;

        /// <summary>
        /// ID the effect was last played under; PlayEffect always sets it to mEffectId.
        /// </summary>
        uint id = 0;
        /// <summary>
        /// True from Init until the deadline fires in Update_impl.
        /// </summary>
        bool needUpdate = false;
        /// <summary>
        /// Deadline compared against fEclipseTime, derived in Init from m_changeTime and
        /// nActionTime.
        /// </summary>
        float chaneTime = 0;
        #endregion

        #region 虚函数
        /// <summary>
        /// Filters the property out when the owner is in a forbid-move state and the skill is a
        /// get-hit type; otherwise the base class decides.
        /// </summary>
        protected override bool IsFilter()
        {
            if((ActorOwner != null) && ActorOwner.actorStateCtrl != null && ActorOwner.actorStateCtrl.IsForbinMoveType())
                if (OwnerSkillInfo != null && OwnerSkillInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_GETHIT))
                    return true;
            return base.IsFilter();
        }
        /// <summary>
        /// 初始化效果
        /// </summary>
        protected override void Init()
        {
            if(ActorOwner!=null)
            {
                // Without an owner, the config stays the placeholder and PlayEffect then returns
                // without playing.
                mEffectConfig = EffectUtils.GetEffectCfgByModeType((uint)mEffectId, ActorOwner, true);
            }
            PlayEffect();
            // The switch is armed only for a positive m_changeTime.
            if(m_changeTime > 0)
            {
                needUpdate = true;
                // Example: m_changeTime 0.5 and nActionTime 1200 give 0.5 * (1200 / 1000) = 0.6.
                chaneTime = m_changeTime * ((float)OwnerSkillInfo.m_xlsData.nActionTime / 1000);
            }
        }
        /// <summary>
        /// 播放特效
        /// </summary>
        public void PlayEffect()
        {
            if (ActorOwner != null && ActorOwner.actorEffectCtrl != null && !mEffectConfig.Invalid())
            {
                id = (uint)mEffectId;
                if (m_bIsNotFollow)
                {
                    Vector3 pos = ActorOwner.GetPosition();
                    Vector3 forward = ActorOwner.transForm.forward;
                    if (ActorOwner.AvatarDataCtrl != null)
                    {
                        Transform fatherTran = ActorOwner.AvatarDataCtrl.GetTransformByEnum(m_hangingPoint);
                        if (fatherTran != null)
                        {
                            pos = fatherTran.position;
                            forward = fatherTran.forward;
                        }
                    }

                    // lastTime is scaled by 0.001, so 1500 becomes 1.5. delayTime is passed
                    // through unscaled.
                    float effectLastTime = mEffectConfig.lastTime * 0.001f;
                    ActorOwner.actorEffectCtrl.AddEffect2Pos(id,                                 //效果ID
                                                             effectLastTime,                     //持续时间
                                                             mEffectConfig.delayTime,     //延迟时间
                                                             EffectUtils.GetEffectName(mEffectConfig,ActorOwner),  //Prefab名字
                                                             forward,    //方向
                                                             pos,   //位置
                                                             UnityEngine.Vector3.zero,
                                                             UnityEngine.Vector3.zero);
                }
                else
                {
                    float effectLastTime = mEffectConfig.lastTime*0.001f;
                    // Attached to the bone; the effect follows position only when m_onlyFollowPos
                    // is exactly 1.
                    ActorOwner.actorEffectCtrl.AddEffect2Actor(id,                                 //效果ID
                                                                effectLastTime,                     //持续时间
                                                                mEffectConfig.delayTime,     //延迟时间
                                                             EffectUtils.GetEffectName(mEffectConfig,ActorOwner),  //Prefab名字
                                                                m_hangingPoint,   //挂载点
                                                                offsetAngle: Vector3.zero,
                                                                worldAngle: Vector3.zero,    //方向
                                                                bOnlyFollowPos: m_onlyFollowPos == 1);
                }
            }
        }

        /// <summary>
        /// 跟随目标每帧更新
        /// </summary>
        public override bool Update_impl(float fEclipseTime)
        {
            // needUpdate is cleared before calling EffectPoint2Pos, so the switch happens at most
            // once per Init.
            if (needUpdate)
            {
                if (fEclipseTime >= chaneTime)
                {
                    needUpdate = false;
                    if (ActorOwner != null && ActorOwner.actorEffectCtrl != null)
                        ActorOwner.actorEffectCtrl.EffectPoint2Pos((uint)mEffectId);
                }
            }
            // Always reports true, whether or not the switch fired.
            return true;
        }

        /// <summary>
        /// 强制结束
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null || ActorOwner.actorEffectCtrl == null)
                return;
            // With m_bNotForceFinish set, the effect is left to finish on its own.
            if(!m_bNotForceFinish)
            {
                ActorOwner.actorEffectCtrl.StopAndRemoveEffect((uint)mEffectId);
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
        /// 作为是否要ProUpdate的关注函数
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates while within s_commonFarDis; beyond that, the result comes from
            // base.IsNeedStart.
            return (sqrDistNoY < s_commonFarDis) || base.IsNeedStart(sqrDistNoY);
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="xmlElement"></param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            // XML attributes are read by key, so their order here does not matter, unlike in
            // LoadBin.
            mEffectId = XMLHelper.GetValueWithInt(xmlElement, EffectIdAttribute);
            m_bNotForceFinish = XMLHelper.GetValueWithBool(xmlElement, NotForceFinishAttribute);
            m_hangingPoint = (EnumBone)XMLHelper.GetValueWithInt(xmlElement, HangPointAttributeStr);
            m_bIsNotFollow = XMLHelper.GetValueWithBool(xmlElement, NotFollowAttributeStr);
            m_changeTime = XMLHelper.GetValueWithFloat(xmlElement, ChangeTimeStr);
            m_onlyFollowPos = XMLHelper.GetValueWithInt(xmlElement, OnlyFollowPosStr);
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
            // Save writes the same keys Load reads; the hang point is stored as integer text.
            xmlElement.SetAttribute(EffectIdAttribute, mEffectId.ToString());
            xmlElement.SetAttribute(NotForceFinishAttribute, m_bNotForceFinish.ToString());
            xmlElement.SetAttribute(HangPointAttributeStr, ((int)m_hangingPoint).ToString());
            xmlElement.SetAttribute(NotFollowAttributeStr, m_bIsNotFollow.ToString());
            xmlElement.SetAttribute(ChangeTimeStr, m_changeTime.ToString());
            xmlElement.SetAttribute(OnlyFollowPosStr, m_onlyFollowPos.ToString());
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Binary layout: after the base fields, six key/value pairs in this order, which
            // LoadBin mirrors exactly.
            bw.Write(EffectIdAttribute);
            // Written as a 4-byte int, which LoadBinIntValue reads back.
            bw.Write(mEffectId);

            bw.Write(NotForceFinishAttribute);
            if (m_bNotForceFinish)
                bw.Write((short)1);
            else
                bw.Write((short)0);
            
            bw.Write(HangPointAttributeStr);
            // The hang point is narrowed to 16 bits to match LoadBinShortValue.
            bw.Write((short)(int)m_hangingPoint);
            
            bw.Write(NotFollowAttributeStr);
            if (m_bIsNotFollow)
                bw.Write((short)1);
            else
                bw.Write((short)0);

            bw.Write(ChangeTimeStr);
            // Written as a 4-byte float for LoadBinFloatValue.
            bw.Write(m_changeTime);

            bw.Write(OnlyFollowPosStr);
            bw.Write(m_onlyFollowPos);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            // Each LoadNoReturnBinName skips the key string that precedes a value and advances
            // index past it.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mEffectId = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bNotForceFinish = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hangingPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bIsNotFollow = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_changeTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_onlyFollowPos = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            EffectIDProperty epsp = sp as EffectIDProperty;
            // Fields are copied only into another EffectIDProperty; the base copy runs either way.
            if (epsp != null)
            {
                epsp.mEffectId = mEffectId;
                epsp.m_bNotForceFinish = m_bNotForceFinish;
                epsp.m_hangingPoint = m_hangingPoint;
                epsp.m_bIsNotFollow = m_bIsNotFollow;
                epsp.m_changeTime = m_changeTime;
                epsp.m_onlyFollowPos = m_onlyFollowPos;
            }
        }
        #endregion
    };
}
