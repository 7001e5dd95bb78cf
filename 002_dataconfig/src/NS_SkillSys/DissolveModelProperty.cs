/*
 * Plays a dissolve-out on a dying monster or beast. Init looks up the death effect entry by ID,
 * loads its noise and edge textures, pushes them into each child skinned-mesh material that has
 * the _NosieTex property, and collects those materials. Update_impl then raises _CutOut over the
 * last LastTime seconds of the monster's disappear time. Once that time has passed, Quit clears
 * the material settings, restores shadows and hides the renderers. Quit also runs on early exit
 * through NeedExcuteIfQuit, and it nulls its fields, so later updates find nothing to change.
 */
using System.Collections.Generic;
using dataconfig;
using Framework;
using UnityEngine;

namespace NS_SkillSys
{
    public class DissolveModelProperty : SkillProperty
    {
        /// <summary>
        /// Prefix joined with the effect's texture names to form the texture cache paths.
        /// </summary>
        private static string path = "UITextures/";
        private string noiseTexPath;
        private string edgeTexPath;
        /// <summary>
        /// KeepTime is the monster's disappearTime converted from milliseconds to seconds, LastTime
        /// is the effect's lastTime converted the same way, and StartTime is when the fade begins.
        /// </summary>
        private float KeepTime;
        private float LastTime;
        private float StartTime;
        private Texture2D noiseTex;
        private Texture2D edgeTex;
        private List<Material> mats;
        private SkinnedMeshRenderer[] smrs;

        protected override void Init()
        {
            // When any of these checks fail, mats and smrs stay null and all times stay zero, so
            // the first Update_impl with a non-negative time goes straight to Quit, which then
            // only zeroes fields.
            if (ActorOwner != null)
            {
                if (ActorOwner.IsMonster || ActorOwner.IsBeast)
                {
                    if (QualitySettingMgr.CheckDissolve())
                    {
                        int effectid = OwnerSkillInfo.PassthroughInfo.DeathSpecialEffect;
                        specificEffectArray specificEffectArray = Framework.GameKernel.GetDataCenter().GetResBinData().GetSpecificEffectArray();
                        this.KeepTime = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)ActorOwner.GetConfigID()).disappearTime / 1000f;
                        specificEffect specificEffect = dataconfig.specificEffect.DummyObj;
                        this.mats = new List<Material>();
                        if (effectid != 0)
                        {
                            for (int index = 0; index < specificEffectArray.items.Count; ++index)
                            {
                                if ((long)(ulong)specificEffectArray.items[index].effectID == effectid)
                                {
                                    specificEffect = specificEffectArray.items[index];
                                    break;
                                }
                            }
                            // If no ID matched, specificEffect is still DummyObj; Init stops
                            // whenever Invalid() reports the entry invalid, which leaves mats
                            // empty.
                            if (specificEffect.Invalid())
                                return;
                            this.LastTime = specificEffect.lastTime / 1000f;
                            // Example: disappearTime 3000 and lastTime 1000 give KeepTime 3,
                            // LastTime 1 and StartTime 2, so the fade runs from 2 s to 3 s.
                            this.StartTime = this.KeepTime - this.LastTime;
                            this.noiseTexPath = DissolveModelProperty.path + specificEffect.noiseTexture;
                            this.edgeTexPath = DissolveModelProperty.path + specificEffect.edgeTexture;
                            this.noiseTex = GlobalAssetCacheMgr.Instance.TextureCache.GetSync(this.noiseTexPath);
                            // Without the noise texture nothing is applied, but the times are
                            // already set, so Update_impl still calls Quit after KeepTime with
                            // smrs null and mats empty.
                            if (this.noiseTex == null)
                                return;
                            this.edgeTex = GlobalAssetCacheMgr.Instance.TextureCache.GetSync(this.edgeTexPath);
                            // Shadows are turned off on every renderer found, including those with
                            // no dissolve material.
                            this.smrs = ActorOwner.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
                            for (int index1 = 0; index1 < smrs.Length; ++index1)
                            {
                                this.smrs[index1].receiveShadows = false;
                                this.smrs[index1].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                                for (int index2 = 0; index2 < this.smrs[index1].materials.Length; ++index2)
                                {
                                    // Renderer.materials gives this renderer its own material
                                    // instances, so these settings change only this actor.
                                    if (this.smrs[index1].materials[index2].HasProperty("_NosieTex"))
                                    {
                                        this.smrs[index1].materials[index2].SetTexture("_NosieTex", this.noiseTex);
                                        this.smrs[index1].materials[index2].SetTexture("_EdgeTex", this.edgeTex);
                                        this.smrs[index1].materials[index2].SetFloat("_EdgeLength", specificEffect.edgeWidth / 100f);
                                        this.smrs[index1].materials[index2].SetFloat("_EdgeSpeed", specificEffect.edgeSpeed);
                                        this.smrs[index1].materials[index2].EnableKeyword("OEPN_DISSOLVE_MODEL");
                                        this.mats.Add(this.smrs[index1].materials[index2]);
                                    }
                                }
                            }
                        }
                    }
                }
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

        public override bool Update_impl(float fEclipseTime)
        {
            // Example with StartTime 2 and KeepTime 3: at 2.5 s the cut-out is 0.5 / 1 * 0.75 =
            // 0.375. The value climbs toward 0.75 but never reaches it inside the window.
            if (fEclipseTime >= this.StartTime && fEclipseTime < this.KeepTime)
            {
                float num = (fEclipseTime - this.StartTime) / (this.KeepTime - this.StartTime) * 0.75f;
                for (int index = 0; index < this.mats.Count; ++index)
                {
                    // Materials whose noise texture has since been cleared are left alone.
                    if (this.mats[index].GetTexture("_NosieTex") != null)
                        this.mats[index].SetFloat("_CutOut", num);
                }
            }
            else if (fEclipseTime >= this.KeepTime)
                this.Quit();
            return true;
        }

        /// <summary>
        /// Undoes Init on every collected material and renderer, then disables the renderers so the
        /// model stays hidden after the fade. Fields are nulled and times zeroed, so a repeated
        /// call only re-zeroes them.
        /// </summary>
        private void Quit()
        {
            if (this.mats != null)
            {
                for (int index = 0; index < this.mats.Count; ++index)
                {
                    this.mats[index].SetFloat("_CutOut", 0.0f);
                    this.mats[index].SetTexture("_NosieTex", null);
                    this.mats[index].SetTexture("_EdgeTex", null);
                    this.mats[index].SetFloat("_EdgeLength", 0.0f);
                    this.mats[index].SetFloat("_EdgeSpeed", 0.0f);
                    this.mats[index].DisableKeyword("OEPN_DISSOLVE_MODEL");
                }
            }
            if (this.smrs != null)
            {
                for (int index = 0; index < this.smrs.Length; ++index)
                {
                    this.smrs[index].receiveShadows = true;
                    this.smrs[index].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    this.smrs[index].enabled = false;
                }
            }
            this.smrs = null;
            this.noiseTex = null;
            this.edgeTex = null;
            this.mats = null;
            this.KeepTime = 0.0f;
            this.LastTime = 0.0f;
            this.StartTime = 0.0f;
        }

        /// <summary>
        /// Quit runs before the base quit handling, so materials are reset even when the skill is
        /// cut short.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            this.Quit();
            base.NeedExcuteIfQuit();
        }
    }
}
