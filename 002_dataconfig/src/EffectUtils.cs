/*
 * Helpers for choosing and locating effect assets. FindChild does a depth-first search of a
 * transform hierarchy for a component that matches a predicate. GetEffectCfgByModeType resolves an
 * effect ID to the config variant that matches a hero's or player's character model. The actor
 * overload of GetEffectName decides whether the effect counts as the hero's and which level flag
 * applies, then the flag overload picks an asset name from the current quality settings. IsEffect
 * classifies a renderer as an effect from its components and shaders.
 */
using System;
using UnityEngine;
using Framework;
using UnityEngine.Rendering;
using dataconfig;
using UnityEngine.UI;
using NS_Actor;

public class EffectUtils {
	/// <summary>
	/// Values are compared with EffectConfig.conSexType; NULL means the config applies to any model
	/// and skips the model check.
	/// </summary>
	private enum EffectModeType
    {
        NULL = 0,
        ENM_MODE_TYPE_MALE = 1,//男主
        ENM_MODE_TYPE_FEMALE = 2,//女主
        ENM_MODE_TYPE_LUOLI = 3, //萝莉
        ENM_MODE_TYPE_MONKEY = 4, //猴子
    };

    public static bool instantiating
    {
        get;
        set;
    }
    public static T FindChild<T>(Transform parent, Predicate<T> predicate) where T : Component
    {
        return FindChild<T>(parent, predicate, int.MaxValue, 0);
    }

    public static T FindChildWithName<T>(Transform parent, string name) where T : Component
    {
        return FindChild<T>(parent,delegate(T t) {
			return t.name == name;
		});
    }

    public delegate bool Predicate<T>(T t);

    /// <summary>
    /// Pre-order depth-first: each child's own component is tested before descending into it, and
    /// only then the next sibling, so the first match in that order wins. The parent itself is
    /// never tested. Recursion continues while currDepth &lt; depth, which the public overloads set
    /// to int.MaxValue. Returns null when nothing matches.
    /// </summary>
    static T FindChild<T>(Transform parent, Predicate<T> predicate, int depth, int currDepth) where T : Component
    {
        int childCount = parent.childCount;
        for (int i = 0; i < childCount; i++)
        {
            Transform childTran = parent.GetChild(i);
            T comp = childTran.GetComponent<T>();
            if (comp != null && predicate(comp))
                return comp;

            if (currDepth < depth)
            {
                var val = FindChild<T>(childTran, predicate, depth, currDepth + 1);
                if (val != null)
                    return val;
            }
        }
        return null;
    }

    /// <summary>
    /// With _needFindChild true, the config is returned as is when it is unrestricted, the actor is
    /// null or neither hero nor player, or the actor's model matches. Otherwise each ID in
    /// effectIdSet is tried in order and the first valid result wins, falling back to the original
    /// config. Nested calls pass false, so only one level of effectIdSet is searched, and a
    /// non-matching child returns DummyObj instead of itself.
    /// </summary>
    public static dataconfig.EffectConfig GetEffectCfgByModeType(uint _effectId, IActor _actor, bool _needFindChild = true)
    {
        dataconfig.EffectConfig effectCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID(_effectId);
        if (!effectCfg.Invalid())
        {
            if (effectCfg.conSexType == (int)EffectModeType.NULL)
            {
                return effectCfg;
            }
            if (_actor == null)
            {
                return effectCfg;
            }
            if (_actor.IsHero || _actor.IsPlayer)
            {
                if (CheckEffectCfgCondition(_actor, effectCfg) == true)
                {
                    return effectCfg;
                }
                else
                {
                    if (_needFindChild)
                    {
                        // Example: a female actor, a top config with conSexType 1 and effectIdSet
                        // [A, B], where A is male and B female: A yields DummyObj and is skipped,
                        // then B matches and is returned.
                        for (int i = 0; i < effectCfg.effectIdSet.Count; i++)
                        {
                            var findEffectCfg =
                                GetEffectCfgByModeType(effectCfg.effectIdSet[i], _actor, false);
                            if (!findEffectCfg.Invalid())
                            {
                                return findEffectCfg;
                            }
                        }
                    }
                }
            }
        }

        if (!_needFindChild)
        {
            return dataconfig.EffectConfig.DummyObj;
        }

        return effectCfg;
    }

    /// <summary>
    /// Quality level maps to a variant: 1 low, 2 low contort, 3 normal, 4 high, anything else
    /// normal. The flag selects the *InMultiplayer quality fields or the plain ones. An invalid
    /// config returns an empty string.
    /// </summary>
    public static string GetEffectName(dataconfig.EffectConfig _cfg, bool _isHeroUse, bool _IsInMultiPlayerLevel = false)
    {
        if (_cfg.Invalid() == true)
        {
            return "";
        }

        var curQualitySettInfo = QualitySettingMgr.GetCurQualitySetInfo();

        string effectName = "";
        if (_IsInMultiPlayerLevel)
        {
            if (_isHeroUse)
            {
                switch (curQualitySettInfo.selfEffectInMultiplayer)
                {
                    case 1:
                        effectName = _cfg.lowEffectName;
                        break;
                    case 2:
                        effectName = _cfg.lowContortEffectName;
                        break;
                    case 3:
                        effectName = _cfg.effectName;
                        break;
                    case 4:
                        effectName = _cfg.HighEffectName;
                        break;
                    default:
                        effectName = _cfg.effectName;
                        break;
                }
            }
            else
            {
                // For effects not used by the hero, a name is chosen only when visibleTarget is 0;
                // with visibleTarget 1, for example, every quality level returns an empty string.
                if (_cfg.visibleTarget == 0)
                {
                    switch (curQualitySettInfo.theOthersEffectInMultiplayer)
                    {
                        case 1:
                            effectName = _cfg.lowEffectName;
                            break;
                        case 2:
                            effectName = _cfg.lowContortEffectName;
                            break;
                        case 3:
                            effectName = _cfg.effectName;
                            break;
                        case 4:
                            effectName = _cfg.HighEffectName;
                            break;
                        default:
                            effectName = _cfg.effectName;
                            break;
                    }
                }
            }
        }
        else
        {
            if (_isHeroUse)
            {
                switch (curQualitySettInfo.selfEffect)
                {
                    case 1:
                        effectName = _cfg.lowEffectName;
                        break;
                    case 2:
                        effectName = _cfg.lowContortEffectName;
                        break;
                    case 3:
                        effectName = _cfg.effectName;
                        break;
                    case 4:
                        effectName = _cfg.HighEffectName;
                        break;
                    default:
                        effectName = _cfg.effectName;
                        break;
                }
            }
            else
            {
                if (_cfg.visibleTarget == 0)
                {
                    switch (curQualitySettInfo.theOthersEffect)
                    {
                        case 1:
                            effectName = _cfg.lowEffectName;
                            break;
                        case 2:
                            effectName = _cfg.lowContortEffectName;
                            break;
                        case 3:
                            effectName = _cfg.effectName;
                            break;
                        case 4:
                            effectName = _cfg.HighEffectName;
                            break;
                        default:
                            effectName = _cfg.effectName;
                            break;
                    }
                }
            }
        }

        return effectName;
    }

    /// <summary>
    /// The effect counts as hero use when the deciding actor is the hero or LevelActorMgr reports
    /// it as belonging to the hero. With isActionType true the deciding actor is hitCaster, which
    /// is then dereferenced without a null check; otherwise it is _actor. An invalid config or a
    /// null _actor returns an empty string.
    /// </summary>
    public static string GetEffectName(dataconfig.EffectConfig _cfg, IActor _actor, IActor hitCaster = null, bool isActionType = false)
    {
        if (_cfg.Invalid() == true)
        {
            return "";
        }

        if (_actor == null)
        {
            return "";
        }

        bool _isBelongHero = false;
        bool _isHeroUse = false;
        if (isActionType == true)
        {
            if (!(hitCaster.IsHero))
            {
				_isBelongHero = LevelActorMgr.Instance.IsBelongHero(hitCaster);
            }
            _isHeroUse = (hitCaster.IsHero || _isBelongHero);
        }
        else
        {
            if (!(_actor.IsHero))
            {
				_isBelongHero = LevelActorMgr.Instance.IsBelongHero(_actor);
            }
            _isHeroUse = (_actor.IsHero || _isBelongHero);
        }

        // visibleTarget 2 lets a hero hitCaster mark the effect as hero use even when the deciding
        // actor was someone else.
        if (_cfg.visibleTarget == 2 && hitCaster != null)
        {
            _isHeroUse = _isHeroUse || hitCaster.IsHero;
        }

        // The flag passed on is GetlevelMajorization from the multiplayer level system inside a
        // multiplayer level, otherwise from the single-player one.
        bool _IsInMultiPlayerLevel = false;
        if(GameKernel.IsInMultiPlayerLevel())
        {
            _IsInMultiPlayerLevel = GameKernel.GetLevelSysMulti().GetlevelMajorization();
        }
        else
        {
            _IsInMultiPlayerLevel = GameKernel.GetLevelSys().GetlevelMajorization();
        }
        return GetEffectName(_cfg, _isHeroUse, _IsInMultiPlayerLevel);
    }

    /// <summary>
    /// A ParticleSystem on the renderer's object makes it an effect. Otherwise every non-null
    /// shared material's shader name must start with "Effect". Null materials are skipped, so a
    /// renderer with no materials, or only null ones, also counts as an effect.
    /// </summary>
    public static bool IsEffect(Renderer renderer)
    {
        //如果包含particleSystem -> true
        if (renderer.GetComponent<ParticleSystem>() != null)
        {
            return true;
        }
        //如果材质的所有shader的名字都以Effect开头 -> true
        foreach (Material  m in renderer.sharedMaterials)
        {
            if (m != null && (!m.shader.name.StartsWith("Effect")))
            {
                return false;
            }
        }
        return true;
    }

    private static bool CheckEffectCfgCondition(IActor actor, dataconfig.EffectConfig ec)
    {
        // The actor's config ID is compared with the model type constants; an ID matching none of
        // them, or a conSexType set for a different model, yields false.
        switch (actor.GetActorData().GetConfigID())
        {
            case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE://帅气男
                if (ec.conSexType == (int)EffectModeType.ENM_MODE_TYPE_MALE)
                {
                    return true;
                }
                break;
            case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_FEMALE://清丽女
                if (ec.conSexType == (int)EffectModeType.ENM_MODE_TYPE_FEMALE)
                {
                    return true;
                }
                break;
            case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_LUOLI://肌肉萝莉
                if (ec.conSexType == (int)EffectModeType.ENM_MODE_TYPE_LUOLI)
                {
                    return true;
                }
                break;
            case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MONKEY://变身猴子
                if (ec.conSexType == (int)EffectModeType.ENM_MODE_TYPE_MONKEY)
                {
                    return true;
                }
                break;
        }

        return false;
    }
}
