/*
 * At Init, fires one missile at each of several targets chosen around the caster.
 * FindMissileMultipleTarget fills shared static lists inherited from the base classes: actors in
 * range go into s_lstDistanceActor, the filtered set is read from s_lstTarget, and the skill's own
 * target is forced into it. The final set is copied without duplicates into m_allSplitTargetList.
 * RecieveMissileMultiple then creates one missile per entry, with
 * SkillMissileProperty.OnMissileArrive as the callback. The instance lists are cleared before and
 * after each cast, and s_lstTarget is cleared after use. The target cap and slowDown go through
 * XML and binary, the cap alone also goes into the server XML, and both are copied by CopyData.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using NS_Actor;
using cs;
using Framework;
using LuaInterface;
using System.IO;
namespace NS_SkillSys
{
    // 多岐大蛇：x个子弹 轮流飞射x个目标
    // 目前参数有：子弹出来的地点 子弹总数 子弹飞行速度 命中奖励状态 命中震屏 BUFF参数 视觉特效：特效预制体 错误角度，容错距离   下面变成路径的点
    public class SkillMissileMultipleProperty : SkillMissileProperty
    {
        /// <summary>
        /// Targets collected during one Init. The list is empty again once Init returns.
        /// </summary>
        List<IActor> m_allSplitTargetList = new List<IActor>();
        List<IActor> m_tmpSplitActorList = new List<IActor>();

        /// <summary>
        /// Cap passed to FilterTartgetLst. It also decides when the forced target replaces the last
        /// entry.
        /// </summary>
        [Utility.StaticCaption("子弹总目标数量")]
        protected int m_maxMissileTargetCount; //子弹总目标数量
        // 子弹延时
        protected int slowDown;

        public override void InitSrvAreaType()
        {
            // Tells the server this skill uses the multiple-target area type.
            m_srvType = cs.EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_MULTIPLE;
        }

        protected override void Init()
        {
            m_shockScreenPro.SpecialInit(ActorOwner, m_shockTarget, m_shockType);
            m_allSplitTargetList.Clear();
            m_tmpSplitActorList.Clear();
            RefreshSummonMonsterPos();

            // Targets must be collected before missiles are created, because
            // RecieveMissileMultiple reads the list built here.
            FindMissileMultipleTarget();
            RecieveMissileMultiple();
            // Clearing after launch keeps no actor references between casts.
            m_allSplitTargetList.Clear();
            m_tmpSplitActorList.Clear();
        }

        // 查找多个子弹目标
        private void FindMissileMultipleTarget()
        {
            m_centerPos = ActorOwner.GetPosition();
            IActor targetActor = GetTargetActor();

            // If the skill config is invalid, no targets are collected and no missiles are fired.
            if (! SkillCfg.Invalid())
            {
                SetCenterPos(ActorOwner.GetPosition());
                LevelActorMgr.Instance.GetActorList();
                CheckCandidateActorLst();
                // Range test of the candidates, measured from the caster position set just above.
                CheckMissileTargetLst();

                // Filtering is capped by m_maxMissileTargetCount, and the code below reads its
                // result from s_lstTarget.
                FilterTartgetLst(4, (uint)m_maxMissileTargetCount, (uint)m_nBuffIDSet);

                // Makes sure the skill's current target is hit. If the list is full, its last
                // entry is dropped. Example: cap 3, list [A,B,C], target D → [A,B,D].
                if (targetActor != null && !s_lstTarget.Contains(targetActor))
                {
                    if (s_lstTarget.Count >= m_maxMissileTargetCount)
                    {
                        s_lstTarget.RemoveAt(s_lstTarget.Count - 1);
                    }
                    s_lstTarget.Add(targetActor);
                }

                for (int i = 0; i < s_lstTarget.Count;i++)
                {
                    AddActorToSplitTargetList(s_lstTarget[i]);
                }
                // s_lstTarget is a static list, so it is emptied for the next user.
                s_lstTarget.Clear();
            }
        }

        // 检查范围内的敌人
        public void CheckMissileTargetLst()
        {
            // Adds every actor in s_lstActor that passes CheckMissileDist to s_lstDistanceActor.
            for (int i = 0; i < SkillScopeBaseProperty.s_lstActor.Count; i++)
            {
                if (CheckMissileDist(SkillScopeBaseProperty.s_lstActor[i]))
                {
                    SkillScopeBaseProperty.s_lstDistanceActor.Add(SkillScopeBaseProperty.s_lstActor[i]);
                }
            }
        }

        private bool CheckMissileDist(IActor obj)
        {
            if (obj == null)
                return false;
            float fDist = UtilTool.Dist(m_centerPos, obj.GetPosition());
            // With no inner radius, any target closer than either actor's radius is accepted at
            // once.
            if (m_fInRadius == 0)
            {
                if (fDist < ActorOwner.GetActorData().Radius || fDist < obj.GetActorData().Radius)
                    return true;
            }
            // Rejects only when the target's near edge (distance minus target radius) is beyond
            // m_range plus the caster's radius. Example: distance 10, target radius 1, caster
            // radius 0.5, range 8 → 9 > 8.5, so rejected.
            float fMinDist = fDist - obj.GetActorData().Radius;
            float fMaxDist = fDist + obj.GetActorData().Radius;
            // Logs only when skill debug flag 2 is on and the build is not a release build.
            if (SkillSys.SkillDebugCheck(2) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log("casterid:" + ActorOwner.GetID() + " hitid:" + obj.GetID() + "skillid:" + OwnerSkillID
                         + " order:" + PropertyOrder +" castRadiu:" + ActorOwner.GetActorData().Radius.ToString() + "hitRadius:" + obj.GetActorData().Radius
                         + " casterPos:" + ActorOwner.GetPosition().ToString() + " hitPos:" + obj.GetPosition().ToString()
                         + " centerPos:" + m_centerPos.ToString() + " mindist:" + fMinDist + " maxDist:" + fMaxDist + " oRadius:" + m_fOutRadius + " iRadius:" + m_fInRadius);
            }
            // 范围目标检测
            if (fMinDist > m_range + ActorOwner.GetActorData().Radius)
            {
                return false;
            }
            return true;
        }
        
        //-----------------------------------------------------
        void RecieveMissileMultiple()
        {
            // id is the target's index in the list, passed to InitMissileDataStruct.
            if (m_allSplitTargetList.Count > 0)
            {
                int id = 0;
                foreach (IActor obj in m_allSplitTargetList)
                {
                    InitMissileDataStruct(obj, id);
                    // Set on the shared m_missileDataStruct after it is initialised for this
                    // target.
                    m_missileDataStruct.slowDown = slowDown;
                    InitMissilePos(obj);
                    // The effect name is resolved again for each missile from m_effectID and the
                    // owner.
                    string strEffect = EffectUtils.GetEffectName(Framework.GameKernel.GetDataCenter().GetResBinData().
                                GetEffectCfgByCondition((uint)m_effectID, ActorOwner, true), ActorOwner, null, false);
                    MissileMgr.Instance.CreateMissile(strEffect, m_missileDataStruct, ActorOwner, SkillMissileProperty.OnMissileArrive);
                    id++;
                }
            }
        }
        //-----------------------------------------------------
        void AddActorToSplitTargetList(IActor actor)
        {
            if (actor == null)
                return;
            // Stops the same actor from getting two missiles.
            if (!m_allSplitTargetList.Contains(actor))
            {
                m_allSplitTargetList.Add(actor);
            }
        }

        float GetDist(Vector3 pos1,Vector3 pos2)
        {
           return UtilTool.Dist(pos1, pos2);
        }
        /// <summary>
        /// Returns 0 when either actor is null.
        /// </summary>
        float GetDist(IActor actor1, IActor actor2)
        {
            if (actor1 == null || actor2 == null)
                return 0f;
            return UtilTool.Dist(actor1.GetPosition(), actor2.GetPosition());
        }        

        /// <summary>
        /// Each key names an XML attribute and is written as a tag in the binary stream.
        /// MaxMissileTargetCountStr is also the element name in the server XML.
        /// </summary>
        private static string MaxMissileTargetCountStr = "maxMissileTargetCount";
        private static string slowDownStr = "slowDown";
        //----------------------------------------------
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_maxMissileTargetCount = XMLHelper.GetValueWithInt(xmlElement, MaxMissileTargetCountStr);
            slowDown = XMLHelper.GetValueWithInt(xmlElement, slowDownStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (element == null)
            {
                return element;
            }

            element.SetAttribute(MaxMissileTargetCountStr, m_maxMissileTargetCount.ToString());
            element.SetAttribute(slowDownStr, slowDown.ToString());
            return element;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Name tag then value, in the order LoadBin reads them.
            bw.Write(MaxMissileTargetCountStr);
            bw.Write(m_maxMissileTargetCount);
            bw.Write(slowDownStr);
            bw.Write(slowDown);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_maxMissileTargetCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            slowDown = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.SaveSrv(xmlDoc, root);
            if (element == null)
            {
                return null;
            }
            // The server XML stores the cap as a child element's text, not as an attribute, and
            // leaves out slowDown.
            XmlElement tempElement = xmlDoc.CreateElement(MaxMissileTargetCountStr);
            tempElement.InnerText = m_maxMissileTargetCount.ToString();
            (element).AppendChild(tempElement);
            return element;
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            SkillMissileMultipleProperty temp = sp as SkillMissileMultipleProperty;
            // Copies only into the same property type.
            if (temp != null)
            {
                temp.m_maxMissileTargetCount = m_maxMissileTargetCount;
                temp.slowDown = slowDown;
            }
        }
    }
}
