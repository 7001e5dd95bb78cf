/*
 * Picks one lock-on target for a skill from a list of candidates. FilterActorList first runs
 * GenSortData, which drops restricted actors, the caster itself, actors that are not targets by
 * camp, anything beyond the outer radius and, in pet-lock levels, beasts. It then sorts each
 * remaining actor into one of four areas by inner radius and angle. FindBest then scans these
 * actors with compareByData, preferring the lower area, then the smaller angle, then the smaller
 * distance. Both steps share one list and three ID-keyed dictionaries held on the single instance,
 * so they must run in that order, and the next call overwrites that data.
 */
using System.Collections.Generic;
using UnityEngine;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Battle;

namespace NS_SkillSys
{
    /// <summary>
    /// 复合圆锁定
    /// </summary>
    public class LockTypeComplicateCircle : CFanBody.filterFun
    {
        /// <summary>
        /// Created on first access, and the constructor is private, so every caller shares this one
        /// object and its working collections.
        /// </summary>
        public static LockTypeComplicateCircle Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new LockTypeComplicateCircle();
                }
                return s_instance;
            }
        }

        private LockTypeComplicateCircle()
        {
        }

        /// <summary>
        /// Returns null when no candidate survives filtering. When bHadJostick is true, candidates
        /// outside fAngle are dropped entirely rather than ranked last.
        /// </summary>
        public IActor FilterActorList(IActor selfActor, bool bHadJostick, Vector3 originPos, Vector3 vForward, float innerDis, float outDis, float fAngle, uint uTargetType, List<IActor> list)
        {
            GenSortData(selfActor, bHadJostick, originPos, vForward, innerDis, outDis, fAngle, uTargetType, list);
            return FindBest();
        }

        private void GenSortData(IActor selfActor, bool bHadJostick, Vector3 originPos, Vector3 vForward, float innerDis, float outDis, float fAngle, uint uTargetType, List<IActor> list)
        {
            // Clears the previous call's results; without this, the Add calls below would throw on
            // IDs already stored.
            m_tmpActorList.Clear();
            m_areaData.Clear();
            m_disData.Clear();
            m_angleData.Clear();
            for (int i = 0; i < list.Count; ++i)
            {
                IActor target = list[i];

                //被限制的
                if (AICommon.CommonFilter(target))
                    continue;

                //自己
                if (selfActor.GetID() == target.GetID())
                    continue;

                //目标阵营关系
                if (CampRelation.Instance.IsTarget(uTargetType, selfActor, target))
                {
                    // dis is compared against squared radii, so no square root is needed; for
                    // example, an outDis of 10 rejects any dis above 100.
                    float dis = UtilTool.GetSqrDistNoYAxis(originPos, target.GetPosition());
                    if (dis > outDis * outDis)
                        continue;

                    //宠物在对决挑战的时候不锁他自己，宠物锁主角
                    if (Framework.GameKernel.GetAIBeastSystem().GetCurrLevelIsPetLock() && target.IsBeast)
                        continue;

                    // Vector3.Angle returns 0 to 180 degrees whichever side the target is on, so
                    // fAngle acts as a half-angle on each side of vForward.
                    float angle = Vector3.Angle(vForward, target.GetPosition() - originPos);
                    // Example with innerDis 5 and fAngle 60: a target at dis 16 and angle 30
                    // passes both tests (16 < 25, 30 < 60) and gets AT_IN_DIS_AND_IN_ANGLE, while
                    // one at dis 36 and angle 90 gets AT_OUT_DIS_AND_OUT_ANGLE. Both tests are
                    // strict, so a value exactly on a border counts as outside.
                    bool inDis = dis < innerDis * innerDis;
                    bool inAngle = angle < fAngle;
                    AreaType areaType = AreaType.AT_NONE;
                    if (inDis)
                    {
                        if (inAngle)
                            areaType = AreaType.AT_IN_DIS_AND_IN_ANGLE;
                        else
                            areaType = AreaType.AT_IN_DIS_AND_OUT_ANGLE;
                    }
                    else
                    {
                        if (inAngle)
                            areaType = AreaType.AT_OUT_DIS_AND_IN_ANGLE;
                        else
                            areaType = AreaType.AT_OUT_DIS_AND_OUT_ANGLE;
                    }

                    //有摇杆，且与摇杆方法已经相反了
                    if (bHadJostick && (areaType == AreaType.AT_IN_DIS_AND_OUT_ANGLE || areaType == AreaType.AT_OUT_DIS_AND_OUT_ANGLE))
                        continue;

                    // All three dictionaries are keyed by actor ID, so a duplicate ID in list
                    // would make Add throw.
                    m_angleData.Add(target.GetID(), angle);
                    m_disData.Add(target.GetID(), dis);
                    m_areaData.Add(target.GetID(), (int)areaType);
                    m_tmpActorList.Add(target);
                }
            }
        }

        private IActor FindBest()
        {
            // best holds the ID of the current pick, with 0 meaning none yet. A full tie makes
            // compareByData return 0, which keeps the earlier actor.
            ulong best = 0;
            int best_index = 0;
            for (int i = 0; i < m_tmpActorList.Count; ++i)
            {
                ulong sub = m_tmpActorList[i].GetID();
                if (best == 0)
                {
                    best = sub;
                    best_index = i;
                }
                else
                {
                    // compareByData returns 1 when its left ID ranks worse, so sub becomes the new
                    // pick.
                    if (compareByData(best, sub) == 1)
                    {
                        best = sub;
                        best_index = i;
                    }
                }
            }
            // Fails only when no actor survived filtering, since best_index stays 0.
            if (m_tmpActorList.Count > best_index)
            {
                ulong ID = m_tmpActorList[best_index].GetID();
                return m_tmpActorList[best_index];
            }

            return null;
        }

        /// <summary>
        /// Returns -1 when l_id ranks better, 1 when it ranks worse and 0 on a full tie. An ID
        /// missing from a dictionary falls back to AT_WORST or float.MaxValue, so it ranks last.
        /// </summary>
        private int compareByData(ulong l_id, ulong r_id)
        {
            AreaType l_areaType = AreaType.AT_WORST;
            AreaType r_areaType = AreaType.AT_WORST;

            if (m_areaData.ContainsKey(l_id))
            {
                l_areaType = (AreaType)m_areaData[l_id];
            }
            if (m_areaData.ContainsKey(r_id))
            {
                r_areaType = (AreaType)m_areaData[r_id];
            }
            if (l_areaType == r_areaType)
            {
                float l_angle = float.MaxValue;
                float r_angle = float.MaxValue;

                if (m_angleData.ContainsKey(l_id))
                {
                    l_angle = m_angleData[l_id];
                }
                if (m_angleData.ContainsKey(r_id))
                {
                    r_angle = m_angleData[r_id];
                }
                if (l_angle == r_angle)
                {
                    float l_dis = float.MaxValue;
                    float r_dis = float.MaxValue;

                    if (m_disData.ContainsKey(l_id))
                    {
                        l_dis = m_disData[l_id];
                    }
                    if (m_disData.ContainsKey(r_id))
                    {
                        r_dis = m_disData[r_id];
                    }

                    if (l_dis == r_dis)
                    {
                        return 0;
                    }
                    else if (l_dis > r_dis)
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (l_angle > r_angle)
                        return 1;
                    else
                        return -1;
                }
            }
            else
            {
                // Lower enum values are the preferred areas. When the areas differ, angle and
                // distance are never compared.
                if ((int)l_areaType < (int)r_areaType)
                    return -1;
                else
                    return 1;
            }
        }

        /// <summary>
        /// compareByData ranks areas by these numeric values. GenSortData never stores AT_NONE,
        /// since every candidate it keeps gets one of the four areas.
        /// </summary>
        private enum AreaType
        {
            AT_NONE =0,
            //优先区域
            AT_IN_DIS_AND_IN_ANGLE = 1,
            //次
            AT_OUT_DIS_AND_IN_ANGLE = 2,
            //再次
            AT_IN_DIS_AND_OUT_ANGLE = 3,
            //最次
            AT_OUT_DIS_AND_OUT_ANGLE = 4,
            //最坏
            AT_WORST = 5 ,
        }

        private static LockTypeComplicateCircle s_instance = null;
        /// <summary>
        /// Holds the actors kept by GenSortData, in list order; FindBest returns one of these.
        /// </summary>
        List<IActor> m_tmpActorList = new List<IActor>();
        Dictionary<ulong, int> m_areaData = new Dictionary<ulong, int>();
        Dictionary<ulong, float> m_disData = new Dictionary<ulong, float>();
        Dictionary<ulong, float> m_angleData = new Dictionary<ulong, float>();
    }
}
