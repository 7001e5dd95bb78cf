/*
 * Drives per-character buff looks such as freeze/petrify and invisibility. It does this by writing
 * shader values into material property blocks and by moving the character's materials into ordered
 * transparent render queue slots. Awake and OnEnable collect one property block per skinned mesh
 * renderer and a flat list of all their shared materials. SyncTo fills those blocks from dataBlock
 * and hands them back to the renderers in the same order. A static TotalOrder counter, bumped in
 * each instance's Awake, offsets each character's queue slots. EnableEffects(false), also run from
 * OnDestroy, puts every material back on its shader's queue with One/Zero blending.
 */
using UnityEngine;
using UnityEngine.Rendering;
using System;
using System.Collections.Generic;

/// <summary>
/// 人物效果 金身和冰冻石化
/// </summary>
[ExecuteInEditMode] 
public  class CharacterBuffController:MonoBehaviour
{
    /// <summary>
    /// Shader property IDs are resolved once at type load, so the setters below avoid string
    /// lookups on every call.
    /// </summary>
    public  static class BuffShaderId
    {
        public static readonly int srcBlend = Shader.PropertyToID("_SrcBlend");
        public static readonly int dstBlend = Shader.PropertyToID("_DstBlend");

        public static readonly int alpha = Shader.PropertyToID("_Alpha");

        ///<summary> 0，1, 2: 冰冻石化，摆摊， 隐身</summary>
        public static readonly int effectType = Shader.PropertyToID("_EffectType");
        public static readonly int effectTex = Shader.PropertyToID("_EffectTex");
        public static readonly int effectFactor = Shader.PropertyToID("_EffectFactor");
        public static readonly int effectTexScale = Shader.PropertyToID("_EffectTexScale");
        public static readonly int fresnelPower = Shader.PropertyToID("_FresnelPower");
        
        public static readonly int boundedColor = Shader.PropertyToID("_BoundedColor");
        public static readonly int blendFactor = Shader.PropertyToID("_BlendFactor");
        public static readonly int fresnelFactor = Shader.PropertyToID("_FresnelFactor");
        
    }
#region buffParams
    /// <summary>
    /// Serializable so it is edited and saved in the inspector as dataBlock; its fields map one to
    /// one onto the properties written by SetBuffParams.
    /// </summary>
    [Serializable]
    public struct BufferParams
    {
        public enum BuffType
        {
            Dongjie_ShiHua = 0,
            BaTi = 1,
            YinShen = 2
        }

        public BuffType buffType;
        public Texture2D effectTex;
        public float effectFactor;
        public float effectTexScale;
        public float fresnelPower;
        public Color boundedColor;
        public float blendFactor;
        public float fresnelFactor;

        /// <summary>
        /// Defaults leave _EffectTex untouched in SetBuffParams, because there is no texture.
        /// blendFactor 0 makes _Alpha come out as 1, and the bounded colour is white.
        /// </summary>
        public BufferParams(BuffType bufType = BuffType.Dongjie_ShiHua)
        {
            buffType = bufType;
            effectTex = null;

            effectFactor = 0.6f;
            effectTexScale = 1.3f;
            fresnelPower = 1f;
            boundedColor = Color.white;
            blendFactor = 0f;
            fresnelFactor = 1f;
        }
    }



#endregion

    // buff材质顺序增加
    static int TotalOrder = 0;
    public const int maxOrder = 50;
    private List<Material> buffMats =new List<Material>();
    /// <summary>
    /// Holds one block per skinned mesh renderer, in GetComponentsInChildren order. SyncTo relies
    /// on that order to pair blocks with renderers, unlike buffMats, which is flattened across all
    /// renderers.
    /// </summary>
    internal List<MaterialPropertyBlock> buffMaterialPropBlock = new List<MaterialPropertyBlock>();
    private bool enableEffects = false;
    public BufferParams dataBlock;

    /// <summary>
    /// Only false acts at once, restoring normal rendering; true just lets SyncTo and
    /// ValidateHiddenEffect act on their next call.
    /// </summary>
    public void EnableEffects(bool val)
    {
        enableEffects = val;

        if(!enableEffects)
            ResumeBack();
    }

    public bool GetEffectState()
    {
        return enableEffects;
    }

    /// <summary>
    /// Rebuilds both lists from scratch, so a repeated call does not stack entries; each block
    /// starts from whatever its renderer already carries.
    /// </summary>
    internal void GetCharacterMaterialProps()
    {
        if(buffMaterialPropBlock.Count>0)
            buffMaterialPropBlock.Clear();
        buffMats.Clear();

        SkinnedMeshRenderer[] skins = transform.GetComponentsInChildren<SkinnedMeshRenderer>();
        foreach(var skin in skins)
        {
            var render = skin as Renderer;

            var propBlock = new MaterialPropertyBlock();
            render.GetPropertyBlock(propBlock);
            buffMaterialPropBlock.Add(propBlock);

            // Shared materials are taken, so queue and blend changes land on the material assets
            // rather than on per-renderer copies.
            foreach( Material mat in render.sharedMaterials){
                buffMats.Add(mat);
            }
        }
    }


    public void ValidateHiddenEffect()
    {
        if (enableEffects)
            ValidateHiddenEffectO(buffMats);
    }

    /// <summary>
    /// Places a material in a slot just under 3050 that depends on the global TotalOrder: with
    /// TotalOrder 2 and 3 materials, orders 0, 1 and 2 give queues 3044, 3043 and 3042.
    /// </summary>
    public static void ValidateHiddenEffectO(Material mat, int matCount, int order)
    {
        mat.renderQueue = (3050 - TotalOrder*matCount - order);

        RenderUtilTool.SetTransparentPerMat(mat,1f,BlendMode.SrcAlpha,BlendMode.OneMinusSrcAlpha);
    }

    public static void ValidateHiddenEffectO(List<Material> materials)
    {
        int order = 0;
        foreach (Material mat in materials)
        {
            ValidateHiddenEffectO(mat, materials.Count, order++);
        }
    }

    public static void EnableCharacterBuffAndValidate(Material mat, bool open, BufferParams.BuffType type, int matCount, int order)
    {
        if (type == BufferParams.BuffType.YinShen)
        {
            mat.renderQueue = 3050 - TotalOrder * matCount - order++;
        }
        else 
        {
            mat.renderQueue = -1;
        }
    }


    /// <summary>
    /// 人物变黑 复原
    /// </summary>
    public static void ValidateHiddenEffectO(Material mat)
    {
        mat.SetFloat(BuffShaderId.alpha, 1.0f);
        mat.SetInt(BuffShaderId.srcBlend, (int)BlendMode.SrcAlpha);
        mat.SetInt(BuffShaderId.dstBlend, (int)BlendMode.OneMinusSrcAlpha);
    }

    void OnDestroy()
    {
        EnableEffects(false);
    }

    public void ResumeBack()
    {
        ResumeBackO(buffMats);
    }

    /// <summary>
    /// 人物正常显示
    /// </summary>
    public static void ResumeBackO(Material mat)
    {
        // A queue of -1 tells Unity to use the queue defined by the material's shader.
        mat.renderQueue = -1;

        RenderUtilTool.SetTransparentPerMat(mat,1f,BlendMode.One,BlendMode.Zero);
    }

    static void ResumeBackO(List<Material> materials)
    {
        foreach (Material mat in materials)
        {
            ResumeBackO(mat);
        }
    }

    public static int CountOrder()
    {
        return TotalOrder++;
    }

    public static int DecreaseOrder()
    {
        return TotalOrder--;
    }

    /// <summary>
    /// Takes this character's place in the global order before collecting materials; OnEnable
    /// collects again, so the lists also refresh when the object is re-enabled.
    /// </summary>
    void Awake()
    {
        CountOrder();
        GetCharacterMaterialProps();
    }

    void OnEnable()
    {
        GetCharacterMaterialProps();
    }

    void SetBuffParams(MaterialPropertyBlock propBlock)
    {
        propBlock.SetInt(BuffShaderId.effectType, (int)dataBlock.buffType);
        if (dataBlock.effectTex) propBlock.SetTexture(BuffShaderId.effectTex, dataBlock.effectTex);

        propBlock.SetFloat(BuffShaderId.effectTexScale, dataBlock.effectTexScale);
        propBlock.SetFloat(BuffShaderId.effectFactor, dataBlock.effectFactor);
        propBlock.SetColor(BuffShaderId.boundedColor, dataBlock.boundedColor);

        propBlock.SetFloat(BuffShaderId.fresnelFactor, dataBlock.fresnelFactor);
        propBlock.SetFloat(BuffShaderId.blendFactor, dataBlock.blendFactor);
        propBlock.SetFloat(BuffShaderId.fresnelPower, dataBlock.fresnelPower);

        // Alpha falls as blendFactor rises: 0.3 gives 0.7, and anything at or above 1 is held at
        // 0.
        propBlock.SetFloat(BuffShaderId.alpha, Mathf.Max(0f,1f - dataBlock.blendFactor));
        
    }

    /// <summary>
    /// Sync to the entity's material attribute .
    /// </summary>
    public void SyncTo()
    {
        // Nothing happens before materials have been collected or while effects are off.
        if (buffMats.Count == 0) return;
        if(enableEffects)
        {
            foreach (var blocks in buffMaterialPropBlock)
            {
                SetBuffParams(blocks);
            }

            int order = 0;
            // Renderers are fetched again and matched to blocks by index; renderers beyond the
            // stored blocks are left alone.
            SkinnedMeshRenderer[] skins = transform.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (var skin in skins)
            {
                if (order >= buffMaterialPropBlock.Count) break;
                skin.SetPropertyBlock(buffMaterialPropBlock[order++]);
            }
        }
       
    }

    public void SaveParams()
    {
        SyncTo();
    }
}
