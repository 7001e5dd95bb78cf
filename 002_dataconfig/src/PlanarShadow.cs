/*
 * Adds a planar shadow material as an extra material slot on each listed renderer while the
 * component is enabled, and strips it again on disable or quit. Two shared shadow materials come
 * from Resources; useAlpha picks which one is appended, and ChangeQuality swaps them in place. The
 * sun light's forward vector is written onto both shared materials, while the plane height reaches
 * each renderer through one MaterialPropertyBlock. OnEnable must run before SetPlanarHeight, since
 * it creates the block and resolves the property IDs.
 */
using UnityEngine;
 using System.Collections.Generic;
 
 /// <summary>
 
 /// 平面投影阴影，具体用法以及原理说明见资料文档夹下平面投影阴影.doc
 
 /// </summary>
 
 [ExecuteInEditMode]
 
 public class PlanarShadow : MonoBehaviour {
     /// <summary>
     /// If left empty, OnEnable fills this with every child renderer, inactive ones included.
     /// </summary>
     [SerializeField]
     private List<Renderer> renderList = new List<Renderer>();

     /// <summary>
     /// True selects shadowGood and false selects shadowLow; at runtime change it through
     /// ChangeQuality so existing slots are swapped too.
     /// </summary>
     [SerializeField]
     private bool useAlpha = true;
     //MaterialPropertyBlock 很重要，修改材质球用此，比每次new materialPropertyBlock快而且不设置MainTex_ST along批处理也会打断
     MaterialPropertyBlock block;
     /// <summary>
     /// The shadow material currently appended; ChangeQuality finds the slots to replace by
     /// comparing against it.
     /// </summary>
     private Material shadow;
     
     /// <summary>
     /// Cached shader property IDs, where -1 means not yet looked up.
     /// </summary>
     private int _PlanarHeight = -1;
     private int _WorldSpaceLightDir = -1;
     private Transform _light;

     /// <summary>
     /// Scratch list shared by all instances for building material arrays; it is cleared after each
     /// renderer so one renderer's materials never leak into the next.
     /// </summary>
     private static List<Material> _list = new List<Material>();

    /// <summary>
    /// Removes every shadowGood or shadowLow slot, not just the last one, so [body, shadowGood]
    /// becomes [body].
    /// </summary>
    void Clear()
    {
        for (int i = 0; i < renderList.Count; i++)
        {
            Renderer render = renderList[i];

            Material[] mats = render.sharedMaterials;

            for (int j = 0, jMax = mats.Length; j < jMax; j++)
            {
                if (mats[j] != shadowGood && mats[j] != shadowLow)
                {
                    _list.Add(mats[j]);
                }
            }

            render.sharedMaterials = _list.ToArray();
            _list.Clear();
        }
    }

   private void Awake()
   {
		// Loads only when shadowLow is unset, so materials already assigned to these public fields
		// are kept.
		if(shadowLow == null)
		{
			shadowGood = Resources.Load<Material>("Shadow/Shadow");
			shadowLow = Resources.Load<Material>("Shadow/ShadowLow");
		}
   }
   
    void OnEnable()
    {
        InitPropertyID();
        
        // The direction goes onto the shared materials, so every PlanarShadow ends up with the
        // last direction set.
        SetLightDir();
        
        SelectShadow();
        if(block == null)
            block = new MaterialPropertyBlock();
        block.SetFloat(_PlanarHeight, transform.position.y);
        
        if(renderList.Count == 0)
            this.gameObject.GetComponentsInChildren<Renderer>(true, renderList);
        for (int i = 0; i < renderList.Count; i++)
        {
            Renderer render = renderList[i];

            //正常的平面阴影由有两个dc显示渲染
            Material[] mats = render.sharedMaterials;
            // Old shadow slots are filtered out before one is appended, so re-enabling does not
            // stack passes: [body, shadowLow] with useAlpha true becomes [body, shadowGood].
            for (int j = 0, jMax = mats.Length; j < jMax; j++)
            {
                if (mats[j] != shadowGood && mats[j] != shadowLow)
                {
                    _list.Add(mats[j]);
                }
            }
            _list.Add(shadow);

            render.sharedMaterials = _list.ToArray();

            renderList [i].SetPropertyBlock (block);
            _list.Clear();
        }
    }
    
    void InitPropertyID()
    {
        if (_PlanarHeight == -1)
        {
            _PlanarHeight = Shader.PropertyToID("_PlanarHeight");
        }

        if (_WorldSpaceLightDir == -1)
        {
            _WorldSpaceLightDir = Shader.PropertyToID("_WorldSpaceLightDir");
        }
    }

    void SelectShadow()
    {
        shadow = useAlpha ? shadowGood : shadowLow;
    }

    void SetLightDir()
    {
        if (_light == null)
        {
            // Found by absolute hierarchy path; if absent, a warning is logged and the materials
            // keep their previous direction.
            GameObject go = UnGfx.FindGameObject("/Scene/light/sun light");
            if (go == null)
            {
                Debug.LogWarning("can't find sun light to cast shadow!!");
                return;
            }
            _light = go.transform;
        }

        Vector3 lightDir = _light.forward;
        shadowLow.SetVector(_WorldSpaceLightDir, lightDir);
        shadowGood.SetVector(_WorldSpaceLightDir, lightDir);
    }

    void OnDisable()
    {
        Clear();
    }

    void OnApplicationQuit()
    {
        // Unless GetIsCanQuitGame returns true, the shadow slots stay on the renderers.
        if (!QQPlatformInfo.GetInstance().GetIsCanQuitGame())
        {
            return;
        }
        Clear();
        _list.Clear();
    }

    /// <summary>
    /// 切换材质的投影材质和render中的相等 FX 材质球有共同Shader 和 mainTex 切换Blend，pass不相等
    /// </summary>
    /// <param name="alpha"></param>
    public void ChangeQuality(bool alpha)
    {
        // The same quality is a no-op; otherwise only slots equal to the current shadow change,
        // e.g. [body, shadowGood] with alpha false becomes [body, shadowLow].
        if (useAlpha == alpha)
            return;
        useAlpha = alpha;
        Material changeMat = useAlpha ? shadowGood : shadowLow;
        for (int i = 0; i < renderList.Count; i++)
        {
            Renderer render = renderList[i];
            Material[] mats = render.sharedMaterials;
            for (int j = 0, jMax = mats.Length; j < jMax; j++)
            {
                if (mats[j] == shadow)
                    mats[j] = changeMat;
            }

            // sharedMaterials hands back a copy of the array, so the edited array has to be
            // assigned back.
            render.sharedMaterials = mats;
        }
        shadow = changeMat;
    }

    /// <summary>
    /// 设置影子绘制的位置
    /// </summary>
    /// <param name="height"></param>
    public void SetPlanarHeight(float height)
    {
        // Updates the one shared block and re-applies it to every renderer so each picks up the
        // new height.
        block.SetFloat(_PlanarHeight, height);
        for (int i = 0; i < renderList.Count; i++)
        {
            renderList[i].SetPropertyBlock (block);
        }
    }
    [HideInInspector]
    public Material shadowGood;
    [HideInInspector]
    public Material shadowLow;
}
