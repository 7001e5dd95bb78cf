/*
 * Drives face customisation on characters. One persistent component takes bone and texture change
 * requests, queues them and applies them a few at a time in Update. Bone requests are expanded
 * into per-bone axis values from the facechange table, which is built in Awake, and are passed to
 * FaceBoneControl. Texture requests carry TextureParm arrays, often parsed from Lua tables, and
 * FaceTextureControl bakes them over the face type's base texture. Baked faces are recorded per
 * actor or per object, so they can be rebaked or downscaled when the global quality level changes
 * and released when removed. Hair and headwear meshes are swapped in from loaded prefabs and
 * re-bound to the character's skeleton, and loaded meshes and prefabs stay cached by path until
 * OnDestroy.
 */
using System.Collections;
using UnityEngine;
using System;
using System.Collections.Generic;
using Framework;
using NS_Actor;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering.PostProcessing;

/// <summary>
/// Meant to be reached through Instance. The created object is kept with DontDestroyOnLoad, so the
/// static fields below are shared by all callers and survive scene loads.
/// </summary>
public class FaceSystem : MonoBehaviour
{
    /// <summary>
    /// 硬件等级
    /// </summary>
    public static HardwareLevel hardWareLevel;
    /// <summary>
    /// Meshes and prefabs loaded by ChangeTexPropertyByQueue and changeHair, keyed by asset path so
    /// each path is loaded once; OnDestroy unloads every entry through its uid.
    /// </summary>
    private Dictionary<string, FaceNeedUnloadRes> needUnloadRes = new Dictionary<string, FaceNeedUnloadRes>();

    private static FaceSystem instance = null;

    /// <summary>
    /// Lazily finds or creates the single FaceSystem that every other call goes through.
    /// </summary>
    public static FaceSystem Instance
    {
        get
        {
            // A FaceSystem already present in the scene is returned as is; the unload callback,
            // country tag and hardware level below are set only when this getter creates the
            // object itself.
            if (instance == null)
            {
                instance = GameObject.FindObjectOfType<FaceSystem>();
                if (instance == null)
                {
                    GameObject fs = new GameObject("FaceSystem");
                    // AddComponent runs Awake at once, so the bone table and the facetype table
                    // are ready before the callback below is registered.
                    instance = fs.AddComponent<FaceSystem>();
                    // When the binary data is unloaded, UnloadBinData drops the cached facetype
                    // table so that FaceTyped reloads it on next use.
                    GDataCPPRelated.AddUnloadResBinDataCB (instance.UnloadBinData);
                    countryName = LocalizationMgr.Instance().curLocalizationInfo.LocalizationTag;
                    HardwareManager hwm = GameKernel.GetHardwareMgr() as HardwareManager;
                    if(hwm != null)
                    {
                        hardWareLevel = hwm.HwLevel();
                    }
                    DontDestroyOnLoad(fs);
                }
            }
            return instance;
        }
    }

    /// <summary>
    /// Usage class of a baked face; ImageClassification pairs it with CurFaceQuality to choose a
    /// texture size, and SetTextureByLua maps undefined ints to OTHER.
    /// </summary>
    public enum QUALITY_GRADING
    {
        KNEADFACE = 1,
        HERO = 2,
        UIPANEL = 3,
        OTHER = 4,
    }

    /// <summary>
    /// Per-actor record of the renderer, grading and request of the last baked face;
    /// ChangeRtResolvingPower walks only this dictionary, and RemoveRtDic releases its entries.
    /// </summary>
    private Dictionary<ActorObjectData, FaceRtParam> rtDic = new Dictionary<ActorObjectData, FaceRtParam>();
    /// <summary>
    /// Same record for faces whose object has no ActorObjectData among its parents; OnDestroy
    /// releases the render textures held here.
    /// </summary>
    private Dictionary<GameObject, FaceRtParam> objRtDic = new Dictionary<GameObject, FaceRtParam>();

    /// <summary>
    /// Global quality level; ChangeRtResolvingPower maps undefined ints to Medium and compares
    /// levels by value, so a smaller number means a lower level.
    /// </summary>
    public enum QUALITY_IMAGE
    {
        Low = 1,
        MediumLow = 2,
        Medium = 3,
        High = 4,
        Perfect = 5,
    }

    /// <summary>
    /// Grading from the most recent SetTexture call, read when a queued request is processed rather
    /// than when it was added.
    /// </summary>
    private static QUALITY_GRADING useQuality = QUALITY_GRADING.OTHER;

    public static QUALITY_IMAGE CurFaceQuality = QUALITY_IMAGE.Medium;

    /// <summary>
    /// A class, not a struct, so records stored in rtDic and objRtDic can be changed in place
    /// through the dictionary indexer.
    /// </summary>
    public class FaceRtParam
    {
        public SkinnedMeshRenderer smr;
        public QUALITY_GRADING quality;
        public ChangeTexPropertyQueueData queue;
        public FaceRtParam(SkinnedMeshRenderer smr, QUALITY_GRADING quality, ChangeTexPropertyQueueData queue)
        {
            this.smr = smr;
            this.quality = quality;
            this.queue = queue;
        }
    }

    /// <summary>
    /// Cache entry for one loaded asset: mesh is filled for brow meshes, gameobject for hair
    /// prefabs, and uid is the handle that OnDestroy passes back to ResourceMgr.Unload.
    /// </summary>
    public class FaceNeedUnloadRes
    {
       public Mesh mesh;
       public GameObject gameobject;
       public uint uid;
    }

    private GameObject hairObj;

    #region 参数相关

    #region 参数结构体
    /// <summary>
    /// 变动面部骨骼模型数据队列的结构
    /// </summary>
    private struct ChangeBonesPropertyQueueData
    {
        /// <summary>
        /// One queued bone request: the values for every bone of one organ plus the character
        /// object they apply to.
        /// </summary>
        public ChangeBoneParms[] changeBoneParms;
        public GameObject go;

        public ChangeBonesPropertyQueueData(ChangeBoneParms[] _changeBoneParms, GameObject _go)
        {
            changeBoneParms = _changeBoneParms;
            go = _go;
        }
    }

    /// <summary>
    /// 变更贴图的队列数据结构
    /// </summary>
    public struct ChangeTexPropertyQueueData
    {
        /// <summary>
        /// Parameters for one texture layer; the first entry's facetype also selects the base
        /// texture for the whole request.
        /// </summary>
        public TextureParm[] textureParm;
        public GameObject go;

        public ChangeTexPropertyQueueData(TextureParm[] _textureParm, GameObject _go)
        {
            textureParm = _textureParm;
            go = _go;
        }
        public void Clear()
        {
            textureParm = null;
            go = null;
        }
    }


    /// <summary>
    /// One bone of an organ as read from facechange: the bone, the property to change and, per
    /// axis, either the axis enum or none when that axis is disabled.
    /// </summary>
    public struct FaceOrgansParms
    {
        //骨骼当前Enum值
        public int boneEnum;

        //处理骨骼移动还是旋转还是缩放
        public FaceBonePropertyEnum _faceBonePropertyEnum;

        //此处理骨骼移动还是旋转还是缩放的数据的X,Y,Z分别对应的哪个方向轴(Enum值)
        public FaceBonePropertyParmsEnum[] _faceBoneFaceBonePropertyParmsEnums;

        public FaceOrgansParms(int _BoneEnum, FaceBonePropertyEnum faceBonePropertyEnum, FaceBonePropertyParmsEnum[] faceBoneFaceBonePropertyParmsEnums)
        {
            boneEnum = _BoneEnum;
            _faceBonePropertyEnum = faceBonePropertyEnum;
            _faceBoneFaceBonePropertyParmsEnums = faceBoneFaceBonePropertyParmsEnums;
        }
    }

    /// <summary>
    /// 变更贴图的参数的结构体
    /// </summary>
    public struct TextureParm
    {
        public int id; //贴图路径的Id
        public float Saturation;//饱和数值
        public float alpha;// 红眼系数
        public Color changeColor;//替代颜色
        public string curMeshPath; //当前Meshpath;
        public string meshPath;//mesh的路径
        public int facetype;//第几套脸
    }

    /// <summary>
    /// 改变面部骨骼具体每个参数的结构体
    /// </summary>
    public struct ChangeBoneParms
    {
        /// <summary>
        /// Axis values built by SetBone: the requested value on enabled axes and -1 on axes
        /// disabled in the table.
        /// </summary>
        public float x;
        public float y;
        public float z;
        public int boneEnum;
        public FaceBonePropertyEnum FaceBonePropertyEnum;
        public int FaceType;
        public ChangeBoneParms(float X, float Y, float Z, int _BoneEnum, FaceBonePropertyEnum faceBonePropertyEnum, int faceType)
        {
            x = X;
            y = Y;
            z = Z;
            boneEnum = _BoneEnum;
            FaceBonePropertyEnum = faceBonePropertyEnum;
            FaceType = faceType;
        }
    }
    #endregion

    #region 队列每次处理面部骨骼相应数的量
    /// <summary>
    /// Number of queued bone requests Update applies each frame; texture requests are applied one
    /// per frame regardless of this value.
    /// </summary>
    private int ChangePropertyQueueCountInUpdate = 6;
    //给外部（XML文件）提供设置此属性的接口
    public void SetPropertyQueueCountInUpdate(int value)
    {
        // No range check is made; a value of 0 or less leaves bone requests waiting in the queue
        // because Update's loop then never runs.
        ChangePropertyQueueCountInUpdate = value;
    }
    #region 面部骨骼调整（队列）
    /// <summary>
    /// 变动面部骨骼模型的数据队列
    /// </summary>
    private Queue<ChangeBonesPropertyQueueData> ChangeBonesPropertyQueue;
    /// <summary>
    /// 变动面部骨骼模型的数据队列最大值
    /// </summary>
    private const int ChangeBonesPropertyQueueMaxCount = 170; //有多少个器官 
    #endregion

    #region 面部贴图相关
    /// <summary>
    /// 变动贴图的队列
    /// </summary>
    private Queue<ChangeTexPropertyQueueData> ChangeTexPropertyQueue;
    /// <summary>
    /// 变动贴图的队列最大值
    /// </summary>
    private const int ChangeTexsPropertyQueueMaxCount = 20;
    #endregion
    #endregion
    #endregion

    #region 脸部接口Dictionary
    /// <summary>
    /// SetBone的接口Dictionary
    /// </summary>
    private Dictionary<int, FaceOrgansParms[]> BonefaceOrgansDic;
    #endregion

    private dataconfig.facetypeArray facetyped;
    /// <summary>
    /// Loads the facetype table on first use and again after UnloadBinData has cleared it.
    /// </summary>
    private dataconfig.facetypeArray FaceTyped { get {
            if (facetyped == null)
            {
                facetyped = NS_DataCenter.ResBinData.Instance.GetfacetypeArray();
            } return facetyped; } }

    private void UnloadBinData()
    {
        facetyped = null;
    }


    #region 脸部初始化预处理 脸部字典初始
    /// <summary>
    /// 面部处理脸部器官的接口的预处理
    /// </summary>
    private void Awake()
    {
        dataconfig.facechangeArray array = NS_DataCenter.ResBinData.Instance.GetFacechangeArray();
        // The facetype table is loaded up front so the first GetMainFace call does not have to
        // load it.
        facetyped = NS_DataCenter.ResBinData.Instance.GetfacetypeArray();
        //建立面部接口的预处理（防止在没有SetBone时为空）
        if (BonefaceOrgansDic == null)
        {
            BonefaceOrgansDic = new Dictionary<int, FaceOrgansParms[]>();
        }
        for (int i = 0; i < array.items.Count; i++)
        {
            // Only facechange items with Type 1 become organ entries; other types are skipped.
            if (array.items[i].Type == 1)
            {
                FaceOrgansParms[] _faceOrgansParms = new FaceOrgansParms[array.items[i].Bones.Count];
                for (int j = 0; j < array.items[i].Bones.Count; j++)
                {
                    FaceBonePropertyParmsEnum[] _faceBonePropertyParmsEnums = new FaceBonePropertyParmsEnum[3];
                    for (int k = 0; k < 3; k++)
                    {
                        // A flag of 1 enables axis k. For example Parms {1,0,1} yields {axis 0,
                        // none, axis 2}, so SetBone later fills X and Z and marks Y with -1.
                        if (array.items[i].Bones[j].Parms[k] == 1)
                        {

                            // The axis enum is taken directly from the axis position k.
                            _faceBonePropertyParmsEnums[k] = (FaceBonePropertyParmsEnum)k;
                        }
                        else
                        {
                            _faceBonePropertyParmsEnums[k] = FaceBonePropertyParmsEnum.none;
                        }
                    }
                    _faceOrgansParms[j] = new FaceOrgansParms((int)array.items[i].Bones[j].ID, (FaceBonePropertyEnum)array.items[i].Bones[j].Property, _faceBonePropertyParmsEnums);
                }
                // Dictionary.Add throws on a repeated key, so two Type 1 items with the same ID
                // would stop Awake here.
                BonefaceOrgansDic.Add((int)array.items[i].ID, _faceOrgansParms);
            }
        }

    }
    #endregion

    #region 销毁静态类 主要是清除队列
    public void OnDestroy()
    {              
        // Only render textures held by objRtDic records are released here; the cast expects each
        // recorded renderer still to show a RenderTexture.
        foreach (KeyValuePair<GameObject, FaceRtParam> kv in objRtDic)
        {
            if (kv.Value.smr != null)
            {
                RenderTexture.ReleaseTemporary((RenderTexture)kv.Value.smr.material.mainTexture);
            }
        }
        objRtDic.Clear();
        foreach (KeyValuePair<string, FaceNeedUnloadRes> kv in needUnloadRes)
        {
            // Every cached mesh and prefab is unloaded through its ResourceMgr handle before the
            // cache is emptied.
            GameKernel.ResourceMgr.Unload(ref kv.Value.uid);
        }
        needUnloadRes.Clear();
        FaceTexturePool.GetInstance().ClearPool();
        // The unload callback is removed and the facetype table dropped so that nothing from this
        // component is left registered.
        GDataCPPRelated.RemoveUnloadResBinDataCB(this.UnloadBinData);
        this.UnloadBinData();
    }
    #endregion

    #region 展示配置网格
    /// <summary>
    /// 显示所有网格
    /// </summary>
    /// <param name="transform"></param>
    /// <param name="faceType"></param>
    /// <param name="option"></param>
    public void ShowFaceNet(Transform transform, int faceType, int option)
    {
        // The pixel size of the face type's base texture is passed on to FaceNetControl together
        // with the type and option.
        Texture2D mainFace = GetMainFace(faceType);

        FaceNetControl.Instance.SetNetByType(transform, faceType, option, new Vector2(mainFace.width, mainFace.height));
    }

    /// <summary>
    /// 隐藏网格展示
    /// </summary>
    public void HideFaceNet(bool isClear = false)
    {
        if (isClear)
        {
            FaceNetControl.Instance.ClearFaceNet();
        }
        else
        {
            FaceNetControl.Instance.HideNetMat();
        }
    }

    #endregion 
    #region 骨骼的调整接口
    /// <summary>
    /// 脸部处理臂膀，鼻子，下颌骨，脸部的调整接口
    /// </summary>
    /// <param name="faceOrgansEnum"></param>
    /// <param name="SetValue"></param>
    /// <param name="IsWait"></param>
    public void SetBone(GameObject go, int faceOrgansEnum, int FaceType, float SetValue, bool IsWait = true)
    {
        // Organ IDs missing from the table built in Awake are ignored without error.
        if (!BonefaceOrgansDic.ContainsKey(faceOrgansEnum))
        {
            return;
        }
        //存放各个器官的具体数据的数组
        ChangeBoneParms[] _changeBoneParms = new ChangeBoneParms[BonefaceOrgansDic[faceOrgansEnum].Length];

        for (int i = 0; i < BonefaceOrgansDic[faceOrgansEnum].Length; i++)
        {
            // Each bone gets its own xyz triple. For example, SetValue 0.4 on a bone with axes {X,
            // none, Z} gives (0.4, -1, 0.4).
            float[] xyz = new float[3];
            for (int j = 0; j < 3; j++)
            {


                if (BonefaceOrgansDic[faceOrgansEnum][i]._faceBoneFaceBonePropertyParmsEnums[j] == FaceBonePropertyParmsEnum.none)
                {
                    xyz[j] = -1;
                }
                else
                {
                    xyz[j] = SetValue;
                }

            }
            ChangeBoneParms _changeOrgansParms = new ChangeBoneParms(xyz[0], xyz[1], xyz[2], BonefaceOrgansDic[faceOrgansEnum][i].boneEnum, BonefaceOrgansDic[faceOrgansEnum][i]._faceBonePropertyEnum, FaceType);
            _changeBoneParms[i] = _changeOrgansParms;
        }

        ChangeBonesPropertyQueueData _faceOrgansPropertyQueueData = new ChangeBonesPropertyQueueData(_changeBoneParms, go);

        // Queued requests are applied in order by Update, up to ChangePropertyQueueCountInUpdate
        // per frame; IsWait false applies the values at once.
        if (IsWait)
        {
            if (ChangeBonesPropertyQueue == null)
            {
                ChangeBonesPropertyQueue = new Queue<ChangeBonesPropertyQueueData>();
            }
            ChangeBonesPropertyQueue.Enqueue(_faceOrgansPropertyQueueData);
        }
        else
        {
            ChangeBonesProperty(_changeBoneParms, go);
        }
    }

    public void ClearCache(int FaceType)
    {
        FaceBoneControl.GetInstance().ClearCache(FaceType);
    }

    /// <summary>
    /// 实际处理用，改变器官的骨骼数值
    /// </summary>
    /// <param name="ChangeBoneParmsList"></param>
    /// <param name="Target"></param>
    private void ChangeBonesProperty(ChangeBoneParms[] ChangeBoneParmsList,GameObject Target)
    {
        // A character destroyed while its request waited in the queue leaves a null target, and
        // the request is dropped here.
        if (Target == null)
        {
            return;
        }

        foreach (ChangeBoneParms _changeParms in ChangeBoneParmsList)
        {
            // Each bone of the organ is changed in turn with its own axis values and the request's
            // face type.
            FaceBoneControl.GetInstance().ChangeBoneProperty(_changeParms.x, _changeParms.y, _changeParms.z, _changeParms.boneEnum, _changeParms.FaceBonePropertyEnum,_changeParms.FaceType,Target);
        }
    }

    /// <summary>
    /// 通过队列得到具体的参数信息并调用实际处理方法
    /// </summary>
    private void ChangeBonesPropertyByQueue()
    {
        if (ChangeBonesPropertyQueue == null || ChangeBonesPropertyQueue.Count <= 0)
        {
            return;
        }
        // Handles one request per call; Update calls this repeatedly to reach its per-frame count.
        ChangeBonesPropertyQueueData _data = ChangeBonesPropertyQueue.Dequeue();
        ChangeBonesProperty(_data.changeBoneParms, _data.go);
    }
    #endregion 骨骼的调整接口结束

    private Texture2D GetMainFace(int faceType)
    {
        // Returns the base texture of the first facetype row whose Type matches, or null when no
        // row matches.
        for (int i = 0; i < FaceTyped.items.Count; ++i)
        {
            if (FaceTyped.items[i].Type == faceType)
            {
                string mainTexPath = FaceTyped.items[i].baseTexString;
                return FaceTexturePool.GetInstance().GetRelyOnTex(mainTexPath);
            }
        }
        return null;
    }

    #region 纹理贴图接口

    public void SetFilterTexture(GameObject face, string filter, LuaInterface.LuaTable luaTable)
    {
        // A null face, filter or table ends the call without any change.
        if(face == null)
        {
            return;
        }
        if(filter == null)
        {
            return;
        }
        if(luaTable == null)
        {
            return;
        }
        TextureParm[] _TexIDList = ParseLuaToTextureParam(luaTable);
        SetFilterTextureToSMR(face, filter, _TexIDList);
    }

    /// <summary>
    /// 刷摊特定的SMR的材质
    /// </summary>
    /// <param name="face"></param>
    /// <param name="filter"></param>
    /// <param name="TexIDList"></param>
    public void SetFilterTextureToSMR(GameObject face,string filter, TextureParm[] TexIDList)
    {
        Transform _tran = face.transform;
       
        // Only direct children are checked. Every child whose name contains filter gets the
        // texture for the first TextureParm's id, and an empty list leaves all of them unchanged.
        for (int i = 0; i < _tran.childCount; i++)
        {
            Transform Child = _tran.GetChild(i);
            if (Child.name.Contains(filter))
            {
                SkinnedMeshRenderer skinnedMeshRenderer = Child.GetComponent<SkinnedMeshRenderer>();
                if (skinnedMeshRenderer == null || TexIDList.Length == 0)
                {
                    continue;
                }
                skinnedMeshRenderer.material.mainTexture = FaceTextureControl.GetInstance().GetTexture(TexIDList[0].id);
            }
        }
    }

    public void SetFilterTexture(GameObject face, string[] filter, LuaInterface.LuaTable luaTable)
    {
        if (face == null)
        {
            return;
        }
        if (filter == null)
        {
            return;
        }
        if (luaTable == null)
        {
            return;
        }
        TextureParm[] _TexIDList = ParseLuaToTextureParam(luaTable);
        SetFilterTextureToSMR(face, filter, _TexIDList);
    }

    /// <summary>
    /// 刷摊特定的SMR的材质
    /// </summary>
    /// <param name="face"></param>
    /// <param name="filter"></param>
    /// <param name="TexIDList"></param>
    public void SetFilterTextureToSMR(GameObject face, string[] filter, TextureParm[] TexIDList)
    {
        Transform _tran = face.transform;

        // Only direct children with a SkinnedMeshRenderer are considered, and each is tested
        // against every filter.
        for (int i = 0; i < _tran.childCount; i++)
        {
            Transform Child = _tran.GetChild(i);
        
                SkinnedMeshRenderer skinnedMeshRenderer = Child.GetComponent<SkinnedMeshRenderer>();
                if (skinnedMeshRenderer == null )
                {
                    continue;
                }
            for (int j = 0; j < filter.Length; j++)
            {
                // Filters are regular expressions paired with TexIDList by index, and filters past
                // the list's end are skipped. A child that matches several filters keeps the last
                // one's texture; for example, matching filters 0 and 2 leaves TexIDList[2] on it.
                if (j < TexIDList.Length && System.Text.RegularExpressions.Regex.IsMatch(Child.name, filter[j]))
                {
                    skinnedMeshRenderer.material.mainTexture = FaceTextureControl.GetInstance().GetTexture(TexIDList[j].id);
                }
            } 
        }
    }

    /// <summary>
    /// 通过队列去设置头部贴图
    /// </summary>
    private void ChangeTexPropertyByQueue()
    {
        if (ChangeTexPropertyQueue == null || ChangeTexPropertyQueue.Count <= 0)
        {
            return;
        }

        Texture2D texMain = null;
        // The request is dequeued before any check, so a request that fails a check below is
        // consumed and lost.
        ChangeTexPropertyQueueData mData = ChangeTexPropertyQueue.Dequeue();

        // An empty parameter list ends processing; otherwise the first entry's facetype picks the
        // base texture, and an unknown facetype also ends processing.
        if (mData.textureParm.Length == 0)
            return;

        texMain = GetMainFace(mData.textureParm[0].facetype);
        if (texMain == null)
            return;

        // The nearest ActorObjectData, searched including inactive ones, decides whether the
        // result is tracked in rtDic or objRtDic and whether hero caching applies when baking.
        ActorObjectData[] aods = mData.go.GetComponentsInParent<ActorObjectData>(true);
        ActorObjectData aod = null;
        if (aods.Length > 0)
            aod = aods[0];
        SkinnedMeshRenderer[] smrs = mData.go.GetComponentsInChildren<SkinnedMeshRenderer>();
        if (smrs != null)
        {
            Texture tex = null;
            bool baked = false;
            for (int i = 0; i < smrs.Length; i++)
            {
                // Renderers whose name contains brow get no texture. The first parameter whose
                // meshPath is set and differs from curMeshPath supplies a replacement mesh, and
                // the other parameters are not checked.
                if (smrs[i].gameObject.name.Contains("brow"))
                {
                    for (int j = 0; j < mData.textureParm.Length; j++)
                    {
                        if (mData.textureParm[j].meshPath != null && !mData.textureParm[j].meshPath.Equals("") && !mData.textureParm[j].meshPath.Equals(mData.textureParm[j].curMeshPath))
                        {
                            Mesh mesh;
                            // A mesh already loaded for this path is reused from needUnloadRes;
                            // otherwise it is loaded synchronously and cached until OnDestroy.
                            if (needUnloadRes.ContainsKey(mData.textureParm[j].meshPath))
                            {
                                mesh = needUnloadRes[mData.textureParm[j].meshPath].mesh;
                            }
                            else
                            {
                                uint uid = GameKernel.ResourceMgr.LoadSync<Mesh>(mData.textureParm[j].meshPath, out mesh);
                                FaceNeedUnloadRes ress = new FaceNeedUnloadRes();
                                ress.mesh = mesh;
                                ress.uid = uid;
                                needUnloadRes.Add(mData.textureParm[j].meshPath, ress);
                            }
                            if (mesh != null && mesh != smrs[i].sharedMesh)
                            {
                                // The new mesh takes the current mesh's bone weights and bind
                                // poses so it stays skinned to the same bones; this writes to the
                                // cached mesh, which every later use of the path shares.
                                mesh.boneWeights = smrs[i].sharedMesh.boneWeights;
                                mesh.bindposes = smrs[i].sharedMesh.bindposes;
                                smrs[i].sharedMesh = mesh;
                            }
                            break;
                        }
                    }
                    continue;
                }
                if (mData.textureParm.Length == 0)
                {
                    smrs[i].material.mainTexture = texMain;
                    return;
                }
                // The face is baked at most once per request, and the same texture goes on every
                // renderer that takes it.
                if (baked == false)
                {
                    tex = GetFaceTexture(aod, texMain, mData.textureParm, useQuality);
                    baked = true;
                }
                // When a renderer outside eye and jm already shows a different texture, that
                // texture is released if it is a RenderTexture, and the tracked record is reset
                // before the new one is stored.
                if (smrs[i].material.mainTexture != null && smrs[i].material.mainTexture.GetInstanceID() != tex.GetInstanceID() && !smrs[i].transform.name.Contains("eye") && !smrs[i].transform.name.Contains("jm"))
                {
                    if (smrs[i].material.mainTexture.GetType() == typeof(RenderTexture))
                    {
                        RenderTexture.ReleaseTemporary((RenderTexture)smrs[i].material.mainTexture);
                    }
                    if (aod != null && rtDic.ContainsKey(aod))
                    {
                        rtDic[aod].quality = default(QUALITY_GRADING);
                        rtDic[aod].smr = null;
                        rtDic[aod].queue.Clear();
                    }
                    else if (mData.go != null && objRtDic.ContainsKey(mData.go))
                    {
                        objRtDic[mData.go].quality = default(QUALITY_GRADING);
                        objRtDic[mData.go].smr = null;
                        objRtDic[mData.go].queue.Clear();
                    }
                }
                // Renderers whose names contain eye or jm keep their own textures and are never
                // tracked.
                if (!smrs[i].transform.name.Contains("eye") && !smrs[i].transform.name.Contains("jm"))
                {
                    smrs[i].material.mainTexture = tex;
                    // With several matching renderers, the record ends up pointing at the last one
                    // processed in this loop.
                    if (aod != null)
                    {
                        if (rtDic.ContainsKey(aod))
                        {
                            rtDic[aod].smr = smrs[i];
                            rtDic[aod].quality = useQuality;
                            rtDic[aod].queue = mData;
                        }
                        else
                        {
                            FaceRtParam rtParam = new FaceRtParam(smrs[i], useQuality, mData);
                            rtDic.Add(aod, rtParam);
                        }
                    }
                    else if (mData.go != null)
                    {
                        if (objRtDic.ContainsKey(mData.go))
                        {
                            objRtDic[mData.go].smr = smrs[i];
                            objRtDic[mData.go].quality = useQuality;
                            objRtDic[mData.go].queue = mData;
                        }
                        else
                        {
                            FaceRtParam rtParam = new FaceRtParam(smrs[i], useQuality, mData);
                            objRtDic.Add(mData.go, rtParam);
                        }
                    }
                }
            }
        }
    }

    public void ChangeRtResolvingPower(int quality)
    {
        // Undefined values fall back to Medium. An unchanged level returns early, and a smaller
        // value than the current one counts as lowering.
        if (!Enum.IsDefined(typeof(QUALITY_IMAGE), quality))
        {
            quality = (int)QUALITY_IMAGE.Medium;
        }
        QUALITY_IMAGE qi = (QUALITY_IMAGE)quality;

        bool isLow = false;
        if (CurFaceQuality == qi)
        {
            return;
        }
        else
        {
            if (qi < CurFaceQuality)
            {
                isLow = true;
            }
        }
        CurFaceQuality = qi;
        Dictionary<ActorObjectData, FaceRtParam>.Enumerator it = rtDic.GetEnumerator();
        int height = 512;
        int Width = 512;
        // Only rtDic records with a live renderer are revisited. Each is checked against the size
        // ImageClassification gives for its own grading under the new level, and sizes that
        // already match are left alone.
        while (it.MoveNext())
        {
            if (it.Current.Value.smr != null)
            {
                FaceRtParam rtParam = it.Current.Value;
                ActorObjectData actorData = it.Current.Key;
                ImageClassification(out height, out Width, rtParam.quality);
                if (rtParam.smr.material.mainTexture.height != height || rtParam.smr.material.mainTexture.width != Width)
                {
                    // Lowering copies the current texture into a smaller one; raising bakes again
                    // from the base texture and the request stored in the record.
                    if (isLow)
                    {
                        Texture desTexture = GetLowFaceTexture(actorData, rtParam.smr.material.mainTexture, Width, height);
                        // The old texture is released only after the new one has been made from
                        // it.
                        if (rtParam.smr.material.mainTexture.GetType() == typeof(RenderTexture))
                        {
                            RenderTexture.ReleaseTemporary((RenderTexture)rtParam.smr.material.mainTexture);
                        }
                        rtParam.smr.material.mainTexture = desTexture;
                    }
                    else
                    {
                        Texture2D texMain = GetMainFace(rtParam.queue.textureParm[0].facetype);
                        if (texMain != null)
                        {
                            Texture desTexture = GetFaceTexture(actorData, texMain, rtParam.queue.textureParm, useQuality);
                            if (rtParam.smr.material.mainTexture.GetType() == typeof(RenderTexture))
                            {
                                RenderTexture.ReleaseTemporary((RenderTexture)rtParam.smr.material.mainTexture);
                            }
                            rtParam.smr.material.mainTexture = desTexture;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Square texture size taken from CurFaceQuality and the grading. For example, Medium with
    /// KNEADFACE gives 1024x1024, and Low with OTHER gives 64x64. A level or grading outside the
    /// enums leaves the 512x512 default.
    /// </summary>
    public static void ImageClassification(out int mainTexHigh, out int mainTexWidth, QUALITY_GRADING quality)
    {
        mainTexHigh = 512;
        mainTexWidth = 512;
        switch (CurFaceQuality)
        {
            case QUALITY_IMAGE.Low:
                switch (quality)
                {
                    case QUALITY_GRADING.KNEADFACE:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.HERO:
                        mainTexHigh = 128;
                        mainTexWidth = 128;
                        break;
                    case QUALITY_GRADING.UIPANEL:
                        mainTexHigh = 128;
                        mainTexWidth = 128;
                        break;
                    case QUALITY_GRADING.OTHER:
                        mainTexHigh = 64;
                        mainTexWidth = 64;
                        break;
                }
                break;
            case QUALITY_IMAGE.MediumLow:
                switch (quality)
                {
                    case QUALITY_GRADING.KNEADFACE:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.HERO:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                    case QUALITY_GRADING.UIPANEL:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                    case QUALITY_GRADING.OTHER:
                        mainTexHigh = 128;
                        mainTexWidth = 128;
                        break;
                }
                break;
            case QUALITY_IMAGE.Medium:
                switch (quality)
                {
                    case QUALITY_GRADING.KNEADFACE:
                        mainTexHigh = 1024;
                        mainTexWidth = 1024;
                        break;
                    case QUALITY_GRADING.HERO:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                    case QUALITY_GRADING.UIPANEL:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                    case QUALITY_GRADING.OTHER:
                        mainTexHigh = 128;
                        mainTexWidth = 128;
                        break;
                }
                break;
            case QUALITY_IMAGE.High:
                switch (quality)
                {
                    case QUALITY_GRADING.KNEADFACE:
                        mainTexHigh = 1024;
                        mainTexWidth = 1024;
                        break;
                    case QUALITY_GRADING.HERO:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.UIPANEL:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.OTHER:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                }
                break;
            case QUALITY_IMAGE.Perfect:
                switch (quality)
                {
                    case QUALITY_GRADING.KNEADFACE:
                        mainTexHigh = 1024;
                        mainTexWidth = 1024;
                        break;
                    case QUALITY_GRADING.HERO:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.UIPANEL:
                        mainTexHigh = 512;
                        mainTexWidth = 512;
                        break;
                    case QUALITY_GRADING.OTHER:
                        mainTexHigh = 256;
                        mainTexWidth = 256;
                        break;
                }
                break;
        }
    }

    private Texture GetFaceTexture(ActorObjectData actorData, Texture2D bakeTex, TextureParm[] texIdList, QUALITY_GRADING quality)
    {
        Texture desTexture;
        // Heroes reuse a pooled face at the base texture's size. On a miss the face is baked,
        // saved to a path built from the actor ID and size, and pooled as the saved Texture2D,
        // while the baked texture itself is returned. Non-heroes are baked on every call.
        if (actorData != null && actorData.Actor.IsHero)
        {
            desTexture = FaceTexturePool.GetInstance().GetHeroFaceTexture(actorData, bakeTex.width, bakeTex.height);
            if (desTexture == null)
            {
                desTexture = FaceTextureControl.GetInstance().BakeFace(bakeTex, texIdList,quality);
                string actorId = actorData.Actor.GetID().ToString();
                string path = FaceTextureControl.GetFTPath(actorId, bakeTex.width, bakeTex.height);
                Texture2D saveTex = FaceTextureControl.SaveFaceTexture((RenderTexture)desTexture, path, actorId);
                FaceTexturePool.GetInstance().AddHeroFaceTexture(saveTex, actorData, bakeTex.width, bakeTex.height);
            }
        }
        else
        {
            desTexture = FaceTextureControl.GetInstance().BakeFace(bakeTex, texIdList,quality);
        }
        return desTexture;
    }

    private Texture GetLowFaceTexture(ActorObjectData actorData, Texture mainTexture, int mainTexWidth, int mainTexHigh)
    {
        Texture desTexture;
        if (actorData != null && actorData.Actor.IsHero)
        {
            // Follows the same pattern as GetFaceTexture, but a new face is a temporary render
            // texture of the requested size, filled by blitting mainTexture.
            desTexture = FaceTexturePool.GetInstance().GetHeroFaceTexture(actorData, mainTexWidth, mainTexHigh);
            if (desTexture == null)
            {
                desTexture = RenderTexture.GetTemporary(mainTexWidth, mainTexHigh, 0);
                desTexture.name = "FaceSystem bt1";
                Graphics.Blit(mainTexture, (RenderTexture)desTexture);
                string actorId = actorData.Actor.GetID().ToString();
                string path = FaceTextureControl.GetFTPath(actorId, mainTexWidth, mainTexHigh);
                Texture2D saveTex = FaceTextureControl.SaveFaceTexture((RenderTexture)desTexture, path, actorId);
                FaceTexturePool.GetInstance().AddHeroFaceTexture(saveTex, actorData, mainTexWidth, mainTexHigh);
            }
        }
        else
        {
            desTexture = RenderTexture.GetTemporary(mainTexWidth, mainTexHigh, 0);
            desTexture.name = "FaceSystem bt1";
            Graphics.Blit(mainTexture, (RenderTexture)desTexture);
        }
        return desTexture;
    }

    public void ClearFaceTexture(ActorObjectData actorData)
    {
        // Clears what FaceTextureControl holds for the actor's ID as well as the pooled hero face;
        // actorData must not be null.
        FaceTextureControl.ClearFaceTexture(actorData.Actor.GetID().ToString());
        FaceTexturePool.GetInstance().ClearHeroFaceTexture(actorData);
    }

    public void RemoveRtDic(ActorObjectData actorDate)
    {
        // Releases the tracked render texture, resets the record and removes it. A record whose
        // renderer is already null stays in the dictionary.
        if (actorDate != null && rtDic.ContainsKey(actorDate) && rtDic[actorDate] != null)
        {
            //销毁重生成
            if (rtDic[actorDate].smr != null)
            {
                if (rtDic[actorDate].smr.material != null && rtDic[actorDate].smr.material.mainTexture != null)
                {
                    if (rtDic[actorDate].smr.material.mainTexture.GetType() == typeof(RenderTexture))
                    {
                        RenderTexture.ReleaseTemporary((RenderTexture)rtDic[actorDate].smr.material.mainTexture);
                    }
                }
                rtDic[actorDate].quality = default(QUALITY_GRADING);
                rtDic[actorDate].smr = null;
                rtDic[actorDate].queue.Clear();
                rtDic.Remove(actorDate);
            }
        }
    }

    public RenderTexture GetRtDicUseActorDate(ActorObjectData actorDate)
    {
        if (actorDate != null && rtDic.ContainsKey(actorDate) && rtDic[actorDate] != null)
        {
            // Returns null when the recorded renderer's texture is not a RenderTexture.
            return rtDic[actorDate].smr.material.mainTexture as RenderTexture;
        }
        return null;
    }




    private void Update()
    {
        // Up to ChangePropertyQueueCountInUpdate bone requests run each frame, but only one
        // texture request, which may bake a face.
        for (int i = 0; i < ChangePropertyQueueCountInUpdate; i++)
            ChangeBonesPropertyByQueue();
        ChangeTexPropertyByQueue();

        // The face net is advanced every frame after the queues, whether it is shown or not.
        FaceNetControl.Instance.Update();
    }


    private static string countryName = null;
    #endregion

    private TextureParm[] ParseLuaToTextureParam(LuaInterface.LuaTable luaTable)
    {
        // Lua arrays start at 1, so Lua entry i goes to slot i-1; a nil entry leaves a default
        // TextureParm in its slot.
        TextureParm[] TexIDList = new TextureParm[luaTable.Length];
        
        for (int i = 1; i <= luaTable.Length; i++)
        {
            if (luaTable[i] != null)
            {
                LuaInterface.LuaTable table = luaTable[i] as LuaInterface.LuaTable;
                LuaInterface.LuaDictTable metaTable = table.ToDictTable();
                // The nested table is disposed as soon as its pairs are in the dictionary table,
                // and the enumerator and dictionary table are disposed after the copy.
                table.Dispose();
                IEnumerator<DictionaryEntry> it = metaTable.GetEnumerator();
                TextureParm temp = new TextureParm();
                while (it.MoveNext())
                {
                    // Keys are matched by name and unknown keys are ignored. Numbers are parsed
                    // from their string form, so a value that does not parse throws, and
                    // changeColor must already hold a Color.
                    switch (it.Current.Key.ToString())
                    {
                        case "id":
                            temp.id = int.Parse(it.Current.Value.ToString());
                            break;
                        case "Saturation":
                            temp.Saturation = float.Parse(it.Current.Value.ToString());
                            break;
                        case "alpha":
                            temp.alpha = float.Parse(it.Current.Value.ToString());
                            break;
                        case "changeColor":
                            temp.changeColor = (Color)it.Current.Value;
                            break;
                        case "curMeshPath":
                            temp.curMeshPath = it.Current.Value.ToString();
                            break;
                        case "meshPath":
                            temp.meshPath = it.Current.Value.ToString();
                            break;
                        case "facetype":
                            temp.facetype = int.Parse(it.Current.Value.ToString());
                            break;
                        default:
                            break;
                    }
                }
                it.Dispose();
                metaTable.Dispose();
                TexIDList[i - 1] = temp;
            }
        }
        return TexIDList;
    }

    public void SetTextureByLua(GameObject face, LuaInterface.LuaTable luaTable, int quality)
    {
        // Undefined gradings fall back to OTHER. The table is disposed after parsing, so the
        // caller must not use it afterwards.
        if (!Enum.IsDefined(typeof(QUALITY_GRADING), quality))
        {
            quality = (int)QUALITY_GRADING.OTHER;
        }
        SetTexture(face, ParseLuaToTextureParam(luaTable), (QUALITY_GRADING)quality);
        luaTable.Dispose();
    }

    private Dictionary<string, GameObject> m_dictHairBone = new Dictionary<string, GameObject>();
    private Dictionary<GameObject, string> m_dictLastHairBone = new Dictionary<GameObject, string>();

    private static string GetHairBoneKey(GameObject go, GameObject hair)
    {
        // Character instance ID plus hair prefab name, such as 12345/hair_01, so the same prefab
        // on two characters gets two separate bone copies.
        return go.GetInstanceID() + "/" + hair.name;
    }

    public void changeHair(GameObject go, string oldPath, string curPath)
    {
        // hairObj is cleared so a bone copy from an earlier call is used only if the lookup below
        // finds one for this character and prefab.
        hairObj = null;
        GameObject newHair = null; 
        bool isNeedMoveTransToActor = false;
        // The hair prefab is cached by path in the same way as the brow meshes; if it fails to
        // load, nothing on the character changes.
        if (needUnloadRes.ContainsKey(curPath))
        {
            newHair = needUnloadRes[curPath].gameobject;
        }
        else
        {
            uint uid = GameKernel.ResourceMgr.LoadSync<GameObject>(curPath, out newHair);
            FaceNeedUnloadRes ress = new FaceNeedUnloadRes();
            ress.gameobject = newHair;
            ress.uid = uid;
            needUnloadRes.Add(curPath, ress);
        }

        if (newHair == null)
        {
            return;
        }

        // The character's inactive renderers are included, so hidden hair and headwear slots are
        // updated too.
        SkinnedMeshRenderer[] mdhairs = go.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        SkinnedMeshRenderer[] smhairs = newHair.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < mdhairs.Length; i++)
        {
            // Each hair renderer on the character takes its mesh, materials and bones from the
            // first prefab renderer whose name contains hair.
            if (mdhairs[i].gameObject.name.Contains("hair"))
            {
                for (int j = 0; j < smhairs.Length; j++)
                {
                    if (smhairs[j].name.Contains("hair"))
                    {
                        Transform[] _bones = new Transform[smhairs[j].bones.Length];
                        // A hairstyle with its own "zhongxin/headadd" bones uses a copy of that
                        // bone tree attached to the head. The copy is reused while its character
                        // and prefab name stay in m_dictHairBone.
                        Transform tranHair_Bone = newHair.transform.Find("zhongxin/headadd");
                        if (tranHair_Bone != null)
                        {
                            isNeedMoveTransToActor = true;
                            string hairKey = GetHairBoneKey(go, newHair);
                            if (m_dictHairBone.ContainsKey(hairKey))
                            {
                                hairObj = m_dictHairBone[hairKey];
                            }
                            if (hairObj == null)
                            {
                                MoveHairBoneToActor(tranHair_Bone, go, newHair);
                            }
                        }
                        // Bones are found by name in the attached copy when there is one,
                        // otherwise under the character's parent; a name that is not found leaves
                        // a null slot in the bone array.
                        for (int k = 0; k < smhairs[j].bones.Length; k++)
                        {
                            Transform bone;
                            if (isNeedMoveTransToActor && hairObj)
                            {
                                bone = UnGfx.FindNode(hairObj.transform, smhairs[j].bones[k].name);
                            }
                            else
                            {
                                bone = UnGfx.FindNode(go.transform.parent, smhairs[j].bones[k].name);
                            }
                            if (bone != null)
                            {
                                _bones[k] = bone;
                            }
                        }
                        mdhairs[i].bones = _bones;
                        mdhairs[i].sharedMesh = smhairs[j].sharedMesh;
                        mdhairs[i].sharedMaterials = smhairs[j].sharedMaterials;
                        break;
                    }
                }
            }

            // Headwear is hidden first and shown again only if the prefab has a headwear renderer,
            // so a style without one leaves it hidden.
            if (mdhairs[i].gameObject.name.Contains("headwear"))
            {
                mdhairs[i].gameObject.SetActive(false);
                for (int j = 0; j < smhairs.Length; j++)
                {
                    if (smhairs[j].name.Contains("headwear"))
                    {
                        Transform[] _bones = new Transform[smhairs[j].bones.Length];
                        for (int k = 0; k < smhairs[j].bones.Length; k++)
                        {
                            // Headwear bones are always looked up under the character's parent,
                            // never in the hair bone copy.
                            Transform bone = UnGfx.FindNode(go.transform.parent, smhairs[j].bones[k].name);
                            if (bone != null)
                            {
                                _bones[k] = bone;
                            }
                        }
                        mdhairs[i].bones = _bones;
                        mdhairs[i].sharedMesh = smhairs[j].sharedMesh;
                        mdhairs[i].sharedMaterials = smhairs[j].sharedMaterials;
                        mdhairs[i].gameObject.SetActive(true);
                        break;
                    }
                }
            }

        }
    }    

    private Transform GetBip001HeadTrans(GameObject go)
    {
        // Fixed path from the character's parent to the head bone; a rig without this path gives
        // null.
        return go.transform.parent.transform.Find("zhongxin/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 Spine1/Bip001 Neck/Bip001 Head");
    }

    Transform Bip001HeadTrans = null;
    /// <summary>
    /// 将发型骨骼转移到actor挂载点下
    /// </summary>
    /// <param name="tranHair_Bone"></param>
    /// <param name="go"></param>
    public void MoveHairBoneToActor(Transform tranHair_Bone, GameObject go, GameObject NewGo)
    {
        // Each character has one bone copy at a time. The copy made for its previous prefab is
        // destroyed and its entry removed before a new one is made.
        string lastKey;
        // Uses m_dictLastHairBone to find the copy made for this character's previous prefab.
        if (m_dictLastHairBone.TryGetValue(go, out lastKey) && m_dictHairBone.ContainsKey(lastKey))
        {
            GameObject.DestroyImmediate(m_dictHairBone[lastKey]);
            m_dictHairBone.Remove(lastKey);
        }
        // The copy is of headadd's parent, so the bone names inside it match those the prefab's
        // renderer refers to.
        hairObj = GameObject.Instantiate(tranHair_Bone.transform.parent.gameObject);
        // The head transform is looked up from the go passed in.
        Bip001HeadTrans = GetBip001HeadTrans(go);
        hairObj.transform.parent = Bip001HeadTrans;
        // The copy sits at the head bone's origin with a fixed local rotation of (-90, 90, 0).
        hairObj.transform.localPosition = Vector3.zero;
        hairObj.transform.localEulerAngles = new Vector3(-90, 90, 0);
        string newKey = GetHairBoneKey(go, NewGo);
        // Both maps are updated so changeHair can reuse this copy and the next call here can find
        // and destroy it.
        m_dictHairBone[newKey] = hairObj;
        m_dictLastHairBone[go] = newKey;
        // Lua is told the head's parent and the prefab name once the copy is attached.
        LuaNotifier.Instance.dispatchCmd<Transform, string>("MSG_HAIR_ADD_DYNAMICBONE", Bip001HeadTrans.parent, NewGo.name);
    }
    /// <summary>
    /// 脸部设置纹理的接口（修改一次即要贴所有布）
    /// </summary>
    /// <param name="TexIDList"></param>
    public void SetTexture(GameObject face, TextureParm[] TexIDList, QUALITY_GRADING quailty)
    {
        // The grading is held in a static field, so requests still waiting in the queue are also
        // baked with this newer grading.
        useQuality = quailty;
        ChangeTexPropertyQueueData face_TexturesPropertyData = new ChangeTexPropertyQueueData(TexIDList, face);

        if (ChangeTexPropertyQueue == null)
        {
            ChangeTexPropertyQueue = new Queue<ChangeTexPropertyQueueData>();
        }

        // When more than 20 requests are waiting, the oldest is dropped before adding, so at most
        // 21 are held.
        if (ChangeTexPropertyQueue.Count > ChangeTexsPropertyQueueMaxCount)
        {
            ChangeTexPropertyQueue.Dequeue();
        }

        ChangeTexPropertyQueue.Enqueue(face_TexturesPropertyData);
    }
}
