/*
 * Drives skill-indicator shaders, preloads skill assets ahead of use, and keeps battle statistics
 * for the server. The static helpers turn gameplay sizes and angles into normalized shader
 * parameters on a renderer's shared material. SkillPreLoad walks skill configs recursively and
 * fills deduplicated queues of effect prefabs, missiles, chain effects and NPCs. Its Update drains
 * those queues a few items at a time. BatchTimes follows the current wave from level-trigger
 * messages. BattleLog reads that wave number to group the hero's HP loss and revives, and packs
 * the results into a Hashtable for upload.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dataconfig;
using NS_SkillSys;
using NS_Player;
using NS_Actor;
using Framework;
using UnityEngine.Rendering.PostProcessing;
using System;
using NS_Level;

/// <summary>
/// Each setter writes to renderer.sharedMaterial, so a change shows on every renderer using that
/// material, not only the one passed in. Most setters map meters or degrees onto the 0..1 range the
/// shader expects.
/// </summary>
public static class SkillInstructionControl
{
    public static void EnableDetect(MeshRenderer renderer, float alpha)
    {
        SetOcclusionAlpha(alpha,renderer);
    }

    /// <summary>
    /// Writes an alpha of 1 back to the same property that EnableDetect sets.
    /// </summary>
    public static void DisableDetect(MeshRenderer renderer)
    {
        SetOcclusionAlpha(1f,renderer);
    }
        
    public static void SetOcclusionAlpha(float alpha, MeshRenderer renderer)
    {
        // Nothing here clamps alpha, so out-of-range values reach the shader unchanged.
        renderer.sharedMaterial.SetFloat(occlusionAlpha, alpha);
    }
        
    public static void SetScaleVal(float s, MeshRenderer renderer)
    {
        // Negative scales are raised to 0. Positive values are not capped.
        renderer.sharedMaterial.SetFloat(scaleAllId, Mathf.Max(0, s));
    }

    /// <summary>
    /// Turns the tint flag on and then sets the color. SetColorBack undoes both by writing white
    /// and clearing the flag.
    /// </summary>
    public static void SetTintColor( MeshRenderer renderer,Color tint )
    {
        renderer.sharedMaterial.SetFloat(enableTintId, 1);
        renderer.sharedMaterial.SetColor(colorId, tint);
    }

    public static void SetColorBack( MeshRenderer renderer )
    {
        renderer.sharedMaterial.SetColor(colorId, Color.white );
        renderer.sharedMaterial.SetFloat(enableTintId, 0);
    }

    public static void SetArrowLength(float meters, MeshRenderer renderer)
    {
        renderer.sharedMaterial.SetFloat(scaleArrowId, Mathf.Max(0, meters));
    }

    /// <summary>
    /// Only the upper bound is removed from the angle, and min only widens the divisor. With the
    /// defaults, d = 90 gives 90 / 360 = 0.25. Negative angles become 0, and the result is not
    /// clamped above 1.
    /// </summary>
    public static void SetArrowRotate(float d, MeshRenderer renderer, float min = 0, float max = 360)
    {        
        renderer.sharedMaterial.SetFloat(rotateArrowId, Mathf.Max(0,d)/(max - min));
    }

    /// <summary>
    /// Width is stored as a fraction of max, clamped to 0..1, and max is stored beside it so the
    /// shader can rebuild meters. Example: meters = 2 with max = 5 writes 0.4 and 5.
    /// </summary>
    public static void SetArrowWidth(float meters, MeshRenderer renderer, float max = 5f)
    {
        renderer.sharedMaterial.SetFloat(scaleWidthArrowId, Mathf.Clamp01(meters / max));
        renderer.sharedMaterial.SetFloat(scaleMaxArrowId, Mathf.Max(0, max));
    }

    /// <summary>
    /// The value written falls as the radius grows. With m = 4 and max = 10 it is (10 - 4) / 10 =
    /// 0.6, and the bound vector is (0, 5). A radius of 0 gives 1, and any radius of max or more
    /// gives 0.
    /// </summary>
    public static void SetCicleRadius(float m, MeshRenderer renderer, float max = 10f)
    {
        renderer.sharedMaterial.SetFloat(scaleCircleId, Mathf.Clamp01((max - m) / max));
        renderer.sharedMaterial.SetVector(radiusMBoundId, new Vector2(0f, max / 2));
    }

    /// <summary>
    /// Same inverted mapping as SetCicleRadius, but on the outer-radius properties. With meters =
    /// 0.5 and max = 2, t = 0.75 and the bound is (0, 1).
    /// </summary>
    public static void SetAreaRadius(MeshRenderer renderer, float meters, float max = 2f)
    {
        float t = (max - meters) / max;
        renderer.sharedMaterial.SetFloat(radiusId, Mathf.Clamp01(t));
        renderer.sharedMaterial.SetVector(radiusBoundId, new Vector2(0f, max / 2));
    }

    public static void SetAreaOffset(MeshRenderer renderer, float offsetX, float offsetY)
    {
        renderer.sharedMaterial.SetVector(offsetId, new Vector2(offsetX, offsetY));
    }

    /// <summary>
    /// Maps the angle to a 0..1 position between min and max. With the defaults, d = 90 gives 1 -
    /// 270 / 360 = 0.25. There is no clamp, so angles outside min..max give values outside 0..1.
    /// </summary>
    public static void SetSectorRotate(float d, MeshRenderer renderer, float min = 0f, float max = 360f)
    {
        //max is right n min is left n R>L
        renderer.sharedMaterial.SetFloat(sectorRotateId, 1 - (max - d) / (max - min));
    }

    /// <summary>
    /// The value written is the part of the range the arc leaves out. An arc of 90 degrees gives
    /// 0.75 and a full 360 gives 0. Results are clamped to 0..1.
    /// </summary>
    public static void SetSectorArcLength(float degrees, MeshRenderer renderer, float min = 0f, float max = 360f)
    {
        float t = (max - degrees) / (max - min);
        renderer.sharedMaterial.SetFloat(sectorArcId, Mathf.Clamp01(t));
    }
        
    /// <summary>
    /// Property IDs are resolved once, when the class is initialized, so the setters never look up
    /// shader property names by string.
    /// </summary>
    private static readonly int scaleAllId = Shader.PropertyToID("_Scale");
    private static readonly int colorId = Shader.PropertyToID("_Tint");
    private static readonly int enableTintId = Shader.PropertyToID("_EnableTint");
    private static readonly int occlusionAlpha = Shader.PropertyToID("_Gradient");

    //arrow
    private static readonly int scaleArrowId = Shader.PropertyToID("_ScaleArrowLine");
    private static readonly int scaleWidthArrowId = Shader.PropertyToID("_ArrowScale");
    private static readonly int scaleMaxArrowId = Shader.PropertyToID("_ArrowMaxScale");
    private static readonly int rotateArrowId = Shader.PropertyToID("_ArrowRotate");
    //area
    private static readonly int radiusBoundId = Shader.PropertyToID("_RadiusBound_O");
    private static readonly int radiusMBoundId = Shader.PropertyToID("_RadiusBound_M");
    private static readonly int radiusId = Shader.PropertyToID("_Radius_O");
    private static readonly int offsetId = Shader.PropertyToID("_Offset");
    private static readonly int scaleCircleId = Shader.PropertyToID("_Radius_M");
    //sector
    private static readonly int sectorArcId = Shader.PropertyToID("_SectorArc");
    private static readonly int sectorRotateId = Shader.PropertyToID("_SectorRotate");

}

public class SkillPreLoad
{
    /// <summary>
    /// Created lazily on first access. The constructor is private, so this is the only way to get
    /// an instance.
    /// </summary>
    public static SkillPreLoad Instance
    {
        get
        {
            if(s_instance == null)
            {
                s_instance = new SkillPreLoad();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Queue entries for mNeedLoadSkillEffect come from this pool. Update hands each one back after
    /// it is processed.
    /// </summary>
    Utility.SelfObjectPool<skillEf> skillEfLst = new Utility.SelfObjectPool<skillEf>( 100 );

    private static SkillPreLoad s_instance;
    private bool m_bInit = false;
    /// <summary>
    /// Cursor into m_allPlayerSkillSet for LoadReadFile's one-skill-per-call loading. It is set to
    /// -1 once the set is used up.
    /// </summary>
    private int m_curLoad;

    /// <summary>
    /// role,Monster召唤物列表
    /// </summary>
    private List<uint> m_lstSummonID = new List<uint>();

    /// <summary>
    /// 要提前加载的怪
    /// </summary>
    Dictionary<int, int> m_dictNeedLoadNpc = new Dictionary<int, int>();
    /// <summary>
    /// 本次加载,需要传给场景的
    /// </summary>
    Dictionary<int, int> m_dictTmpLoadNpc = new Dictionary<int, int>();

    /// <summary>
    /// Npcid - 等级id
    /// </summary>
    private Dictionary<int, int> m_dictNpcSkill = new Dictionary<int, int>();
    /// <summary>
    /// 技能 - 等级列表
    /// </summary>
    private Dictionary<uint, int> m_dictSkill = new Dictionary<uint, int>();

    /// <summary>
    /// The freeze texture is loaded in Initialize. Its id is kept so UnInitialize can release it
    /// through the resource manager.
    /// </summary>
    private Texture2D mFreezeTex = null;
    private uint mFreezeTexId = 0u;
    /// <summary>
    /// 要加载的特效
    /// </summary>
    List<skillEf> mNeedLoadSkillEffect = new List<skillEf>();
    /// <summary>
    /// Paths already queued for effect preloading. Only the keys matter, and they stop a path from
    /// being queued twice before a scene clear.
    /// </summary>
    Dictionary<string, int> dictEffect = new Dictionary<string, int>();
    /// <summary>
    /// Missile effect paths to pre-create, kept in first-seen order. dictMissile counts how many
    /// skill properties referred to each path, and Update uses that count as the number of objects
    /// to make.
    /// </summary>
    List<string> mNeedLoadMissile = new List<string>();
    Dictionary<string, int> dictMissile = new Dictionary<string, int>();
    /*
        * 闪电链数据
        */
    private List<string> mNeedLoadChain = new List<string>();
    /// <summary>
    /// Reference count per chain path. Update creates one chain per count before it drops the path
    /// from mNeedLoadChain.
    /// </summary>
    Dictionary<string, int> dictChain = new Dictionary<string, int>();

    private class skillEf
    {
        public string path;
        public EnumEfType efType;
    }

    /// <summary>
    /// Starts as the dummy set. It is replaced by the player attack-skill set in PreReadSkillFile,
    /// and set back to the dummy by UnInitialize or once LoadReadFile runs past its end.
    /// </summary>
    private IDSet m_allPlayerSkillSet = IDSet.DummyObj;

    SkillPreLoad()
    { }

    /// <summary>
    /// The m_bInit guard makes repeated Initialize calls add the scene-load listener only once.
    /// UnRegisterEvent uses the same flag in reverse.
    /// </summary>
    void RegisterEvent()
    {
        if( m_bInit )
        {
            return;
        }

        m_bInit = true;

        // Each scene-load start clears the deduplication maps, so skills and NPCs seen in the last
        // scene are preloaded again for the new one.
        Messenger.AddListener<uint>( "MSG_SCENE_LOAD_START", ClearData_Impl );
    }


    void UnRegisterEvent()
    {
        if( !m_bInit )
        {
            return;
        }

        m_bInit = false;

       Messenger.RemoveListener<uint>( "MSG_SCENE_LOAD_START", ClearData_Impl );
    }

    /// <summary>
    /// Order matters here. The event hook is registered first, then the freeze texture is loaded
    /// synchronously, and bulk skill reading runs only on hardware that passes
    /// IsIOSAndBelowIphone6's check.
    /// </summary>
    public void Initialize()
    {
        RegisterEvent();
        mFreezeTexId = GameKernel.ResourceMgr.LoadSync<Texture2D>( "UITextures/Hero_Freeze", out mFreezeTex );
        if( !GameKernel.GetHardwareMgr().IsIOSAndBelowIphone6() )
        {
            PreReadSkillFile();
            PreloadMonsterSkills();
        }
    }

    /// <summary>
    /// Resets the player skill set, releases the freeze texture, clears the deduplication maps and
    /// drops the listener.
    /// </summary>
    public void UnInitialize()
    {
        m_allPlayerSkillSet = IDSet.DummyObj;
        GameKernel.ResourceMgr.Unload( ref mFreezeTexId );
        OnClearData();
        UnRegisterEvent();
    }

    public UnityEngine.Texture GetFreezeTex()
    {
        return mFreezeTex;
    }

    /// <summary>
    /// Passes each ID from several binary ID sets to SkillCfgDataMgr.PreLoadSkill, with second
    /// arguments of 1, 15, 15 and 5 depending on the set. A set whose check fails is skipped as a
    /// whole.
    /// </summary>
    private void PreReadSkillFile()
    {
        m_allPlayerSkillSet = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID( (int)BINSETID.SetID_playerAttackSkillID_attackConfig );

        if( !m_allPlayerSkillSet.Invalid() )
        {
            for( int i = 0; i < m_allPlayerSkillSet.set.Count; i++ )
            {
                SkillCfgDataMgr.Instance.PreLoadSkill( m_allPlayerSkillSet.set[i], 1 );
            }
        }

        IDSet idSetTmp = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID( (int)BINSETID.SetID_Other_SpecialSkill );
        if( !idSetTmp.Invalid() )
        {
            for( int i = 0; i < idSetTmp.set.Count; i++ )
            {
                SkillCfgDataMgr.Instance.PreLoadSkill( idSetTmp.set[i], 15 );
            }
        }

        //所有BUFF
        idSetTmp = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID( (int)BINSETID.SetID_allBuffID );
        if( !m_allPlayerSkillSet.Invalid() )
        {
            for( int i = 0; i < idSetTmp.set.Count; i++ )
            {
                SkillCfgDataMgr.Instance.PreLoadSkill( idSetTmp.set[i], 15 );
            }
        }

        idSetTmp = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID( (int)BINSETID.SetID_NumericSkill );
        if( !idSetTmp.Invalid() )
        {
            for( int i = 0; i < idSetTmp.set.Count; i++ )
            {
                SkillCfgDataMgr.Instance.PreLoadSkill( idSetTmp.set[i], 5 );
            }
        }
    }

    /// <summary>
    /// Loads one player attack skill per call and moves m_curLoad forward. When the cursor is
    /// outside the set, the set is cleared and m_curLoad becomes -1, so later calls do nothing.
    /// </summary>
    private void LoadReadFile()
    {
        if( !m_allPlayerSkillSet.Invalid() )
        {
            if( m_curLoad >= m_allPlayerSkillSet.set.Count || m_curLoad < 0 )
            {
                m_allPlayerSkillSet = IDSet.DummyObj;
                m_curLoad = -1;
                return;

            }
            SkillCfgDataMgr.Instance.PreLoadSkill( m_allPlayerSkillSet.set[m_curLoad], 1 );
            m_curLoad++;
        }
    }

    /// <summary>
    /// Leaves the pending queues and the missile and chain counts untouched, so work already queued
    /// is still drained by Update. The sceneid argument is ignored.
    /// </summary>
    void ClearData_Impl(uint sceneid = 0)
    {
        m_lstSummonID.Clear();
        m_dictNeedLoadNpc.Clear();
        m_dictSkill.Clear();
        m_dictNpcSkill.Clear();
        dictEffect.Clear();

    }
    public void OnClearData()
    {
        ClearData_Impl();
    }

    /// <summary>
    /// The two WriteLog calls with the same type bracket the work, which lets TimeCostLog time the
    /// get-hit skill preload.
    /// </summary>
    void PreLoadGetHitSkill()
    {
        TimeCostLog.Instance.WriteLog(TimeCostType.PreLoadGetHitSkill);

        IDSet idTmp = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID((int)BINSETID.SetID_GetHitSkillID);
        if (!idTmp.Invalid())
        {
            for (int i = 0; i < idTmp.set.Count; i++)
            {
                PreLoadSkill(idTmp.set[i],EnumEfType.MONSTER);
            }
        }

        TimeCostLog.Instance.WriteLog(TimeCostType.PreLoadGetHitSkill);
    }


    /// <summary>
    /// A null list is ignored. Every ID goes through the recursive PreLoadSkill with the PLAYER
    /// effect type.
    /// </summary>
    public void PreLoadRobotSkills(List<uint> lstSkill)
    {
        if( lstSkill == null )
            return;
        int count = lstSkill.Count;
        for( int i = 0; i < count; i++ )
        {
            PreLoadSkill( lstSkill[i], EnumEfType.PLAYER );
        }
    }

    /// <summary>
    /// 预处理的时候不需要像多级怪那样预处理，所以此函数不用了
    /// </summary>
    /// <param name="dictMonster"></param>
    /// <param name="isSrvControl"></param>
    public void PreLoadSkill(Dictionary<int, int> dictMonster, bool isSrvControl = true)
    {
        TimeCostLog.Instance.WriteLog(TimeCostType.PreLoadMultiLevelMonsterSkill);

        // Only the dictionary keys are used, as monster IDs. The values play no part.
        var it = dictMonster.GetEnumerator();
        while (it.MoveNext())
        {
            PreLoadMonsterSkill(it.Current.Key);  
        }
        it.Dispose();

        TimeCostLog.Instance.WriteLog(TimeCostType.PreLoadMultiLevelMonsterSkill);
    }

    public void PreLoadSingleSkill(int monsterID)
    {
        PreLoadMonsterSkill(monsterID);
    }


    public void PreLoadTeammberSkill(List<uint> lstID)
    {
        if( null == lstID )
            return;
        for( int i = 0; i < lstID.Count; i++ )
        {
            PreLoadSkill( lstID[i], EnumEfType.PLAYER);
        }
    }

    /// <summary>
    /// Get-hit skills are queued before player data is checked, so they are preloaded even when the
    /// hero data is null.
    /// </summary>
    public void PreLoadHeroSkill()
    {
        //GetHit
        PreLoadGetHitSkill();

        //技能
        IPlayerData heroData = GameKernel.GetDataCenter().GetPlayerData();
        if (heroData == null)
            return;
        var actvSkGroup = heroData.GetActiveSkillGroup();

        // Button index 0 is skipped. Only the indices from 1 up to SKILLBTNINDEX.Max - 1 that
        // appear in the active group map are walked.
        for( int i = 1; i < (int)SKILLBTNINDEX.Max; i++ )
        {
            if( actvSkGroup.ContainsKey( i ) )
            {
                for( int j = 0;j< actvSkGroup[i].skillGroup.Count; j++ )
                {
                    PreLoadSkill( actvSkGroup[i].skillGroup[j].GetID() ,EnumEfType.HERO);
                }
            }
        }

        var normSkGroup = heroData.GetNormalSkillGroup();
        var it = normSkGroup.GetEnumerator();

        while (it.MoveNext())
        {
            // Each normal skill group is walked from the last entry to the first.
            for (int j = it.Current.Value.skillGroup.Count -1 ; j >= 0; j--)
            {
                PreLoadSkill(it.Current.Value.skillGroup[j].GetID(), EnumEfType.HERO);
            }
        }
        it.Dispose();
    }

    /// <summary>
    /// A monster is marked in m_dictNpcSkill only when its config is valid. An unknown ID is looked
    /// up again on each call, but a known one is expanded only once per scene.
    /// </summary>
    void PreLoadMonsterSkill(int monsterID)
    {
        if (m_dictNpcSkill.ContainsKey(monsterID))
        {
            return;
        }

        MonsterProperty monsterConfig = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(monsterID);
        if (!monsterConfig.Invalid())
        {
            m_dictNpcSkill[monsterID] = 1;

            // Every skill in the monster's list goes through the recursive PreLoadSkill with the
            // MONSTER effect type. Zero IDs are dropped there.
            for (int i = monsterConfig.skilllist.Count - 1; i >= 0; i--)
            {
                PreLoadSkill(monsterConfig.skilllist[i],EnumEfType.MONSTER);
            }
        }
    }

    /// <summary>
    /// Paths that contain ';' are not queued, and neither are paths already in dictEffect. The
    /// pooled entry keeps the effect type so Update can pre-create the prefab under the right
    /// category.
    /// </summary>
    void Add2LoadEffect(string path,EnumEfType efType)
    {
        if (!dictEffect.ContainsKey(path) && path.IndexOf(";") == -1)
        {
            var t = skillEfLst.CreateObject<skillEf>();
            t.path = path;
            t.efType = efType;
            mNeedLoadSkillEffect.Add(t);
            dictEffect[path] = 0;
        }
    }

    /// <summary>
    /// 传输到预处理的技能都是读过文件的，npc技能需要读取文件.
    /// 如果直接把玩家单纯使用的npc技能加进配置，那么会导致npc技能在预处理中被读取
    /// 暂时增加参数区分
    /// 不应使用皮肤，主角实施切换皮肤后在PreLoadHeroSkill中有产生无法灭的ColorEye表现，也无法重用
    /// </summary>
    /// <param name="skillID"></param>
    public void PreLoadSkill(uint skillID, EnumEfType efType  = EnumEfType.MONSTER )
    {
        // Zero is used as "no skill". Hit-skill IDs on properties are passed in without a check,
        // so they may be 0.
        if(skillID == 0u)
        {
            return;
        }

        if (m_dictSkill.ContainsKey(skillID))
        {
            return;
        }

        SkillConfig skillConfig = GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(skillID);
        if (!skillConfig.Invalid())
        {
            // The skill is marked before its properties are expanded. A skill whose hit skills
            // lead back to itself therefore stops at the ContainsKey check and does not recurse
            // forever.
            m_dictSkill[skillID] = 1;

            //带皮肤的技能
            EffectConfig efCfg;
            IPlayer hero = GameKernel.GetDataCenter().GetHero();

            bool isTrue = false;
            // Only the hero's own skills ask the skill controller whether the true-skill variant
            // is active. For every other type, isTrue stays false and the base config is used.
            if (efType == EnumEfType.HERO)
            {
                isTrue = hero.skillCtrl.GetSkillInCtrlByID( skillConfig.nSkillID, false ).IsTrueSkill;
            }
            SkillConfigExtend trueSkillConfig = SkillConfigExtend.DummyObj;

            if (skillConfig.TrueSkillEffectID > 0)
            {
                trueSkillConfig = GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(skillConfig.TrueSkillEffectID);
            }
            // Builds the runtime property list from the base config, plus the true-skill extension
            // when there is one. The list is walked below and then handed back through Recovery.
            var skillConf = SkillCfgDataMgr.Instance.CreateSkillConfDataByPath(skillConfig, trueSkillConfig, isTrue);

            eSkillPro proType;
            for (int i = 0; i < skillConf.m_lstSkillProperty.Count; i++)
            {
                proType = skillConf.m_lstSkillProperty[i].SkillPropertyType;
                // Each property is flagged as pre-create before its type is checked.
                skillConf.m_lstSkillProperty[i].isPreCreate = true;

                
                // Effect properties add their effect path. Scope and missile properties recurse
                // into their hit, crowd-hit and PvP-enemy skills with the HERO type, then add
                // their two effect names.
                if ( proType == eSkillPro.eSkillPro_AcotrEffect || proType == eSkillPro.eSkillPro_PosEffect )
                {
                    var efPro = skillConf.m_lstSkillProperty[i] as EffectProperty;
                    if( efPro != null )
                    {
                        Add2LoadEffect( efPro.m_strEffectPath, efType );
                    }
                }
                else if (proType == eSkillPro.eSkillPro_ScopeCircle || proType == eSkillPro.eSkillPro_ScopeFan || proType == eSkillPro.eSkillPro_ScopeRect)
                {
                    var scopePro = skillConf.m_lstSkillProperty[i] as SkillAttackBaseProperty;
                    if( scopePro != null )
                    {
                        PreLoadSkill( scopePro.GetHitSkillID, EnumEfType.HERO );
                        PreLoadSkill( scopePro.GetHitSkillID4C, EnumEfType.HERO );
                        PreLoadSkill( scopePro.GetPvpEnemySkillID, EnumEfType.HERO );

                        Add2LoadEffect(scopePro.EffectName, efType);
                        Add2LoadEffect(scopePro.OtherEffectName, efType);
                    }

                    /*------添加闪电链数据------*/
                    var scopeProBase = skillConf.m_lstSkillProperty[i] as SkillScopeBaseProperty;

                    // A nonzero chain ID is resolved to an effect path for the current hero. Each
                    // property that names the path adds 1 to its count, so Update creates that
                    // many chain instances.
                    if (scopeProBase.m_nChainID != 0)
                    {
                        efCfg = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)scopeProBase.m_nChainID, hero, true);
                        if (!efCfg.Invalid())
                        {
                            var path = EffectUtils.GetEffectName(efCfg, true);
                            if (!dictChain.ContainsKey(path))
                            {
                                mNeedLoadChain.Add(path);
                                dictChain[path] = 1;
                            }
                            else
                            {
                                dictChain[path] += 1;
                            }
                        }
                    }
                }

                //飞行道具
                else if (proType == eSkillPro.eSkillPro_Missile || proType == eSkillPro.eSkillPro_SplitMissile)
                {
                    var missilePro = skillConf.m_lstSkillProperty[i] as SkillAttackBaseProperty;
                    if( missilePro != null )
                    {
                        PreLoadSkill( missilePro.GetHitSkillID, EnumEfType.HERO );
                        PreLoadSkill( missilePro.GetHitSkillID4C, EnumEfType.HERO );
                        PreLoadSkill( missilePro.GetPvpEnemySkillID, EnumEfType.HERO );

                        Add2LoadEffect( missilePro.EffectName, efType );
                        Add2LoadEffect( missilePro.OtherEffectName, efType );
                    }
                    
                    var missilePro2 = skillConf.m_lstSkillProperty[i] as SkillMissileProperty;
                    if (missilePro2 != null)
                    {
                        // The missile's flight effect is counted per use, like chain paths. Its
                        // end effect goes into the ordinary effect queue instead.
                        efCfg = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)missilePro2.m_effectID, hero, true);
                        if (!efCfg.Invalid())
                        {
                            var path = EffectUtils.GetEffectName(efCfg, true);
                            if (!dictMissile.ContainsKey(path))
                            {
                                mNeedLoadMissile.Add(path);
                                dictMissile[path] = 1;
                            }
                            else
                            {
                                dictMissile[path] += 1;
                            }
                        }

                        efCfg = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)missilePro2.m_endEffectID);
                        AddEffectPreLoadByCfg(efCfg);
                    }
                }


                

                // This is a separate if, not part of the else-if chain above, so every property is
                // checked for the effect-ID type as well.
                if (proType == eSkillPro.eSkillPro_EffectIdEffect)
                {
                    var efPro = skillConf.m_lstSkillProperty[i] as EffectIDProperty;

                    if (efPro != null)
                    {                             
                        var cfg2 = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition( (uint) efPro.mEffectId, GameKernel.GetDataCenter().GetHero(), true );
                        AddEffectPreLoadByCfg( cfg2 );
                    }
                }
                
            }
            // The property list is handed back and the local reference dropped once all properties
            // have been walked.
            skillConf.Recovery();
            skillConf = null;

            // NpcIDs spawned by the skill are added to two maps. m_dictNeedLoadNpc keeps them
            // deduplicated until the scene is cleared, and m_dictTmpLoadNpc holds only the new
            // ones for Update to pass to the level. Each NPC's own skills are then expanded. IDs
            // of 0 or less are ignored.
            for (int j = skillConfig.EffectIDArray.Count - 1; j >= 0; j--)
            {
                int monsterID = (int)skillConfig.EffectIDArray[j].NpcID;
                int enemyID = monsterID;
                if (enemyID > 0 && !m_dictNeedLoadNpc.ContainsKey(enemyID))
                {
                    //准备加载的怪
                    m_dictNeedLoadNpc[enemyID] = 1;
                    //本次需要加载
                    m_dictTmpLoadNpc[enemyID] = 1;

                    //怪的技能
                    PreLoadMonsterSkill(enemyID);
                }
            }

            // NPCs from the true-skill extension are added the same way, but only when the hero is
            // using the true variant and the extension config is valid.
            if (isTrue && skillConfig.TrueSkillEffectID > 0 && !trueSkillConfig.Invalid())
            {
                for (int j = trueSkillConfig.EffectIDArray.Count - 1; j >= 0; j--)
                {
                    int monsterID = (int)trueSkillConfig.EffectIDArray[j].NpcID;
                    int enemyID = monsterID;

                    if (enemyID > 0 && !m_dictNeedLoadNpc.ContainsKey(enemyID))
                    {
                        //准备加载的怪
                        m_dictNeedLoadNpc[enemyID] = 1;
                        //本次需要加载
                        m_dictTmpLoadNpc[enemyID] = 1;

                        //怪的技能
                        PreLoadMonsterSkill(enemyID);

                    }
                }
            }

        }
    }


    /// <summary>
    /// Unlike Add2LoadEffect, this also rejects null or empty paths, and it always queues with the
    /// HERO type.
    /// </summary>
    void AddEffectPreLoadByCfg(EffectConfig cfg)
    {
        if (cfg.Invalid())
        {
            return;
        }

        string path = EffectUtils.GetEffectName(cfg, true);

        if (!dictEffect.ContainsKey(path) && !string.IsNullOrEmpty(path) && path.IndexOf(";") == -1)
        {
            var t = skillEfLst.CreateObject<skillEf>();
            t.path = path;
            t.efType = EnumEfType.HERO;
            mNeedLoadSkillEffect.Add(t);
            dictEffect[path] = 0;
        }
    }

    /// <summary>
    /// Runs each frame. New NPC IDs go to the level first, then a limited number of effects are
    /// created, every queued missile path, and a limited number of chain instances.
    /// </summary>
    public void Update()
    {
        //加载提前需要的NPC
        if(m_dictTmpLoadNpc.Count > 0)
        {
            // The batch is handed to the level object manager and then cleared, so each NPC is
            // passed on only once.
            LevelObjectMgr.Instance.AddExtPreloadInfo(m_dictTmpLoadNpc);
            m_dictTmpLoadNpc.Clear();
        }

        // Empty paths are dropped without being counted. The loop stops after the fourth prefab
        // actually created, so at most four effects are built per frame and the rest wait for
        // later frames.
        int effectCount = 0;
        while (mNeedLoadSkillEffect.Count > 0)
        {
            if (!string.IsNullOrEmpty(mNeedLoadSkillEffect[0].path))
            {
                //每个技能保持同样的特效池，否则会导致多分配一倍的特效资源
                NewEffectManager.PreCreatePrefabs(mNeedLoadSkillEffect[0].path,true,mNeedLoadSkillEffect[0].efType);
                effectCount++;
            }
            skillEfLst.RecoverObject(mNeedLoadSkillEffect[0]);
            mNeedLoadSkillEffect.RemoveAt(0);
            if (effectCount > 3)
            {
                break;
            }    
        }

        // This loop has no per-frame cap, so all queued missile paths are handled in one call.
        var loadCnt = 0;
        effectCount = 0;
        while (mNeedLoadMissile.Count > 0)
        {
            // The use count is read and removed, and used as the number of missile objects to
            // pre-create. Example: a path referred to by three properties gets 3.
            if (dictMissile.ContainsKey(mNeedLoadMissile[0]))
            {
                //把特效池扩展到使用次数
                loadCnt = dictMissile[mNeedLoadMissile[0]];
                dictMissile.Remove(mNeedLoadMissile[0]);
            }
            
            MissileMgr.Instance.PreCreateMissileObject(mNeedLoadMissile[0], loadCnt);
            mNeedLoadMissile.RemoveAt(0);
        }
 
        // A chain path stays at the head of the queue until its count reaches zero. A path counted
        // 3 times is created three times before the next path starts. Creation stops after four
        // instances per call.
        effectCount = 0;
        /*--------------------闪电链表现---------------------*/
        while (mNeedLoadChain.Count > 0)
        {
            ChainLightningFactory.Instance.PreCreateChain(mNeedLoadChain[0]);
            effectCount += 1;

            if (dictChain.ContainsKey(mNeedLoadChain[0]))
            {
                dictChain[mNeedLoadChain[0]] -= 1;
                if (dictChain[mNeedLoadChain[0]] <= 0)
                {
                    dictChain.Remove(mNeedLoadChain[0]);
                    mNeedLoadChain.RemoveAt(0);
                }
            }
            
            if (effectCount > 3)
            {
                break;
            }
        }
    }

    /// <summary>
    /// The body is empty, so the call in Initialize has no effect.
    /// </summary>
    void PreloadMonsterSkills()
    {
    }
}

/// <summary>
/// Holds the current wave number for BattleLog. Trigger messages overwrite it with the flock index,
/// MutiAddBathTimes moves it up by one, and Clear sets it to 0.
/// </summary>
public class BatchTimes
{
    public int CurBatchTimes{ get; set; }
    static BatchTimes s_instance;

    public static BatchTimes Instance
    {
        get
        {
            if( s_instance == null )
            {
                s_instance = new BatchTimes();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Nothing guards against a second registration, so each Initialize call must be matched by an
    /// UnInitialize call, or the handler runs more than once per message.
    /// </summary>
    void RegisterEvent()
    {
        Messenger.AddListener<int, int, int>( "MSG_LEVEL_TRIGGER_DONE", OnBatchTrigger );
    }

    void UnRegisterEvent()
    {
        Messenger.RemoveListener<int, int, int>( "MSG_LEVEL_TRIGGER_DONE", OnBatchTrigger );
    }

    public void Initialize()
    {
        RegisterEvent();
    }

    public void UnInitialize()
    {
        UnRegisterEvent();
    }

    /// <summary>
    /// Only the flock index is kept. The group and trigger index are ignored.
    /// </summary>
    void OnBatchTrigger( int nGrp, int nFlock, int nTrgIndex )
    {
        CurBatchTimes = nFlock;
    }

    public void MutiAddBathTimes()
    {
        CurBatchTimes += 1;
    }

    public void Clear()
    {
        CurBatchTimes = 0;
    }

}

/// <summary>
/// Collects hero-only battle statistics by wave, using BatchTimes' counter as the wave key. ToSrv
/// flattens them into string keys with per-category caps.
/// </summary>
public class BattleLog
{
    /// <summary>
    /// Caps for the flattened output: revive entries, killer IDs and wave-loss entries. The lists
    /// themselves keep growing.
    /// </summary>
    const int MAX_RELIVE_NUM = 5;
    const int MAX_KILLER_NUM = 11;
    const int MAX_WAVE_NUM = 10;
   
    string m_strNameType = "UserBatPro";
    List<uint> m_lstMonsterID = new List<uint>();
    Dictionary<int, int> m_dictReliveBatch = new Dictionary<int, int>();

    /// <summary>
    /// HP lost per wave, with the waves listed in the order their first loss was seen. That list
    /// sets the order and numbering of both the revive and the wave-loss keys.
    /// </summary>
    Dictionary<int, long> m_dictHPBatch = new Dictionary<int, long>();
    List<int> m_lstHPBatch = new List<int>();
    long m_absorbHP = 0L;
    long m_recoverHP = 0L;

    /// <summary>
    /// Output container. Clear empties it, but AddToContainer does not, so keys from an earlier
    /// ToSrv call stay until Clear runs.
    /// </summary>
    Hashtable m_htb = new Hashtable();

    int CurBatchNum 
    {
        get
        {
            if( BatchTimes.Instance != null )
            {
                return BatchTimes.Instance.CurBatchTimes;
            }
            else
            {
                return -1;
            }
        }
    }

    public void Initialize()
    {
    }

    public void UnInitialize()
    { }

    /// <summary>
    /// Inserts the key or overwrites its value, so calling ToSrv again updates existing keys
    /// instead of throwing on duplicates.
    /// </summary>
    void AddStr( string key, long val )
    {
        if( !m_htb.ContainsKey( key ) )
        {
            m_htb.Add( key, val );
        }
        else
        {
            m_htb[key] = val;
        }
    }

    void AddStr( string key, string val )
    {
        if( !m_htb.ContainsKey( key ) )
        {
            m_htb.Add( key, val );
        }
        else
        {
            m_htb[key] = val;
        }
    }

    public void AddToContainer()
    {
        AddStr( "type", m_strNameType );

        {
            // Walks the waves that had HP loss, not the revive map directly, and writes revive
            // counts only for those waves that also had revives. Example: loss waves [2, 5] with
            // one revive in wave 5 give "iRevive2Wave" = 1. Revives in waves with no HP loss are
            // never written.
            int count = m_lstHPBatch.Count < MAX_RELIVE_NUM ? m_lstHPBatch.Count : MAX_RELIVE_NUM;

            for( int i = 0; i < count; i++ )
            {
                if( m_dictReliveBatch.ContainsKey( m_lstHPBatch[i] ) )
                {
                    AddStr( string.Format( "iRevive{0}Wave", i + 1 ), m_dictReliveBatch[m_lstHPBatch[i]] );
                }
            }
        }


        {
            // The first eleven killer IDs are written in the order they were recorded, numbered
            // from 1.
            int count = m_lstMonsterID.Count < MAX_KILLER_NUM ? m_lstMonsterID.Count : MAX_KILLER_NUM;

            for( int i = 0; i < count; i++ )
            {
                AddStr( string.Format( "iKiller{0}ID", i + 1 ), (int)m_lstMonsterID[i] );
            }
        }

        {
            // Up to ten waves are written in first-loss order. Each total is cast to int before it
            // is stored.
            int count = m_lstHPBatch.Count < MAX_WAVE_NUM ? m_lstHPBatch.Count : MAX_WAVE_NUM;

            for( int i = 0; i < count; i++ )
            {
                if( m_dictHPBatch.ContainsKey( m_lstHPBatch[i] ) )
                {
                    AddStr( string.Format( "iWave{0}Loss", i + 1 ), (int)m_dictHPBatch[m_lstHPBatch[i]] );
                }
            }
        }
        AddStr( "iHPs", m_recoverHP );
        AddStr( "iHitReply", m_recoverHP );
    }

    /// <summary>
    /// Rebuilds the key set from the current statistics and returns the live Hashtable, not a copy.
    /// </summary>
    public Hashtable ToSrv()
    {
        AddToContainer();
        return m_htb;
    }

    /// <summary>
    /// Only kills of the hero are recorded. The killer's config ID is added each time, duplicates
    /// included.
    /// </summary>
    public void AddKiller( IActor caster, IActor self )
    {
        if( self == null || caster == null || !self.IsHero )
            return;

        m_lstMonsterID.Add( caster.GetConfigID() );
    }

    /// <summary>
    /// Adds one to the revive count for the current wave, creating the entry at 0 first.
    /// </summary>
    public void Relive( IActor self )
    {
        if( self == null || !self.IsHero )
            return;

        if( !m_dictReliveBatch.ContainsKey( CurBatchNum ) )
        {
            m_dictReliveBatch[CurBatchNum] = 0;
        }
        m_dictReliveBatch[CurBatchNum] += 1;
    }

    /// <summary>
    /// The difference is taken before the hero check, but it is used only for the hero. Example:
    /// old = 100 and cur = 70 in wave 3 add 30 to wave 3's loss.
    /// </summary>
    public void HPCalc( IActor hero, long old, long cur )
    {
        long val = old - cur;

        if( hero == null || !hero.IsHero )
            return;

        //如果是负的，认为是加血
        if( val > 0L )
        {
            // The first loss in a wave also adds that wave to m_lstHPBatch. This is what orders
            // and numbers the output keys.
            if( !m_dictHPBatch.ContainsKey( CurBatchNum ) )
            {
                m_dictHPBatch[CurBatchNum] = 0;
                m_lstHPBatch.Add( CurBatchNum );
            }
            m_dictHPBatch[CurBatchNum] += val;

        }
        else
        {
            // A gain or no change makes val zero or negative, so this adds the gain. Example: old
            // = 70 and cur = 100 add 30 to m_absorbHP.
            m_absorbHP -= val;
        }
    }

    public void HPS( int val )
    {
        m_recoverHP += val;
    }

    /// <summary>
    /// Resets every statistic and the output table, ready for the next battle.
    /// </summary>
    public void Clear()
    {
        m_recoverHP = 0L;
        m_absorbHP = 0L;
        m_lstHPBatch.Clear();
        m_lstMonsterID.Clear();
        m_dictHPBatch.Clear();
        m_dictReliveBatch.Clear();
        m_htb.Clear();
    }

}
