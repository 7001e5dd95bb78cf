/*
 * Declares the lookup surface over the game's binary config tables. Most members take one or more
 * table keys and return a single row. The getters ending in Array, and the ones that return lists,
 * hand back whole tables or filtered sets. Key types differ per table: some take int, most take
 * uint, and a few take string, so callers must pass the declared type rather than assume one ID
 * type. The interface itself holds no state and fixes no call order.
 */
using System.Collections.Generic;
using dataconfig;

namespace NS_DataCenter
{
    public interface IResBinData
    {
        /// <summary>
        /// Takes an int key, as do the monster, hero, resource, locale and loading-picture lookups,
        /// while most other lookups take uint.
        /// </summary>
        GeneralConfig GetCommConfigByID(int id);

        BuffConfigArray GetBuffBinDatas();

        EffectConfigArray GetEffectCfg();


        /// <summary>
        /// 根据编号获得原图中对号对应的表情
        /// </summary>
        dataconfig.expression GetExpression(string name);

        /// <summary>
        /// Returns a single row; GetMonsterAttrs below returns the whole table of the same row
        /// type.
        /// </summary>
        MonsterProperty GetMonsterAttrByID(int actorID);
        MonsterPropertyArray GetMonsterAttrs();

        GuardData GetGuardDataByID(uint ID);

        /// <summary>
        /// Keyed by the pair of ID and level, so the same ID can return different rows at different
        /// levels.
        /// </summary>
        MonsterFightAttr GetMonsterFightAttrByID(uint ID, uint level);

        NpcInfo GetNpcInfoByID(uint ID);

        NpcInfoArray GetNpcInfos();

        RoleBaseAttr GetRoleBaseAttrByLevel(uint lvl,uint weaponType);

        /// <summary>
        /// Returns a List, unlike most whole-table getters here, which return a generated Array
        /// type.
        /// </summary>
        List<dataconfig.HeroProperty> GetHeroProperties();
        HeroProperty GetHeroAttrByID(int actorID);

        LevelConfigArray GetLevelInfoList();
        LevelConfig GetLevelInfoByID(uint uiLevelID);

        Petbattle GetPetBattleInfoByID(uint id);

        /// <summary>
        /// 根据地图ID获取地图不可销毁文件列表
        /// </summary>
        /// <param name="ID">地图ID</param>
        /// <returns>地图不可销毁文件列表</returns>
        List<string> GetImmortalAssetList(uint ID);

        /// <summary>
        /// A caller that omits sceneLevelId passes 0.
        /// </summary>
        LevelConfig GetCurLevelConfig(uint sceneLevelId = 0);

        List<string> GetPreloadAssetsByID(uint sceneLevelID);

        /// <summary>
        /// 获取关卡配置需要预加载和预热的资源
        /// </summary>
        /// <param name="sceneLevelID"></param>
        /// <returns></returns>
        List<string> GetPreloadAndPrehotAssetsByID(uint sceneLevelID);

        LocalizationConfig GetLocaleByID(int id);

        LocalChinese GetLocaleChineseByID(int id);

        PreLoadMonster GetMonsterPreloadConfig(uint uiLevelID);

        /// <summary>
        /// Has the same signature as CalcMonsterListTobePreload: a level ID in and an int-to-int
        /// map out. Swapping the two at a call site still compiles, so only the name tells them
        /// apart.
        /// </summary>
        Dictionary<int, int> GetMonsterPreloadInfo(uint uiLevelID);
        Dictionary<int, int> CalcMonsterListTobePreload(uint uiLevelID);

        AngerConfig GetAngerEffect(uint ID);

        uint GetAngerAdd(uint weaponType, int order);

        ResConfig GetResConfigByActorID(int actorID);
        EffectConfig GetEffectCfgByID(uint id);

        /// <summary>
        /// Takes an actor as well as the id. needFindChild is true unless the caller passes false.
        /// </summary>
        EffectConfig GetEffectCfgByCondition(uint id, NS_Actor.IActor actor,bool needFindChild= true);

        IDSet GetIDSetByID(uint ID);

        StateRelationConfigArray GetStateRelation();

        /// <summary>
        /// Keyed by three values: platform ID, channel string and network signal.
        /// </summary>
        PlayingDownloadSetting GetStateDownload(uint PlatformID, string ChannelID, uint NetworkSignal);

        SkillPerfConfig GetSkillPerfInfo(uint perfID);
        List<SkillUpgrade> GetSkillupGradeInfos(uint perfID);

        SkillConfig GetSkillXlsData(uint spkillID);
        BuffConfig GetBuffBinData(uint buffID);

        /// <summary>
        /// Two-key lookup. Both ID and level are needed to reach one row.
        /// </summary>
        BuffTriggerCfg GetBuffTriggerConfigByTwoKey(uint ID, uint level);

        ResConfig GetResConfigByID(int ID);
        BodyModuleOffset GetBodyModuleOffsetByID(uint ID);

        /// <summary>
        /// Two-key lookup on a numeric ID and a string action name.
        /// </summary>
        BodyModuleAction GetModuleActionByTwoKey(uint ID, string MasterAction);

        string GetModuleFirstActionByID(uint ID);


        StepConfig GetStepConfigByID(uint ID);

        /// <summary>
        /// Two-key lookup by weapon type and mode ID.
        /// </summary>
        ProfessionState GetProfessionStateByTowKey(uint weaponType, uint modeID);

        SystemEquip GetSystemEquipByID(uint ID);


        GlobalConfig GetGlobalConfig(uint id);

        PassiveSkillConfig GetPassiveSkillConfig(uint id);

        ExtraEffectConf GetExtraEffectConf(uint id);

        OutWardConf GetOutWardConf(uint id);

        /// <summary>
        /// Three-key lookup: ID, level and weapon type together pick one row.
        /// </summary>
        StarAwardWeapon GetStarAwardWeapon(uint ID, uint Level, uint WeaponType);

        OutWardSuitConf GetOutWardSuitConf(uint id);


        List<tips> GetTipsByOpenDay(int day);

        LevelJumpPoint GetLevelJumpPointID(uint ID);

        /// <summary>
        ///根据场景ID获取场景中传送点
        /// </summary>
        /// <param name="sceneID"></param>
        /// <returns></returns>
        List<LevelJumpPoint> GetLevelJumpPointsBySceneID(uint sceneID);

        ride GetRideConfigByID(uint ID);

        CPUGradeArray GetCPUGradeArray();

        CPUCoreGradeArray GetCPUCoreGradeArray();

        MemoryGradeArray GetMemoryGradeArray();

        OSGradeArray GetOSGradeArray();

        AndroidGradeArray GetAndroidGradeArray();

        WeightValueArray GetWeightValueArray();

        DeviceGradeArray GetDeviceGradeArray();

        /// <summary>
        /// The count and the id share the int type, so they compare without casts.
        /// </summary>
        int GetLoadingPicCount();
        LoadingPic GetLoadingPicByID(int id);

        LaceyFaceArray GetLaceyFaceArray();

        BulletMove GetBulletMoveByID(uint ID);

        DefaultQuality GetDefaultQualityByID(uint ID);

        dataconfig.cameraConfig GetGqCameraConfigBySceneID(uint ID);

        cameraConfigVietnam GetGqCameraConfigVietnamBySceneID(uint ID);

        /// <summary>
        /// 根据称号ID获取称号信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        HonorConfig GetHonorConfigByID(uint ID);

        DoubleAction GetDoubleActionCfgByID(uint ID);

        /// <summary>
        /// isreset is false unless the caller passes true.
        /// </summary>
        AnimatorControllerData GetAnimatorControllerConfig(string animatorName, bool isreset = false);

        /// <summary>
        /// Returns the nested action-data type of DoubleAction, keyed by ID plus two model values.
        /// </summary>
        DoubleAction.InternalType_ActionData GetDAActionData(uint ID, uint model1, uint model2);
        facechangeArray GetFacechangeArray();
        faceinitvalueArray GetfaceinitvalueArray();
        /// <summary>
        /// Two-key lookup: face type first, then id.
        /// </summary>
        facenet GetFaceNetByID(uint faceType, uint id);
        boneArray GetFaceboneArray();
        facetypeArray GetfacetypeArray();
        faceExpressionArray GetfaceExpressionArray();
        optionsmenuArray GetoptionsmenuArray();
        makeupoffsetArray GetmakeupoffsetArray();
        specificEffectArray GetSpecificEffectArray();
        SkillPerfKeyAttr GetSkillPerfKeyAttrBinData(uint id);

        FishConfig GetFishConfigByID(uint id);

        /// <summary>
        /// 根据鱼群表ID获取鱼群配置表配置信息
        /// </summary>
        FishGroup GetFishGroupConfigByID(uint id);
        ShenShouBase GetShenshouBaseByID(uint id);
        /// <summary>
        /// Two-key lookup by scene id and model ID.
        /// </summary>
        featurePersonCamera GeFeatureCameraBySceneID(uint id, uint modelID);

        List<ModelEffect> GetModelEffectList(uint id);

        WaterWaveEffectCfg GetWaterWaveEffectByID(uint id);

        /// <summary>
        /// Takes player level and scene ID together, so the result can differ for one scene across
        /// levels.
        /// </summary>
        List<string> GetDiffPreloadReourceStrings(uint playerLevel, uint sceneId);

        /// <summary>
        /// 根据ID获取roleplay配置
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        RolePlay GetRolePlayCfgByID(uint ID);

        /// <summary>
        /// ///根据ID和deviceLevel获取画质设置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deviceLevel"></param>
        /// <returns></returns>
        QualitySetting GetQualitySettingByID(uint id, uint deviceLevel);

        /// <summary>
        /// 根据关卡ID获取关卡附加配置信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        LevelConfigExtend GetLevelConfigExtendByID(uint id);

        /// <summary>
        /// Keyed by a string, not a number.
        /// </summary>
        FontMould GetFontMouldConfig(string ID);

        ModuleSwitchArray GetModuleSwitchArray();

        AnimatorControllerConfigArray GetAnimatorControllerConfigArray();

        MonsterSpecialType GetMonsterSpecialTypeByID(uint id);

        /// <summary>
        /// 获得装备染色ID
        /// </summary>
        OutWardDye GetOutwardDyeConfigByID(uint id);

        /// <summary>
        /// 获得镜头配置
        /// </summary>
        dataconfig.FaceCamera GetFaceCameraConfigByID(uint id, uint scence, uint weaponType);

        DyLoading GetDyLoadingConfigByID(uint id);

        /// <summary>
        /// 获得计数器配置数据
        /// </summary>
        counter GetCounterConfigByID(uint id);

        /// <summary>
        /// 获得技能扩展配置数据
        /// </summary>
        SkillConfigExtend GetSkillConfigExtendByID(uint id);

        /// <summary>
        /// 获得功能差异化配置数据，马甲包使用
        /// </summary>
        /// <param name="channelID">传platform:player_id标号</param>
        FunctionDiff_MJ GetFunctionDiff_MJByChannelID(string channelID);

        /// <summary>
        /// 获得职业状态列表
        /// </summary>
        ProfessionStateArray GetProfessionStateList();

        BulletConfig GetBulletConfigByID(uint id);
    }

};
