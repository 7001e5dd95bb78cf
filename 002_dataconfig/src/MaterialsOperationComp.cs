/*
 * Attaches to an actor and controls how its renderers look. It adds and removes extra materials on
 * the body skinned mesh, tints part masks from monster config, plays timed flash effects and
 * toggles buff shader states. Flash effects are stored per effect type in mModelEffectDic.
 * SetModelFlashID adds them, and each Update interpolates their keyframes and writes the result
 * into renderer property blocks. One static MaterialPropertyBlock is shared by every instance, so
 * each write reads a renderer's current block first and writes it back. Materials added through
 * AddMaterials are recorded in matList, so FreshMaterials can put them back after the renderer's
 * resources are reimported.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;
using System;
using System.Linq;
using dataconfig;

public class MaterialsOperationComp : BaseComponent {
    public MaterialsOperationComp() {
        m_type = ComponentType.COMP_MAT_OPERA_CTRL;
    }

    public override void Initialize(IActor actor) {
        base.Initialize(actor);
        // Registering on the actor lets other code reach this component through
        // actor.matOperationCtrl. ResetAllPower then writes the neutral flash values to body and
        // weapon renderers. It reads GetActor().AvatarDataCtrl without a null check, so the avatar
        // data must already exist here.
        actor.matOperationCtrl = this;
        ResetAllPower();
    }


    public override void Uninitialize() {
        // Reset runs first, while the actor link is still set, so active flash effects are
        // restored and reported back to modelEffectCfgCtrl.
        Reset();

        // The buff prefab instance exists only if InitMaterials ran. The scene copy is destroyed,
        // and then the loaded resource is released by the UID kept at load time.
        if (m_buffPerfabsObj) {
            UnityEngine.Object.Destroy(m_buffPerfabsObj);
            Framework.GameKernel.ResourceMgr.Unload(ref m_buffPrefabResUID);
        }
        m_buffMaterials = null;
        m_buffPerfabsObj = null;
        // Clearing matList means a later FreshMaterials call has nothing to re-append.
        matList.Clear();
        if (m_actor != null) {
            m_actor.matOperationCtrl = null;
        }
        base.Uninitialize();
    }

    public override void Reset() {
        base.Reset();
        CloseModify();
    }

    /// <summary>
    /// 时装染色
    /// </summary>
    public void InitPartClr() {

        // strPartClr is a ';' list read in groups of four: a flag, then r, g and b on a 0–255
        // scale. Only the first two groups are read, and the second group's flag (entry 4) is
        // never used. float.Parse throws on a non-numeric entry.
        NS_Monster.MonsterData monster = GetActor().GetActorData() as NS_Monster.MonsterData;
        if(monster != null) {
            if (!monster.GetConfigBaseInfoAttr().Invalid()) {
                if (monster.GetConfigBaseInfoAttr().strPartClr != null && monster.GetConfigBaseInfoAttr().strPartClr.Length > 0) {
                    string[] splitColor = monster.GetConfigBaseInfoAttr().strPartClr.Split(';');
                    // A list whose entry count is not a multiple of four is rejected, and it is
                    // logged only outside release builds.
                    if (splitColor.Length == 0 || splitColor.Length % 4 != 0) {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) {
                            LuaInterface.Debugger.Log("monster part clr error:{0},{1}", monster.GetConfigID(), monster.GetConfigBaseInfoAttr().strPartClr);
                        }
                        return;
                    }
                    Color mask0 = new Color();
                    Color mask1 = new Color();
                    Color temp = new Color(1.0f, 1.0f, 1.0f);
                    temp.r = float.Parse(splitColor[1]) / 255.0f;
                    temp.g = float.Parse(splitColor[2]) / 255.0f;
                    temp.b = float.Parse(splitColor[3]) / 255.0f;

                    // The second color stays white when only one group is given.
                    Color temp1 = new Color(1.0f, 1.0f, 1.0f);
                    if(splitColor.Length > 4) {
                        temp1.r = float.Parse(splitColor[5]) / 255.0f;
                        temp1.g = float.Parse(splitColor[6]) / 255.0f;
                        temp1.b = float.Parse(splitColor[7]) / 255.0f;
                    }
                   
                    // The first group's flag picks the slots. When the flag is > 0, the first
                    // color goes to _MaskColor_2 and the second to _MaskColor_1. Otherwise the
                    // order is reversed. Example: "1;255;0;0" gives red on _MaskColor_2 and white
                    // on _MaskColor_1.
                    if (float.Parse(splitColor[0]) > 0.0f) {
                        mask1 = temp;
                        mask0 = temp1;
                    }
                    else {
                        mask0 = temp;
                        mask1 = temp1;
                    }

                    if (IsVaild() && GetActor().AvatarDataCtrl.BodySkinMeshRender != null) {
                        // The renderer's existing block is read first, so other per-renderer
                        // properties survive when only the two mask colors are overwritten.
                        GetActor().AvatarDataCtrl.BodySkinMeshRender.GetPropertyBlock(GetProp);
                        GetProp.SetColor(s_maskClr_1, mask0);
                        GetProp.SetColor(s_maskClr_2, mask1);
                        GetActor().AvatarDataCtrl.BodySkinMeshRender.SetPropertyBlock(GetProp);
                    }
                }
            }
                
        }
    }

    /// <summary>
    /// Checks only the actor and its avatar data. Callers still have to test BodySkinMeshRender
    /// themselves.
    /// </summary>
    private bool IsVaild() {
        if (GetActor() == null || GetActor().AvatarDataCtrl == null) { return false; }
        return true;
    }

    /// <summary>
    /// The distance passed in is squared, so s_commonFarDis is compared in squared units. Beyond
    /// it, Update is skipped and flash effects stop advancing their curTime.
    /// </summary>
    public override bool IsNeedUpdate(float sqrDistNoY) {
        return sqrDistNoY < s_commonFarDis;
    }

    public override void Update() {
        base.Update();
        UpdateModify();
    }

    public override void ReimportRes() {
        base.ReimportRes();
        // A reimport can replace the body renderer's material array, so the materials recorded in
        // matList are appended again.
        FreshMaterials();
    }

    /// <summary>
    /// part is not used. The material is recorded before the renderer is touched, so FreshMaterials
    /// can restore it later.
    /// </summary>
    public void AddMaterials(int part, Material mat) {
        if(mat == null || !IsVaild()){ return; }
        matList.Add(mat);
        AddMaterials_impl(GetActor().AvatarDataCtrl.BodySkinMeshRender, mat);
    }

    public void ChangeMaterialColor(Renderer smr,string propertyName, Color color) {
        if(null == smr) { return;}

        // The block is per renderer, not per material slot, so every pass writes the same color.
        // The result is one write when at least one slot is non-null, and no write when all slots
        // are null or there are none.
        for (int i = 0; i < smr.sharedMaterials.Length; i++) {
            if (smr.sharedMaterials[i] != null) {
                smr.GetPropertyBlock(GetProp);
                GetProp.SetColor(propertyName, color);
                smr.SetPropertyBlock(GetProp);
            }
        }
    }

    /// <summary>
    /// Slots are scanned in index order. The first null slot takes mat, and finding mat itself
    /// before any null slot stops the scan. Otherwise mat is placed at the front: [A,B] plus C
    /// gives [C,A,B].
    /// </summary>
    public void ChangeMaterial(Renderer smr, Material mat) {
        if (smr == null) { return; }
        for (int i = 0; i < smr.sharedMaterials.Length; i++) {
            if (smr.sharedMaterials[i] == null) {
                // The sharedMaterials getter returns a copy of the array, so the copy is edited
                // and then assigned back.
                Material[] slots = smr.sharedMaterials;
                slots[i] = mat;
                smr.sharedMaterials = slots;
                return;
            }
            else if (smr.sharedMaterials[i] != null && smr.sharedMaterials[i] == mat) {
                return;
            }
        }
        Material[] nMat = new Material[smr.sharedMaterials.Length + 1];
        nMat[0] = mat;
        
        for (int i = smr.sharedMaterials.Length-1; i >= 0; i--) {
            nMat[i + 1] = smr.sharedMaterials[i];
        }
        smr.sharedMaterials = nMat;
    }

    /// <summary>
    /// part is not used. The first recorded material whose name contains matName is dropped from
    /// matList, then the matching slot is removed from the body renderer.
    /// </summary>
    public void RemoveMaterials(int part, string matName) {
        if (IsVaild()) {
            RemoveMatData(matName);
            RemoveMaterials_impl(GetActor().AvatarDataCtrl.BodySkinMeshRender, matName);
        }
    }

    /// <summary>
    /// A null or empty array is ignored, so this call never clears the renderer's materials.
    /// </summary>
    public void ReplaceMatByRenderer(Renderer smr, Material[] mats) {
        if(null == smr || mats == null || mats.Length == 0){ return; }
        smr.sharedMaterials = mats;
    }

    /// <summary>
    /// Matching is by substring, so "Glow" also matches "Glow_01" or "Glow (Instance)". Only the
    /// first match is removed.
    /// </summary>
    private void RemoveMaterials_impl(SkinnedMeshRenderer smr, string matName) {
        if (smr == null) {
            return;
        }

        int index = -1;
        for (int i = 0; i < smr.sharedMaterials.Length; i++) {
            if (smr.sharedMaterials[i] != null && smr.sharedMaterials[i].name.Contains(matName)) {
                smr.sharedMaterials[i] = null;
                index = i;
                break;
            }
        }

        // Builds an array one slot shorter that skips the matched index. Example: [A,B,C] with B
        // matched gives [A,C].
        if (index != -1 && smr.sharedMaterials.Length > 0) {
            Material[] newMat = new Material[smr.sharedMaterials.Length - 1];
            int idx = 0;
            for (int i = 0; i < smr.sharedMaterials.Length; i++) {
                if (i != index) {
                    newMat[idx] = smr.sharedMaterials[i];
                    idx++;
                }
            }
            smr.sharedMaterials = newMat;
        }
    }

    /// <summary>
    /// A free null slot is reused first. Otherwise mat is appended at the end: [A,B] plus C gives
    /// [A,B,C]. Unlike ChangeMaterial, mat is not checked for already being present.
    /// </summary>
    private void AddMaterials_impl(SkinnedMeshRenderer smr,Material mat) {
        if (smr == null) {
            return;
        }
        for (int i = 0; i < smr.sharedMaterials.Length; i++) {
            if (smr.sharedMaterials[i] == null) {
                Material[] slots = smr.sharedMaterials;
                slots[i] = mat;
                smr.sharedMaterials = slots;
                return;
            }
        }

        Material[] newMat = new Material[smr.sharedMaterials.Length + 1];
        for (int i = smr.sharedMaterials.Length - 1; i >= 0; i--) {
            newMat[i] = smr.sharedMaterials[i];
        }
        newMat[smr.sharedMaterials.Length] = mat;
        smr.sharedMaterials = newMat;
    } 

    /// <summary>
    /// Uses the same substring rule as RemoveMaterials_impl and removes only the first match.
    /// </summary>
    private void RemoveMatData(string matName) {
        for (int i = 0; i < matList.Count; i++) {
            if (matList[i].name.Contains(matName)) {
                matList.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// Re-appends each recorded material whose exact name is on no slot, keeping existing slots,
    /// including null ones. Example: renderer [Body] and matList [Glow, Body] give [Body, Glow].
    /// Names are compared exactly here, unlike the substring match used for removal.
    /// </summary>
    public void FreshMaterials() {
        if (GetActor() == null || GetActor().AvatarDataCtrl == null || GetActor().AvatarDataCtrl.BodySkinMeshRender == null) { return; }
        SkinnedMeshRenderer Skinned = GetActor().AvatarDataCtrl.BodySkinMeshRender;
        if(Skinned != null && matList.Count > 0) {
            Material[] mat = Skinned.sharedMaterials;
            List<Material> temp = new List<Material>();
            for(int i = 0; i < matList.Count; ++i) {
                bool found = false;
                for(int j = 0; j < mat.Length; ++j) {
                    if(mat[j] != null && matList[i] != null && mat[j].name == matList[i].name) {
                        found = true;
                    }
                }
                if(!found && matList[i] != null) {
                    temp.Add(matList[i]);
                }
            }

            if(temp.Count > 0) {
                int oldCount = Skinned.sharedMaterials.Length;
                Material[] newMat = new Material[oldCount + temp.Count];
                for(int i = 0; i < oldCount; ++i) {
                    newMat[i] = Skinned.sharedMaterials[i];
                }
                for(int i = 0; i < temp.Count; ++i) {
                    newMat[oldCount + i] = temp[i];
                }

                Skinned.sharedMaterials = newMat;
            }
        }
    }

    /// <summary>
    /// The effect data comes from the actor's modelEffectCfgCtrl for this caster and id. If no
    /// actor or no data is found, nothing changes.
    /// </summary>
    public void SetModelFlashID(IActor caster, int id) {
        IActor obj = GetActor();
        if (obj == null) {
            return;
        }
        ModelEffectData moduleEffectData = obj.modelEffectCfgCtrl.GetModelEffectData(caster, id);
        if (moduleEffectData != null) {
            // Storing by effectType means a new effect of the same type replaces the running one
            // without restoring it first. The dictionary is then rebuilt from a sequence sorted by
            // priorityLevel, highest first.
            mModelEffectDic[moduleEffectData.modelEffect.effectType] = moduleEffectData;
            //按照优先级排序
            mModelEffectDic = mModelEffectDic.OrderByDescending(p => p.Value.modelEffect.priorityLevel).ToDictionary(p => p.Key, o => o.Value);
        }
    }

    #region private
    //material
    private static readonly int s_maskClr_1 = Shader.PropertyToID("_MaskColor_1");
    private static readonly int s_maskClr_2 = Shader.PropertyToID("_MaskColor_2");
    private static readonly int s_hitflg = Shader.PropertyToID("_HitFlg");
    /// <summary>
    /// Holds the materials added through AddMaterials, in order. RemoveMaterials trims it, and
    /// Uninitialize clears it.
    /// </summary>
    private List<Material> matList = new List<Material>();
    /// <summary>
    /// One block is created lazily and shared by all instances. Every user must load it from a
    /// renderer with GetPropertyBlock before changing it, or values from another renderer would be
    /// written.
    /// </summary>
    private static MaterialPropertyBlock GetProp {
        get {
            if (prop == null) {
                prop = new MaterialPropertyBlock();
            }
            return prop;
        }
    }
    /// <summary>
    /// The load is retried whenever either the material array or the prefab instance is missing.
    /// </summary>
    private Material[] GetBuffMaterials {
        get {
            if(m_buffMaterials == null || m_buffPerfabsObj == null) {
                InitMaterials();
            }
            return m_buffMaterials;
        }
    }
    private GameObject m_buffPerfabsObj;
    private uint m_buffPrefabResUID;
    private Material[] m_buffMaterials;
    private static MaterialPropertyBlock prop = null;

    private float mFlashLerpTime;
    private static int s_InnerColor = Shader.PropertyToID("_InnerColor");
    private static int s_AllPower = Shader.PropertyToID("_AllPower");
    private static int s_AlphaPower = Shader.PropertyToID("_AlphaPower");
    /// <summary>
    /// These hold the most recent interpolated values and are overwritten for each effect processed
    /// in a frame.
    /// </summary>
    private float mAlphaPower = 0.0f;
    private float mAllPower = 0.0f;
    private Color mInnerColor = Color.white;
    private float mHDRDensity = 0.0f;
    /// <summary>
    /// Holds one active flash effect per effect type. It is advanced by UpdateModify and emptied by
    /// CloseModify.
    /// </summary>
    private Dictionary<uint, ModelEffectData> mModelEffectDic = new Dictionary<uint, ModelEffectData>();

    private void InitMaterials() {
        // The returned UID is kept for the Unload call in Uninitialize. The loaded asset reference
        // is then replaced by an instantiated copy, which is what Uninitialize destroys.
        m_buffPrefabResUID = Framework.GameKernel.ResourceMgr.LoadSync<GameObject>("Prefabs/effect/Buff/buff_materials", out m_buffPerfabsObj);
        if(m_buffPerfabsObj != null) {
            m_buffPerfabsObj = GameObject.Instantiate(m_buffPerfabsObj);
            if(m_buffPerfabsObj != null) {
                MeshRenderer ms = m_buffPerfabsObj.GetComponentInChildren<MeshRenderer>();
                if (ms != null) {
                    // Renderer.materials returns instantiated copies of the child MeshRenderer's
                    // materials.
                    m_buffMaterials = ms.materials;
                }
            }
        }
    }

    /// <summary>
    /// Returns the first buff material whose name contains matName, or null if loading failed or
    /// nothing matches.
    /// </summary>
    private Material GetMaterial(string matName) {
        if(GetBuffMaterials != null) {
            for (int i = 0; i < GetBuffMaterials.Length; i++) {
                if (GetBuffMaterials[i] != null && GetBuffMaterials[i].name.Contains(matName)) {
                    return GetBuffMaterials[i];
                }
            }
        }
        return null;
    }
    
    /// <summary>
    /// ResetAllPower is called without the effect here, so body and weapon renderers are both reset
    /// whatever the effect's effectPart. The caller removes the entry from the dictionary.
    /// </summary>
    private void CloseModify(ModelEffectData modelEffectData) {
        if (null != modelEffectData && !modelEffectData.modelEffect.Invalid()) {
            ResetAllPower();
            GetActor().modelEffectCfgCtrl.RecoveryModelEffect(modelEffectData.modelEffect.effectType);
            modelEffectData = null;
        }
    }

    // 模型闪烁
    private void CloseModify() {
        // Each valid effect is reset with its own effectPart filter and reported back to the
        // config controller before the dictionary is emptied.
        if (!IsVaild()) { return; }
        if (mModelEffectDic.Count == 0) {
            return;
        }
        foreach (ModelEffectData moduleEffect in mModelEffectDic.Values) {
            if (null != moduleEffect && !moduleEffect.modelEffect.Invalid()) {
                ResetAllPower(moduleEffect);
                GetActor().modelEffectCfgCtrl.RecoveryModelEffect(moduleEffect.modelEffect.effectType);
            }
        }
        mModelEffectDic.Clear();
    }

    /// <summary>
    /// The neutral values are alpha power 8, all power 0 and white. With no effect data, both
    /// renderer lists are written. With effect data, its effectPart limits which overload writes.
    /// </summary>
    void ResetAllPower(ModelEffectData modelEffectData = null) {
        SetFlashMaterialData(GetActor().AvatarDataCtrl.LstSMRenderer, 8.0f, 0, new Vector4(1, 1, 1, 1), modelEffectData);
        if (GetActor().weaponCtrl != null) {
            SetFlashMaterialData(GetActor().weaponCtrl.LstWeaponRenderer, 8.0f, 0, new Vector4(1, 1, 1, 1), modelEffectData);
        }
    }

    /// <summary>
    /// Keyframe times are in milliseconds and are converted to seconds. Finds the segment i whose
    /// time range holds the time elapsed since the delay. Example: times 0, 200 and 500 ms, a delay
    /// of 100 ms and curTime 0.35 s give 0.25 s elapsed, so index is 1 and the points are 0.2 and
    /// 0.5. When no segment matches, the stored segment stays unchanged. On an exact boundary the
    /// earlier segment wins.
    /// </summary>
    void SetFlashTimeData(ModelEffectData modelEffectData) {
        ModelEffect modelEffect = modelEffectData.modelEffect;
        float curTime = modelEffectData.curTime;
        float delayedStartTime = modelEffect.delayedStartTime;
        float curTimePoint = 0.0f;
        float nextTimePoint = 0.0f;

        for (int i = 0; i < modelEffect.EffectIDArray.Count - 1; ++i) {
            curTimePoint = modelEffect.EffectIDArray[i].time * 0.001f;
            nextTimePoint = modelEffect.EffectIDArray[i + 1].time * 0.001f;
            if (curTime - delayedStartTime * 0.001f >= curTimePoint && curTime - delayedStartTime * 0.001f <= nextTimePoint) {
                modelEffectData.curTimePoint = curTimePoint;
                modelEffectData.nextTimePoint = nextTimePoint;
                modelEffectData.index = i;
                break;
            }
        }
    }

    void SetFlashData(ModelEffectData modelEffectData) {
        // Endpoint values are recomputed only when the segment changes. index+1 is always valid
        // because SetFlashTimeData stops one short of the last keyframe.
        if (modelEffectData.curIndex != modelEffectData.index) {
            ModelEffect modelEffect = modelEffectData.modelEffect;

            modelEffectData.curIndex = modelEffectData.index;
            // Power entries are percentages, so [50, 120] gives alpha 0.5 and all power 1.2. RGB
            // values are on a 0–255 scale. The fourth RGB entry, times 0.01, is an exponent that
            // SetFlashMaterial later raises 2 to.
            modelEffectData.curAlphaPower = modelEffect.EffectIDArray[modelEffectData.curIndex].power[0] * 0.01f;
            modelEffectData.curAllPower = modelEffect.EffectIDArray[modelEffectData.curIndex].power[1] * 0.01f;
            modelEffectData.curRGB = new Color(modelEffect.EffectIDArray[modelEffectData.curIndex].RGB[0] / 255.0f,
                                                modelEffect.EffectIDArray[modelEffectData.curIndex].RGB[1] / 255.0f,
                                                modelEffect.EffectIDArray[modelEffectData.curIndex].RGB[2] / 255.0f);
            modelEffectData.curHDRDensity = modelEffect.EffectIDArray[modelEffectData.curIndex].RGB[3] * 0.01f;

            modelEffectData.nextAlphaPower = modelEffect.EffectIDArray[modelEffectData.curIndex + 1].power[0] * 0.01f;
            modelEffectData.nextAllPower = modelEffect.EffectIDArray[modelEffectData.curIndex + 1].power[1] * 0.01f;
            modelEffectData.nextRGB = new Color(modelEffect.EffectIDArray[modelEffectData.curIndex + 1].RGB[0] / 255.0f,
                                                modelEffect.EffectIDArray[modelEffectData.curIndex + 1].RGB[1] / 255.0f,
                                                modelEffect.EffectIDArray[modelEffectData.curIndex + 1].RGB[2] / 255.0f);
            modelEffectData.nextHDRDensity = modelEffect.EffectIDArray[modelEffectData.curIndex + 1].RGB[3] * 0.01f;
        }
    }

    void SetFlashMaterial(ModelEffectData modelEffectData) {
        ModelEffect modelEffect = modelEffectData.modelEffect;
        // The fraction covered through the current segment. With 0.25 s elapsed in the 0.2–0.5
        // segment, it is 0.05 / 0.3 ≈ 0.167. Mathf.Lerp and Color.Lerp clamp it to the range 0–1.
        mFlashLerpTime = (modelEffectData.curTime - modelEffect.delayedStartTime * 0.001f - modelEffectData.curTimePoint) / (modelEffectData.nextTimePoint - modelEffectData.curTimePoint);

        mAlphaPower = Mathf.Lerp(modelEffectData.curAlphaPower, modelEffectData.nextAlphaPower, mFlashLerpTime);
        mAllPower = Mathf.Lerp(modelEffectData.curAllPower, modelEffectData.nextAllPower, mFlashLerpTime);
        mInnerColor = Color.Lerp(modelEffectData.curRGB, modelEffectData.nextRGB, mFlashLerpTime);
        mHDRDensity = Mathf.Lerp(modelEffectData.curHDRDensity, modelEffectData.nextHDRDensity, mFlashLerpTime);
        // The interpolated density is used as a power of two, so a density of 1 doubles the inner
        // color and 0 leaves it unchanged.
        mHDRDensity = Mathf.Pow(2, mHDRDensity);

        SetFlashMaterialData(GetActor().AvatarDataCtrl.LstSMRenderer, mAlphaPower, mAllPower, mInnerColor * mHDRDensity, modelEffectData);
        if (GetActor().weaponCtrl != null) {
            SetFlashMaterialData(GetActor().weaponCtrl.LstWeaponRenderer, mAlphaPower, mAllPower, mInnerColor * mHDRDensity, modelEffectData);
        }
    }

    /// <summary>
    /// This SkinnedMeshRenderer overload writes only when there is no effect data or effectPart is
    /// 0 or 1. The MeshRenderer overload accepts 0 or 2. Each renderer's block is read, changed and
    /// written back.
    /// </summary>
    void SetFlashMaterialData(List<SkinnedMeshRenderer> lstRenderer, float alphaPower, float allPower, Vector4 color, ModelEffectData modelEffectData = null) {
        if (null == modelEffectData || modelEffectData.modelEffect.effectPart == 0 || modelEffectData.modelEffect.effectPart == 1) {
            if (null != lstRenderer && lstRenderer.Count > 0) {
                foreach (SkinnedMeshRenderer item in lstRenderer) {
                    if (item == null) continue;

                    item.GetPropertyBlock(GetProp);
                    GetProp.SetFloat(s_AlphaPower, alphaPower);
                    GetProp.SetFloat(s_AllPower, allPower);
                    GetProp.SetVector(s_InnerColor, color);
                    item.SetPropertyBlock(GetProp);
                }
            }
        }
    }


    // 设置冰冻状态
    public void SetFreezeState(bool open) {
        // Turns the freeze/petrify buff on or off through the general buff path.
        SetCharacterBuffState(open, CharacterBuffController.BufferParams.BuffType.Dongjie_ShiHua);
    }

    /// <summary>
    /// Works only on the shared block, so it takes effect only between the read and write in
    /// SetCharacterBuffState. An effect texture the renderer already has is kept.
    /// </summary>
    public void SetFreezeState() {
        int id = CharacterBuffController.BuffShaderId.effectTex;
        if (GetProp.GetTexture(id) == null) {
            GetProp.SetTexture(id, SkillPreLoad.Instance.GetFreezeTex());
        }
    }

    public void SetBaTiState() {
    }

    /// <summary>
    /// A blend factor of 0 gives full alpha. These values also go only into the shared block and
    /// need the surrounding read and write.
    /// </summary>
    public void SetHiddenState() {
        float _blendFactor = 0;
        GetProp.SetFloat("_BlendFactor", _blendFactor);
        GetProp.SetFloat("_Alpha", 1.0f - _blendFactor);
    }

    /// <summary>
    /// Covers body renderers only, not weapons. The order counter changes once per renderer, so
    /// with three renderers, opening YinShen calls CountOrder three times. Closing any buff type
    /// calls DecreaseOrder the same number of times.
    /// </summary>
    public void SetCharacterBuffState(bool open,CharacterBuffController.BufferParams.BuffType buffType) {
        int _texutreId = CharacterBuffController.BuffShaderId.effectTex;
        int _effectTypeId = CharacterBuffController.BuffShaderId.effectType;

        foreach (SkinnedMeshRenderer item in GetActor().AvatarDataCtrl.LstSMRenderer) {
            if (item == null) continue;

            int materialsCount = item.sharedMaterials.Length;             

            if (open && buffType == CharacterBuffController.BufferParams.BuffType.YinShen) {
                CharacterBuffController.CountOrder();
            }
            else if(!open){
                CharacterBuffController.DecreaseOrder();
            }

            item.GetPropertyBlock(GetProp);

            // An open buff stores its enum value as the shader's effect type, and closing stores
            // -1.
            float state = open ? (int)buffType : -1;
            GetProp.SetFloat(_effectTypeId, state);

            // Each shared material gets the buff toggled along with its slot index and count. A
            // YinShen buff also runs the hidden-effect check, and any other type runs the resume
            // step.
            for (int i = 0; i < materialsCount; ++i) {
                Material sharedMat = item.sharedMaterials[i];

                CharacterBuffController.EnableCharacterBuffAndValidate(sharedMat, open, buffType, materialsCount, i); 

                if (buffType == CharacterBuffController.BufferParams.BuffType.YinShen) {
                    CharacterBuffController.ValidateHiddenEffectO(sharedMat);
                }else {
                    CharacterBuffController.ResumeBackO(sharedMat);
                }
            }
            

            if (open) {
                switch (buffType) {
                    case CharacterBuffController.BufferParams.BuffType.Dongjie_ShiHua:
                    SetFreezeState();
                    break;
                    case CharacterBuffController.BufferParams.BuffType.BaTi:
                    SetBaTiState();
                    break;
                    case CharacterBuffController.BufferParams.BuffType.YinShen:
                    SetHiddenState();
                    break;
                    default:
                    break;
                }
            }
            // The block written here carries the effect type and any extras set by the
            // type-specific helpers above.
            item.SetPropertyBlock(GetProp);
        }
    }

    /// <summary>
    /// This MeshRenderer overload writes when there is no effect data or effectPart is 0 or 2.
    /// </summary>
    void SetFlashMaterialData(List<MeshRenderer> lstRenderer, float alphaPower, float allPower, Vector4 color, ModelEffectData modelEffectData = null) {
        if (null == modelEffectData || modelEffectData.modelEffect.effectPart == 0 || modelEffectData.modelEffect.effectPart == 2) {
            if (null != lstRenderer && lstRenderer.Count > 0) {
                foreach (MeshRenderer item in lstRenderer) {
                    if (item == null) continue;
                    
                    item.GetPropertyBlock(GetProp);
                    GetProp.SetFloat(s_AlphaPower, alphaPower);
                    GetProp.SetFloat(s_AllPower, allPower);
                    GetProp.SetVector(s_InnerColor, color);
                    item.SetPropertyBlock(GetProp);
                }
            }
        }
    }

    // update
    void UpdateModify() {
        // Each effect starts once curTime reaches its delay and ends after the delay plus the last
        // keyframe time. Example: a 100 ms delay and a last keyframe at 500 ms keep it active from
        // 0.1 s to 0.6 s. curTime advances after the values are applied, so the first frame uses
        // 0.
        if (!IsVaild()) { return; }
        if (mModelEffectDic.Count == 0) {
            return;
        }
        foreach (KeyValuePair<uint, ModelEffectData> kvp in mModelEffectDic) {
            ModelEffectData moduleEffectData = kvp.Value;
            ModelEffect moduleEffect = moduleEffectData.modelEffect;

            float delayedStartTime = moduleEffect.delayedStartTime * 0.001f;
            float delayendEndTime = moduleEffect.EffectIDArray[moduleEffect.EffectIDArray.Count - 1].time * 0.001f;

            if (moduleEffectData.curTime >= delayedStartTime) {
                if (moduleEffectData.curTime > (delayedStartTime + delayendEndTime)) {
                    // Removing an entry during the foreach would break the enumerator, so the
                    // method returns right away. Effects later in the dictionary do not advance
                    // this frame.
                    CloseModify(moduleEffectData);
                    mModelEffectDic.Remove(kvp.Key);
                    return;
                }

                SetFlashTimeData(moduleEffectData);
                SetFlashData(moduleEffectData);
                SetFlashMaterial(moduleEffectData);
            }

            moduleEffectData.curTime += Time.deltaTime;
        }
    }

    public void OperaMatParam(string matName, string propertyName, float val) {
        if (IsVaild() && GetActor().AvatarDataCtrl.BodySkinMeshRender != null) {
            // Reading .materials gives this renderer its own material instances, so the change
            // does not reach other renderers that share the asset. Only the first material whose
            // name matches and which has the property is changed.
            Material[] mat = GetActor().AvatarDataCtrl.BodySkinMeshRender.materials;            
            for(int i = 0; i < mat.Length; ++i) {
                if (mat[i] != null && mat[i].name.Contains(matName) && mat[i].HasProperty(propertyName)) {
                    mat[i].SetFloat(propertyName, val);
                    return;
                }
            }
        }
    }

    // matType: 1 shared materials, otherwise instanced materials
    public void SetMatUVOffset(uint matType, string matName, string texName, float offsetX = 0, float offsetY = 0) {
        // Unlike OperaMatParam, this does not check the actor, avatar data or body renderer first.
        // With shared materials, the offset changes for every renderer using that asset. Only the
        // first match is changed.
        Material[] mats = null;
        if(matType == 1) {
            mats = GetActor().AvatarDataCtrl.BodySkinMeshRender.sharedMaterials;
        }
        else {
            mats = GetActor().AvatarDataCtrl.BodySkinMeshRender.materials;
        }
        for(int i = 0; i < mats.Length; ++i) {
            if(mats[i] != null && mats[i].name.Contains(matName) && mats[i].HasProperty(texName)) {
                mats[i].SetTextureOffset(texName, new UnityEngine.Vector2(offsetX, offsetY));
                break;
            }
        }
    }

    public void ChangeHeroMat(Renderer smr, bool isUIModel = false) {
        if (smr == null) {
            return;
        }

        // Loads the buff materials on demand, in the same way as the GetBuffMaterials getter.
        if(m_buffMaterials == null || m_buffPerfabsObj == null) {
            InitMaterials();
        }

        for (int i = 0; i < smr.materials.Length; ++i) {

            if (smr.materials[i].shader.name.Contains("Acotr_R_For_Diffuse")) {
            }
        }
    }

    public void ResetHeroMat(Renderer smr, bool isUIModel = false) {
        if (smr == null) {
            return;
        }

        if(m_buffMaterials == null || m_buffPerfabsObj == null) {
            InitMaterials();
        }

        for (int i = 0; i < smr.materials.Length; ++i) {

            // Cuts the name just before "XRay" and also drops the character before it. Example:
            // "Actor/Diffuse_XRay" becomes "Actor/Diffuse".
            string shaderName = smr.materials[i].shader.name;
            if (shaderName.Contains("XRay")) {
                shaderName = shaderName.Substring(0, shaderName.IndexOf("XRay") - 1);
            }
            Shader shader = ShaderLibs.Find(shaderName);
            if (shader != null) {
                // The earlier .materials access already gave the renderer its own material
                // instances, so sharedMaterials here returns those instances.
                smr.sharedMaterials[i].shader = shader;
            }
        }
    }


    // 修改颜色 propertyName-属性名
    public bool ChangeSkinColor(Renderer smr, string propertyName, Color color, ref Color oriColor) {
        if (smr != null) {
            // Only the first shared material whose shader name contains "Skin" is changed. Its
            // previous color is written to oriColor before the change. Because it is the shared
            // asset, every renderer using it changes too. When false is returned, oriColor is left
            // unchanged.
            for (int i = 0; i < smr.sharedMaterials.Length; ++i) {
                Material mat = smr.sharedMaterials[i];
                if (mat != null && mat.shader.name.Contains("Skin")) {
                    oriColor = mat.GetColor(propertyName);
                    mat.SetColor(propertyName, color);
                    return true;
                }
            }
        }
        return false;
    }
    #endregion
}
