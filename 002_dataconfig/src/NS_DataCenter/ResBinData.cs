/*
 * Turns rows of game configuration tables, held by the native GData store, into managed structs
 * and lists for gameplay, level loading, effects, face customisation and resource packaging.
 * Almost every public getter passes a table name, a key column and a key value to the private
 * GetData, GetDatas or GetConfigArray helpers, each of which converts native row pointers with the
 * row type's Ctor or Creator delegate. Some getters then filter the returned rows by a second
 * field, or fall back to a default row. A few results are kept in dictionaries or lazily built
 * arrays on the single shared instance. UnloadCfg, registered with GDataCPPRelated when that
 * instance is created, drops part of this cached state so it is rebuilt on the next call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dataconfig;
using LuaInterface;
using System.Runtime.InteropServices;
using NS_Level;
using NS_VersionUpdate;
using NS_Actor;

namespace NS_DataCenter
{
    /// <summary>
    /// Process-wide singleton reached only through Instance, since the constructor is private.
    /// Single-row lookups yield a default struct or a DummyObj when nothing matches, so callers
    /// check Invalid() instead of null; list lookups yield an empty list.
    /// </summary>
    public class ResBinData : IResBinData
    {
        /// <summary>
        /// Created by the first read of Instance and kept for the rest of the process.
        /// </summary>
        private static ResBinData s_instance;

        /// <summary>
        /// Level table read instead of normlevelConfig only by GetLevelInfoByID, and only in the
        /// iOS check environment.
        /// </summary>
        private const string ioslevelConfig = "dataconfig_levelconfig_ios";
        private const string normlevelConfig = "dataconfig_levelconfig";
        /// <summary>
        /// Key column name shared by many tables. Methods whose parameter is also called id must
        /// write ResBinData.id to reach this constant, because the parameter hides it.
        /// </summary>
        private const string id = "id";

        /// <summary>
        /// Lazily built whole-table arrays: each stays null until its getter first runs and is then
        /// reused. UnloadCfg nulls only some of them, and the rest keep the rows they were built
        /// with.
        /// </summary>
        private MonsterPropertyArray m_listMonsterAttr;
        private NpcInfoArray m_listNpcInfo;
        private LevelConfigArray m_LevelDataList;
        private StateRelationConfigArray m_listStateRelation;
        private facechangeArray faceChangeArray;
        private boneArray boneConfig;
        private facetypeArray facetypes;
        private faceinitvalueArray facevaluearray;
        private prefaceArray prefacearray;
        private microexpArray microExpArray;
        private prefacedefaultvalueArray prefacedefaultarray;
        private microexpdefaultvalueArray microExpDefaultValueArray;
        private faceExpressionArray m_faceExpressionArray;
        private optionsmenuArray m_optionsmenuArray;
        private makeupoffsetArray m_makeupoffsetArray;
        private specificEffectArray m_specificEffectArray;
        private ModifyColorEffectConfigArray m_modifyColorEffectCfgArray;
        private LaceyFaceArray m_LaceyFaceArray;
        private BuffConfigArray m_buffConfigArray;
        private EffectConfigArray m_effectConfigArray;
        private LoadingPicArray m_loadingPicArray;
        private DiffPreLoadArray m_diffPreloads;
        private AnimatorControllerConfigArray m_animatorControllerConfig;
        /// <summary>
        /// Becomes true after the first grouping pass in GetAnimatorControllerConfig. Nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool animatorDataHadInit = false;
        /// <summary>
        /// Starting capacity of _animatorDatas, so the dictionary does not grow while the whole
        /// animator table is grouped.
        /// </summary>
        private const int INIT_CAPACITY = 1000;
        private ModuleSwitchArray m_moduleConfigArray;
        private ProfessionStateArray m_ProfessionStateList;

        /// <summary>
        /// Lazy accessor: the first read creates the instance, registers its UnloadCfg callback and
        /// only then calls GDataCPPRelated.Init, so the callback is already in place when the
        /// native side starts up.
        /// </summary>
        public static ResBinData Instance
        {
            get
            {
                if (null == s_instance)
                {
                    s_instance = new ResBinData();
                    // Lets the native data layer tell this object to drop its cached rows when
                    // configuration is unloaded.
                    GDataCPPRelated.AddUnloadResBinDataCB(s_instance.UnloadCfg);
                    Initialize();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Cache of SkillConfig by skill ID, filled by GetSkillXlsData. Misses are stored too, as
        /// the default struct.
        /// </summary>
        Dictionary<uint, SkillConfig> skillDic = new Dictionary<uint, SkillConfig>();

        /// <summary>
        /// Animator groups keyed by the hash code of the animator name. Filled by
        /// GetAnimatorControllerConfig and replaced with a new dictionary whenever that method
        /// rebuilds.
        /// </summary>
        Dictionary<Int32, AnimatorControllerData> _animatorDatas = new Dictionary<Int32, AnimatorControllerData>(INIT_CAPACITY);

        /// <summary>
        /// Cache of EffectConfig by ID, filled by GetEffectCfgByID and emptied by UnloadCfg and
        /// ClearCacheData.
        /// </summary>
        Dictionary<uint, EffectConfig> m_effectConfigDic = new Dictionary<uint, EffectConfig>();

        private ResBinData()
        {
        }

        /// <summary>
        /// Static so that the Instance getter can call it right after the callback is registered.
        /// </summary>
        private static void Initialize()
        {
            GDataCPPRelated.Init();
        }

        /// <summary>
        /// Runs when the native layer unloads configuration. It empties both ID caches and nulls
        /// the lazily built arrays named here, so their getters read the tables again next time.
        /// </summary>
        private void UnloadCfg()
        {
            skillDic.Clear();
            m_effectConfigDic.Clear();


            // Nulling m_animatorControllerConfig does not reset animatorDataHadInit or
            // _animatorDatas, so GetAnimatorControllerConfig keeps returning the groups it built
            // before the unload.
            m_diffPreloads = null;
            m_LaceyFaceArray = null;
            m_buffConfigArray = null;
            m_effectConfigArray = null;
            m_loadingPicArray = null;
            m_animatorControllerConfig = null;
            m_moduleConfigArray = null; ;
            m_ProfessionStateList = null;
            faceChangeArray = null;
            boneConfig = null;
            facetypes = null;
            facevaluearray = null;
        }

        public LocalizationConfig GetLocaleByID(int id)
        {
            return GetData<LocalizationConfig>("dataconfig_localizationconfig", "ID", id, dataconfig.LocalizationConfig.Ctor);
        }

        public LocalChinese GetLocaleChineseByID(int id)
        {
            return GetData<LocalChinese>("dataconfig_localchinese", "ID", id, LocalChinese.Ctor);
        }

        /// <summary>
        /// Uses the string overload of GetData, so the key is matched against the text column
        /// Expressionname.
        /// </summary>
        public expression GetExpression(string name)
        {
            return GetData<expression>("dataconfig_expression", "Expressionname", name, dataconfig.expression.Ctor);
        }
        public BulletMove GetBulletMoveByID(uint ID)
        {
            return GetData<BulletMove>("dataconfig_bulletmove", "BulletID", ID, dataconfig.BulletMove.Ctor);
        }

        public DefaultQuality GetDefaultQualityByID(uint ID)
        {
            return GetData<DefaultQuality>("dataconfig_defaultquality", "Level", ID, DefaultQuality.Ctor);
        }

        /// <summary>
        /// Fetches every camera row whose id equals the scene ID, then returns the first one whose
        /// modelID equals modelID. Returns DummyObj when there is no such row.
        /// </summary>
        public featurePersonCamera GeFeatureCameraBySceneID(uint id, uint modelID)
        {
            var list = GetDatas<featurePersonCamera>("dataconfig_featurepersoncamera", ResBinData.id, id, dataconfig.featurePersonCamera.Ctor);
            if (list == null)
            {
                return featurePersonCamera.DummyObj;
            }
            foreach (var v in list)
            {
                if (v.modelID == modelID)
                {
                    return v;
                }
            }
            return featurePersonCamera.DummyObj;
        }

        /// <summary>
        /// The int ID is cast to uint, so a negative value wraps: -1 becomes 4294967295 and is
        /// looked up as that key.
        /// </summary>
        public GeneralConfig GetCommConfigByID(int ID)
        {
            return GetData<GeneralConfig>("dataconfig_generalconfig", id, (uint)ID, GeneralConfig.Ctor);
        }

        public MonsterProperty GetMonsterAttrByID(int ID)
        {
            return GetData<MonsterProperty>("dataconfig_monsterproperty", id, (uint)ID, MonsterProperty.Ctor);
        }

        public GuardData GetGuardDataByID(uint ID)
        {
            return GetData<GuardData>("dataconfig_guarddata", id, ID, GuardData.Ctor);
        }

        public NpcInfo GetNpcInfoByID(uint ID)
        {
            return GetData<NpcInfo>("dataconfig_npcinfo", "ID", ID, dataconfig.NpcInfo.Ctor);
        }

        /// <summary>
        /// 获取所有職業配置
        /// </summary>
        /// <returns></returns>
        public List<HeroProperty> GetHeroProperties()
        {
            // Reads every row of the hero property table, in the order GData returns them, and
            // builds a new list on each call.
            return GetConfigArray("dataconfig_heroproperty", HeroProperty.Ctor);
        }

        public HeroProperty GetHeroAttrByID(int ID)
        {
            return GetData<HeroProperty>("dataconfig_heroproperty", id, (uint)ID, HeroProperty.Ctor);
        }

        /// <summary>
        /// Read-through cache: the first request for an ID queries the table and stores the result,
        /// and later requests are answered from m_effectConfigDic.
        /// </summary>
        public EffectConfig GetEffectCfgByID(uint id)
        {
            EffectConfig ec;
            if ( m_effectConfigDic.TryGetValue(id,out ec))
            {
                return ec;
            }             
            ec = GetData<EffectConfig>("dataconfig_effectconfig", ResBinData.id, id, EffectConfig.Ctor);
            // A miss is stored as the default struct, so a missing ID is not queried again until
            // the cache is cleared.
            m_effectConfigDic.Add(id, ec);
            return ec;
        }

        public Petbattle GetPetBattleInfoByID(uint ID)
        {
            return GetData<Petbattle>("dataconfig_petbattle", "ID", ID, dataconfig.Petbattle.Ctor);
        }

        /// <summary>
        /// 过滤空字符串
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<string> filterNullString(List<string> list)
        {
            // Each kept entry is added in its trimmed form. For example, [" a ", "  ", "b"]
            // becomes ["a", "b"]. The input list is left unchanged.
            List<string> outputData = new List<string>();

            for (int i = 0; i < list.Count; i++)
            {
                string str = list[i].Trim();

                if (!string.IsNullOrEmpty(str))
                {
                    outputData.Add(str);
                }
            }

            return outputData;
        }

        /// <summary>
        /// Asset path list of one LevelUISet row, with blank entries removed. Returns an empty list
        /// when no row has that assetPathListId.
        /// </summary>
        public List<String> GetImmortalAssetList(uint ID)
        {
            LevelUISet cfg = GetData<LevelUISet>("dataconfig_leveluiset", "assetPathListId", ID, dataconfig.LevelUISet.Ctor);
            List<String> assetList = new List<string>();
            // assetPathList is copied element by element into a new List so that filterNullString
            // can work on it.
            if (!cfg.Invalid())
            {
                for (int i = 0; i < cfg.assetPathList.Count; i++)
                {
                    assetList.Add(cfg.assetPathList[i]);
                }
            }
            assetList = filterNullString(assetList);
            return assetList;
        }

        /// <summary>
        /// A sceneLevelId of 0 means the scene that SceneMgr reports as current. Always reads the
        /// normal level table, even in the iOS check environment.
        /// </summary>
        public LevelConfig GetCurLevelConfig(uint sceneLevelId = 0)
        {
            if (sceneLevelId == 0)
            {
                sceneLevelId = SceneMgr.Instance.SceneId;
            }
            return GetData<LevelConfig>(normlevelConfig, ResBinData.id, sceneLevelId, dataconfig.LevelConfig.Ctor);
        }

        /// <summary>
        /// Builds a scene's preload list in two steps: read the level row's assetPathIdList, then
        /// look up each of those IDs in the LevelUISet table and join their path lists in order. An
        /// unknown level gives an empty list.
        /// </summary>
        public List<String> GetPreloadAssetsByID(uint sceneLevelID)
        {
            List<String> assetList = new List<string>();

            LevelConfig cfg = GetData<LevelConfig>(normlevelConfig, ResBinData.id, sceneLevelID, dataconfig.LevelConfig.Ctor);
            if (cfg.Invalid())
            {
                return assetList;
            }

            // The native ID list is copied into a managed list before the lookups below.
            List<uint> assetPathIdList = new List<uint>();
            for (int i = 0; i < cfg.assetPathIdList.Count; i++)
            {
                assetPathIdList.Add(cfg.assetPathIdList[i]);
            }

            if (assetPathIdList != null)
            {
                for (int i = 0; i < assetPathIdList.Count; i++)
                {
                    // IDs that have no LevelUISet row are skipped without notice.
                    LevelUISet setCfg = GetData<LevelUISet>("dataconfig_leveluiset", "assetPathListId", assetPathIdList[i], dataconfig.LevelUISet.Ctor);
                    if (!setCfg.Invalid())
                    {
                        for (int j = 0; j < setCfg.assetPathList.Count; j++)
                        {
                            assetList.Add(setCfg.assetPathList[j]);
                        }
                    }
                }
            }

            // Blank and whitespace-only paths are removed only after every set has been joined.
            // Duplicate paths from different sets are kept.
            assetList = filterNullString(assetList);

            return assetList;
        }

        public PreLoadMonster GetMonsterPreloadConfig(uint uiLevelID)
        {
            return GetData<PreLoadMonster>("dataconfig_preloadmonster", "levelID", uiLevelID, PreLoadMonster.Ctor);
        }

        /// <summary>
        /// Maps each monster ID in the level's preload row to its count. If a monster ID is listed
        /// twice, only the first count is kept. For example, entries (5,2), (5,4) give {5: 2}.
        /// </summary>
        public Dictionary<int, int> GetMonsterPreloadInfo(uint uiLevelID)
        {
            PreLoadMonster cfg = GetMonsterPreloadConfig(uiLevelID);
            Dictionary<int, int> monsterCount = new Dictionary<int, int>();
            if (!cfg.Invalid())
            {
                for (int i = 0; i < cfg.MonsterList.Count; i++)
                {
                    PreLoadMonster.InternalType_MonsterList monster = cfg.MonsterList[i];
                    if (!monsterCount.ContainsKey((int)monster.monsterID))
                    {
                        monsterCount.Add((int)monster.monsterID, (int)monster.count);
                    }
                }
            }
            return monsterCount;
        }

        /// <summary>
        /// Rows are fetched by weapon type from the id column, then the first row whose modeID
        /// matches is returned, or DummyObj if none does.
        /// </summary>
        public ProfessionState GetProfessionStateByTowKey( uint weaponType, uint modeID )
        {
            var list = GetDatas<ProfessionState>("dataconfig_professionstate", id, weaponType, ProfessionState.Ctor);
            if (list == null)
            {
                return ProfessionState.DummyObj;
            }
            foreach (var v in list)
            {
                if (v.modeID == modeID)
                {
                    return v;
                }
            }
            return ProfessionState.DummyObj;
        }

		public AngerConfig GetAngerEffect(uint ID)
		{
		   return GetData<AngerConfig>("dataconfig_angerconfig", "WeaponType", ID, dataconfig.AngerConfig.Ctor);
		}

		/// <summary>
		/// Returns the anger gain for skill slot order 1, 2 or 3 of a weapon type. Any other order,
		/// or a weapon type with no row, gives 0.
		/// </summary>
		public uint GetAngerAdd(uint weaponType , int order)
		{
			uint value = 0;
			var angerAdd = GetData<AngerAdd>("dataconfig_angeradd", "WeaponType", weaponType, dataconfig.AngerAdd.Ctor);
			if (!angerAdd.Invalid())
			{
				switch (order)
				{
				case 1:
					value = angerAdd.SkillOneAddValue;
					break;
				case 2:
					value = angerAdd.SkillTwoAddValue;
					break;
				case 3:
					value = angerAdd.SkillThreeAddValue;
					break;
				}
			}
			return value;
		}

        /// <summary>
        /// Unlike most list getters, returns null rather than an empty list when the scene has no
        /// LevelPrefabsSet row.
        /// </summary>
        public List<String> GetPreloadAssetGOListInfoByName(string sceneName)
        {
            List<string> assetList = null;
            var setCfg = GetData<LevelPrefabsSet>("dataconfig_levelprefabsset", "sceneName", sceneName, dataconfig.LevelPrefabsSet.Ctor);
            if (!setCfg.Invalid())
            {
                assetList = new List<string>();
                for (int i = 0; i < setCfg.assetPrefabPathList.Count; i++)
                {
                    assetList.Add(setCfg.assetPrefabPathList[i]);
                }
            }
            return assetList;
        }

        public IDSet GetIDSetByID(uint ID)
        {
            return GetData<IDSet>("dataconfig_idset", id, ID, dataconfig.IDSet.Ctor);
        }
        
        public StepConfig GetStepConfigByID(uint ID)
        {
            return GetData<StepConfig>("dataconfig_stepconfig", "ID", ID, dataconfig.StepConfig.Ctor);
        }

		/// <summary>
		/// Filters by level first and then by weapon, returning the first row whose Weapon equals
		/// weaponType, or DummyObj.
		/// </summary>
		public RoleBaseAttr GetRoleBaseAttrByLevel(uint level,uint weaponType)
		{
            var list= GetDatas<RoleBaseAttr>("dataconfig_rolebaseattr", "level", level, RoleBaseAttr.Ctor);
            if (list == null)
			{
				return RoleBaseAttr.DummyObj;
			}
            foreach (var v in list)
            {
                if (v.Weapon == weaponType)
                {
                    return v;
                }
            }
            return RoleBaseAttr.DummyObj;
		}

        public SkillPerfConfig GetSkillPerfInfo(uint perfID)
        {
            return GetData<SkillPerfConfig>("dataconfig_skillperfconfig", "nID", perfID, dataconfig.SkillPerfConfig.Ctor);
        }

        /// <summary>
        /// Passes SkillUpgrade.Creator rather than Ctor, and returns every upgrade row for the
        /// skill ID, possibly none.
        /// </summary>
        public List<SkillUpgrade> GetSkillupGradeInfos(uint perfID)
        {
            return GetDatas("dataconfig_skillupgrade", "nSkillID", perfID, SkillUpgrade.Creator);
        }

        /// <summary>
        /// Same caching pattern as GetEffectCfgByID: answered from skillDic after the first lookup,
        /// including lookups that found nothing.
        /// </summary>
        public SkillConfig GetSkillXlsData(uint skillID)
        {
            if (skillDic.ContainsKey(skillID))
            {
                return skillDic[skillID];
            }
            SkillConfig config=GetData<SkillConfig>("dataconfig_skillconfig", "nSkillID", skillID, dataconfig.SkillConfig.Ctor);
            // Indexer assignment, so storing an ID that is already present would overwrite it
            // instead of throwing.
            skillDic[skillID]= config;
            return config;
        }

        public BuffConfig GetBuffBinData(uint buffID)
        {
            return GetData<BuffConfig>("dataconfig_buffconfig", "nBuffID", buffID, dataconfig.BuffConfig.Ctor);
        }

        /// <summary>
        /// Looks for the row matching both buff ID and level. If no row matches and level is not 1,
        /// it calls itself with level 1, so a missing level falls back to the level-1 row. Level 1
        /// ends the recursion.
        /// </summary>
        public BuffTriggerCfg GetBuffTriggerConfigByTwoKey(uint ID, uint level)
        {
            var list = GetDatas<BuffTriggerCfg>("dataconfig_bufftriggercfg", "ID", ID, dataconfig.BuffTriggerCfg.Ctor);
            BuffTriggerCfg btcfg = BuffTriggerCfg.DummyObj;
            if (list == null)
            {
                return btcfg;
            }
            foreach (var v in list)
            {
                if (v.lv == level)
                {
                    return v;
                }
            }
            // The fallback depends on DummyObj reporting Invalid(), since btcfg is never assigned
            // from the list in the loop above.
            if (btcfg.Invalid() && level != 1)
            {
                btcfg = GetBuffTriggerConfigByTwoKey(ID, 1);
            }
            return btcfg;
        }

		public ResConfig GetResConfigByID(int ID)
        {
            return GetData<ResConfig>("dataconfig_resconfig", "ResID", (uint)ID, dataconfig.ResConfig.Ctor);
        }

        public BodyModuleOffset GetBodyModuleOffsetByID(uint ID)
        {
            return GetData<BodyModuleOffset>("dataconfig_bodymoduleoffset", "ModuleID", ID, dataconfig.BodyModuleOffset.Ctor);
        }

        /// <summary>
        /// Returns the first action row of the module whose MasterAction matches exactly, using
        /// ordinal, case-sensitive comparison.
        /// </summary>
        public BodyModuleAction GetModuleActionByTwoKey(uint ID, string MasterAction)
        {
            var list = GetDatas<BodyModuleAction>("dataconfig_bodymoduleaction", "ModuleID", ID, dataconfig.BodyModuleAction.Ctor);
            foreach (var v in list)
            {
                if (string.Equals(v.MasterAction, MasterAction))
                {
                    return v;
                }
            }
            return BodyModuleAction.DummyObj;
        }

        /// <summary>
        /// The first module action in returned row order, or string.Empty when the module has no
        /// action rows.
        /// </summary>
        public string GetModuleFirstActionByID(uint ID)
        {
            var list = GetDatas<BodyModuleAction>("dataconfig_bodymoduleaction", "ModuleID", ID, dataconfig.BodyModuleAction.Ctor);
            if (list.Count > 0)
            {
                return list[0].ModuleAction;
            }
            return string.Empty;
        }

        public GlobalConfig GetGlobalConfig(uint ID)
        {
            return GetData<GlobalConfig>("dataconfig_globalconfig", id, ID, dataconfig.GlobalConfig.Ctor);
        }

        public SystemEquip GetSystemEquipByID(uint ID)
        {
            return GetData<SystemEquip>("dataconfig_systemequip", "ID", ID, dataconfig.SystemEquip.Ctor);
        }

        public PassiveSkillConfig GetPassiveSkillConfig(uint ID)
        {
            return GetData<PassiveSkillConfig>("dataconfig_passiveskillconfig", "nPassiveSkillID", ID, dataconfig.PassiveSkillConfig.Ctor);
        }

        public ExtraEffectConf GetExtraEffectConf(uint ID)
        {
            return GetData<ExtraEffectConf>("dataconfig_extraeffectconf", "ID", ID, dataconfig.ExtraEffectConf.Ctor);
        }

        public OutWardConf GetOutWardConf(uint ID)
        {
            return GetData<OutWardConf>("dataconfig_outwardconf", "OutWardID", ID, dataconfig.OutWardConf.Ctor);
        }
        /// <summary>
        /// Fetches rows by weapon ID, then needs both LevelZhuan and WeaponType to match. Otherwise
        /// it returns DummyObj.
        /// </summary>
        public StarAwardWeapon GetStarAwardWeapon(uint ID, uint Level, uint WeaponType)
        {
            var datas = GetDatas<StarAwardWeapon>("dataconfig_starawardweapon", "WeaponID", ID, dataconfig.StarAwardWeapon.Ctor);
            if (datas.Count == 0)
            {
                return StarAwardWeapon.DummyObj;
            }
            for (int i = 0; i < datas.Count; i++)
            {
                if(datas[i].LevelZhuan == Level && datas[i].WeaponType == WeaponType)
                {
                    return datas[i];
                }
            }
            return StarAwardWeapon.DummyObj;
        }
        public OutWardSuitConf GetOutWardSuitConf(uint id)
        {
            return GetData<OutWardSuitConf>("dataconfig_outwardsuitconf", "OutWardSuitID", id, dataconfig.OutWardSuitConf.Ctor);
        }

        /// <summary>
        /// Tips for a given open day followed by tips whose openday is 0. Calling it with day 0
        /// queries the same rows twice, so each such tip appears twice.
        /// </summary>
        public List<tips> GetTipsByOpenDay(int day)
        {
            var list = GetDatas<tips>("dataconfig_tips", "openday", day, dataconfig.tips.Ctor);
            // Uses the int overload of GetDatas because day is an int. The literal 0 also binds to
            // that overload.
            var list2 = GetDatas<tips>("dataconfig_tips", "openday", 0, dataconfig.tips.Ctor);
            List<tips> result = new List<tips>();
            if (list == null || list2 == null)
            {
                return result;
            }
            result.AddRange(list);
            result.AddRange(list2);
            return result;
        }

        /// <summary>
        /// Row count as reported by GData, cast from its native type to int.
        /// </summary>
        public int GetLoadingPicCount()
        {
            return (int)GData.GetEntryCount("dataconfig_loadingpic");
        }

        public LevelJumpPoint GetLevelJumpPointID(uint ID)
        {
            return GetData<LevelJumpPoint>("dataconfig_leveljumppoint", id, ID, dataconfig.LevelJumpPoint.Ctor);
        }

        public List<LevelJumpPoint> GetLevelJumpPointsBySceneID(uint sceneID)
        {
            return GetDatas<LevelJumpPoint>("dataconfig_leveljumppoint", "LevelID", sceneID, dataconfig.LevelJumpPoint.Ctor);
        }

        public ride GetRideConfigByID(uint ID)
        {
            return GetData<ride>("dataconfig_ride", "ResID", ID, dataconfig.ride.Ctor);
        }

        public dataconfig.cameraConfig GetGqCameraConfigBySceneID(uint ID)
        {
            return GetData<dataconfig.cameraConfig>("dataconfig_cameraconfig", id, ID, dataconfig.cameraConfig.Ctor);
        }

        public cameraConfigVietnam GetGqCameraConfigVietnamBySceneID(uint ID)
        {
            return GetData<cameraConfigVietnam>("dataconfig_cameraconfigvietnam", id, ID, dataconfig.cameraConfigVietnam.Ctor);
        }

        public HonorConfig GetHonorConfigByID(uint ID)
        {
            // Returns the first honour row with the ID, or DummyObj when there is none.
            var list=GetDatas<dataconfig.HonorConfig>("dataconfig_honorconfig", "ID", ID, HonorConfig.Ctor);
            if (list.Count == 0)
            {
                return HonorConfig.DummyObj;
            }
            return list[0];
        }

        public DoubleAction GetDoubleActionCfgByID(uint ID)
        {
            return GetData<DoubleAction>("dataconfig_doubleaction", "ID", ID, dataconfig.DoubleAction.Ctor);
        }

        /// <summary>
        /// Finds the paired action whose first two model IDs are model1 then model2, in that order.
        /// (1,2) does not match a query for (2,1). Returns the default struct when nothing matches,
        /// including when the double action ID is unknown.
        /// </summary>
        public DoubleAction.InternalType_ActionData GetDAActionData(uint ID, uint model1, uint model2)
        {
            DoubleAction cfg = GetDoubleActionCfgByID(ID);
            for ( int i = 0; i < cfg.ActionData.Count; i++)
            {
                DoubleAction.InternalType_ActionData ad = cfg.ActionData[i];
                // Entries with fewer than two model IDs cannot be compared. They are logged and
                // skipped instead of being indexed.
                if (ad.ModelID.Count < 2)
                {
                    Debugger.LogWarning("cfg.ActionData[i].ModelID.Count < 2! ID:" + ID + " model1:" + model1+" model2:");
                    continue;
                }
                
                if (ad.ModelID[0] == model1 && ad.ModelID[1] == model2)
                {
                    return cfg.ActionData[i];
                }
            }

            return default(DoubleAction.InternalType_ActionData);
        }

        /// <summary>
        /// Runs two queries, one by Type and one by ID, and returns the first Type row that also
        /// appears among the ID rows with the same ID and Type. For example, a call for type 2 and
        /// ID 7 returns the row (Type 2, ID 7) if both queries contain it. This loop is quadratic
        /// in the sizes of the two lists.
        /// </summary>
        public facenet GetFaceNetByID(uint faceType, uint id)
        {
            var listA = GetDatas<facenet>("dataconfig_facenet", "Type", faceType, facenet.Ctor);
            var listB = GetDatas<facenet>("dataconfig_facenet", "ID", id, facenet.Ctor);
            if (listA == null || listB == null)
            {
                return facenet.DummyObj;
            }
            foreach (var a in listA)
            {
                foreach (var b in listB)
                {
                    if (b.ID == a.ID && b.Type == a.Type)
                    {
                        return a;
                    }
                }
            }
            return facenet.DummyObj;

        }

        /// <summary>
        /// Copies the scene's assetsToLoadAfterLoadingScene paths, without removing blank entries.
        /// </summary>
        public List<string> GetAssetsToLoadAfterLoadingScene(string sceneName)
        {
            LevelPrefabsSet cfg = GetData<LevelPrefabsSet>("dataconfig_levelprefabsset", "sceneName", sceneName, dataconfig.LevelPrefabsSet.Ctor);
            if (cfg.Invalid())
            {
                // A scene without a row yields null here, not an empty list.
                return null;
            }

            List<string> assetList = new List<string>();
            for (int i = 0; i < cfg.assetsToLoadAfterLoadingScene.Count; i++)
            {
                assetList.Add(cfg.assetsToLoadAfterLoadingScene[i]);
            }

            return assetList;
        }

        /// <summary>
        /// Rows are keyed by ModelID and then narrowed by both Scence and weapType. DummyObj comes
        /// back when the model has no rows or none match.
        /// </summary>
        public dataconfig.FaceCamera GetFaceCameraConfigByID( uint id, uint scence, uint weaponType  )
        {
            var local = GetDatas<dataconfig.FaceCamera>("dataconfig_facecamera", "ModelID", id, dataconfig.FaceCamera.Ctor);
            if (local.Count ==0)
            {
                return dataconfig.FaceCamera.DummyObj;
            }
            foreach (var v in local)
            {
                if (v.Scence == scence && v.weapType == weaponType)
                {
                    return v;
                }
            }
            return dataconfig.FaceCamera.DummyObj;
        }

        /// <summary>
        /// 获取技能演出二次随机信息
        /// </summary>
        /// <param name="id">技能编号</param>
        /// <returns></returns>
        public SkillPerfKeyAttr GetSkillPerfKeyAttrBinData(uint id)
        {
            // Single-row lookup through the ID key column.
            return GetData<SkillPerfKeyAttr>("dataconfig_skillperfkeyattr", "ID", id, dataconfig.SkillPerfKeyAttr.Ctor);
        }

        public FishConfig GetFishConfigByID(uint id)
        {
            return GetData<FishConfig>("dataconfig_fishconfig", "FishID", id, dataconfig.FishConfig.Ctor);
        }

        public FishGroup GetFishGroupConfigByID(uint id)
        {
            return GetData<FishGroup>("dataconfig_fishgroup", "ID", id, dataconfig.FishGroup.Ctor);
        }

        public ShenShouBase GetShenshouBaseByID(uint id)
        {
            return GetData<ShenShouBase>("dataconfig_shenshoubase", "ID", id, ShenShouBase.Ctor);
        }

        public List<ModelEffect> GetModelEffectList(uint id)
        {
            return GetDatas<ModelEffect>("dataconfig_modeleffect", ResBinData.id, id, dataconfig.ModelEffect.Ctor);
        }

        public WaterWaveEffectCfg GetWaterWaveEffectByID(uint id)
        {
            return GetData<WaterWaveEffectCfg>("dataconfig_waterwaveeffectcfg", "effectID", id, dataconfig.WaterWaveEffectCfg.Ctor);
        }

        public RolePlay GetRolePlayCfgByID(uint ID)
        {
            return GetData<RolePlay>("dataconfig_roleplay", "ID", ID, dataconfig.RolePlay.Ctor);
        }

        /// <summary>
        /// Among the rows of a quality level, returns the first whose DeviceGradeLevel list
        /// contains deviceLevel. When none contains it, the first row of the quality level is used
        /// as a default instead of DummyObj.
        /// </summary>
        public QualitySetting GetQualitySettingByID(uint id, uint deviceLevel)
        {

            var list = GetDatas<QualitySetting>("dataconfig_qualitysetting", "quality", id, dataconfig.QualitySetting.Ctor);
            if (list == null||list.Count==0)
            {
                return QualitySetting.DummyObj;
            }
            foreach (var v in list)
            {
                for (int i = 0; i < v.DeviceGradeLevel.Count; i++)
                {
                    if (v.DeviceGradeLevel[i] == deviceLevel)
                    {
                        return v;
                    }
                }
            }
            // Reached only with a non-empty list, because the empty case returned earlier.
            return list[0];
        }

        public counter GetCounterConfigByID(uint id)
        {
            return GetData<counter>("dataconfig_counter", "weapontype", id, dataconfig.counter.Ctor);
        }

        /// <summary>
        /// Picks the first row, in returned order, whose level is at least the requested level. If
        /// every row is lower, it picks the last row. For example, rows with levels 10, 20, 30:
        /// level 15 gives the 20 row, and level 35 gives the 30 row.
        /// </summary>
        public MonsterFightAttr GetMonsterFightAttrByID(uint ID, uint level)
        {
            MonsterFightAttr result = MonsterFightAttr.DummyObj;
            bool bFind = false;//是否找到

            var attrList = GetDatas<MonsterFightAttr>("dataconfig_monsterfightattr", "ID", ID, dataconfig.MonsterFightAttr.Ctor);

            if (attrList == null || attrList.Count == 0)
            {
                return result;
            }

            for (int i = 0; i < attrList.Count; i++)
            {
                MonsterFightAttr attr = attrList[i];
                if (attr.level >= level)
                {
                    result = attr;
                    bFind = true;
                    break;
                }
            }

            // The Count test always passes here, because an empty list returned earlier. The last
            // row serves as the cap for levels beyond the table.
            if (!bFind && attrList.Count > 0)
            {
                result = attrList[attrList.Count - 1];
            }

            return result;
        }

        /// <summary>
        /// Rows are fetched by platform, then the first one matching both the channel string and
        /// the network signal is returned, or DummyObj.
        /// </summary>
        public PlayingDownloadSetting GetStateDownload(uint PlatformID, string ChannelID, uint NetworkSignal)
        {
            PlayingDownloadSetting result = PlayingDownloadSetting.DummyObj;
            var attrList = GetDatas<PlayingDownloadSetting>("dataconfig_PlayingDownloadSetting", "PlatformID", PlatformID, dataconfig.PlayingDownloadSetting.Ctor);

            if (attrList == null || attrList.Count == 0)
            {
                return result;
            }

            for (int i = 0; i < attrList.Count; i++)
            {
                PlayingDownloadSetting attr = attrList[i];
                // Channel IDs are compared with string ==, which is exact and case-sensitive.
                if (attr.ChannelID == ChannelID && attr.NetworkSignal == NetworkSignal)
                {
                    result = attr;
                    break;
                }
            }

            return result;
        }

        #region Template Function

        /// <summary>
        /// Single-row lookup with a uint key. GData gives a pointer to the native row and creator
        /// wraps it. A zero pointer means no row and gives new T(), the all-default struct.
        /// </summary>
        private T GetData<T>(string configName, string keyName, uint value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            System.IntPtr ptr = GData.GetDataPtr(configName, keyName, value);
            if (ptr == System.IntPtr.Zero)
            {
                return new T();
            }
            return creator(ptr);
        }

        /// <summary>
        /// Same as the uint overload but for int keys. Which native GetDataPtr overload runs
        /// depends on the key's C# type.
        /// </summary>
        private T GetData<T>(string configName, string keyName, int value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            System.IntPtr ptr = GData.GetDataPtr(configName, keyName, value);
            if (ptr == System.IntPtr.Zero)
            {
                return new T();
            }
            return creator(ptr);
        }

        /// <summary>
        /// String-key variant, used for text columns such as sceneName or Expressionname.
        /// </summary>
        private T GetData<T>(string configName, string keyName, string value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            System.IntPtr ptr = GData.GetDataPtr(configName, keyName, value);
            if (ptr == System.IntPtr.Zero)
            {
                return new T();
            }
            return creator(ptr);
        }

        /// <summary>
        /// Multi-row lookup. GData returns the address of a native array of row pointers and writes
        /// its length into length. Never returns null: no match or a zero pointer gives an empty
        /// list.
        /// </summary>
        private List<T> GetDatas<T>(string configName, string keyName, uint value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            List<T> list = new List<T>();

            int length = 0;

            // length is passed by ref and is only valid after this call. It sets both how many
            // pointers are copied and how many rows are built.
            IntPtr ptr = GData.GetDataPtrs(configName, keyName, value, ref length);
            if (ptr == IntPtr.Zero || length == 0)
            {
                return list;
            }
            IntPtr[] parr = new IntPtr[length];

            // Copies length pointer-sized values from native memory into the managed array, so
            // each row pointer can be handed to creator.
            Marshal.Copy(ptr, parr, 0, length);

            // Rows keep the order of the native pointer array.
            for (int i = 0; i < length; ++i)
            {
                list.Add(creator(parr[i]));
            }

            return list;
        }

        private List<T> GetDatas<T>(string configName, string keyName, int value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            List<T> list = new List<T>();

            int length = 0;

            IntPtr ptr = GData.GetDataPtrs(configName, keyName, value, ref length);
            if (ptr == IntPtr.Zero || length == 0)
            {
                return list;
            }
            IntPtr[] parr = new IntPtr[length];

            Marshal.Copy(ptr, parr, 0, length);

            for (int i = 0; i < length; ++i)
            {
                list.Add(creator(parr[i]));
            }

            return list;
        }

        private List<T> GetDatas<T>(string configName, string keyName, string value, System.Func<System.IntPtr, T> creator) where T : struct
        {
            List<T> list = new List<T>();

            int length = 0;

            IntPtr ptr = GData.GetDataPtrs(configName, keyName, value, ref length);
            if (ptr == IntPtr.Zero || length == 0)
            {
                return list;
            }
            IntPtr[] parr = new IntPtr[length];

            Marshal.Copy(ptr, parr, 0, length);

            for (int i = 0; i < length; ++i)
            {
                list.Add(creator(parr[i]));
            }

            return list;
        }

        /// <summary>
        /// Whole-table read. GData.GetAllData already returns a managed pointer array, and length
        /// tells how many entries to convert. Unlike GetData and GetDatas, TConfig is not limited
        /// to structs.
        /// </summary>
        public List<TConfig> GetConfigArray<TConfig>(string config_name, System.Func<System.IntPtr, TConfig> creator)
        {
            List<TConfig> configs = new List<TConfig>();

            int length = 0;
            System.IntPtr[] datas = GData.GetAllData(config_name, ref length);
            // Zero rows gives an empty list. Only the first length entries of datas are read,
            // whatever the array's actual size.
            if (length == 0)
            {
                return configs;
            }
            for (int i = 0; i < length; ++i)
            {
                configs.Add(creator(datas[i]));
            }

            return configs;
        }


        #endregion

        /// <summary>
        /// Maps an actor config ID to its resource row. The Utility_GameObject tests run in the
        /// order hero, NPC, ride, pet, so the first test that accepts the ID decides which table is
        /// used. Any ID that none of them accepts is treated as a monster.
        /// </summary>
        public ResConfig GetResConfigByActorID(int actorID)
        {
            ResConfig resCfg = ResConfig.DummyObj;
            // Hero, NPC, ride and monster IDs go through their own table to a resource ID. If that
            // row is missing, the result stays ResConfig.DummyObj.
            if (Utility_GameObject.IsHero(actorID))
            {
                HeroProperty job = GetHeroAttrByID(actorID);
                if (!job.Invalid())
                {
                    resCfg = GetResConfigByID((int)job.resID);
                }
            }
            else if (Utility_GameObject.IsNpc(actorID))
            {
                NpcInfo ni = GetNpcInfoByID((uint)actorID);
                if (!ni.Invalid())
                {
                    resCfg = GetResConfigByID((int)ni.ResID);
                }
            }
            else if (Utility_GameObject.IsRide(actorID))
            {
                ride rd = GetRideConfigByID((uint)actorID);
                if (!rd.Invalid())
                {
                    resCfg = GetResConfigByID((int)rd.ResID);
                }
            }
            else if (Utility_GameObject.IsPet(actorID))
            {
                // Pet IDs are used directly as the ResID key, with no intermediate table.
                resCfg = GetResConfigByID(actorID);
            }
            else
            {
                MonsterProperty monAttr = GetMonsterAttrByID(actorID);
                if (!monAttr.Invalid())
                {
                    resCfg = GetResConfigByID((int)monAttr.resID);
                }
            }
            return resCfg;
        }

        /// <summary>
        /// Pairs the actor's config ID with the effect's conSexType: ENM_ACTOR_MODE_TYPE_MALE needs
        /// 1, _FEMALE needs 2 and _LUOLI needs 3. Any other config ID, or a different conSexType,
        /// gives false.
        /// </summary>
        private bool CheckEffectCfgCondition(IActor actor, EffectConfig ec)
        {
            int actorId = (int)actor.GetActorData().GetConfigID();
            // The actor's configuration ID is cast to int so it can be compared with the enum
            // cases.
            switch(actorId)
            {
                case (int)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE:
                    if (ec.conSexType == 1)
                        return true;
                    break;
                case (int)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_FEMALE:
                    if (ec.conSexType == 2)
                        return true;
                    break;
                case (int)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_LUOLI:
                    if (ec.conSexType == 3)
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// 通过计算后的特效编号查找实际的特效配置
        /// </summary>
        /// <param name="id"> 特效编号 </param>
        /// <param name="actor"> 角色 </param>
        /// <param name="needFindChild"> 是否要搜索子节点 </param>
        /// <returns></returns>
        public EffectConfig GetEffectCfgByCondition(uint id, IActor actor, bool needFindChild = true)
        {
            // Outcomes when called with needFindChild true: an invalid ID returns the cached
            // invalid config, and a config with conSexType 0 or a null actor is returned as is.
            // Actors that are neither hero nor player also get the config unchanged. A hero or
            // player whose type matches gets the config. Otherwise the first acceptable child from
            // effectIdSet is used, or, if none is acceptable, the parent config.
            EffectConfig ec = GetEffectCfgByID(id);
            if(!ec.Invalid())
            {
                // 该条件适用全部角色
                if (ec.conSexType == 0)
                {
                    return ec;
                }

                // A null actor cannot be checked against conSexType, so it gets the config
                // unconditionally.
                if (actor == null)
                {
                    return ec;
                }

                if (actor.IsHero || actor.IsPlayer)
                {
                    // 找到了匹配的，就返回了
                    if(CheckEffectCfgCondition(actor, ec))
                    {
                        return ec;
                    }
                    if (needFindChild)
                    {
                        //遍历儿子节点，只有一个儿子节点的可以成功替换
                        for (int i = 0; i < ec.effectIdSet.Count; ++i)
                        {
                            // Recursion with needFindChild false goes one level down only, and
                            // returns the child just when its conSexType is 0 or fits the actor.
                            // Otherwise it returns DummyObj, so the loop moves to the next child.
                            EffectConfig childEC = GetEffectCfgByCondition(ec.effectIdSet[i], actor, false);
                            if (!childEC.Invalid())
                            {
                                return childEC;
                            }
                        }

                    }
                }
            }

            // In the child call, anything other than an accepted config becomes DummyObj so the
            // parent can tell rejection from success. The top-level call falls back to the parent
            // config instead.
            if (!needFindChild)
            {
                return EffectConfig.DummyObj;
            }

            return ec;
        }

        /// <summary>
        /// Combines two sources: paths from the LevelUISet rows listed in the level's
        /// prehotAssetPathIdList, then the resource file of every distinct monster and NPC role in
        /// the level data file. Blank paths are removed at the end. An unknown level gives an empty
        /// list.
        /// </summary>
        public List<String> GetPreloadAndPrehotAssetsByID(uint sceneLevelID)
        {
            List<String> assetList = new List<string>();

            LevelConfig cfg = GetData<LevelConfig>(normlevelConfig, ResBinData.id, sceneLevelID, dataconfig.LevelConfig.Ctor);
            if (cfg.Invalid())
            {
                return assetList;
            }

            // Same lookup as GetPreloadAssetsByID but driven by prehotAssetPathIdList instead of
            // assetPathIdList.
            List<uint> assetPathIdList = new List<uint>();
            for (int i = 0; i < cfg.prehotAssetPathIdList.Count; i++)
            {
                assetPathIdList.Add(cfg.prehotAssetPathIdList[i]);
            }

            if (assetPathIdList != null)
            {
                for (int i = 0; i < assetPathIdList.Count; i++)
                {
                    LevelUISet setCfg = GetData<LevelUISet>("dataconfig_leveluiset", "assetPathListId", assetPathIdList[i], dataconfig.LevelUISet.Ctor);
                    if (!setCfg.Invalid())
                    {
                        for (int j = 0; j < setCfg.assetPathList.Count; j++)
                        {
                            assetList.Add(setCfg.assetPathList[j]);
                        }
                    }
                }
            }

            if (!cfg.Invalid())
            {
                // Loads the level data file named in the config. A null result skips the
                // role-resource step and leaves only the UI-set paths.
                var levelData = LevelBatchDataCenter.CreateLevelObjectWithFile(cfg.levelDataName);
                if (levelData != null)
                {
                    // The set collects each role ID once, so a monster placed many times adds its
                    // resource file only once. HashSet enumeration order is not specified, so the
                    // order of these entries is not fixed.
                    HashSet<int> roleSet = new HashSet<int>();
                    var monsterArray = levelData.SceneMonsters;
                    for (int i = 0; i < monsterArray.Length; ++i)
                    {
                        if (!roleSet.Contains(monsterArray[i].RoleID))
                        {
                            roleSet.Add(monsterArray[i].RoleID);
                        }
                    }
                    var npcArray = levelData.LevelNpcs;
                    for (int i = 0; i < npcArray.Length; ++i)
                    {
                        if (!roleSet.Contains(npcArray[i].RoleID))
                        {
                            roleSet.Add(npcArray[i].RoleID);
                        }
                    }

                    foreach (var roleId in roleSet)
                    {
                        // Goes through GetResConfigByActorID, so NPC and monster IDs are mapped
                        // through their own tables before the resource row is read.
                        ResConfig resCfg = GetResConfigByActorID(roleId);
                        if (!resCfg.Invalid())
                        {
                            if (!string.IsNullOrEmpty(resCfg.szResFile))
                            {
                                assetList.Add(resCfg.szResFile);
                            }
                        }
                    }
                }
            }

            assetList = filterNullString(assetList);
            return assetList;
        }

        /// <summary>
        /// Table choice: the iOS check environment uses ioslevelConfig, unless IsIosM_CheckEnv is
        /// also true, in which case the normal table is used. Every other environment uses
        /// normlevelConfig.
        /// </summary>
        public LevelConfig GetLevelInfoByID(uint ID)
        {
            string levelConfigName = AssetUpdateManager.IsIosCheckEnv() ? ioslevelConfig : normlevelConfig;
            if (AssetUpdateManager.IsIosM_CheckEnv())
            {
                levelConfigName = normlevelConfig;
            }
            return GetData<LevelConfig>(levelConfigName, id, ID, dataconfig.LevelConfig.Ctor);
        }

        /// <summary>
        /// For each monster role ID, the largest number of that monster in any single flock of the
        /// level. The result is a peak count per flock, not a total for the level. For example,
        /// flock A with three of 101 and flock B with two of 101 and one of 102 give {101: 3, 102:
        /// 1}.
        /// </summary>
        public Dictionary<int, int> CalcMonsterListTobePreload(uint uiLevelID)
        {
            Dictionary<int, int> monsterlist = new Dictionary<int, int>();

            LevelConfig cfg = GetLevelInfoByID(uiLevelID);

            // The level row from GetLevelInfoByID, so the iOS table choice applies here as well.
            var levelData = NS_Level.LevelBatchDataCenter.CreateLevelObjectWithFile(cfg.levelDataName);

            Dictionary<int, int> tempMonsterlist = new Dictionary<int, int>();
            int roleID = 0;
            for (int i = 0; i < levelData.LevelFlockCount; i++)
            {
                // The same scratch dictionary is reused for every flock. Clearing it first keeps
                // counts from one flock out of the next.
                tempMonsterlist.Clear();
                for (int j = 0; j < levelData.Flock[i].MonsterCount; j++)
                {
                    roleID = levelData.Flock[i].Monster[j].RoleID;
                    // Role IDs that Utility_GameObject does not class as monsters are not counted.
                    if (Utility_GameObject.IsMonster(roleID))
                    {
                        if (!tempMonsterlist.ContainsKey(roleID))
                        {
                            tempMonsterlist.Add(roleID, 1);
                        }
                        else
                        {
                            tempMonsterlist[roleID]++;
                        }
                    }
                }

                //比较
                var it = tempMonsterlist.GetEnumerator();
                // Merges this flock's counts into the result, keeping the larger value for IDs
                // already present.
                while (it.MoveNext())
                {
                    if (!monsterlist.ContainsKey(it.Current.Key))
                    {
                        monsterlist.Add(it.Current.Key, it.Current.Value);
                    }
                    else
                    {
                        if (monsterlist[it.Current.Key] < it.Current.Value)
                        {
                            monsterlist[it.Current.Key] = it.Current.Value;
                        }
                    }
                }
            }

            return monsterlist;
        }

        /// <summary>
        /// String-key lookup on the id column.
        /// </summary>
        public FontMould GetFontMouldConfig(string ID)
        {
            return GetData<FontMould>("dataconfig_fontmould", id, ID, dataconfig.FontMould.Ctor);
        }

        public MonsterSpecialType GetMonsterSpecialTypeByID( uint id )
        {
            return GetData<MonsterSpecialType>("dataconfig_monsterspecialtype", ResBinData.id, id, dataconfig.MonsterSpecialType.Ctor);
        }

        public OutWardDye GetOutwardDyeConfigByID(uint id)
        {
            return GetData<OutWardDye>("dataconfig_outwarddye", "DyeID", id, dataconfig.OutWardDye.Creator);
        }

        public DyLoading GetDyLoadingConfigByID(uint id)
        {
            return GetData<DyLoading>("dataconfig_dyloading", "LevelId", id, dataconfig.DyLoading.Creator);
        }

        public LevelConfigExtend GetLevelConfigExtendByID(uint id)
        {
            return GetData<LevelConfigExtend>("dataconfig_levelconfigextend", ResBinData.id, id, dataconfig.LevelConfigExtend.Creator);
        }

        public SkillConfigExtend GetSkillConfigExtendByID(uint id)
        {
            return GetData<SkillConfigExtend>("dataconfig_skillconfigextend", "SkillExtendID", id, dataconfig.SkillConfigExtend.Creator);
        }

        /// <summary>
        /// Built from the whole table on first call and reused afterwards. UnloadCfg does not reset
        /// this array.
        /// </summary>
        public MonsterPropertyArray GetMonsterAttrs()
        {
            if (m_listMonsterAttr == null)
            {
                m_listMonsterAttr = new MonsterPropertyArray(GetConfigArray("dataconfig_monsterproperty", MonsterProperty.Ctor));
            }

            return m_listMonsterAttr;
        }

        public NpcInfoArray GetNpcInfos()
        {
            if (m_listNpcInfo == null)
            {
                m_listNpcInfo = new NpcInfoArray(GetConfigArray("dataconfig_npcinfo", NpcInfo.Ctor));
            }
            return m_listNpcInfo;
        }

        public LevelConfigArray GetLevelInfoList()
        {
            if (m_LevelDataList == null)
            {
                m_LevelDataList = new LevelConfigArray(GetConfigArray(normlevelConfig, LevelConfig.Ctor));
            }
            return m_LevelDataList;
        }

        /// <summary>
        /// Lazily built like the other cached arrays, and not reset by UnloadCfg.
        /// </summary>
        public StateRelationConfigArray GetStateRelation()
        {
            if (m_listStateRelation == null)
            {
                m_listStateRelation = new StateRelationConfigArray(GetConfigArray("dataconfig_staterelationconfig", StateRelationConfig.Ctor));
            }
            if (m_listStateRelation != null)
            {
                return m_listStateRelation;
            }

            return null;
        }

        /// <summary>
        /// This getter and the similar ones that follow, up to GetDeviceGradeArray, build a new
        /// array from the whole table on every call, without caching.
        /// </summary>
        public CPUGradeArray GetCPUGradeArray()
        {
            return new CPUGradeArray(GetConfigArray("dataconfig_cpugrade", CPUGrade.Ctor));
        }

        public CPUCoreGradeArray GetCPUCoreGradeArray()
        {
            return new CPUCoreGradeArray(GetConfigArray("dataconfig_cpucoregrade", CPUCoreGrade.Ctor));
        }

        public MemoryGradeArray GetMemoryGradeArray()
        {
            return new MemoryGradeArray(GetConfigArray("dataconfig_memorygrade", MemoryGrade.Ctor));
        }

        public OSGradeArray GetOSGradeArray()
        {
            return new OSGradeArray(GetConfigArray("dataconfig_osgrade", OSGrade.Ctor));
        }

        public AndroidGradeArray GetAndroidGradeArray()
        {
            return new AndroidGradeArray(GetConfigArray("dataconfig_androidgrade", AndroidGrade.Ctor));
        }

        public WeightValueArray GetWeightValueArray()
        {
            return new WeightValueArray(GetConfigArray("dataconfig_weightvalue", WeightValue.Ctor));
        }

        public CpuModelArray GetCpuModelArray()
        {
            return new CpuModelArray(GetConfigArray("dataconfig_cpumodel", CpuModel.Ctor));
        }

        public DeviceGradeArray GetDeviceGradeArray()
        {
            return new DeviceGradeArray(GetConfigArray("dataconfig_devicegrade", DeviceGrade.Ctor));
        }

        public facechangeArray GetFacechangeArray()
        {
            if (faceChangeArray == null)
            {
                faceChangeArray = new facechangeArray(GetConfigArray("dataconfig_facechange", dataconfig.facechange.Ctor));
            }
            return faceChangeArray;
        }

        public boneArray GetFaceboneArray()
        {
            if (boneConfig == null)
            {
                boneConfig = new boneArray(GetConfigArray("dataconfig_bone", dataconfig.bone.Ctor));
            }
            return boneConfig;
        }

        public facetypeArray GetfacetypeArray()
        {
            if (facetypes == null)
            {
                facetypes = new facetypeArray(GetConfigArray("dataconfig_facetype", facetype.Ctor));
            }
            return facetypes;
        }

        public faceinitvalueArray GetfaceinitvalueArray()
        {
            if (facevaluearray == null)
            {
                facevaluearray = new faceinitvalueArray(GetConfigArray("dataconfig_faceinitvalue", faceinitvalue.Ctor));
            }
            return facevaluearray;
        }

        public prefaceArray GetPrefaceArray()
        {
            if (prefacearray == null)
            {
                prefacearray = new prefaceArray(GetConfigArray("dataconfig_preface", dataconfig.preface.Creator));
            }
            return prefacearray;
        }

        public microexpArray GetMicroExpArray()
        {
            if (microExpArray == null)
            {
                microExpArray = new microexpArray(GetConfigArray("dataconfig_microexp", dataconfig.microexp.Creator));
            }
            return microExpArray;
        }

        public prefacedefaultvalueArray GetPrefaceDefaultValueArray()
        {
            if (prefacedefaultarray == null)
            {
                prefacedefaultarray = new prefacedefaultvalueArray(GetConfigArray("dataconfig_prefacedefaultvalue", dataconfig.prefacedefaultvalue.Creator));
            }
            return prefacedefaultarray;
        }

        public microexpdefaultvalueArray GetMicroExpDefaultValueArray()
        {
            if (microExpDefaultValueArray == null)
            {
                microExpDefaultValueArray = new microexpdefaultvalueArray(GetConfigArray("dataconfig_microexpdefaultvalue", dataconfig.microexpdefaultvalue.Creator));
            }
            return microExpDefaultValueArray;
        }

        public faceExpressionArray GetfaceExpressionArray()
        {
            if (m_faceExpressionArray == null)
            {
                m_faceExpressionArray = new faceExpressionArray(GetConfigArray("dataconfig_faceexpression", faceExpression.Ctor));
            }
            return m_faceExpressionArray;
        }

        public optionsmenuArray GetoptionsmenuArray()
        {
            if (m_optionsmenuArray == null)
            {
                m_optionsmenuArray = new optionsmenuArray(GetConfigArray("dataconfig_optionsmenu", optionsmenu.Ctor));
            }
            return m_optionsmenuArray;
        }

        public makeupoffsetArray GetmakeupoffsetArray()
        {
            if (m_makeupoffsetArray == null)
            {
                m_makeupoffsetArray = new makeupoffsetArray(GetConfigArray("dataconfig_makeupoffset", makeupoffset.Ctor));
            }
            return m_makeupoffsetArray;
        }

        public specificEffectArray GetSpecificEffectArray()
        {
            if (m_specificEffectArray == null)
            {
                m_specificEffectArray = new specificEffectArray(GetConfigArray("dataconfig_specificEffect", specificEffect.Ctor));
            }
            return m_specificEffectArray;
        }
        public ModifyColorEffectConfigArray GetModifyColorEftArray()
        {
            if (m_modifyColorEffectCfgArray == null)
            {
                m_modifyColorEffectCfgArray = new ModifyColorEffectConfigArray(GetConfigArray("dataconfig_modifycoloreffectconfig", ModifyColorEffectConfig.Ctor));

            }
            return m_modifyColorEffectCfgArray;
        }

        public LaceyFaceArray GetLaceyFaceArray()
        {
            if (m_LaceyFaceArray == null)
            {
                m_LaceyFaceArray = new LaceyFaceArray(GetConfigArray("dataconfig_laceyface", LaceyFace.Creator));
            }
            return m_LaceyFaceArray;
        }

        public BuffConfigArray GetBuffBinDatas()
        {
            if (m_buffConfigArray == null)
            {
                m_buffConfigArray = new BuffConfigArray(GetConfigArray("dataconfig_buffconfig", BuffConfig.Ctor));
            }
            return m_buffConfigArray;
        }
        public EffectConfigArray GetEffectCfg()
        {
            if (m_effectConfigArray == null)
            {
                m_effectConfigArray = new EffectConfigArray(GetConfigArray("dataconfig_effectconfig", dataconfig.EffectConfig.Ctor));
            }
            return m_effectConfigArray;
        }

        /// <summary>
        /// id is a position in the table's row order, not a key column value. The lazily built
        /// array is indexed directly with it.
        /// </summary>
        public LoadingPic GetLoadingPicByID(int id)
        {
            if (m_loadingPicArray == null)
            {
                m_loadingPicArray = new LoadingPicArray(GetConfigArray("dataconfig_loadingpic", dataconfig.LoadingPic.Ctor));
            }

            return m_loadingPicArray.items[id];
        }

        /// <summary>
        /// Picks the last row, in table order, whose [minLvl, maxLvl] range contains playerLevel,
        /// then returns the asset paths of that row's first entry for sceneId. Any miss gives an
        /// empty list. For example, rows [1,20] and [15,40] with level 18 pick the [15,40] row.
        /// </summary>
        public List<String> GetDiffPreloadReourceStrings(uint playerLevel, uint sceneId)
        {
            if (m_diffPreloads == null)
            {
                m_diffPreloads = new DiffPreLoadArray(GetConfigArray("dataconfig_diffpreload", dataconfig.DiffPreLoad.Ctor));
            }
            List<String> assetList = new List<string>();
            DiffPreLoad dpl = DiffPreLoad.DummyObj;
            // The loop does not stop at the first match, so a later overlapping range replaces an
            // earlier one.
            for (int i = 0; i < m_diffPreloads.items.Count; i++)
            {
                DiffPreLoad cfg = m_diffPreloads.items[i];
                if (playerLevel <= cfg.maxLvl && playerLevel >= cfg.minLvl)
                {
                    dpl = cfg;
                }
            }
            if (!dpl.Invalid())
            {
                for (int i = 0; i < dpl.SceneInfo.Count; i++)
                {
                    DiffPreLoad.InternalType_SceneInfo info = dpl.SceneInfo[i];
                    // Only the first SceneInfo with the scene ID is used. Paths are copied as they
                    // are, without blank filtering.
                    if (info.SceneID == sceneId)
                    {
                        assetList = new List<string>();
                        for (int j = 0; j < info.assetPathList.Count; j++)
                        {
                            assetList.Add(info.assetPathList[j]);
                        }
                        break;
                    }
                }
            }
            return assetList;
        }
        
        /// <summary>
        /// Shares m_animatorControllerConfig with GetAnimatorControllerConfig. Once that method has
        /// grouped the rows it clears this array's items, so from then on this getter returns an
        /// empty array until UnloadCfg nulls the field.
        /// </summary>
        public AnimatorControllerConfigArray GetAnimatorControllerConfigArray()
        {
            if (m_animatorControllerConfig == null)
            {
                m_animatorControllerConfig = new AnimatorControllerConfigArray(GetConfigArray("dataconfig_animatorcontrollerconfig", dataconfig.AnimatorControllerConfig.Ctor));
            }
            return m_animatorControllerConfig;
        }

        /// <summary>
        /// Groups the animator table into one AnimatorControllerData per animator and looks one up
        /// by name. Grouping runs on the first call or when isreset is true, and later calls only
        /// do a dictionary lookup. Returns null for an unknown name.
        /// </summary>
        public dataconfig.AnimatorControllerData GetAnimatorControllerConfig(string animatorName, bool isreset = false)
        {
            if (!animatorDataHadInit || isreset)
            {
                // A reset starts from a new dictionary and a freshly read table, so groups from an
                // earlier pass do not survive.
                _animatorDatas = new Dictionary<Int32, AnimatorControllerData>(INIT_CAPACITY);
                m_animatorControllerConfig = null;
                if (m_animatorControllerConfig == null)
                {
                    m_animatorControllerConfig = new AnimatorControllerConfigArray(GetConfigArray("dataconfig_animatorcontrollerconfig", dataconfig.AnimatorControllerConfig.Ctor));
                }
                List<AnimatorControllerConfig> tempConfigs = new List<AnimatorControllerConfig>(200);
                bool isValid = false;
                int nameHash = -1;
                string nameStr = "";
                // Rows form groups: a row with a non-empty AnimatorName starts a new group, and
                // the following rows whose AnimatorName is "" join it. For example, (A,s1),
                // ("",s2), (B,s3), ("",s4) give A:{s1,s2} and B:{s3,s4}.
                for (int i = 0; i < m_animatorControllerConfig.items.Count; i++)
                {
                    AnimatorControllerConfig cfg = m_animatorControllerConfig.items[i];
                    // Rows without a StateName are skipped entirely and neither start nor extend a
                    // group.
                    if (!string.IsNullOrEmpty(cfg.StateName))
                    {
                        // isValid stays false until the first named row, so unnamed rows that come
                        // before any named row are dropped.
                        if (cfg.AnimatorName == "" && isValid)
                        {
                            tempConfigs.Add(cfg);
                        }
                        else if (!string.IsNullOrEmpty(cfg.AnimatorName))
                        {
                            // A new name closes the group in progress. A repeated name is logged
                            // as an error and the later group replaces the earlier one under the
                            // same key.
                            if (isValid && tempConfigs.Count > 0)
                            {
                                AnimatorControllerData aData = new AnimatorControllerData(tempConfigs);
                                if (_animatorDatas.ContainsKey(nameHash))
                                {
                                    Debug.LogError("状态机配置存在2个名字一样的状态机，请战斗策划检查配置表 " + nameStr);
                                }
                                _animatorDatas[nameHash] = aData;
                                tempConfigs.Clear();
                            }
                            nameStr = cfg.AnimatorName;
                            // Groups are stored under the hash code of the name, and lookups below
                            // hash the requested name the same way.
                            nameHash = cfg.AnimatorName.GetHashCode();
                            isValid = true;
                            tempConfigs.Add(cfg);
                        }
                    }
                    // No later named row closes the final group, so the last row of the table
                    // closes whatever group is still open.
                    if (i == m_animatorControllerConfig.items.Count - 1)
                    {
                        if (isValid && tempConfigs.Count > 0)
                        {
                            AnimatorControllerData aData = new AnimatorControllerData(tempConfigs);
                            if (_animatorDatas.ContainsKey(nameHash))
                            {
                                Debug.LogError("状态机配置存在2个名字一样的状态机，请战斗策划检查配置表 " + nameStr);
                            }
                            _animatorDatas[nameHash] = aData;
                            tempConfigs.Clear();
                        }
                    }
                }

                // Marks grouping as done. The raw rows are then cleared to free them, which also
                // empties the array that GetAnimatorControllerConfigArray returns.
                animatorDataHadInit = true;
                m_animatorControllerConfig.items.Clear();
            }

            int key = animatorName.GetHashCode();
            if (_animatorDatas.ContainsKey(key))
            {
                return _animatorDatas[key];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lazily built and reset by UnloadCfg.
        /// </summary>
        public ModuleSwitchArray GetModuleSwitchArray()
        {
            if (m_moduleConfigArray == null)
            {
                m_moduleConfigArray = new ModuleSwitchArray(GetConfigArray("dataconfig_moduleswitch", ModuleSwitch.Ctor));
            }
            return m_moduleConfigArray;
        }

        /// <summary>
        /// This getter and the ones that follow, up to GetLuaConfigFenBaoArray, apart from
        /// GetDiffPreLoadArray and GetTaskInfoByID, read the whole named table again on every call
        /// and wrap it in a new array.
        /// </summary>
        public LocalChineseArray GetLocaleChineseArray()
        {
            return new LocalChineseArray(GetConfigArray("dataconfig_localchinese", LocalChinese.Ctor));
        }

        public LevelUISetArray GetLevelUISetArray()
        {
            return new LevelUISetArray(GetConfigArray("dataconfig_leveluiset", LevelUISet.Ctor));
        }

        public DiffPreLoadArray GetDiffPreLoadArray()
        {
            if (m_diffPreloads == null)
            {
                m_diffPreloads = new DiffPreLoadArray(GetConfigArray("dataconfig_diffpreload", dataconfig.DiffPreLoad.Ctor));
            }
            return m_diffPreloads;
        }

        public RestResourceFenBaoArray GetRestResourceFenBaoArray()
        {
            return new RestResourceFenBaoArray(GetConfigArray("dataconfig_restresourcefenbao", RestResourceFenBao.Ctor));
        }
        /// <summary>
        /// Same row type as GetRestResourceFenBaoArray, read from the table with the _dtpc1001
        /// suffix.
        /// </summary>
        public RestResourceFenBaoArray GetRestResourceFenBaoQQPCArray()
        {
            return new RestResourceFenBaoArray(GetConfigArray("dataconfig_restresourcefenbao_dtpc1001", RestResourceFenBao.Ctor));
        }
        public SceneRestFenbaoArray GetSceneRestFenbaoArray()
        {
            return new SceneRestFenbaoArray(GetConfigArray("dataconfig_scenerestfenbao", SceneRestFenbao.Ctor));
        }

        public EffectFenbaoArray GetEffectFenbaoArray()
        {
            return new EffectFenbaoArray(GetConfigArray("dataconfig_effectfenbao", EffectFenbao.Ctor));
        }
        public EffectFenbaoArray GetEffectFenbaoQQPCArray()
        {
            return new EffectFenbaoArray(GetConfigArray("dataconfig_effectfenbao_dtpc1001", EffectFenbao.Ctor));
        }

        public AnimationFenbaoArray GetAnimationFenbaoArray()
        {
            return new AnimationFenbaoArray(GetConfigArray("dataconfig_animationfenbao", AnimationFenbao.Ctor));
        }

        public SceneFenBaoArray GetSceneFenBaoArray()
        {
            return new SceneFenBaoArray(GetConfigArray("dataconfig_scenefenbao", SceneFenBao.Ctor));
        }

        public MonsterFenBaoArray GetMonsterFenBaoArray()
        {
            return new MonsterFenBaoArray(GetConfigArray("dataconfig_monsterfenbao", MonsterFenBao.Ctor));
        }

        public NPCFenBaoArray GetNPCFenBaoArray()
        {
            return new NPCFenBaoArray(GetConfigArray("dataconfig_npcfenbao", NPCFenBao.Ctor));
        }

        public MusicFenBaoArray GetMusicFenBaoArray()
        {
            return new MusicFenBaoArray(GetConfigArray("dataconfig_musicfenbao", MusicFenBao.Ctor));
        }

        public SoundFenBaoArray GetSoundFenBaoArray()
        {
            return new SoundFenBaoArray(GetConfigArray("dataconfig_soundfenbao", SoundFenBao.Ctor));
        }
        public SoundFenBaoArray GetSoundFenBaoQQPCArray()
        {
            return new SoundFenBaoArray(GetConfigArray("dataconfig_soundfenbao_dtpc1001", SoundFenBao.Ctor));
        }
        public SequenceArray GetSequenceArray()
        {
            return new SequenceArray(GetConfigArray("dataconfig_sequence", Sequence.Ctor));
        }

        public ResConfigArray GetResConfigArray()
        {
            return new ResConfigArray(GetConfigArray("dataconfig_resconfig", ResConfig.Ctor));
        }
        public PlayerFenBaoArray GetPlayerFenBaoArray()
        {
            return new PlayerFenBaoArray(GetConfigArray("dataconfig_playerfenbao", PlayerFenBao.Ctor));
        }

        public SkillConfigArray GetSkillConfigArray()
        {
            return new SkillConfigArray(GetConfigArray("dataconfig_skillconfig", SkillConfig.Ctor));
        }

        public UIFenBaoArray GetUIFenBaoArray()
        {
            return new UIFenBaoArray(GetConfigArray("dataconfig_uifenbao", UIFenBao.Ctor));
        }

        /// <summary>
        /// Single-row task lookup through the ID key column.
        /// </summary>
        public taskInfo GetTaskInfoByID(uint ID)
        {
            return GetData<taskInfo>("dataconfig_taskinfo", "ID", ID, dataconfig.taskInfo.Ctor);
        }

        public taskInfoArray GettaskInfoArray()
        {
            return new taskInfoArray(GetConfigArray("dataconfig_taskinfo", taskInfo.Ctor));
        }

        public TaskNpcArray GetTaskNpcArray()
        {
            return new TaskNpcArray(GetConfigArray("dataconfig_tasknpc", TaskNpc.Ctor));
        }

        public SoundMissionFenBaoArray GetSoundMissionFenBaoArray()
        {
            return new SoundMissionFenBaoArray(GetConfigArray("dataconfig_soundmissionfenbao", SoundMissionFenBao.Ctor));
        }

        public DialogueConfigArray GetDialogueConfigArray()
        {
            return new DialogueConfigArray(GetConfigArray("dataconfig_dialogueconfig", DialogueConfig.Ctor));
        }

        public NPCMissionFenBaoArray GetNPCMissionFenBaoArray()
        {
            return new NPCMissionFenBaoArray(GetConfigArray("dataconfig_npcmissionfenbao", NPCMissionFenBao.Ctor));
        }

        public ConfigFenBaoArray GetConfigFenBaoArray()
        {
            return new ConfigFenBaoArray(GetConfigArray("dataconfig_configfenbao", ConfigFenBao.Ctor));
        }

        public SkillConfigFenBaoArray GetSkillConfigFenBaoArray()
        {
            return new SkillConfigFenBaoArray(GetConfigArray("dataconfig_skillConfigfenbao", SkillConfigFenBao.Ctor));
        }

        public LevelConfigFenBaoArray GetLevelConfigFenBaoArray()
        {
            return new LevelConfigFenBaoArray(GetConfigArray("dataconfig_levelConfigfenbao", LevelConfigFenBao.Ctor));
        }

        public LuaConfigFenBaoArray GetLuaConfigFenBaoArray()
        {
            return new LuaConfigFenBaoArray(GetConfigArray("dataconfig_luaconfigfenbao", LuaConfigFenBao.Ctor));
        }

        /// <summary>
        /// Lazily built and reset by UnloadCfg. GetProfessionStateByTowKey queries the native table
        /// directly and does not use this list.
        /// </summary>
        public ProfessionStateArray GetProfessionStateList()
        {
            if (m_ProfessionStateList == null)
            {
                m_ProfessionStateList = new ProfessionStateArray(GetConfigArray("dataconfig_professionstate", dataconfig.ProfessionState.Ctor));
            }
            return m_ProfessionStateList;
        }

        /// <summary>
        /// String-key lookup on the channelID column, with the row built by
        /// FunctionDiff_MJ.Creator.
        /// </summary>
        public FunctionDiff_MJ GetFunctionDiff_MJByChannelID(string channelID)
        {
            return GetData<dataconfig.FunctionDiff_MJ>("dataconfig_functiondiff_mj", "channelID", channelID, dataconfig.FunctionDiff_MJ.Creator);
        }

        /// <summary>
        /// Empties only the effect config cache. skillDic and the lazily built arrays are left as
        /// they are. The attribute keeps the method out of the Lua bindings.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public void ClearCacheData()
        {
            m_effectConfigDic.Clear();
        }

        /// <summary>
        /// Single-row lookup on the shared id column. ResBinData.id is written out because the
        /// parameter named id hides the constant.
        /// </summary>
        public BulletConfig GetBulletConfigByID(uint id)
        {
            return GetData<BulletConfig>("dataconfig_bulletconfig", ResBinData.id, id, dataconfig.BulletConfig.Ctor);
        }
    }
}
