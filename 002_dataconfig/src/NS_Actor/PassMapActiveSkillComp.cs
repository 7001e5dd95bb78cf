/*
 * Builds a lookup from the actor's player data that maps active skill ids to the passive skills
 * whose condition ID set names them. The table is rebuilt on Initialize, on
 * RefreshSkillRelationData and, for the hero only, whenever the hero skill config change message
 * fires. GetPassiveSkillListByActiveID reads it.
 */
using System.Collections.Generic;
using UnityEngine;
using NS_SkillSys;
using NS_Player;
using Framework;
using LuaInterface;
namespace NS_Actor
{
    public class PassMapActiveSkillComp : BaseComponent
    {
        /// <summary>
        /// A passive skill whose condition set lists several ids appears in each of their lists.
        /// </summary>
        Dictionary<uint, List<NS_SkillSys.SkillInfo>> m_dictSkillRelation = new Dictionary<uint, List<NS_SkillSys.SkillInfo>>();

        public PassMapActiveSkillComp()
        {
            m_type = ComponentType.COMP_SKILL_RELATION_CTRL;
        }

        public override void Initialize(IActor actor)
        {
            // Published on the actor before base initialization. The listener is registered only
            // for the hero, and UnRegisterEvent checks the same flag, so removal matches
            // registration.
            actor.passiveRelationActiveSkillCtrl = this;

            base.Initialize(actor);
            RegisterEvent();

            OnRefreshSkillConfig();
        }

        public override void Uninitialize()
        {
            UnRegisterEvent();

            if (m_actor != null)
            {
                m_actor.passiveRelationActiveSkillCtrl = null;
            }
            base.Uninitialize();
        }

        void RegisterEvent()
        {
            if (GetActor().IsHero)
            {
                Messenger.AddListener(MessageID.MSG_HERO_SKILL_CONFIGDATA_CHANGE, OnRefreshSkillConfig);
            }
        }

        void UnRegisterEvent()
        {
            if (GetActor().IsHero)
            {
                Messenger.RemoveListener(MessageID.MSG_HERO_SKILL_CONFIGDATA_CHANGE, OnRefreshSkillConfig);
            }
        }


        void OnRefreshSkillConfig()
        {
            IActor actor = GetActor();
            if(actor == null)
            {
                return;
            }
            // Actors whose data is not PlayerData keep their existing table untouched.
            PlayerData playerdata = actor.GetActorData() as PlayerData;
            if(playerdata == null)
            {
                return;
            }
            // Cleared only after the data check, then rebuilt from every passive skill group.
            // Passives without a valid config or a valid condition set are skipped.
            m_dictSkillRelation.Clear();
            foreach(KeyValuePair<int, stSkillGroup> pair in playerdata.GetPassiveSkillGroup())
            {
                for(int i = 0; i < pair.Value.skillGroup.Count; i++)
                {
                    NS_SkillSys.SkillInfo passiveSkill = pair.Value.skillGroup[i];
                    dataconfig.PassiveSkillConfig passiveCfg = passiveSkill.GetSkillExtraCtrl().GetPassiveSkillCfg();
                    if(passiveCfg.Invalid())
                    {
                        continue;
                    }
                    dataconfig.IDSet idset = Framework.GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(passiveCfg.condition);
                    if(idset.Invalid())
                    {
                        continue;
                    }
                    for(int j = 0; j < idset.set.Count; j++)
                    {
                        if(!m_dictSkillRelation.ContainsKey(idset.set[j]))
                        {
                            m_dictSkillRelation[idset.set[j]] = new List<SkillInfo>();
                        }
                        m_dictSkillRelation[idset.set[j]].Add(passiveSkill);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the stored list itself, or null when no passive depends on the id.
        /// </summary>
        public List<NS_SkillSys.SkillInfo> GetPassiveSkillListByActiveID(uint id)
        {
            if(!m_dictSkillRelation.ContainsKey(id))
            {
                return null;
            }
            return m_dictSkillRelation[id];
        }

        public void RefreshSkillRelationData()
        {
            // 被动与主动技能关联更新数据
            OnRefreshSkillConfig();
        }

        private NS_SkillSys.SkillInfo GetSkillInCtrlByID(uint id)
        {
            if(GetActor() == null || GetActor().skillCtrl == null)
            {
                return null;
            }
            return GetActor().skillCtrl.GetSkillInCtrlByID(id, false);
        }

        /// <summary>
        /// Logs only in non-release builds. A line is printed for each passive only when the active
        /// skill is found in the actor's skill control.
        /// </summary>
        public void Debug()
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.Log("passive skill---2----skill-----begin------------------");
            foreach(KeyValuePair<uint, List<NS_SkillSys.SkillInfo>> pair in m_dictSkillRelation)
            {
                for(int i = 0; i < pair.Value.Count; i++)
                {
                    NS_SkillSys.SkillInfo skill = GetSkillInCtrlByID(pair.Key);
                    if (null != skill)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            Debugger.Log("active skillid:" + skill.GetID() + "  passive id:" + pair.Value[i].GetID());
                    }
                }
            }
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.Log("passive skill---2----skill-----end------------------");
        }
    }
}
