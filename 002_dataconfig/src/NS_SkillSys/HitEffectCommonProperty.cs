/*
 * Spawns a hit effect on the owning actor, taking every setting from the owning skill's
 * passthrough info, so the serialization overrides only delegate to the base class. PlayEffect
 * gets the effect names from GetEffectName and the rotation angles from GetEffectConfigData. Both
 * of those lazily fetch an EffectConfig by EffectId and cache it, reloading when the id changes or
 * when a static version counter, incremented whenever resource bin data is unloaded, no longer
 * matches. The effect is either placed at a world position near the hanging bone, nudged toward
 * the camera, or attached to that bone. Nothing is played in the iOS check environment.
 */
using System.Xml;
using UnityEngine;
using Framework;
using System.IO;
using NS_Actor;
using NS_Monster;
using dataconfig;
using NS_VersionUpdate;

namespace NS_SkillSys
{
    // 通用播放特效属性
    public class HitEffectCommonProperty : SkillProperty
    {
        /// <summary>
        /// A positive id switches naming and angles to the effect config; 0 or less falls back to
        /// the name fields and zero angles.
        /// </summary>
        [Utility.StaticCaption("特效Id")]
        public int EffectId;

        /// <summary>
        /// Never assigned in this class, so every effect is added with a delay of 0.
        /// </summary>
        private float effectDelayTime = 0f;

        [Utility.StaticCaption("特效名称")]
        public string EffectName = "";

        [Utility.StaticCaption("特殊特效名称")]
        public string OtherEffectName = "";

        [Utility.StaticCaption("特效持续时间")]
        public float LastTime = 1f;

        [Utility.StaticCaption("挂载点")]
        public EnumBone HangingPoint = EnumBone.eRoot;

        [Utility.StaticCaption("特效跟随")]
        public bool IsNotFollow = true;

        [Utility.StaticCaption("特效镜头方向偏移")]
        public float CameraOffset = 0.3f;

        /// <summary>
        /// Cached config, with DummyObj meaning not loaded. It is reloaded whenever it is invalid,
        /// its id differs from EffectId, or resource data was unloaded since it was loaded.
        /// </summary>
        dataconfig.EffectConfig effectConfig = dataconfig.EffectConfig.DummyObj;

        /// <summary>
        /// The static counter is incremented on each unload, and each instance records the value it
        /// loaded at; any mismatch forces a reload on the next lookup.
        /// </summary>
        private static int s_unloadVersion = 0;
        private int loadedVersion = 0;

        static HitEffectCommonProperty()
        {
            // Registered once so that unloading resource data invalidates every cached config.
            GDataCPPRelated.AddUnloadResBinDataCB(OnUnloadResBinData);
        }

        private static void OnUnloadResBinData()
        {
            s_unloadVersion++;
        }

        /// <summary>
        /// All fields are copied from the passthrough info first, so PlayEffect is called with
        /// needInitData false to avoid copying them again.
        /// </summary>
        protected override void Init()
        {
            this.EffectName = this.OwnerSkillInfo.PassthroughInfo.HitEffectName;
            this.EffectId = this.OwnerSkillInfo.PassthroughInfo.HitEffectId;
            this.OtherEffectName = this.OwnerSkillInfo.PassthroughInfo.HitOtherEffectName;
            this.LastTime = this.OwnerSkillInfo.PassthroughInfo.LastTime;
            this.HangingPoint = this.OwnerSkillInfo.PassthroughInfo.HangingPoint;
            this.IsNotFollow = this.OwnerSkillInfo.PassthroughInfo.IsNotFollow;
            this.CameraOffset = this.OwnerSkillInfo.PassthroughInfo.CamreraOffset;
            PlayEffect(this.OwnerSkillID, false);
        }
        public void PlayEffect(uint id, bool needInitData = false)
        {
            ///审核模式下屏蔽污染特效
            if (AssetUpdateManager.IsIosCheckEnv())
            {
                return;
            }

            if (needInitData)
            {
                this.EffectName = this.OwnerSkillInfo.PassthroughInfo.HitEffectName;
                this.EffectId = this.OwnerSkillInfo.PassthroughInfo.HitEffectId;
                this.OtherEffectName = this.OwnerSkillInfo.PassthroughInfo.HitOtherEffectName;
                this.LastTime = this.OwnerSkillInfo.PassthroughInfo.LastTime;
                this.HangingPoint = this.OwnerSkillInfo.PassthroughInfo.HangingPoint;
                this.IsNotFollow = this.OwnerSkillInfo.PassthroughInfo.IsNotFollow;
                this.CameraOffset = this.OwnerSkillInfo.PassthroughInfo.CamreraOffset;
            }

            if (ActorOwner != null && ActorOwner.actorEffectCtrl != null && IsLevelSuit(ActorOwner))
            {
                bool _loopState = false;
                // Carries the caster's ID, or 0 when there is no caster.
                EffectExtraData extraData = new EffectExtraData(true, HitCaster == null ? 0 : HitCaster.GetID());
                Vector3 vecWordAngle = Vector3.zero;
                Vector3 vecOffsetAngle = Vector3.zero;
                int effectType = 3;
                GetEffectConfigData(out vecWordAngle, out vecOffsetAngle, out effectType);

                string strOtherEffect = "";
                // This call may permanently replace EffectName with one randomly chosen entry.
                string strEffect = GetEffectName(out strOtherEffect);
                if (this.IsNotFollow)
                {
                    Vector3 vMyPos = ActorOwner.GetPosition();
                    Vector3 forward = ActorOwner.transForm.forward;
                    if (ActorOwner.AvatarDataCtrl != null)
                    {
                        Transform hangingBone = ActorOwner.AvatarDataCtrl.GetTransformByEnum(this.HangingPoint);
                        if (hangingBone != null && ThirdPersonCameraHall.mainCamera != null)
                        {
                            vMyPos = hangingBone.position;

                            // Worked example: with CameraOffset 0.3 and cameraDir (0, 0.6, 0.8),
                            // cameraOffset is (0, 0.18, 0.24). Subtracting (0, 0.09, 0) moves the
                            // effect by (0, 0.09, 0.24), toward the camera with the vertical part
                            // halved.
                            Vector3 cameraDir = (ThirdPersonCameraHall.mainCamera.transform.position - vMyPos).normalized;
                            Vector3 cameraOffset = cameraDir * this.CameraOffset;

                            vMyPos = vMyPos + cameraOffset - new Vector3(0, cameraOffset.y / 2, 0);
                            // The bone's forward is used only when both the bone and the main
                            // camera exist; otherwise the actor's root position and facing are
                            // kept.
                            forward = hangingBone.forward;
                        }
                    }

                    if (!string.IsNullOrEmpty(strEffect))
                    {
                        // Only the primary effect receives the config angles; the secondary effect
                        // uses the overload without angles.
                        ActorOwner.actorEffectCtrl.AddEffect2Pos(id, this.LastTime, effectDelayTime, strEffect, forward, vMyPos, vecWordAngle, vecOffsetAngle, _loopState, extraData, null);
                    }
                    if (!string.IsNullOrEmpty(strOtherEffect))
                    {
                        ActorOwner.actorEffectCtrl.AddEffect2Pos(id, this.LastTime, effectDelayTime, strOtherEffect, forward, vMyPos, _loopState, extraData, null);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strEffect))
                    {
                        // Attached mode follows the hanging bone and passes CameraOffset through
                        // to the effect controller instead of applying it here.
                        ActorOwner.actorEffectCtrl.AddEffect2Actor(id, this.LastTime, effectDelayTime, strEffect, this.HangingPoint, vecWordAngle, vecOffsetAngle, _loopState, CameraOffset, false, extraData);
                    }
                    if (!string.IsNullOrEmpty(strOtherEffect))
                    {
                        ActorOwner.actorEffectCtrl.AddEffect2Actor(id, this.LastTime, effectDelayTime, strOtherEffect, this.HangingPoint, _loopState, CameraOffset, false, extraData);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the primary effect name and outputs a secondary name. If EffectName is "a;b;c",
        /// one entry is chosen at random and stored back into EffectName, so later calls see a
        /// single name and no longer randomize.
        /// </summary>
        public string GetEffectName(out string sEffectName)
        {
            if (!string.IsNullOrEmpty(this.EffectName))
            {
                string[] strNames = this.EffectName.Split(';');
                if (strNames.Length > 1)
                {
                    int idx = UnityEngine.Random.Range(0, strNames.Length);
                    this.EffectName = strNames[idx];
                }
            }

            sEffectName = "";
            if (this.EffectId > 0)
            {
                // Reloads when the cache is empty, belongs to a different id, or predates the last
                // resource unload.
                if (this.effectConfig.Invalid() || this.effectConfig.id != this.EffectId || this.loadedVersion != s_unloadVersion)
                {
                    this.effectConfig = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)this.EffectId);
                    this.loadedVersion = s_unloadVersion;
                }
                string name = "";
                // Get-hit skills resolve the name with the HitCaster and the flag set to true;
                // other skills pass no caster.
                if (this.OwnerSkillInfo.IsSkillType(cs.EnumSpellType.ENUM_SPELL_TYPE_GETHIT))
                {
                    name = EffectUtils.GetEffectName(this.effectConfig, ActorOwner, HitCaster, true);
                }
                else
                {
                    name = EffectUtils.GetEffectName(this.effectConfig, ActorOwner, null);
                }
      
                if (string.IsNullOrEmpty(name))
                {
                    // Falls back to the config's own effect name when the helper returns nothing.
                    name = this.effectConfig.effectName;
                }
                if (!string.IsNullOrEmpty(this.EffectName))
                {
                    // When an id is set, EffectName becomes the secondary output instead of the
                    // return value.
                    sEffectName = this.EffectName;
                }
                return name;
            }

            // Without an id, players and heroes always use EffectName.
            if (ActorOwner.IsPlayer || ActorOwner.IsHero)
                return this.EffectName;

            Monster monster = ActorOwner as Monster;
            if (monster != null)
            {
                IMonsterData monsterData = monster.GetMonsterData();
                if (monsterData != null)
                {
                    if (monsterData.IsMonsterType((uint)dataconfig.EnumMonsterType.eAR_ATTACK_BOSS)
                        || monsterData.IsMonsterType((uint)dataconfig.EnumMonsterType.eAR_ATTACK_BOSS_RANGE)
                        || monsterData.IsMonsterType((uint)dataconfig.EnumMonsterType.eAR_ATTACK_ORDINARY_RANGE)
                        || monsterData.IsMonsterType((uint)dataconfig.EnumMonsterType.eAR_ATTACK_ORDINARY))
                        return this.EffectName;
                }
            }

            // The listed monster types keep EffectName; any other actor prefers OtherEffectName
            // when it is set.
            if (!string.IsNullOrEmpty(this.OtherEffectName))
                return this.OtherEffectName;

            return this.EffectName;
        }

        /// <summary>
        /// Defaults are zero angles and type 3. Without a caster, only the config cache is
        /// refreshed. Direction mode 1 rotates Vector3.forward toward the caster, mode 2 uses the
        /// opposite of the caster's facing, and any other mode leaves the world angle at zero.
        /// </summary>
        public void GetEffectConfigData(out Vector3 worldAngle, out Vector3 offsetAngle, out int effectType)
        {
            worldAngle = Vector3.zero;
            offsetAngle = Vector3.zero;
            effectType = 3;
            if (this.EffectId > 0)
            {
                if (effectConfig.Invalid() || this.effectConfig.id != this.EffectId || this.loadedVersion != s_unloadVersion)
                {
                    this.effectConfig = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)this.EffectId);
                    this.loadedVersion = s_unloadVersion;
                }

                if (HitCaster == null)
                    return;

                offsetAngle = new Vector3(GetRandomAngleForX(), GetRandomAngleForY(), 0);
                if (this.effectConfig.behitEffectDirection == 1)
                {
                    worldAngle = GetWordAngle((HitCaster.transForm.position - ActorOwner.transForm.position).normalized);
                    effectType = 1;
                }
                else if (this.effectConfig.behitEffectDirection == 2)
                {
                    worldAngle = GetWordAngle(-HitCaster.transForm.forward.normalized);
                    effectType = 2;
                }
                else
                    effectType = 3;
            }
        }

        /// <summary>
        /// Needs at least two config entries, then picks a random value between the first two. The
        /// % 181 keeps the magnitude below 181; for example, 200 becomes 19.
        /// </summary>
        private float GetRandomAngleForX()
        {
            float randomAngle = 0;
            if (this.EffectId > 0)
            {
                if (this.effectConfig.XaxisRotation.Count < 2)
                    return randomAngle;
                else
                {
                    randomAngle = UnityEngine.Random.Range(this.effectConfig.XaxisRotation[0], this.effectConfig.XaxisRotation[1]);
                    randomAngle = randomAngle % 181;
                    return randomAngle;
                }
            }
            return randomAngle;
        }

        private float GetRandomAngleForY()
        {
            float randomAngle = 0;
            if (this.EffectId > 0)
            {
                if (this.effectConfig.YaxisRotation.Count < 2)
                    return randomAngle;
                else
                {
                    randomAngle = UnityEngine.Random.Range(this.effectConfig.YaxisRotation[0], this.effectConfig.YaxisRotation[1]);
                    randomAngle = randomAngle % 181;
                    return randomAngle;
                }
            }
            return randomAngle;
        }

        protected Vector3 GetWordAngle(Vector3 forward)
        {
            // Converts a direction into the Euler angles that turn Vector3.forward onto it.
            return Quaternion.FromToRotation(Vector3.forward, forward).eulerAngles;
        }

        protected bool IsLevelSuit(IActor acotr)
        {
            if (this.OwnerSkillInfo == null || this.OwnerSkillInfo.GetSkillExtraCtrl() == null)
                return true;

            return true;
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when the squared horizontal distance is within s_commonFarDis, or when the
            // base class allows it.
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }

        /// <summary>
        /// No fields of their own are serialized, because Init overwrites them all from passthrough
        /// info.
        /// </summary>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement ele1 = base.Save(xmlDoc, root);
            if (ele1 == null)
                return null;
            return ele1;
        }
        public override void SaveBin(BinaryWriter bw)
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
