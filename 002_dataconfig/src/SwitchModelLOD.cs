/*
 * Actor component that picks which LOD variant of a model path to load. It reads the level for the
 * actor's kind and the current map type from the quality record, then appends the matching suffix.
 * If that asset is missing, it falls back to higher levels. On quality changes that alter the
 * level, it rebuilds the actor's model, or refreshes the hero transformation buff while the hero
 * is transformed. Initialize needs a non-null actor for this to work, and Uninitialize removes the
 * listener.
 */
using System;
using UnityEngine;
using System.Text;
using System.IO;
using NS_Actor;
using dataconfig;

public class SwitchModelLOD : BaseComponent
{
    public uint currLodLevel = 3;
    /// <summary>
    /// Indexed by level minus one: level 1 adds "_LOD2", level 2 adds "_LOD1", and level 3 uses the
    /// bare path.
    /// </summary>
    private static string[] LodArray = new string[] { "_LOD2", "_LOD1", "" };
    private int lastMapType = 1;
    private QualitySetting lastQsInfo;
    /// <summary>
    /// Used only when asset bundles are off, to look for the prefab on disk.
    /// </summary>
    private string prePath = Application.dataPath + "/Res_Best/";

    private ModelType modelType;
    private bool enable;
    private bool isHeroRelevant;

    public SwitchModelLOD()
    {
        m_type = ComponentType.COMP_LOD_CTRL;
    }

    /// <summary>
    /// A null actor leaves the component disabled, so Init does not run and quality events are
    /// ignored.
    /// </summary>
    public override void Initialize(IActor actor)
    {
        if (actor == null)
        {
            enable = false;
            return;
        }

        base.Initialize(actor);
        if (actor != null)
        {
            actor.switchModelLod = this;
        }
        enable = true;

        Init();
    }

    public override void Uninitialize()
    {
        Messenger.RemoveListener<System.Object, System.Object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
        base.Uninitialize();
    }

    private void Init()
    {
        modelType = m_actor.modelType;
        //这里不确定是什么阶段获取上一次、当前设置的画质 所以做个监听 保险起见
        Messenger.AddListener<System.Object, System.Object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
        QualitySetting curQsInfo = QualitySettingMgr.GetCurQualitySetInfo();
        // With an invalid record, currLodLevel stays 3 and lastQsInfo is left unset.
        if (curQsInfo.Invalid())
        {
            return;
        }
        currLodLevel = GetCurrLodLevel(curQsInfo);
        lastQsInfo = curQsInfo;
    }

    /// <summary>
    /// Hero, hero beast and hero rider models use the main LOD fields, and other models use the
    /// other fields. Map types other than hall, level and wild boss give 3. It also records the map
    /// type so GetModelPathByLod can detect a map change.
    /// </summary>
    public uint GetCurrLodLevel(QualitySetting curQsInfo)
    {
        uint lodLevel = 3;
        if (modelType == ModelType.Hero || modelType == NS_Actor.ModelType.HeroBeast || modelType == NS_Actor.ModelType.HeroRider)
        {
            isHeroRelevant = true;
        }
        else
        {
            isHeroRelevant = false;
        }
        lastMapType = Framework.GameKernel.GetDataCenter().mapType;
        switch (Framework.GameKernel.GetDataCenter().mapType)
        {
            case (int)MapType.HallMap:
                lodLevel = isHeroRelevant ? curQsInfo.mainHallLod : curQsInfo.otherHallLod;
                break;
            case (int)MapType.LevelMap:
                lodLevel = isHeroRelevant ? curQsInfo.ModelLod : curQsInfo.otherModelLod;
                break;
            case (int)MapType.WildBossMap:
                lodLevel = isHeroRelevant ? curQsInfo.ModelLod : curQsInfo.otherModelLod;
                break;
        }
        return lodLevel;
    }

    public string GetModelPathByLod(string prePath)
    {
        // After a map change, the level is recomputed from the last quality record before the path
        // is built.
        if (lastMapType != Framework.GameKernel.GetDataCenter().mapType)
        {
            currLodLevel = GetCurrLodLevel(lastQsInfo);
        }
        return GetExitPath(currLodLevel, prePath);
    }
    //需要考虑运行时资源中是否存在
    private string GetExitPath(uint level, string path)
    {
        // Tries the given level and moves up one level while the asset is missing; level 3 is
        // returned even if missing. For path X at level 1, it checks X_LOD2, then X_LOD1, then X.
        bool IsExit = true;
        StringBuilder pathSb = LuaInterface.StringBuilderCache.Acquire();
        pathSb.Append(path);
        pathSb.Append(LodArray[level - 1]);
        // With asset bundles, the bundle config is asked; otherwise the prefab file under Res_Best
        // is checked.
        if (Framework.GameKernel.ResourceMgr.UseAssetBundle)
        {
            IsExit = Best.BundleConfig.GetBundleHadExit(pathSb.ToString(), typeof(GameObject));
        }
        else
        {
            IsExit = CheckFileExisInEditor(LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb));
        }
        if (IsExit)
        {
            return LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb);
        }
        else
        {
            if (level < 3)
            {
                LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb);
                return GetExitPath(level + 1, path);
            }
            else
            {
                return LuaInterface.StringBuilderCache.GetStringAndRelease(pathSb);
            }
        }
    }

    private bool CheckFileExisInEditor(string path)
    {
        string fileName = prePath + path + ".prefab";
        if (File.Exists(fileName))
        {
            return true;
        }
        return false;
    }

    private void QualitySettingChange(System.Object lastVal, System.Object curVal)
    {
        if (!enable)
        {
            return;
        }

        // Event values are quality indices, and an unchanged index does nothing.
        int n_curVal = Convert.ToInt16(curVal);
        int n_lastVal = Convert.ToInt16(lastVal);
        if (n_curVal != n_lastVal)
        {
            QualitySetting curQsInfo = QualitySettingMgr.GetQualitySetInfo(n_curVal);
            if (curQsInfo.Invalid())
            {
                return;
            }
            uint targetLodLevel = GetCurrLodLevel(curQsInfo);
            lastQsInfo = curQsInfo;
            // The model is refreshed only when the level actually changes.
            if (targetLodLevel == currLodLevel)
            {
                return;
            }
            currLodLevel = targetLodLevel;
            lastQsInfo = curQsInfo;
            if (m_actor != null && m_actor.GetActorData() != null)
            {
                // A transformed hero with a transformation buff refreshes that buff to pick up the
                // new level; other actors rebuild their model directly.
                if (m_actor.GetActorData().GetIntValue((int)enProp.HeroTransform) == (int)ProtoTable.EffectTable.eType.TRANSFORM)
                {
                    if (m_actor.HeroTranbuffID != 0)
                    {
                        m_actor.BuffCtrl.UpdateBuffByID(m_actor.HeroTranbuffID, m_actor);//更换lod时刷新英雄变身
                    }
                }
                else
                {
                    m_actor.RefreshModelByLod();
                }
            }
        }

    }
}
