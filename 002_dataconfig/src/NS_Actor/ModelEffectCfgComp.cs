/*
 * Chooses which configured model effect plays on this actor for each effect type, and keeps one
 * playback record per type. GetModelEffectData reads the effect list for an id and takes the first
 * entry that passes the visibility, quality level, BaTi state and target-type checks. That entry
 * must also be allowed to replace whatever record its type already holds. RecoveryModelEffect
 * drops a record so the type is free again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NS_Actor
{
    /// <summary>
    /// Only modelEffect, curTime and curIndex are set when a record is created; the other fields
    /// start at their defaults.
    /// </summary>
    public class ModelEffectData
    {
        public float curTime = 0.0f;
        public float curAlphaPower = 0;
        public float curAllPower = 0;
        public Color curRGB;
        public float curHDRDensity = 0;

        public float nextAlphaPower = 0;
        public float nextAllPower = 0;
        public Color nextRGB;
        public float nextHDRDensity = 0;
        public float curTimePoint = 0;
        public float nextTimePoint = 0;

        public int index;
        public int curIndex;

        public float delayTime;
        public float lerpTime;
        public float endTime;

        public dataconfig.ModelEffect modelEffect = dataconfig.ModelEffect.DummyObj;
    }

    public class ModelEffectCfgComp : BaseComponent
    {
        /// <summary>
        /// Keyed by the config entry's effectType, so a newly chosen entry overwrites the record of
        /// the same type.
        /// </summary>
        Dictionary<uint, ModelEffectData> m_modeEffectDic = new Dictionary<uint, ModelEffectData>();
        public ModelEffectCfgComp()
        {
            m_type = ComponentType.COMP_MODEL_EFFECT_CFG;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.modelEffectCfgCtrl = this;
        }

        public override void Uninitialize()
        {
            Reset();
            base.Uninitialize();

            if (null != m_actor)
            {
                m_actor.modelEffectCfgCtrl = null;
            }
        }

        public override void Reset()
        {
            base.Reset();
        }

        public ModelEffectData GetModelEffectData(IActor caster, int id)
        {
            IActor curActor = this.GetActor();
            if (null == curActor)
                return null;
            System.Collections.Generic.List<dataconfig.ModelEffect> modeEffect = Framework.GameKernel.GetDataCenter().GetResBinData().GetModelEffectList((uint)id);
            if (modeEffect.Count > 0)
            {
                foreach (var it in modeEffect)
                {
                    if (IsVisible(caster, it) && CheckQuality(it)
                        && CheckBaTi(curActor, it)
                        && IsTargetType(curActor, it))
                    {
                        // Entries that may not replace are skipped and the search goes on, so a
                        // later entry of another effect type can still be chosen.
                        if (!CanReplace(it))
                            continue;

                        // A fresh record is made on every successful request, so a replaced
                        // effect's progress is not carried over.
                        var data = new ModelEffectData();
                        data.modelEffect = it;
                        data.curTime = 0;
                        data.curIndex = -1;
                        m_modeEffectDic[it.effectType] = data;
                        return m_modeEffectDic[it.effectType];
                    }
                }
            }
            return null;
        }

        public void RecoveryModelEffect(uint effectType)
        {
            if (m_modeEffectDic.ContainsKey(effectType))
                m_modeEffectDic.Remove(effectType);
        }

        /// <summary>
        /// Visibility is judged on the caster, not on this actor. With visibleTarget 0, effects
        /// cast by players other than the local hero are rejected, while non-player casters always
        /// pass.
        /// </summary>
        private bool IsVisible(IActor actor, dataconfig.ModelEffect modelEffect)
        {
            bool curBool = true;
            if ((modelEffect.visibleTarget == 0)
                && actor.IsPlayer
                && (actor != Framework.GameKernel.GetDataCenter().GetHero()))
            {
                curBool = false;
            }
            return curBool;
        }

        private bool CheckQuality(dataconfig.ModelEffect modelEffect)
        {
            var qualityIndex = Framework.GameKernel.GetDataCenter().GetLuaQualityLevel();
            bool curBool = false;
            // Passes only if the current quality level is listed; an empty list rejects the entry.
            for (int i = 0; i < modelEffect.qualityID.Count; i++)
            {
                if (modelEffect.qualityID[i] == qualityIndex)
                {
                    curBool = true;
                    break;
                }
            }
            return curBool;
        }

        private bool CheckBaTi(IActor actor, dataconfig.ModelEffect modelEffect)
        {
            // The current BaTi state as 1 or 0, matched against the entry's list; listing both
            // values accepts either state.
            var curIsBati = actor.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) == true ? 1u : 0;
            bool curBool = false;
            for (int i = 0; i < modelEffect.isBati.Count; i++)
            {
                if (modelEffect.isBati[i] == curIsBati)
                {
                    curBool = true;
                    break;
                }
            }
            return curBool;
        }

        /// <summary>
        /// 返回true，正在播放的被替代
        /// 返回false，正在播放的不允许被替代
        /// </summary>
        /// <param name="modelEffect"></param>
        /// <returns></returns>
        private bool CanReplace(dataconfig.ModelEffect modelEffect)
        {
            // With no record for the type, any entry may play. Otherwise a smaller priorityLevel
            // wins and a larger one never does.
            if (m_modeEffectDic.ContainsKey(modelEffect.effectType) == false)
                return true;
            bool canReplace = false;
            var oldEffect = m_modeEffectDic[modelEffect.effectType].modelEffect;
            if (modelEffect.priorityLevel < oldEffect.priorityLevel)
            {
                canReplace = true;
            }
            else if (modelEffect.priorityLevel == oldEffect.priorityLevel)
            {
                // Times are in milliseconds, e.g. 300 and 200 give 0.5 s. An equal-priority entry
                // replaces the old one only once the old record's curTime exceeds that value.
                float coverTime = (oldEffect.uncoveredTime + oldEffect.delayedStartTime) * 0.001f;
                if (m_modeEffectDic[modelEffect.effectType].curTime > coverTime)
                {
                    canReplace = true;
                }
                else
                {
                    canReplace = false;
                }
            }
            else
                canReplace = false;
            return canReplace;
        }

        private bool IsTargetType(IActor actor, dataconfig.ModelEffect modelEffect)
        {
            bool isTargetType = false;
            for (int i = 0; i < modelEffect.targetType.Count; i++)
            {
                // Each case can reset the flag, but the loop stops at the first match, so a later
                // failing type cannot undo an earlier success. Unknown values are ignored.
                switch (modelEffect.targetType[i])
                {
                    case (int)EnumModelTargetType.DoubleMonsterMonster:
                        if (actor.IsMonster)
                        {
                            // Monsters are cast to NS_Monster.Monster; this type matches any
                            // non-boss monster.
                            isTargetType = !(actor as NS_Monster.Monster).IsBoss();
                        }
                        break;
                    case (int)EnumModelTargetType.DoubleMonsterBOSS:
                        if (actor.IsMonster)
                        {
                            var monster = actor as NS_Monster.Monster;
                            // Bosses match this type only in multiplayer levels; the
                            // SingleMonsterMonster case below matches bosses only outside them.
                            isTargetType = Framework.GameKernel.IsInMultiPlayerLevel();
                            isTargetType = isTargetType && monster.IsBoss() ? true : false;
                        }
                        break;
                    case (int)EnumModelTargetType.PlayerPlayer:
                        isTargetType = actor.IsPlayer;
                        break;
                    case (int)EnumModelTargetType.SingleMonsterMonster:
                        if (actor.IsMonster)
                        {
                            var monster = actor as NS_Monster.Monster;
                            isTargetType = !Framework.GameKernel.IsInMultiPlayerLevel();
                            isTargetType = isTargetType && monster.IsBoss() ? true : false;
                        }
                        break;
                    case (int)EnumModelTargetType.BestArmor:
                        if (actor.IsBeast)
                        {
                            isTargetType = true;
                        }
                        break;
                    default:
                        break;
                }
                if (isTargetType)
                {
                    break;
                }
            }
            return isTargetType;
        }

    }
}
