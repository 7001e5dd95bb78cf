/*
 * Plays a skill's prefab effect on the owning actor, either spawned once at a bone's world
 * position or attached to that bone, and stores three extra settings on top of EffectProperty.
 * Init calls PlayEffect with the owning skill ID. PlayEffect acts only when the owner and its
 * effect controller exist and IsLevelSuit accepts the owner. When m_bNotForceFinish is set, the
 * effect is registered under ID 0 instead, so the base NeedExcuteIfQuit, which stops effects by
 * OwnerSkillID, does not target it. Load, LoadBin, Save, SaveBin and CopyData each handle the base
 * fields first, then the hang point, follow flag and born flag in that order.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utility;
using NS_Actor;
using System.IO;

namespace NS_SkillSys
{
    public class ActorEffectProperty : EffectProperty
    {
        #region 字段
        /// <summary>
        /// Key shared by the XML attribute and the binary name tag for the hang point.
        /// </summary>
        private static string HangPointAttributeStr = "hangPoint";
        /// <summary>
        /// Bone whose transform positions the effect in the fixed-position branch, or that the
        /// effect is attached to otherwise; defaults to eRoot.
        /// </summary>
        [StaticCaption("挂载点")]
        public EnumBone m_hangingPoint = EnumBone.eRoot;

        private static string NotFollowAttributeStr = "notFollow";
        /// <summary>
        /// True selects the fixed-position branch (AddEffect2Pos); false attaches the effect to the
        /// bone (AddEffect2Actor). Defaults to true.
        /// </summary>
        [StaticCaption("特效跟随")]
        public bool m_bIsNotFollow = true;
        /// <summary>
        /// Forwarded as the last argument of AddEffect2Pos and as bForceCreate of AddEffect2Actor.
        /// </summary>
        [StaticCaption("是否出生技能的特效")]
        public bool m_bIsBornEffect = false;
        private static string IsBornEffectStr = "IsBornEffect";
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
                // ID 0 keeps the effect out of the StopAndRemoveEffect(OwnerSkillID) call made by
                // NeedExcuteIfQuit when the skill quits.
                if (m_bNotForceFinish)
                {
                    id = 0;
                }
                bool isBorn = false;
                if(m_bIsBornEffect)
                {
                    isBorn = true;
                }
                if (m_bIsNotFollow)
                {
                    // Starts from the actor's position and facing; the hang-point bone replaces
                    // both when the avatar data and that bone are available.
                    Vector3 pos = ActorOwner.GetPosition();
                    Vector3 forward = ActorOwner.transForm.forward;
                    if(ActorOwner.AvatarDataCtrl != null)
                    {
                        Transform fatherTran = ActorOwner.AvatarDataCtrl.GetTransformByEnum(m_hangingPoint);
                        if (fatherTran != null)
                        {
                            pos = fatherTran.position;
                            forward = fatherTran.forward;
                        }
                    }
                    // Spawned at a fixed world position with the bone's forward direction, so
                    // later movement of the actor does not carry the effect along.
                    ActorOwner.actorEffectCtrl.AddEffect2Pos(id,                    //效果ID
                                                             m_fEffectLastTime,                //持续时间
                                                             m_fEffectDelayTime,               //延迟时间
                                                             GetEffectName(),  //Prefab名字
                                                             forward,  //方向
                                                             pos,   //位置
                                                             UnityEngine.Vector3.zero,
                                                             UnityEngine.Vector3.zero,
                                                             isBorn);
                }
                else
                {
                    // Attached to the hang-point bone with zero offset and world angles, so the
                    // effect moves with that bone.
                    ActorOwner.actorEffectCtrl.AddEffect2Actor(id,         //效果ID
                                                                m_fEffectLastTime,    //持续时间
                                                                m_fEffectDelayTime,   //延迟时间
                                                             GetEffectName(),     //Prefab名字
                                                                m_hangingPoint,   //挂载点
                                                                offsetAngle: Vector3.zero,
                                                                worldAngle: Vector3.zero,    //方向
                                                                bForceCreate: isBorn);
                }
            }
        }

        /// <summary>
        /// 作为是否要初始化效果的关注函数
        /// 如果有的效果需要攻击目标，可以在这边加以控制
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts whenever the squared horizontal distance is below s_commonFarDis; farther
            // away, the base class decides.
            return (sqrDistNoY < s_commonFarDis) || base.IsNeedStart(sqrDistNoY);
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="xmlElement"></param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            // The integer is cast to EnumBone without a range check.
            m_hangingPoint = (EnumBone)XMLHelper.GetValueWithInt(xmlElement, HangPointAttributeStr);
            m_bIsNotFollow = XMLHelper.GetValueWithBool(xmlElement, NotFollowAttributeStr);
            m_bIsBornEffect = XMLHelper.GetValueWithBool(xmlElement, IsBornEffectStr);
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
            // The enum is stored as its integer text so that Load can read it back with
            // GetValueWithInt.
            xmlElement.SetAttribute(HangPointAttributeStr, ((int)m_hangingPoint).ToString());
            xmlElement.SetAttribute(NotFollowAttributeStr, m_bIsNotFollow.ToString());
            xmlElement.SetAttribute(IsBornEffectStr, m_bIsBornEffect.ToString());
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // Each binary value is preceded by its key string. LoadBin skips the key with
            // LoadNoReturnBinName and then reads the value, so both methods must keep the same
            // order.
            bw.Write(HangPointAttributeStr);
            // Written as a 16-bit value to match LoadBinShortValue in LoadBin.
            bw.Write((short)(int)m_hangingPoint);

            bw.Write(NotFollowAttributeStr);
            // Bools are written as 16-bit 1 or 0, and LoadBinBoolValue reads them back.
            if (m_bIsNotFollow)
                bw.Write((short)1);
            else
                bw.Write((short)0);

            bw.Write(IsBornEffectStr);
            if (m_bIsBornEffect)
                bw.Write((short)1);
            else
                bw.Write((short)0);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength,eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hangingPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bIsNotFollow = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bIsBornEffect = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            ActorEffectProperty aesp = sp as ActorEffectProperty;
            // When the target is not an ActorEffectProperty, only the base fields are copied.
            if (aesp != null)
            {
                aesp.m_hangingPoint = m_hangingPoint;
                aesp.m_bIsNotFollow = m_bIsNotFollow;
                aesp.m_bIsBornEffect = m_bIsBornEffect;
            }
        }
        #endregion
    };
}
