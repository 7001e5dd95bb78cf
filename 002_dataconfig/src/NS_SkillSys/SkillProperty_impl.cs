/*
 * Defines skill-property types that each apply one presentation effect while a skill plays: radial
 * screen blur, camera shake, hiding the model, weapon or shadow, camera zoom, turning toward the
 * caster, and ground warning shapes. Each type overrides Init to start its effect and
 * NeedExcuteIfQuit to end or undo it, and several override IsNeedStart or IsNeedUpdate to decide
 * from the squared horizontal distance whether they run. Configurable types read and write their
 * fields to XML by attribute name, and to a binary stream where each value follows its name string
 * and comes after the base class's data, so every LoadBin must read fields in exactly the order
 * its SaveBin wrote them. CopyData pushes this instance's configured fields onto another instance
 * of the same type.
 */
using NS_Actor;
using NS_Battle;
using NS_Monster;
using System.Xml;

namespace NS_SkillSys
{
    /// <summary>
    /// Radial screen blur configured by center, strength, radii and fade timings; all of its
    /// runtime work happens once in Init.
    /// </summary>
    public class DimProperty : SkillProperty
    {
        /// <summary>
        /// 0 centers the blur on the owner, or on the owner's master for a monster; any other value
        /// centers it on the owner's pre-target for this skill.
        /// </summary>
        [Utility.StaticCaption("中心目标")]
        public short m_dimTarget;
        /// <summary>
        /// The three offsets form a point in the center actor's local space, which TransformPoint
        /// turns into world space, so it moves and rotates with that actor.
        /// </summary>
        [Utility.StaticCaption("X偏移")]
        public float m_offsetX;
        [Utility.StaticCaption("Y偏移")]
        public float m_offsetY;
        [Utility.StaticCaption("Z偏移")]
        public float m_offsetZ;
        [Utility.StaticCaption("最终模糊度")]
        public float m_finalDim;
        [Utility.StaticCaption("淡入时间")]
        public float m_enterTime;
        [Utility.StaticCaption("淡出时间")]
        public float m_outTime;
        [Utility.StaticCaption("持续时间")]
        public float m_lastTime;
        [Utility.StaticCaption("内半径")]
        public float m_insideRadius;
        [Utility.StaticCaption("外半径")]
        public float m_outRadius;
        /// <summary>
        /// 1 means the blur plays only when the owner has a pre-target for this skill; any other
        /// value skips that check.
        /// </summary>
        [Utility.StaticCaption("是否需要目标")]
        public short m_needTarget;
        /// <summary>
        /// 0 limits the blur to skills whose resolved actor has IsHero set; any other value lets
        /// other actors' skills blur the screen too.
        /// </summary>
        [Utility.StaticCaption("其他人是否可见")]
        public short m_otherVisible;

        /// <summary>
        /// These names are the XML attribute keys, and SaveBin writes each one before its value, so
        /// renaming one changes both stored formats.
        /// </summary>
        private static string DimTargetAttributeStr = "dimTarget";
        private static string OffsetXAttributeStr = "offsetX";
        private static string OffsetYAttributeStr = "offsetY";
        private static string OffsetZAttributeStr = "offsetZ";
        private static string FinalDimAttributeStr = "finalDim";
        private static string EnterTimeAttributeStr = "enterTime";
        private static string OutTimeAttributeStr = "outTime";
        private static string LastTimeAttributeStr = "lastTime";
        private static string InsideRadiusAttributeStr = "insideRadius";
        private static string OutRadiusAttributeStr = "outRadius";
        private static string NeedTargetAttributeStr = "needTarget";
        private static string OtherVisibleAttributeStr = "otherVisible";
        /// <summary>
        /// Decided again on every Init; it starts from its previous value and is then set true or
        /// false by the checks below.
        /// </summary>
        private bool isNeedDim = false;
        protected override void Init()
        {
            // The target check is made against ActorOwner, and a target ID of 0 means there is no
            // pre-target.
            if (m_needTarget == 1)
            {
                if (ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID) != 0)
                    isNeedDim = true;
            }
            else
                isNeedDim = true;
            // The quality setting and the camera-shake switch can each veto the blur after the
            // target check has allowed it.
            if (!QualitySettingMgr.CheckRadialBlur())
                isNeedDim = false;
            if (SystemSettingMgr.IsCloseShakeCamera)
                isNeedDim = false;
            var _actor = ActorOwner;
            // For a monster owner, the visibility check and the owner-centered position both use
            // the actor returned by GetMasterActor2 instead of the monster.
            if(ActorOwner.IsMonster)
                _actor = LevelActorMgr.Instance.GetMasterActor2(ActorOwner);
            // Example: with m_otherVisible 0, a skill of any actor whose resolved actor is not a
            // hero produces no blur.
            if(!_actor.IsHero && m_otherVisible==0)
            {
                isNeedDim = false;
            }
            if (isNeedDim)
            {
                UnityEngine.Vector3 centerPos;
                // With m_dimTarget 0 and offsets (0, 1, 2), the center is 1 unit above and 2 units
                // in front of the resolved actor.
                if (m_dimTarget == 0)
                    centerPos = _actor.transForm.TransformPoint(new UnityEngine.Vector3(m_offsetX, m_offsetY, m_offsetZ));
                else
                {
                    ulong targetID = _actor.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
                    // With no pre-target, or with a target ID that no longer maps to an actor,
                    // Init returns and no blur is played.
                    if (targetID == 0)
                        return;
                    if (LevelActorMgr.Instance.GetActor(targetID) == null)
                        return;
                    centerPos = LevelActorMgr.Instance.GetActor(targetID).transForm.TransformPoint(new UnityEngine.Vector3(m_offsetX, m_offsetY, m_offsetZ));
                }
                UnityEngine.Camera camera = ThirdPersonCameraHall.mainCamera;
                if (camera != null)
                {
                    UnityEngine.GameObject cameraGameObject = camera.gameObject;
                    if (cameraGameObject != null)
                    {
                        // WorldToScreenPoint returns pixels; dividing by the screen size
                        // normalizes the center, e.g. (960, 540) on a 1920×1080 screen gives (0.5,
                        // 0.5).
                        UnityEngine.Vector3 vScreen = camera.WorldToScreenPoint(centerPos);
                        RadialBlurEffect radialBlurEffect = cameraGameObject.GetComponent<RadialBlurEffect>();
                        // An existing RadialBlurEffect on the camera is reused; one is added only
                        // on the first blur.
                        if (radialBlurEffect == null)
                            radialBlurEffect = cameraGameObject.AddComponent<RadialBlurEffect>();
                        // The timings are passed as enter, last, out, which differs from the order
                        // in which the fields are declared and saved.
                        radialBlurEffect.Play(1, m_finalDim, m_outRadius, m_insideRadius, vScreen.x / UnityEngine.Screen.width, vScreen.y / UnityEngine.Screen.height, m_enterTime, m_lastTime, m_outTime);
                    }
                }
            }
        }
		/// <summary>
		/// Empty: a blur that has started is not stopped here when the skill quits.
		/// </summary>
		public override void NeedExcuteIfQuit()
		{
		}
        /// <summary>
        /// Always starts, whatever the distance; Init applies its own conditions.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }
        /// <summary>
        /// Base fields are read first, then each field by attribute name, so the order of
        /// attributes in the XML does not matter.
        /// </summary>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_dimTarget = (short)XMLHelper.GetValueWithInt(xmlElement, DimTargetAttributeStr);
            m_offsetX = XMLHelper.GetValueWithFloat(xmlElement, OffsetXAttributeStr);
            m_offsetY = XMLHelper.GetValueWithFloat(xmlElement, OffsetYAttributeStr);
            m_offsetZ = XMLHelper.GetValueWithFloat(xmlElement, OffsetZAttributeStr);
            m_finalDim = XMLHelper.GetValueWithFloat(xmlElement, FinalDimAttributeStr);
            m_enterTime = XMLHelper.GetValueWithFloat(xmlElement, EnterTimeAttributeStr);
            m_outTime = XMLHelper.GetValueWithFloat(xmlElement, OutTimeAttributeStr);
            m_lastTime = XMLHelper.GetValueWithFloat(xmlElement, LastTimeAttributeStr);
            m_insideRadius = XMLHelper.GetValueWithFloat(xmlElement, InsideRadiusAttributeStr);
            m_outRadius = XMLHelper.GetValueWithFloat(xmlElement, OutRadiusAttributeStr);
            m_needTarget = (short)XMLHelper.GetValueWithInt(xmlElement, NeedTargetAttributeStr);
            m_otherVisible = (short)XMLHelper.GetValueWithInt(xmlElement, OtherVisibleAttributeStr);
        }
        /// <summary>
        /// Returns null when the base creates no element; otherwise adds one attribute per field to
        /// it.
        /// </summary>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;
            xmlElement.SetAttribute(DimTargetAttributeStr, m_dimTarget.ToString());
            xmlElement.SetAttribute(OffsetXAttributeStr, m_offsetX.ToString());
            xmlElement.SetAttribute(OffsetYAttributeStr, m_offsetY.ToString());
            xmlElement.SetAttribute(OffsetZAttributeStr, m_offsetZ.ToString());
            xmlElement.SetAttribute(FinalDimAttributeStr, m_finalDim.ToString());
            xmlElement.SetAttribute(EnterTimeAttributeStr, m_enterTime.ToString());
            xmlElement.SetAttribute(OutTimeAttributeStr, m_outTime.ToString());
            xmlElement.SetAttribute(LastTimeAttributeStr, m_lastTime.ToString());
            xmlElement.SetAttribute(InsideRadiusAttributeStr, m_insideRadius.ToString());
            xmlElement.SetAttribute(OutRadiusAttributeStr, m_outRadius.ToString());
            xmlElement.SetAttribute(NeedTargetAttributeStr, m_needTarget.ToString());
            xmlElement.SetAttribute(OtherVisibleAttributeStr, m_otherVisible.ToString());
            return xmlElement;
        }
        /// <summary>
        /// After the base data, each field is written as its name string followed by its value:
        /// shorts take 2 bytes and floats take 4.
        /// </summary>
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(DimTargetAttributeStr);
            bw.Write(m_dimTarget);
            bw.Write(OffsetXAttributeStr);
            bw.Write(m_offsetX);
            bw.Write(OffsetYAttributeStr);
            bw.Write(m_offsetY);
            bw.Write(OffsetZAttributeStr);
            bw.Write(m_offsetZ);
            bw.Write(FinalDimAttributeStr);
            bw.Write(m_finalDim);
            bw.Write(EnterTimeAttributeStr);
            bw.Write(m_enterTime);
            bw.Write(OutTimeAttributeStr);
            bw.Write(m_outTime);
            bw.Write(LastTimeAttributeStr);
            bw.Write(m_lastTime);
            bw.Write(InsideRadiusAttributeStr);
            bw.Write(m_insideRadius);
            bw.Write(OutRadiusAttributeStr);
            bw.Write(m_outRadius);
            bw.Write(NeedTargetAttributeStr);
            bw.Write(m_needTarget);
            bw.Write(OtherVisibleAttributeStr);
            bw.Write(m_otherVisible);
        }
        /// <summary>
        /// Mirrors SaveBin: each LoadNoReturnBinName skips a name string, and index and preLength
        /// advance by ref, so changing the order or a type on one side only misaligns every later
        /// read.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_dimTarget = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_offsetX = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_offsetY = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_offsetZ = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_finalDim = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_enterTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_outTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_lastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_insideRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_outRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_needTarget = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_otherVisible = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
        }
        /// <summary>
        /// Copies this instance's configuration into sp; if sp is not a DimProperty, only the base
        /// fields are copied.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var p = sp as DimProperty;
            if (p != null)
            {
                p.m_dimTarget               = m_dimTarget;
                p.m_offsetX                 = m_offsetX;
                p.m_offsetY                 = m_offsetY;
                p.m_offsetZ                 = m_offsetZ;
                p.m_finalDim                = m_finalDim;
                p.m_enterTime               = m_enterTime;
                p.m_outTime                 = m_outTime;
                p.m_lastTime                = m_lastTime;
                p.m_insideRadius            = m_insideRadius;
                p.m_outRadius               = m_outRadius;
                p.m_needTarget              = m_needTarget;
                p.m_otherVisible              = m_otherVisible;
            }
        }
    }

    /// <summary>
    /// Camera shake registered with ShockScreenCtrl under a time-derived ID; SpecialInit and
    /// SpecialShake also allow it to be used outside skill playback.
    /// </summary>
    public class ShockScreenProperty : SkillProperty
    {
        [Utility.StaticCaption("震屏对像")]
        public int m_shockTarget;
        [Utility.StaticCaption("震屏类型")]
        public int m_shockType;
        /// <summary>
        /// ID of the shock added most recently; it stays 0 until a shake is added and is what
        /// NeedExcuteIfQuit removes.
        /// </summary>
        uint m_timeID = 0;
        private static string ShockTargetAttributeStr = "shockTarget";
        private static string ShockTypeAttributeStr = "shockType";

        /// <summary>
        /// The global camera-shake switch overrides everything; after that, m_shockTarget 1 shakes
        /// for any owner.
        /// </summary>
        bool IsCanShake()
        {
            if (SystemSettingMgr.IsCloseShakeCamera)
                return false;
            if (m_shockTarget == 1)
                return true;
            else
            {
                // With any other m_shockTarget, only a hero owner, or a monster that LevelActorMgr
                // reports as the hero or as belonging to the hero, shakes the screen.
                if (ActorOwner == null)
                    return false;
                if (ActorOwner.IsHero)
                    return true;
                else if (ActorOwner.IsMonster)
                {
                    IMonster monster = ActorOwner as IMonster;
                    if (monster != null && LevelActorMgr.Instance.IsHeroOrBelongHero(monster))
                        return true;
                }
            }
            return false;
        }

		protected override void Init()
		{
            if(IsCanShake())
            {
                // Example: 12.3456 s since startup becomes ID 1234560; the fraction is truncated
                // when the value is cast to uint.
                var timeNow = UnityEngine.Time.realtimeSinceStartup * 100000;
                m_timeID = (uint)timeNow;
                // Shakes started by a skill always last 1.5; only SpecialShake lets the caller
                // choose the duration.
                ShockScreenCtrl.Instance.AddShock(m_timeID, m_shockType, 1.5f);
            }
		}
		public override void NeedExcuteIfQuit()
		{
            // Removes only the shock stored in m_timeID, which is 0 if no shake was added.
            ShockScreenCtrl.Instance.RemoveShock(m_timeID);
		}
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }
        //供战斗中特效以外的其他需要震动的部分用
        public void SpecialInit(IActor owner, int shockTarget, int shockType)
        {
            // Must run before SpecialShake, because it sets the owner and target rule that
            // IsCanShake reads, without going through Load.
            ActorOwner = owner;
            m_shockTarget = shockTarget;
            m_shockType = shockType;
        }
        //供战斗中特效以外的其他需要震动的部分用
        public void SpecialShake(float durationTime)
        {
            // Applies the same checks as Init with a caller-chosen duration, and replaces
            // m_timeID, so only the newest shock can be removed through NeedExcuteIfQuit.
            if (IsCanShake())
            {
                var timeNow = UnityEngine.Time.realtimeSinceStartup * 100000;
                m_timeID = (uint)timeNow;
                ShockScreenCtrl.Instance.AddShock(m_timeID, m_shockType, durationTime);
            }
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_shockTarget = XMLHelper.GetValueWithInt(xmlElement, ShockTargetAttributeStr);
            m_shockType = XMLHelper.GetValueWithInt(xmlElement, ShockTypeAttributeStr);
        }
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;
            xmlElement.SetAttribute(ShockTargetAttributeStr, m_shockTarget.ToString());
            xmlElement.SetAttribute(ShockTypeAttributeStr, m_shockType.ToString());
            return xmlElement;
        }
        /// <summary>
        /// Both ints are narrowed to short, so only values in the short range are read back
        /// unchanged.
        /// </summary>
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(ShockTargetAttributeStr);
            bw.Write((short)m_shockTarget);
            bw.Write(ShockTypeAttributeStr);
            bw.Write((short)m_shockType);
        }
        /// <summary>
        /// Reads the two shorts back into ints, in the order SaveBin wrote them.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_shockTarget = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_shockType = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
        }
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var p = sp as ShockScreenProperty;
            if (p != null)
            {
                p.m_shockTarget = m_shockTarget;
                p.m_shockType = m_shockType;
            }
        }
    }

    /// <summary>
    /// Hides the owner's avatar in Init and shows it again in NeedExcuteIfQuit; both calls pass the
    /// same trailing arguments and differ only in the first.
    /// </summary>
    public class HideModelSkillProperty : SkillProperty
    {
        protected override void Init()
        {
            base.Init();
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetVisible(false, false, 2, true);
            }
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetVisible(true, false, 2, true);
            }
            base.NeedExcuteIfQuit();
        }
        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts for owners closer than s_commonFarDis, or whenever the base allows it.
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }
    }

    /// <summary>
    /// Hides the owner's weapon for the duration of the skill and restores it on quit, skipping
    /// both when there is no avatar controller.
    /// </summary>
    public class HideWeaponSkillProperty : SkillProperty
    {
        protected override void Init()
        {
            base.Init();
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetWeaponVisible(false);
            }
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetWeaponVisible(true);
            }
            base.NeedExcuteIfQuit();
        }
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }
    }

    /// <summary>
    /// Hides the owner's shadow through the avatar controller in Init and shows it again on quit.
    /// </summary>
    public class HideShadowSkillProperty : SkillProperty
    {
        UnityEngine.MeshRenderer m_shadowMR = null;
        protected override void Init()
        {
            base.Init();
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetShadowVisible(false);
            }
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner.AvatarDataCtrl != null)
            {
                ActorOwner.AvatarDataCtrl.SetShadowVisible(true);
            }
            base.NeedExcuteIfQuit();
        }
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }
    }

    /// <summary>
    /// Zooms the hero's camera in when the skill starts, zooms it out once at a configured time,
    /// and finishes the zoom when the skill quits.
    /// </summary>
    public class ZoomCameraProperty : SkillProperty
    {
        /// <summary>
        /// Key for m_fZoonOutBegin in both XML and binary data.
        /// </summary>
        private static string HoldEndAttributeStr = "zoomOutBegin";
        /// <summary>
        /// Loaded as a fraction of the skill length; SetSkillLen multiplies it by that length, e.g.
        /// 0.5 with length 4 gives 2. A value of 0 or less disables the timed zoom-out.
        /// </summary>
        private float m_fZoonOutBegin;
        /// <summary>
        /// True while the zoom-out is still pending; Init sets it and Update_impl clears it once
        /// the zoom-out is issued.
        /// </summary>
        private bool m_bZoomOut;
        /// <summary>
        /// Scales the loaded fraction into the skill's time scale; every call multiplies the
        /// current value by fLen.
        /// </summary>
        public override void SetSkillLen(float fLen)
        {
            base.SetSkillLen(fLen);
            m_fZoonOutBegin *= fLen;
        }

        protected override void Init()
        {
            m_bZoomOut = true;
            // Only a hero owner moves the camera; for any other owner, the skill runs with no
            // camera effect.
            if( ActorOwner.IsHero )
            {
                CameraZoomEffect.Instance.CameraZoomIn();
            }
        }

        public override void NeedExcuteIfQuit()
        {
            if( ActorOwner.IsHero )
            {
                CameraZoomEffect.Instance.Finish();
            }
        }

        public override bool Update_impl(float fEclipseTime)
        {
            // Fires on the first update after the scaled zoom-out time has passed; clearing
            // m_bZoomOut keeps later updates from zooming out again.
            if( m_fZoonOutBegin > 0 && fEclipseTime > m_fZoonOutBegin && m_bZoomOut )
            {
                if (ActorOwner.IsHero)
                {
                    CameraZoomEffect.Instance.CameraZoomOut();
                }
                m_bZoomOut = false;
            }
            return true;
        }
        public override bool IsNeedStart(float sqrDistNoY)
        {
            // A hero owner always starts this property, whatever the distance.
            return ( ActorOwner != null && ActorOwner.IsHero ) || base.IsNeedStart(sqrDistNoY);
        }
        /// <summary>
        /// Always updates, so the timed zoom-out is reached whatever the distance.
        /// </summary>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fZoonOutBegin = XMLHelper.GetValueWithFloat(xmlElement, HoldEndAttributeStr);
        }
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;
            xmlElement.SetAttribute(HoldEndAttributeStr, m_fZoonOutBegin.ToString());
			return xmlElement;
        }
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(HoldEndAttributeStr);
            bw.Write(m_fZoonOutBegin);
        }
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fZoonOutBegin = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var p = sp as ZoomCameraProperty;
            if (p != null)
            {
                p.m_fZoonOutBegin = m_fZoonOutBegin;
            }
        }
    }

    /// <summary>
    /// Turns the owner to face the actor stored in HitCaster once, when the property starts.
    /// </summary>
    public class LookAtCasterSkillProperty : SkillProperty
    {
        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null && HitCaster != null)
            {
                UnityEngine.Vector3 pos = HitCaster.GetPosition();
                // The caster's height is replaced with the owner's, so LookAt turns the owner only
                // around the vertical axis.
                pos.y = ActorOwner.GetPosition().y;
                ActorOwner.LookAt(pos);
            }
        }
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }
    }

    /// <summary>
    /// Base for ground warning shapes: Init only computes the center, while subclasses draw the
    /// shape and store its DrawHelp handle, which Update_impl and NeedExcuteIfQuit then use.
    /// </summary>
    public class SkillDrawProperty : SkillProperty
    {
        private static string OutRadiusAttributeStr = "outRadius";
        private static string InRadiusAttributeStr = "inRadius";
        private static string AngleAttributeStr = "angle";
        private static string OffsetDirAttributeStr = "offsetDir";
        private static string OffsetDistAttributeStr = "offsetDist";
        private static string ColorAttributeStr = "color";
        private static string YOffsetAttributeStr="YOffset";

        [Utility.StaticCaption("外半径/宽度")]
        public float m_fOutRadius;
        [Utility.StaticCaption("内半径/长度")]
        public float m_fInRadius;
        [Utility.StaticCaption("角度")]
        public int m_nAngle;
        [Utility.StaticCaption("偏移距离")]
        public float m_fOffsetDist;
        /// <summary>
        /// World direction chosen from m_nDirFlg in Init; it is zero when the flag matches no case.
        /// </summary>
        protected UnityEngine.Vector3 m_offsetDir;
        /// <summary>
        /// World position of the shape, computed once in Init from the owner's position at that
        /// moment.
        /// </summary>
        protected UnityEngine.Vector3 m_centerPos;

        [Utility.StaticCaption("颜色值")]
        public UnityEngine.Color m_color;
        [Utility.StaticCaption("偏移朝向")]
        public int m_nDirFlg;
        [Utility.StaticCaption("Y轴的偏移量")]
        public float mYOffset;
        /// <summary>
        /// Handle returned by DrawHelp for the drawn object; reset to 0 when the skill quits.
        /// </summary>
        public int m_DrawObjectHashCode;
        /// <summary>
        /// True while the drawn object is inactive because the owner's effects were paused when it
        /// was last synced.
        /// </summary>
        public bool m_IsDisable;
        /// <summary>
        /// Material property name that subclasses pass to SetDrawObjectRatio to drive the shape's
        /// fill.
        /// </summary>
        protected static string mMaterialEffectName = "_WarningTimeRatio";
        protected override void Init()
        {
            if (ActorOwner != null)
            {
                m_offsetDir = UnityEngine.Vector3.zero;
                // 1 is the owner's forward, 2 backward, 3 left (negated right) and 4 right; any
                // other value keeps the shape centered on the owner.
                switch (m_nDirFlg)
                {
                    case 1:
                        m_offsetDir = ActorOwner.transForm.forward;
                        break;
                    case 2:
                        m_offsetDir = ActorOwner.transForm.forward * -1;
                        break;
                    case 3:
                        m_offsetDir = ActorOwner.transForm.right * -1;
                        break;
                    case 4:
                        m_offsetDir = ActorOwner.transForm.right;
                        break;
                    default:
                        break;
                }
                // Example: an owner at the origin facing +Z, with flag 1, offset distance 3 and
                // YOffset 0.1, gives a center of (0, 0.1, 3).
                m_centerPos = ActorOwner.GetPosition() + m_offsetDir * m_fOffsetDist;
                m_centerPos.y += mYOffset;
            }
        }
        /// <summary>
        /// Only reactivates an object hidden during a pause once the owner's effects are unpaused;
        /// it never hides an object that is showing.
        /// </summary>
        public override bool Update_impl(float fEclipseTime)
        {
            if (m_IsDisable && ActorOwner.actorEffectCtrl != null && (!ActorOwner.actorEffectCtrl.IsPause))
            {
                DrawHelp.Instance.SetActive(m_DrawObjectHashCode, !ActorOwner.actorEffectCtrl.IsPause);
                m_IsDisable = ActorOwner.actorEffectCtrl.IsPause;
            }
            return base.Update_impl(fEclipseTime);
        }
        /// <summary>
        /// Disables the drawn object and clears the handle and flag, so a later Init starts from a
        /// clean state.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            DrawHelp.Instance.DisableGameObject(m_DrawObjectHashCode);
            m_DrawObjectHashCode = 0;
            m_IsDisable = false;
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fOutRadius = XMLHelper.GetValueWithFloat(xmlElement, OutRadiusAttributeStr);
            m_fInRadius = XMLHelper.GetValueWithFloat(xmlElement, InRadiusAttributeStr);
            m_nAngle = XMLHelper.GetValueWithInt(xmlElement, AngleAttributeStr);
            m_fOffsetDist = XMLHelper.GetValueWithFloat(xmlElement, OffsetDistAttributeStr);
            m_nDirFlg = XMLHelper.GetValueWithInt(xmlElement, OffsetDirAttributeStr);
            m_color = XMLHelper.GetValueWithColor(xmlElement, ColorAttributeStr);
            mYOffset = XMLHelper.GetValueWithFloat(xmlElement, YOffsetAttributeStr);
        }
		/// <summary>
		/// Writes the attributes in a different order than Load reads them, which works because XML
		/// attributes are looked up by name.
		/// </summary>
		public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
		{
			var xmlElement = base.Save(xmlDoc, root);
			if (xmlElement == null)
                return null;
			xmlElement.SetAttribute(AngleAttributeStr, m_nAngle.ToString());
			xmlElement.SetAttribute(OutRadiusAttributeStr, m_fOutRadius.ToString());
			xmlElement.SetAttribute(InRadiusAttributeStr, m_fInRadius.ToString());
			xmlElement.SetAttribute(OffsetDistAttributeStr, m_fOffsetDist.ToString());
			xmlElement.SetAttribute(OffsetDirAttributeStr, m_nDirFlg.ToString());
			// The color is stored as "r;g;b;a" with each channel formatted by float.ToString.
			string str = m_color.r.ToString() + ";" + m_color.g.ToString() + ";" + m_color.b.ToString() + ";" + m_color.a.ToString();
			xmlElement.SetAttribute(ColorAttributeStr, str);
            xmlElement.SetAttribute(YOffsetAttributeStr, mYOffset.ToString());

			return xmlElement;
		}
        /// <summary>
        /// The binary order starts with the angle and differs from Load's XML order; LoadBin
        /// follows this order exactly.
        /// </summary>
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(AngleAttributeStr);
            bw.Write((short)m_nAngle);
            bw.Write(OutRadiusAttributeStr);
            bw.Write(m_fOutRadius);
            bw.Write(InRadiusAttributeStr);
            bw.Write(m_fInRadius);
            bw.Write(OffsetDistAttributeStr);
            bw.Write(m_fOffsetDist);
            bw.Write(OffsetDirAttributeStr);
            bw.Write((short)m_nDirFlg);
            bw.Write(ColorAttributeStr);
            string str = m_color.r.ToString() + ";" + m_color.g.ToString() + ";" + m_color.b.ToString() + ";" + m_color.a.ToString();
            bw.Write(str);
            bw.Write(YOffsetAttributeStr);
            bw.Write(mYOffset);
        }
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nAngle = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fOutRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fInRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fOffsetDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nDirFlg = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // The color is read as a name-like string rather than as floats, because SaveBin wrote
            // it as a string.
            string colorStr = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            // An empty string leaves m_color unchanged; otherwise the split must produce four
            // parts, in r, g, b, a order.
            if (!string.IsNullOrEmpty(colorStr))
            {
                string[] colorData = colorStr.Split(new char[] { ';' });
                float r = (float)System.Convert.ToDouble(colorData[0]);
                float g = (float)System.Convert.ToDouble(colorData[1]);
                float b = (float)System.Convert.ToDouble(colorData[2]);
                float a = (float)System.Convert.ToDouble(colorData[3]);
                m_color = new UnityEngine.Color(r, g, b, a);
            }
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mYOffset = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        /// <summary>
        /// Copies only the configured fields; the runtime center, direction, handle and pause flag
        /// are not copied.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var p = sp as SkillDrawProperty;
            if (p != null)
            {
                p.m_nAngle = m_nAngle;
                p.m_fOutRadius = m_fOutRadius;
                p.m_fInRadius = m_fInRadius;
                p.m_fOffsetDist = m_fOffsetDist;
                p.m_nDirFlg = m_nDirFlg;
                p.m_color = m_color;
                p.mYOffset = mYOffset;
            }
        }
    }

    /// <summary>
    /// Draws a ring or sector around the computed center and advances its fill from the start time
    /// toward the finish time.
    /// </summary>
    public class SkillDrawRingProperty : SkillDrawProperty
    {
        [Utility.StaticCaption("角度偏移")]
        public float m_fAngleRotate;

        /// <summary>
        /// Length of the fill animation, taken from the base's start and finish times.
        /// </summary>
        private float m_fPulseTime;     // 播放时间
        private static string AngleRotateStr = "anglerotate";

        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null)
            {
                // A finish time at or before the start time makes this 0 or negative, and
                // Update_impl then never changes the fill.
                m_fPulseTime = m_fFinishTime - m_fStartTime;
                // The direction is the owner's forward rotated m_fAngleRotate degrees about Y, and
                // the outer radius is widened by the actor's radius plus 0.5, e.g. 3 + 0.8 + 0.5 =
                // 4.3.
                m_DrawObjectHashCode = DrawHelp.Instance.DrawRingGameObject(m_nAngle, UnityEngine.Quaternion.Euler(0, m_fAngleRotate, 0) * ActorOwner.transForm.forward, m_centerPos, m_fInRadius,m_fOutRadius + ActorOwner.GetActorData().Radius + 0.5f, m_color, -1f);
                if (ActorOwner.actorEffectCtrl != null)
                {
                    // Starts the ring hidden if the owner's effects are paused at creation; the
                    // base Update_impl shows it later.
                    DrawHelp.Instance.SetActive(m_DrawObjectHashCode, !ActorOwner.actorEffectCtrl.IsPause);
                    m_IsDisable = ActorOwner.actorEffectCtrl.IsPause;
                }
            }
        }

        public override bool Update_impl(float timeNow)
        {
            // The base call is what reactivates a ring hidden during a pause; its return value is
            // ignored, and this method always returns true.
            base.Update_impl(timeNow);
            // A zero or negative pulse time leaves the fill unchanged. Example: a 2 s pulse 0.5 s
            // after the start time gives ratio 0.25. The ratio is not clamped, so it goes past 1
            // after the pulse time.
            if ( m_fPulseTime > 0 )
            {
                float fTimeRatio = (timeNow - m_fStartTime) / m_fPulseTime;
                DrawHelp.Instance.SetDrawObjectRatio(m_DrawObjectHashCode, SkillDrawProperty.mMaterialEffectName, fTimeRatio);
            }
            return true;
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when the horizontal distance is under 30 units; e.g. 20 units gives 400,
            // which is below 900.
            return (sqrDistNoY < 30 * 30) || base.IsNeedStart(sqrDistNoY);
        }
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Keeps updating only within s_commonFarDis, or when the base allows it.
            return sqrDistNoY < s_commonFarDis || base.IsNeedUpdate(sqrDistNoY);
        }
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fAngleRotate = XMLHelper.GetValueWithFloat(xmlElement, AngleRotateStr);
        }
		public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
		{
			var xmlElement = base.Save(xmlDoc, root);
			if (xmlElement == null)
                return null;
			xmlElement.SetAttribute(AngleRotateStr, m_fAngleRotate.ToString());
			return xmlElement;
		}
        public override void SaveBin(System.IO.BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(AngleRotateStr);
            bw.Write(m_fAngleRotate);
        }
        /// <summary>
        /// Reads the rotation after all of SkillDrawProperty's fields, matching where SaveBin
        /// writes it.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fAngleRotate = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var p = sp as SkillDrawRingProperty;
            if (p != null)
            {
                p.m_fAngleRotate = m_fAngleRotate;
            }
        }
    }
}
