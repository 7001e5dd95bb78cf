/*
 * Lunges the owner a short way toward an enemy that sits in a narrow rectangle in front of it.
 * Init builds the rectangle from the owner's facing and scans every actor in the level for live,
 * unfiltered, hostile ones inside it. It sorts them by horizontal distance and sets a goal beside
 * the first, shortened by a capsule cast against blocking colliders. Update_impl then moves the
 * owner to that goal over a fixed number of frames, and NeedExcuteIfQuit places the owner at the
 * goal if the skill ends mid-lunge.
 */
using Framework;
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using Utility;
using UnityEngine.AI;

namespace NS_SkillSys
{    
    public class NormalSkillRushProperty : SkillProperty
    {
        /// <summary>
        /// Frames the lunge lasts after the first; with the default 4 the fraction runs 0, 0.25,
        /// 0.5, 0.75, 1 over five updates.
        /// </summary>
        public int m_excuteFrame = 4;           //执行需要的帧数
        public float m_fWidth = 0.15f;          //冲撞宽度
        private Vector3[] m_vGrp = new Vector3[4];      //举行的四个顶点 0 左下 1右下 2右上 3左上
        private Vector3[] m_edgeGrp = new Vector3[4];       //举行的四个边 0 下 1右 2上 3左
        
        private int m_curExcute = 0;            //当前执行的帧数
        private Vector3 m_checkPos = Vector3.zero;          //检测点
        private Vector3 m_dir = Vector3.zero;           //方向
        private Vector3 m_tmpDir = Vector3.zero;          //方向
        private Vector3 m_right = Vector3.zero;         //水平
        private Vector3 m_curPos = Vector3.zero;        //当前位置
        private Vector3 m_targetPos = Vector3.zero;     //目标位置
        private List<IActor> m_lstTarget = new List<IActor>();      //目标排序组
        public bool m_bNeedRush = false;        //是否需要往目标点移动

        protected override void Init()
        {
            base.Init();
            m_curExcute = 0;
            m_bNeedRush = false;
            // No rush is set up when the owner cannot move under its current buff state, so
            // m_bNeedRush stays false.
            if( null == ActorOwner || null == ActorOwner.actorStateCtrl || !ActorOwner.actorStateCtrl.IsBuffStateCanMove())
            {
                return;
            }
            InitRect();
            m_lstTarget.Clear();
            CheckTargetLst();
        }

        public override bool Update_impl(float fEclipseTime)
        {
            if( m_bNeedRush )
            {
                // The fraction comes from the frame counter, not elapsed time; the interpolated
                // point minus the current position becomes the delta for AddDetlaPostion, with a
                // constant downward pull of 9.8 per second added.
                m_checkPos = Vector3.Lerp(m_curPos, m_targetPos, m_curExcute * 1.0f / m_excuteFrame) - ActorOwner.GetPosition();
                m_checkPos.y -= Time.deltaTime * 9.8f;
                ActorOwner.AddDetlaPostion(m_checkPos, true);
                ++m_curExcute;
                if( m_excuteFrame < m_curExcute)
                {
                    m_bNeedRush = false;
                }
            }
            return base.Update_impl(fEclipseTime);
        }

        public override void NeedExcuteIfQuit()
        {
            // Only applies when the lunge was cut short; the owner is placed at the goal through
            // AdjustPosition.
            if (m_bNeedRush)
            {
                Vector3 pos = m_targetPos;              
                ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(pos,10.0f));
            }
        }

        //初始化矩形
        void InitRect()
        {
            m_dir = ActorOwner.transForm.forward;
            m_right = ActorOwner.transForm.right;
            m_curPos = ActorOwner.GetPosition();

            // The rectangle is m_fWidth wide, centred on the owner, and runs forward half of
            // SkillCfg.lockInnerDist; a width of 0.15 puts the side edges 0.075 either side.
            m_vGrp[0] = m_curPos - m_right * 0.5f * m_fWidth;
            m_vGrp[1] = m_curPos + m_right * 0.5f * m_fWidth;

            Vector3 innerV = m_curPos + m_dir * 0.5f * SkillCfg.lockInnerDist;
            m_vGrp[3] = innerV - m_right * 0.5f * m_fWidth;
            m_vGrp[2] = innerV + m_right * 0.5f * m_fWidth;

            // Edges go round the rectangle in vertex order, which CheckRect relies on.
            m_edgeGrp[0] = m_vGrp[1] - m_vGrp[0];
            m_edgeGrp[1] = m_vGrp[2] - m_vGrp[1];

            m_edgeGrp[2] = m_vGrp[3] - m_vGrp[2];
            m_edgeGrp[3] = m_vGrp[0] - m_vGrp[3];
        }

        //检测目标
        void CheckTargetLst()
        {
            List<IActor> lst = LevelActorMgr.Instance.GetActorList();
            for( int iIndex = 0; iIndex < lst.Count; ++iIndex)
            {
                if( CheckTarget( lst[iIndex],ActorOwner))
                {
                    m_lstTarget.Add(lst[iIndex]);
                }
            }            
            // DistCampare returns 1 when the left actor is nearer, so nearer actors sort later and
            // index 0 holds the farthest actor found.
            m_lstTarget.Sort(DistCampare);          //排序
            if ( m_lstTarget.Count > 0)                  //计算出目标点
            {
                m_targetPos = m_lstTarget[0].GetPosition();                
                // The target radius is raised to at least 0.5 before use.
                float fRadius = m_lstTarget[0].GetActorData().Radius;
                if (fRadius < 0.5f)
                {
                     fRadius = 0.5f;
                }
                ModifyPos( fRadius);
                // Already close enough: with target radius 0.5 and owner radius 0.5, the lunge is
                // skipped when the goal is under 1.01 away.
                if (UtilTool.Dist(m_targetPos, m_curPos) < fRadius + 0.01f + ActorOwner.GetActorData().Radius)
                {
                    m_bNeedRush = false;
                    return;
                }
                m_bNeedRush = true;
            }           
        }

        //修正位置
        private void ModifyPos(float targetRadius)
        {
			Vector3 upPos = m_curPos + 2.0f * Vector3.up;    //上方的一点
			RaycastHit hit;

            // Layer mask for the cast: monster and the listed collider layer, plus the player
            // layer for a hero owner or the hero layer otherwise.
            int layer = (LAYER_VAL.MONSTER + LAYER_VAL.Collider_SE);
            layer += ActorOwner.IsHero ? (LAYER_VAL.PLAYER) : (LAYER_VAL.HERO);

            // Sweeps a capsule of the owner's radius, from its position to two units above it,
            // along the owner's facing for the full distance to the goal.
            if (Physics.CapsuleCast(m_curPos, upPos,ActorOwner.GetActorData().Radius, ActorOwner.transForm.forward,out hit,UtilTool.Dist(m_targetPos,m_curPos), layer))
            {
                float hitRadius = Vector3.Distance(m_curPos, hit.point);
                if( null != hit.transform )
                {
                    CapsuleCollider coll = hit.transform.gameObject.GetComponent<CapsuleCollider>();
                    if( null != coll )
                    {
                        hitRadius += coll.radius;
                    }
                }
                
				Vector3 normal = m_targetPos - m_curPos;
				normal.Normalize();

				// The goal is pulled back along the start-to-goal direction so the owner and
				// target radii fit before the hit: a hit 3 away, collider radius 0.5, owner radius
				// 0.5 and target radius 0.5 give a goal 2.5 from the start.
				m_targetPos = m_curPos + (hitRadius - ActorOwner.GetActorData().Radius - targetRadius) * normal;
            }
        }

        //排序
        private int DistCampare(IActor parmL, IActor parmR)
        {
            if( null == parmL )
            {
                return -1;
            }
            if( null == parmR )
            {
                return 1;
            }
            
            float fr = UtilTool.GetSqrDistNoYAxis(m_curPos, parmL.GetPosition());
            float fl = UtilTool.GetSqrDistNoYAxis(m_curPos, parmR.GetPosition());
            if (fr - fl < 0.0f)
            {
                return 1;
            }
            return - 1;
        }

        //过滤掉特定种类的怪物
        private bool IsFilter(IActor actor)
        {
            Monster monster = actor as Monster;
            if( null != monster && null != monster.GetMonsterData() )
            {
                // Actors of any of these monster types are never lunge targets.
                if( monster.GetMonsterData().IsMonsterType(7u) 
                    || monster.GetMonsterData().IsMonsterType(12u)
                    || monster.GetMonsterData().IsMonsterType(14u)
                    || monster.GetMonsterData().IsMonsterType(21u)
                    || monster.GetMonsterData().IsMonsterType(17u)
                    || monster.GetMonsterData().IsMonsterType(18u)
                    || monster.GetMonsterData().IsMonsterType(22u))
                {
                    return true;
                }
            }
            return false;
        }

        private bool CheckTarget( IActor actor , IActor selfActor)
        {
            if( actor.IsDied() || IsFilter(actor))
            {
                return false;
            }

            if( !CampRelation.Instance.IsTarget(SkillCfg.uTargetType,selfActor,actor))
            {
                return false;
            }
            return CheckRect(actor);
        }

        //检测目标位置是否在矩形内
        private bool CheckRect( IActor actor)
        {
            if( null == actor )
            {
                return false;
            }

            m_tmpDir = actor.GetPosition()-ActorOwner.GetPosition();            
            m_tmpDir.Normalize();
            // The test point is the far side of the target, pushed out by its radius along the
            // line from the owner.
            m_checkPos = actor.GetPosition() + m_tmpDir * actor.GetActorData().Radius;
            int val = 0;
            for ( int iIndex = 0;  iIndex < 4;++iIndex)
            {
                // Each term is positive when the point lies ahead of that edge's start vertex
                // along the edge; with this vertex order, a sum of 4 means the point is within the
                // width and between the owner and the far edge.
                val += (Vector3.Dot( (m_checkPos - m_vGrp[iIndex]) ,m_edgeGrp[iIndex]) < 0.0f) ? -1 : 1;
            }

            return ( val >= 4 || val <= -4);
        }        

        //是否需要执行
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

    }
}
