#region 整理信息
// Description(功能): 实现局部塑形功能的管理类

// file(功能): 
// 主要实现了根据一个滑动条值动态调整人物骨骼移动,缩放或者选择的功能
#endregion

using System.Collections.Generic;
using System.Text;
using dataconfig;
using LuaInterface;
using UnityEngine;

/// <summary>
/// 记录当前脸部骨骼数据值
/// </summary>
public class FaceBoneControl
{
    #region 单例
    /// <summary>
    /// The single shared instance. The constructor is private, so callers reach it only through
    /// GetInstance.
    /// </summary>
    private static FaceBoneControl instance;
    /// <summary>
    /// 记录所有需要操作的骨骼属性
    /// FaceBone 对象映射 FaceBonePropertyEnum对象 映射 RangeValue
    /// </summary>
    private Dictionary<int, Dictionary<int, Dictionary<int, RangeValue>>> rangeValueDic;
    /// <summary>
    /// Starting slider percentages read from the faceinitvalue table. Each key is face type, bone
    /// ID, property number and axis index (0 x, 1 y, 2 z) appended with no separator; for example
    /// model 2, bone 15, property 1, axis 0 gives "21510". InitRangeValues rebuilds the same key to
    /// find each axis's starting percentage.
    /// </summary>
    private Dictionary<string, float> boneValueDic;

    /// <summary>
    /// Builds the instance on first use. UnLoadCfg is registered with the resource data unload
    /// callbacks only at that moment, so it is registered once.
    /// </summary>
    public static FaceBoneControl GetInstance()
    {
        if (instance == null)
        {
            instance = new FaceBoneControl();
            // On unload only the cached table references are dropped; rangeValueDic and
            // boneValueDic built by the constructor stay as they are.
            GDataCPPRelated.AddUnloadResBinDataCB(instance.UnLoadCfg);
        }
        return instance;
    }
    #endregion

    #region 变量
    /// <summary>
    /// 每一个FaceType 对用的 AxisDic( FaceBone对象、 FaceBonePropertyEnum对象 映射 Vector3方向 )
    /// </summary>
    static private Dictionary<int, Dictionary<int, Dictionary<int, Vector3>>> faceBoneAxisDic;

    private dataconfig.boneArray m_boneConfig;
    /// <summary>
    /// Fetches the bone table on first read. After UnLoadCfg sets the field to null, the next read
    /// fetches it again. FaceType, FaceChangeArray and FaceValueArray below follow the same pattern
    /// for their tables.
    /// </summary>
    private dataconfig.boneArray BoneCfg
    {
        get
        {
            if (m_boneConfig == null)
            {
                m_boneConfig = NS_DataCenter.ResBinData.Instance.GetFaceboneArray();
            }

            return m_boneConfig;
        }
    }

    private dataconfig.facetypeArray m_faceType;
    private dataconfig.facetypeArray FaceType
    {
        get
        {
            if (m_faceType == null)
            {
                m_faceType = NS_DataCenter.ResBinData.Instance.GetfacetypeArray();
            }

            return m_faceType;
        }
    }

    private dataconfig.facechangeArray m_faceChangeArray;
    private dataconfig.facechangeArray FaceChangeArray
    {
        get
        {
            if (m_faceChangeArray == null)
            {
                m_faceChangeArray = NS_DataCenter.ResBinData.Instance.GetFacechangeArray();
            }

            return m_faceChangeArray;
        }
    }

    private dataconfig.faceinitvalueArray m_faceValueArray;
    private dataconfig.faceinitvalueArray FaceValueArray
    {
        get
        {
            if (m_faceValueArray == null)
            {
                m_faceValueArray = NS_DataCenter.ResBinData.Instance.GetfaceinitvalueArray();
            }

            return m_faceValueArray;
        }
    }

    /// <summary>
    /// 用一个y坐标  【-0.6, -1，-2.2】 三个数轴。
    /// 并预存好 0-1 界定百分比的原始值
    /// </summary>
    public class RangeValue
    {
        /// <summary>
        /// Upper limits per axis, taken from the table's integers divided by 1000.
        /// </summary>
        public Vector3 maxRange;
        public Vector3 minRange;
        /// <summary>
        /// maxRange minus minRange. changeBone multiplies it by a percentage difference to get the
        /// offset for one axis.
        /// </summary>
        public Vector3 deltaRange;
        /// <summary>
        /// Current slider value per axis. ChangeBoneProperty overwrites only the axes it is given;
        /// the rest keep their last value.
        /// </summary>
        public Vector3 curPercent;
        //y 这里是默认的骨骼位置
        public Vector3 orgPercent = new Vector3(0.5f, 0.5f, 0.5f);

        /// <summary>
        /// Local position, Euler angles or scale read from the bone transform in InitFaceBoneAxis.
        /// Every change is applied on top of this value, so a slider back at orgPercent restores
        /// it.
        /// </summary>
        public Vector3 orgValue;

        /// <summary>
        /// Position offsets are kept per axis. Changing one axis recomputes only its own term,
        /// while the other two stay in the sum written to localPosition.
        /// </summary>
        public Vector3 xAxisMove;
        public Vector3 yAxisMove;
        public Vector3 zAxisMove;
        /// <summary>
        /// Offsets added to orgValue for the rotation and scale properties, one component per axis.
        /// </summary>
        public Vector3 rotation;
        public Vector3 scale;

        /// <summary>
        /// Transform name that UnGfx.FindNode searches for under the target model.
        /// </summary>
        public string boneName;
    }

    /// <summary>
    /// Value holder for three floats. SetValue copies either a Vector3's components or three
    /// separate floats.
    /// </summary>
    public struct FloatThree
    {
        public float x;
        public float y;
        public float z;

        public void SetValue(Vector3 v)
        {
            this.x = v.x;
            this.y = v.y;
            this.z = v.z;
        }

        public void SetValue(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format("({0},{1},{2})",x,y,z);
        }
    }
    #endregion

    #region 私有方法

    /// <summary>
    /// The order matters. InitBoneDatas must fill boneValueDic before InitRangeValues reads it,
    /// because InitRangeValues looks up each axis in that dictionary.
    /// </summary>
    private FaceBoneControl()
    {
        LoadConfigData();

        InitBoneDatas();
        InitRangeValues();
    }

    /// <summary>
    /// 加载配置表数据
    /// </summary>
    private void LoadConfigData()
    {
        // Fetches all four tables eagerly, so the lazy properties are already filled during
        // construction.
        m_boneConfig = NS_DataCenter.ResBinData.Instance.GetFaceboneArray();
        m_faceType = NS_DataCenter.ResBinData.Instance.GetfacetypeArray();
        m_faceChangeArray = NS_DataCenter.ResBinData.Instance.GetFacechangeArray();
        m_faceValueArray = NS_DataCenter.ResBinData.Instance.GetfaceinitvalueArray();
    }

    /// <summary>
    /// 卸载配置表数据
    /// </summary>
    private void UnLoadCfg()
    {
        // Drops only the table references. The lazy properties reload them on next access, and the
        // dictionaries already built are untouched.
        m_boneConfig = null;
        m_faceType = null;
        m_faceChangeArray = null;
        m_faceValueArray = null;
    }
    /// <summary>
    /// 装载Range信息
    /// </summary>
    private void InitRangeValues()
    {
        // Builds rangeValueDic as face type → bone ID → property number → RangeValue. It covers
        // every valid bone whose ModelId equals a face type's Type. Because Add is used, the same
        // face type appearing twice throws ArgumentException.
        if (rangeValueDic == null)
        {
            rangeValueDic = new Dictionary<int, Dictionary<int, Dictionary<int, RangeValue>>>();
        }

        // Three reusable builders from StringBuilderCache, one per axis key.
        List<StringBuilder> sbList = new List<StringBuilder>();
        //最多只会有 3种属性（位移，缩放，旋转）
        for (int i = 0; i < 3; i++)
        {
            sbList.Add(StringBuilderCache.Acquire(256));
        }

        //给每种逻辑模型配置骨骼控制
        for (int i = 0; i < FaceType.items.Count; i++)
        {
            // Bones for this face type. If no bone row matches, the dictionary stays empty, but
            // the face type is still added below.
            Dictionary<int, Dictionary<int, RangeValue>> boneIdDic = new Dictionary<int, Dictionary<int, RangeValue>>();
            for (int j = 0; j < BoneCfg.items.Count; j++)
            {
                // Rows that the table marks invalid are skipped.
                if (BoneCfg.items[j].Invalid())
                {
                    continue;
                }
                if (BoneCfg.items[j].ModelId == FaceType.items[i].Type)
                {
                    Dictionary<int, RangeValue> propertyDic = new Dictionary<int, RangeValue>();
                    bone bone = BoneCfg.items[j];
                    // Visits every value of FaceBonePropertyEnum. Any value other than Position,
                    // Rotation and Scale falls back to the position limits.
                    foreach (FaceBonePropertyEnum propertyEnum in System.Enum.GetValues(typeof(FaceBonePropertyEnum)))
                    {
                        RangeValue rv = new RangeValue();

                        List<int> maxList;
                        List<int> minList;
                        switch (propertyEnum)
                        {
                            case FaceBonePropertyEnum.Position:
                                maxList = (List<int>)bone.PosMax;
                                minList = (List<int>)bone.PosMin;
                                break;
                            case FaceBonePropertyEnum.Rotation:
                                maxList = (List<int>)bone.RotaMax;
                                minList = (List<int>)bone.RotaMin;
                                break;
                            case FaceBonePropertyEnum.Scale:
                                maxList = (List<int>)bone.ScaleMax;
                                minList = (List<int>)bone.ScaleMin;
                                break;
                            default:
                                maxList = (List<int>)bone.PosMax;
                                minList = (List<int>)bone.PosMin;
                                break;
                        }

                        // A property without three max and three min values is left out of
                        // propertyDic entirely, so later lookups for that bone and property find
                        // no entry.
                        if (maxList == null || maxList.Count < 3 || minList == null || minList.Count < 3)
                        {
                            continue; //骨骼未配置 x，y，z 轴坐标值
                        }

                        string key;
                        // Each builder gets the shared prefix of face type, bone ID and property
                        // number. The axis digit is appended below, matching the key built in
                        // InitBoneDatas.
                        for (int k = 0; k < sbList.Count; k++)
                        {
                            sbList[k].Remove(0, sbList[k].Length);
                            sbList[k].Append(FaceType.items[i].Type);
                            sbList[k].Append(bone.BoneID);
                            sbList[k].Append((int)propertyEnum);
                        }

                        // Table integers are thousandths: PosMax of (50, 0, -20) becomes (0.05, 0,
                        // -0.02).
                        rv.maxRange = new Vector3(maxList[0] / 1000f, maxList[1] / 1000f, maxList[2] / 1000f);
                        rv.minRange = new Vector3(minList[0] / 1000f, minList[1] / 1000f, minList[2] / 1000f);
                        rv.deltaRange = rv.maxRange - rv.minRange;

                        // When the init-value table has no entry for an axis, orgPercent keeps its
                        // default of 0.5 for that axis.
                        key = StringBuilderCache.GetStringAndRelease(sbList[0].Append(0));
                        if (boneValueDic.ContainsKey(key))
                        {
                            rv.orgPercent.x = boneValueDic[key];
                        }
                        key = StringBuilderCache.GetStringAndRelease(sbList[1].Append(1));
                        if (boneValueDic.ContainsKey(key))
                        {
                            rv.orgPercent.y = boneValueDic[key];
                        }
                        key = StringBuilderCache.GetStringAndRelease(sbList[2].Append(2));
                        if (boneValueDic.ContainsKey(key))
                        {
                            rv.orgPercent.z = boneValueDic[key];
                        }
                        // Vector3 is a struct, so curPercent starts as its own copy of orgPercent.
                        // Until a slider moves, changeBone computes a zero offset.
                        rv.curPercent = rv.orgPercent;
                        rv.boneName = bone.BoneName;
                        propertyDic.Add((int) propertyEnum, rv);
                    }
                    // A second bone row with the same BoneID for the same model would make this
                    // Add throw.
                    boneIdDic.Add((int) BoneCfg.items[j].BoneID, propertyDic);
                }
            }
            rangeValueDic.Add((int)FaceType.items[i].Type, boneIdDic);
        }
    }
    #region 特殊逻辑
    #region 坐标系 朝向

    /// <summary>
    /// Runs once per face type, on the first ChangeBoneProperty call that sees it. For each
    /// configured bone and property it stores the transform's current local value as orgValue. For
    /// position it also records the bone's right, up and forward directions in its parent's space,
    /// under keys 1, 2 and 3. Those directions let changeBone move a bone along its own axes while
    /// writing localPosition.
    /// </summary>
    private void InitFaceBoneAxis(int faceType, Transform bone)
    {
        if (!faceBoneAxisDic.ContainsKey(faceType))
        {
            faceBoneAxisDic.Add(faceType, new Dictionary<int, Dictionary<int, Vector3>>());
        }

        Dictionary<int, Dictionary<int, Vector3>> AxisDic = faceBoneAxisDic[faceType];
        // Throws KeyNotFoundException if the face type has no ranges. ChangeBoneProperty calls
        // this only when rangeValueDic contains the face type.
        Dictionary<int, Dictionary<int, RangeValue>> rDic = rangeValueDic[faceType];                  //这个骨骼有用 

        foreach (KeyValuePair<int, Dictionary<int, RangeValue>> pair in rDic)//骨骼
        {
            if (!AxisDic.ContainsKey(pair.Key))
            {
                AxisDic.Add(pair.Key, new Dictionary<int, Vector3>());
            }
            // One direction table per bone, shared by all of that bone's properties.
            Dictionary<int, Vector3> pValue = AxisDic[pair.Key];  //骨骼的方向
            foreach (KeyValuePair<int, RangeValue> pair2 in rDic[pair.Key])
            {
                RangeValue rangeValue = pair2.Value;
                // The bone parameter is the model root; each configured bone is found by name
                // under it.
                Transform target = UnGfx.FindNode(bone, rangeValue.boneName);

                switch ((FaceBonePropertyEnum)pair2.Key)
                {
                    case FaceBonePropertyEnum.Position:
                        rangeValue.orgValue = target.localPosition;
                        // An axis gets a direction only if its max or min is nonzero, so an axis
                        // with both limits zero has no key in pValue. Example: x limits of [-0.05,
                        // 0.05] with y and z at zero store only key 1.
                        if (Mathf.Abs(rangeValue.maxRange.x) > float.Epsilon || Mathf.Abs(rangeValue.minRange.x) > float.Epsilon)
                        {
                            pValue.Add(1, target.parent.InverseTransformDirection(target.right));
                        }
                        if (Mathf.Abs(rangeValue.maxRange.y) > float.Epsilon || Mathf.Abs(rangeValue.minRange.y) > float.Epsilon)
                        {
                            pValue.Add(2, target.parent.InverseTransformDirection(target.up));
                        }
                        if (Mathf.Abs(rangeValue.maxRange.z) > float.Epsilon || Mathf.Abs(rangeValue.minRange.z) > float.Epsilon)
                        {
                            pValue.Add(3, target.parent.InverseTransformDirection(target.forward));
                        }
                        break;
                    case FaceBonePropertyEnum.Rotation:
                        // Rotation and scale need no directions; their offsets are added straight
                        // onto the Euler angles and the scale.
                        rangeValue.orgValue = target.localEulerAngles;
                        break;
                    case FaceBonePropertyEnum.Scale:
                        rangeValue.orgValue = target.localScale;
                        break;
                }
            }
        }
    }

    #endregion

    #region 初始化bone
    /// <summary>
    /// 初始化骨骼数据
    /// </summary>
    /// <returns></returns>
    public void InitBoneDatas()
    {
        // Reads faceinitvalue and facechange row by row. It fills boneValueDic with a starting
        // percentage for each axis marked in a bone entry's Parms. Calling it again replaces the
        // dictionary, but RangeValue objects already built keep their orgPercent.
        boneValueDic = new Dictionary<string, float>();
        dataconfig.facechange.InternalType_Bones bones = dataconfig.facechange.InternalType_Bones.DummyObj;

        List<StringBuilder> sbList = new List<StringBuilder>();
        //最多只会有 3种属性（位移，缩放，旋转）
        for (int i = 0; i < 3; i++)
        {
            sbList.Add(StringBuilderCache.Acquire(256));
        }
        facechange change = facechange.DummyObj;
        for (int i = 0; i < FaceValueArray.items.Count; i++)
        {
            faceinitvalue faceValue = FaceValueArray.items[i];
            try
            {
                // faceinitvalue and facechange rows are paired by index. An init value with no
                // change row at its index is logged and skipped.
                change = FaceChangeArray.items[i];
            }
            catch (System.ArgumentOutOfRangeException)
            {
                Debug.LogErrorFormat("faceinitvalue表中faceType={0},ID={1}在facechange表中不存在，请删除！", faceValue.ModelID, faceValue.ID);
                continue;
            }
            // A facechange row can list several bone entries, and each of them receives the
            // InitValue of the paired init row.
            for (int j = 0; j < change.Bones.Count; j++)
            {
                bones = change.Bones[j];
                if (bones.Invalid())
                {
                    continue;
                }
                // Entries with at most one Parms value add nothing.
                if (bones.Parms.Count > 1)
                {
                    //提前Append 一部分重用
                    int k;
                    // Resets all three builders to the face type, bone ID and property prefix
                    // before the axis index is appended.
                    for (k = 0; k < 3; k++)
                    {
                        sbList[k].Remove(0, sbList[k].Length);
                        sbList[k].Append(faceValue.ModelID);
                        sbList[k].Append(bones.ID);
                        sbList[k].Append(bones.Property);
                    }
                    for (k = 0; k < bones.Parms.Count; k++)
                    {
                        // A Parms value of 1 marks axis k (0 x, 1 y, 2 z) as starting at
                        // InitValue. Example: Parms (1, 0, 1) with InitValue "0.3" stores 0.3
                        // under the x and z keys only.
                        if (bones.Parms[k] == 1)
                        {
                            sbList[k].Append(k);
                            //key: faceType, boneId, BoneProperty 
                            try
                            {
                                // An InitValue that does not parse as a float is skipped, so that
                                // axis keeps the 0.5 default. A duplicate key makes Add throw
                                // ArgumentException, which this catch does not handle.
                                boneValueDic.Add(StringBuilderCache.GetStringAndRelease(sbList[k]), float.Parse(faceValue.InitValue));
                            }
                            catch (System.FormatException) { }
                        }
                    }
                }
            }
        }
    }
    #endregion
    #endregion

    #endregion

    #region 公开方法
    /// <summary>
    /// 清除所有骨骼数据缓存，跳出游戏时使用
    /// </summary>
    /// <param name="faceType"></param>
    public void ClearCache(int faceType)
    {
        // Returns at once if rangeValueDic has not been built. Otherwise only the entry whose key
        // equals faceType is visited.
        if (rangeValueDic == null)
        {
            return;
        }
        List<int> faceTypeList = new List<int>(rangeValueDic.Keys);
        for (int i = 0; i < faceTypeList.Count; i++)
        {
            if (faceTypeList[i] == faceType)
            {
                //清空骨骼属性数据
                Dictionary<int, Dictionary<int, RangeValue>> changeDic = rangeValueDic[faceTypeList[i]];
                List<int> bones = new List<int>(changeDic.Keys);
                for (int j = 0; j < bones.Count; j++)
                {
                    int bone = bones[j];
                    Dictionary<int, RangeValue> property = changeDic[bone];
                    List<int> properties = new List<int>(property.Keys);

                    for (int k = 0; k < properties.Count; k++)
                    {
                        RangeValue val = property[properties[k]];
                        property[properties[k]] = val;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 不需要修改的轴，传-1
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <param name="boneEnum"></param>
    /// <param name="faceBonePropertyEnum"></param>
    public void ChangeBoneProperty(float x, float y, float z, int boneEnum, FaceBonePropertyEnum faceBonePropertyEnum, int faceType, GameObject Target)
    {
        // Stores new slider percentages for one bone property and moves the bone. x, y and z are
        // compared against orgPercent, and a value of exactly -1 leaves that axis's percentage and
        // offset unchanged. A null Target returns with no effect.
        if (Target == null) return;

        // faceBoneAxisDic is static and is created here on first use.
        if (faceBoneAxisDic == null)
        {
            faceBoneAxisDic = new Dictionary<int, Dictionary<int, Dictionary<int, Vector3>>>();
        }
        // Axis directions and orgValue are captured from Target's transforms on the first call for
        // a face type. Any offsets already on the model at that moment become part of orgValue.
        // Later calls for that face type reuse them, even with another model.
        if (!faceBoneAxisDic.ContainsKey(faceType) && rangeValueDic.ContainsKey(faceType))
        {
            InitFaceBoneAxis(faceType, Target.transform);
        }

        Dictionary<int, RangeValue> BoneValue = new Dictionary<int, RangeValue>();
        try
        {
            // A face type or bone ID missing from rangeValueDic is logged, and the call returns.
            BoneValue = rangeValueDic[faceType][boneEnum];
        }
        catch
        {
            Debug.LogError(string.Format("不存在 faceType:{0}  boneEnum:{1} 麻烦策划以及美术查一下表", faceType, boneEnum));
            return;
        }
        // Relies on InitFaceBoneAxis having run for this face type, which the check above
        // guarantees whenever rangeValueDic contains it.
        Dictionary<int, Vector3> axisValue = faceBoneAxisDic[faceType][boneEnum];
        RangeValue rv = BoneValue[(int)faceBonePropertyEnum];
        // If the bone is not found, nothing changes, not even curPercent.
        Transform bone = UnGfx.FindNode(Target, rv.boneName);
        if (bone == null)
        {
            return;
        }
        //////////////////////////改变骨骼  x y z 属性分别改变大小方向
        if (x != -1)
        {
            rv.curPercent.x = x;
        }
        if (y != -1)
        {
            rv.curPercent.y = y;
        }
        if (z != -1)
        {
            rv.curPercent.z = z;
        }

        // Flags which axes changeBone recomputes, in x, y, z order to match its indices.
        bool[] changeLst = new bool[3];
        changeLst[0] = x != -1;
        changeLst[1] = y != -1;
        changeLst[2] = z != -1;
        changeBone(bone, changeLst, rv, faceBonePropertyEnum, axisValue);
    }

    /// <summary>
    /// For each flagged axis, computes offset = (curPercent − orgPercent) × deltaRange. It then
    /// writes orgValue plus all stored offsets to the transform. Unflagged axes keep the offset
    /// they already had.
    /// </summary>
    private void changeBone(Transform bone, bool[] NeedToChangeList, RangeValue rv, FaceBonePropertyEnum faceBonePropertyEnum, Dictionary<int, Vector3> axiss)
    {
        switch (faceBonePropertyEnum)
        {
            case FaceBonePropertyEnum.Position:
                for (int i = 0; i < NeedToChangeList.Length; i++)
                {
                    if (NeedToChangeList[i])
                    {
                        // Direction keys are 1-based (1 right, 2 up, 3 forward), while i is
                        // 0-based.
                        Vector3 Xaxis = axiss[i + 1];
                        float percent = 0.5f;
                        float delta = 0.5f;
                        switch (i)
                        {
                            case 0:
                                // Example: orgPercent 0.5, curPercent 1.0 and range [-0.05, 0.05]
                                // give 0.5 × 0.1 = 0.05 along the recorded right direction.
                                // curPercent 0 gives -0.05.
                                percent = rv.curPercent.x - rv.orgPercent.x;
                                delta = rv.deltaRange.x;
                                rv.xAxisMove = (Xaxis * percent * delta);
                                break;
                            case 1:
                                percent = rv.curPercent.y - rv.orgPercent.y;
                                delta = rv.deltaRange.y;
                                rv.yAxisMove = (Xaxis * percent * delta);
                                break;
                            case 2:
                                percent = rv.curPercent.z - rv.orgPercent.z;
                                delta = rv.deltaRange.z;
                                rv.zAxisMove = (Xaxis * percent * delta);
                                break;
                        }
                        // Rebuilt from orgValue on every call, so offsets never pile up across
                        // calls.
                        bone.transform.localPosition = (rv.orgValue + rv.xAxisMove + rv.yAxisMove + rv.zAxisMove);
                    }
                }

                break;
            case FaceBonePropertyEnum.Rotation:
                for (int i = 0; i < NeedToChangeList.Length; i++)
                {
                    if (NeedToChangeList[i])
                    {
                        float percent = 0.5f;
                        float delta = 0.5f;
                        switch (i)
                        {
                            case 0:
                                percent = rv.curPercent.x - rv.orgPercent.x;
                                delta = rv.deltaRange.x;
                                // Example: a range of [-10, 20] degrees gives a delta of 30.
                                // Moving x from 0.5 to 0.8 adds 9 degrees to the original Euler x.
                                rv.rotation.x = percent * delta;
                                break;
                            case 1:
                                percent = rv.curPercent.y - rv.orgPercent.y;
                                delta = rv.deltaRange.y;
                                rv.rotation.y = percent * delta;
                                break;
                            case 2:
                                percent = rv.curPercent.z - rv.orgPercent.z;
                                delta = rv.deltaRange.z;
                                rv.rotation.z = percent * delta;
                                break;
                        }
                        bone.transform.localEulerAngles = rv.orgValue + rv.rotation;
                    }
                }
                break;
            case FaceBonePropertyEnum.Scale:
                for (int i = 0; i < NeedToChangeList.Length; i++)
                {
                    if (NeedToChangeList[i])
                    {
                        float percent = 0.5f;
                        float delta = 0.5f;
                        switch (i)
                        {
                            case 0:
                                percent = rv.curPercent.x - rv.orgPercent.x;
                                delta = rv.deltaRange.x;
                                // The scale offset is added, not multiplied. With orgValue 1,
                                // range [-0.2, 0.2] and curPercent 0.25, the result is 1 + (-0.25
                                // × 0.4) = 0.9.
                                rv.scale.x = (percent * delta);
                                break;
                            case 1:
                                percent = rv.curPercent.y - rv.orgPercent.y;
                                delta = rv.deltaRange.y;
                                rv.scale.y = (percent * delta);
                                break;
                            case 2:
                                percent = rv.curPercent.z - rv.orgPercent.z;
                                delta = rv.deltaRange.z;
                                rv.scale.z = (percent * delta);
                                break;
                        }
                        bone.transform.localScale = rv.orgValue + rv.scale;
                    }
                }
                break;
            default:
                break;
        }
    }
    #endregion
}
