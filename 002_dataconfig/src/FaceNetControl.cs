/*
 * Drives a pulsing highlight net drawn over a character's face as an extra material. SetNetByType
 * finds the face mesh under a transform and looks up the face type's net material and the
 * (faceType, option) net config. It then either appends the material or reuses the copy already on
 * the mesh, and loads the net texture that SetTextureParams applies. Update animates the
 * material's _A value through fade-in, fade-out and hold. Because the class is not a
 * MonoBehaviour, callers must invoke Update each frame. HideNetMat detaches the material, and
 * ClearFaceNet releases loads and state.
 */
using Framework;
using System;
using System.Collections.Generic;
using UnityEngine;
using dataconfig;


//NPC高亮效果核心控制类
class FaceNetControl
{
    private static FaceNetControl instance = null;
    public static FaceNetControl Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FaceNetControl();
            }

            return instance;
        }
    }

    //高亮强度
    private float AlphaMax = 0.1f;
    private float AlphaMin = 0.0f;

    /// <summary>
    /// Fade-in and fade-out ramp _A between AlphaMin and AlphaMax over these durations. OutTime is
    /// how long the hold state keeps _A at AlphaMin.
    /// </summary>
    private float FadeInTime = 1.0f;
    private float FadeOutTime = 1.0f;

    private float m_TotalTime = 0;
    private float m_DuringTime = 0;

    private float m_Start = 0;
    private float m_End = 0;
    //0 : 变亮 1：变暗 2: 停留
    int m_State = 0;

    private float OutTime = 4.0f;

    private List<uint> needUnloadRes = new List<uint>();

    private string FaceName = "face";
    private string HeadName = "head";

    string NetMatName = "face_net_material";
    string NetMatPath = "Materials/Actor/face/face_net_material";
    string NetTexPath = "create_role_tex/create_role/high_net/";

    Vector2 FaceNetSize = new Vector2(1024, 1024);

    uint matUID = 0;

    private int m_CurFaceType;
    private Transform m_CurTransform;

    /// <summary>
    /// m_NetMat is the loaded net material whose _A is animated, and m_CurNetMat is the net
    /// material currently on the mesh. Update animates only while both are set.
    /// </summary>
    private Material m_NetMat;
    private Material m_CurNetMat;

    private SkinnedMeshRenderer m_SkinMesh = null;

    private Dictionary<int, Dictionary<int, Texture2D>> m_NetTexDic = new Dictionary<int, Dictionary<int, Texture2D>>();

    facetypeArray m_facetypeArray = null;
    facetype m_facetype = default;

    facenet m_FaceNetConfig = default;

    /// <summary>
    /// FaceType 脸型
    /// Option 颜色
    /// Texture 贴图
    /// faceTexSize 特别用于npc 的图片规格所定制
    /// </summary>
    public void SetNetByType(Transform trans, int faceType, int option, Vector2 faceTexSize)
    {
        // Each call first resets the pulse to the hold state, so _A drops to AlphaMin until a
        // texture is applied.
        GotoState(2);

        if (trans == null)
        {
            return;
        }

        // Mesh and material lookups are redone only when the target transform or face type
        // changes. A new option alone only reloads the texture.
        bool changedObj = m_CurTransform != trans;

        bool isNoFaceTypeSameAsBefore = !(m_CurFaceType == faceType);

        if (m_NetTexDic == null)
        {
            m_NetTexDic = new Dictionary<int, Dictionary<int, Texture2D>>();
        }

        if (isNoFaceTypeSameAsBefore || changedObj)
        {
            m_CurTransform = trans;
            m_CurFaceType = faceType;

            m_SkinMesh = GetSkinMeshRenderer(trans);

            if (m_SkinMesh == null)
            {
                return;
            }

            m_facetypeArray = GameKernel.GetDataCenter().GetResBinData().GetfacetypeArray();

            // If several entries match, the last one wins. If none match, m_facetype keeps its
            // previous value.
            foreach (facetype _facetype in m_facetypeArray.items)
            {
                if ((int)_facetype.Type == faceType)
                {
                    m_facetype = _facetype;
                }
            }

            m_NetMat = null;

            GameKernel.ResourceMgr.Unload(ref matUID);
            NetMatPath = m_facetype.faceNetMatPath;
            // The material name is the last path segment, so
            // Materials/Actor/face/face_net_material gives face_net_material. GetNetMaterial
            // compares this against the mesh's material names.
            NetMatName = NetMatPath.Substring(NetMatPath.LastIndexOf("/") + 1);

            m_CurNetMat = GetNetMaterial();
        }

        if (m_SkinMesh == null) return;


        m_FaceNetConfig = GameKernel.GetDataCenter().GetResBinData().GetFaceNetByID((uint)faceType, (uint)option);

        if (m_FaceNetConfig.Invalid())
        {
            HideNetMat();
            return;
        }

        // While no net material is attached, one is attached first. Otherwise only the texture is
        // swapped.
        if (m_CurNetMat == null)
        {
            SetSkinNetMat(faceType, option, faceTexSize);
        }
        else
        {
            // 为了NPC特别定制此参数
            SetNetTexture(faceType, option, faceTexSize, SetTextureParams);
        }
    }

    //为了脱离场景切换，重置信息
    public void ClearFaceNet()
    {
        // Unloads the material and every recorded texture load. Setting m_NetTexDic to null makes
        // SetNetTexture do nothing until SetNetByType creates it again.
        GotoState(0);

        GameKernel.ResourceMgr.Unload(ref matUID);

        for (int i = 0; i < needUnloadRes.Count; i++)
        {
            uint temp = needUnloadRes[i];
            GameKernel.ResourceMgr.Unload(ref temp);
        }

        m_NetMat = null;
        m_CurNetMat = null;
        m_SkinMesh = null;
        m_CurTransform = null;
        m_NetTexDic = null;
        m_FaceNetConfig = facenet.DummyObj;
    }

    //脱离NPC
    public void HideNetMat()
    {
        // Drops the last shared material, which is where AddNetMat appends the net. Clearing
        // m_CurNetMat stops Update from animating.
        if (m_SkinMesh == null || m_CurNetMat == null) return;

        Material[] sharedMaterials = new Material[m_SkinMesh.sharedMaterials.Length - 1];
        for (int i = 0; i < sharedMaterials.Length; i++)
        {
            sharedMaterials[i] = m_SkinMesh.sharedMaterials[i];
        }

        m_SkinMesh.sharedMaterials = sharedMaterials;
        m_CurNetMat = null;

        GotoState(0);
        m_DuringTime = 0;
    }

    //获取第一种人物外观Mesh
    private SkinnedMeshRenderer GetSkinMeshRenderer(Transform trans)
    {
        // Returns the SkinnedMeshRenderer of the first direct child of the face node whose name
        // contains face, or null if none does.
        Transform faceobj = UnGfx.FindNode(trans, FaceName);

        Transform tempTrans = null;

        for (int i = 0; i < faceobj.childCount; i++)
        {
            tempTrans = faceobj.GetChild(i);

            if (tempTrans.name.Contains(FaceName))
            {
                return tempTrans.GetComponent<SkinnedMeshRenderer>();
            }
        }

        return null;
    }

    private Material GetNetMaterial()
    {
        if (m_SkinMesh == null) return null;
        for (int i = 0; i < m_SkinMesh.sharedMaterials.Length; i++)
        {
            if (m_SkinMesh.sharedMaterials[i].name == NetMatName)
            {
                return m_SkinMesh.sharedMaterials[i];
            }
        }

        return null;
    }

    private void SetSkinNetMat(int faceType, int option, Vector2 faceTexSize)
    {
        if (m_NetMat != null)
        {
            m_CurNetMat = m_NetMat;
            AddNetMat(m_CurNetMat);
            SetNetTexture(faceType, option, faceTexSize, SetTextureParams);
        }
        else
        {
            GameKernel.ResourceMgr.Unload(ref matUID);
            // Any earlier material load is unloaded before the new one. The callback ignores a
            // null asset and captures this call's faceType, option and faceTexSize.
            matUID = GameKernel.ResourceMgr.LoadAsync<Material>(NetMatPath, (uint uid, Material asset) =>
            {
                if (asset == null) return;

                m_CurNetMat = m_NetMat = asset;

                AddNetMat(m_CurNetMat);
                // 为了NPC特别定制此参数
                SetNetTexture(faceType, option, faceTexSize, SetTextureParams);
            });
        }
    }

    /// <summary>
    /// Copies the shared materials into an array one longer and puts mat last, so 2 materials
    /// become 3 with the net at index 2.
    /// </summary>
    private void AddNetMat(Material mat)
    {
        if (m_SkinMesh == null || mat == null) return;

        Material[] sharedMaterials = new Material[m_SkinMesh.sharedMaterials.Length + 1];
        for (int i = 0; i < m_SkinMesh.sharedMaterials.Length; i++)
        {
            sharedMaterials[i] = m_SkinMesh.sharedMaterials[i];
        }

        sharedMaterials[sharedMaterials.Length - 1] = mat;
        m_SkinMesh.sharedMaterials = sharedMaterials;
    }

    /// <summary>
    /// 加载面型颜色的高亮纹理
    /// </summary>
    private void SetNetTexture(int faceType, int option, Vector2 faceTexSize, Action<Texture2D, Vector2> callback)
    {
        // Textures are cached by face type, then option, and a cached one goes to the callback at
        // once. On a miss, the texture named by the config's NetName is loaded, and its id is
        // recorded for ClearFaceNet. A missing asset removes the net.
        if (m_NetTexDic == null) return;
        Dictionary<int, Texture2D> temp = null;
        m_NetTexDic.TryGetValue(faceType, out temp);

        if (temp == null)
        {
            temp = new Dictionary<int, Texture2D>();
            m_NetTexDic.Add(faceType, temp);
        }

        Texture2D tex;
        temp.TryGetValue(option, out tex);
        // 如果已经缓存了就直接创建
        if (tex != null)
        {
            callback(tex, faceTexSize);
            return;
        }
        
        uint resourceId = 0;
        resourceId = GameKernel.ResourceMgr.LoadAsync<Texture2D>(NetTexPath + (m_FaceNetConfig.Invalid() ? "" : m_FaceNetConfig.NetName), (uint uid, Texture2D asset) =>
        {
            if (asset == null)
            {
                Debug.LogError(NetTexPath + (m_FaceNetConfig.Invalid() ? "" : m_FaceNetConfig.NetName) + "高亮网格不存在，请美术和策划查看资源存在与否，以及名字在配表中是否正确");
                HideNetMat();
                return;
            }

            if (temp.ContainsKey(option))
            {
                temp[option] = asset;
            }
            else
            {
                temp.Add(option, asset);
            }

            callback(asset, faceTexSize);
        });
        //由FaceNetControl统一释放
        needUnloadRes.Add(resourceId);
    }

    /// <summary>
    /// Maps FaceNetSize onto texSize and texSize onto the texture's pixels. For example, texSize
    /// 512x512 with a 256x256 texture gives faceScale 2, texScale 2 and a total scale of 4.
    /// Offset[1] and Offset[2] give x and y, so Offset[1] = 64 yields an x offset of -64/512*2 =
    /// -0.25. Applying the texture then starts a fade-in.
    /// </summary>
    private void SetTextureParams(Texture2D tex, Vector2 texSize)
    {
        if (m_NetMat == null || tex == null) return;
        Vector2 faceScale = new Vector2(FaceNetSize.x / texSize.x, FaceNetSize.y / texSize.y);
        Vector2 texScale = new Vector2(texSize.x / tex.width, texSize.y / tex.height);

        m_NetMat.SetTexture("_MainTex", tex);
        m_NetMat.SetTextureScale("_MainTex", texScale * faceScale);
        m_NetMat.SetTextureOffset("_MainTex", new Vector2((float)-m_FaceNetConfig.Offset[1] / texSize.x * texScale.x, (float)-m_FaceNetConfig.Offset[2] / texSize.y * texScale.y));
        GotoState(0);
    }

    /// <summary>
    /// Sets start alpha, end alpha and duration, resets the timer and writes the start alpha at
    /// once. State 0 ramps 0 to 0.1 over 1 s, state 1 ramps 0.1 to 0 over 1 s, and state 2 holds 0
    /// for 4 s.
    /// </summary>
    private void GotoState(int state)
    {
        m_State = state;
        switch (state)
        {
            case 0:
                m_Start = AlphaMin;
                m_End = AlphaMax;
                m_TotalTime = FadeInTime;
                break;
            case 1:
                m_Start = AlphaMax;
                m_End = AlphaMin;
                m_TotalTime = FadeOutTime;
                break;
            case 2:
                m_Start = AlphaMin;
                m_End = AlphaMin;
                m_TotalTime = OutTime;
                break;
        }

        m_DuringTime = 0;

        if (m_NetMat != null)
        {
            m_NetMat.SetFloat("_A", m_Start);
        }
    }

    public void Update()
    {
        if (m_NetMat != null && m_CurNetMat != null)
        {
            m_DuringTime += Time.deltaTime;
            m_NetMat.SetFloat("_A", Mathf.Lerp(m_Start, m_End, m_DuringTime / m_TotalTime));
            if (m_DuringTime > m_TotalTime)
            {
                m_State += 1;
                // State 3 wraps to 0, giving the cycle 0, 1, 2, 0. Mathf.Lerp clamps its factor,
                // so overshooting m_TotalTime leaves _A at m_End until the switch.
                m_State = m_State <= 2 ? m_State : m_State = 0;
                GotoState(m_State);
            }
        }
    }
}
