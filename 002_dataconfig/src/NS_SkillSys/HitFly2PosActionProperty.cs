/*
 * Knocks the owner from its current position to a landing point over mDurationTime seconds. Init
 * takes the landing point from the skill's server data when it is set. Otherwise PreExcutePos
 * samples navmesh points around a spot mDist ahead of the caster, and CorrectionExcutePos pulls
 * the chosen point back from navmesh edges and colliders. Update_impl moves the actor toward the
 * interpolated point each frame. NeedExcuteIfQuit snaps it to the target, clears the eHitFly state
 * that Init set and levels its rotation. The three tuning values are saved and loaded in the order
 * duration, distance, radius.
 */
using System;
using System.IO;
using System.Xml;
using Framework;
using NS_Actor;
using UnityEngine;
using UnityEngine.AI;
using Utility;
using Random = UnityEngine.Random;

/// <summary>
///  击飞 to point (可配置的时间范围从 A 到达 B) 用在 击中 or 死亡 动作中
/// </summary>
namespace NS_SkillSys
{
    public class HitFly2PosActionProperty : SkillDisplacementBaseProperty
    {
        private static string        DurationTimeAttributeStr = "durationTime";

        [StaticCaption("时间间隔")]
        public float mDurationTime = 0.05f;

        /// <summary>
        /// Scratch value used only by NeedExcuteIfQuit to level the rotation.
        /// </summary>
        private Vector3      mLocalEulerAngles    = Vector3.zero;
        private static string DistAttributeStr     = "dist";
        [StaticCaption("离释法者技能开始时的位置距离")]
        public float   mDist;
        private static string RadiusAttributeStr   = "radius";
        [StaticCaption("随机半径")]
        public float   mRadius;
        /// <summary>
        /// Shared static buffer for PreExcutePos. Its 50 slots match the 10 by 5 sample grid, and
        /// it is filled and read within one call.
        /// </summary>
        private static Vector3[] pointList = new Vector3[50];

        /// <summary>
        /// 矫正终点位置
        /// 
        /// <para>分了两步走：第一步，导航网格清洗一次，第二步，物理碰撞检测清洗一次</para>
        /// <para>角色至少会在两倍半径的距离前就停下</para>
        /// </summary>
        /// <returns>矫正的位置</returns>
        public Vector3 CorrectionExcutePos()
        {
            // 用 if 做两个先判断：
            // 1. 判断终点是否在非导航区域，非导航区域中的最邻近点将作为矫正值
            // 2. 如果距离起点 不到两倍 角色半径，将终点置于起点

            // 第一步：主要使用 NavMesh.Raycast 采样
            // 此时 终点 = targetPos
            Vector3 groundPosition = m_targetPos;
            NavMeshHit navMeshHit;
            // NavMesh.Raycast returns true when the path from start to target is blocked on the
            // navmesh, and navMeshHit.position is then the blocking point. The mask -1 allows all
            // areas.
            if (NavMesh.Raycast(m_startPos, groundPosition, out navMeshHit, -1))
            {
                groundPosition = navMeshHit.position;

                // 利用 if 矫正终点距离起点很近几乎无法移动的情况
                // 此时 终点 = navMeshHit.position
                if (Vector3.Distance(m_startPos, groundPosition) 
                    < (ActorOwner.GetActorData().Radius * 2))
                {
                    // Example: a Radius of 0.5 means any corrected point closer than 1.0 to the
                    // start becomes the start.
                    groundPosition = m_startPos;
                }                
            }
            
            // 第二步：主要使用 Physics.Raycast 采样
            RaycastHit hit;
            Vector3 dir = groundPosition - m_startPos;
            dir.Normalize();
            // The ray only reaches as far as the navmesh-corrected point and only tests the
            // Collider_SE layer.
            if (Physics.Raycast(m_startPos, dir, out hit, Vector3.Distance(m_startPos,groundPosition), LAYER_VAL.Collider_SE))
            {
                groundPosition = hit.point;
                dir = groundPosition - m_startPos;
                dir.y = 0;
                dir.Normalize();
                var _dis = Vector3.Distance(m_startPos,groundPosition);
                if (_dis < (ActorOwner.GetActorData().Radius * 2))
                {
                    groundPosition = m_startPos;
                }
                else
                {
                    // Backs off two radii plus 0.1 along the flattened direction, keeping the
                    // start's height. Example: a hit 3.0 away with Radius 0.5 gives a point 3.0 -
                    // 1.0 - 0.1 = 1.9 from the start.
                    groundPosition = m_startPos + dir * (_dis - (ActorOwner.GetActorData().Radius * 2) - 0.1f);
                }
            }
            
            // 在两重采样后给目标位置赋值
            m_targetPos = groundPosition;

            return groundPosition;
        }

        public override Vector3 PreExcutePos()
        {
            if (ActorOwner != null)
            {
                var _count = 0;

                if (HitCaster != null)
                {
                    var hitTranf  = HitCaster.GetPosition();
                    var nowTranf  = ActorOwner.GetPosition();

                    // Matching the heights keeps LookAt a purely horizontal turn.
                    hitTranf.y = nowTranf.y;

                    //解决被击者朝向变化后施法者的朝向问题
                    ActorOwner.LookAt(hitTranf);

                    // 因为当把击飞动作放置在击中点的时候，目标几乎会自动 lookat 释法者
                    // 当 释放 击飞点的同一段动作 时，目标几乎不变他的轨迹
                    // 这会导致问题：被击飞的目标的移动从 释法者第一帧结果开始
                    // 会导致明显的闪烁位移

                    var startpos             = hitTranf;
                    var skillInfo            = HitCaster.skillCtrl.GetCurActiveSkill();
                    if (skillInfo != null)
                    {
                        // When the caster's active skill has a property at order 1, that
                        // property's start position replaces the caster position as the sampling
                        // start.
                        var fpos = skillInfo.GetPropertyByOrder(1)?.m_fStartPos;
                        if (fpos != null)
                        {
                            startpos = (Vector3) fpos;
                        }
                    }

                    startpos.y      = HitCaster.transForm.forward.y;
                    // Sample centre: mDist along the caster's forward from that start.
                    var tempEndPos = startpos + HitCaster.transForm.forward * mDist;
                    var rp         = mRadius / 5;
                    var y          = HitCaster.GetPosition().y;
                    // A grid of 10 x 5 = 50 probes laid out in world X and Z, not rotated with the
                    // caster. rp = mRadius / 5, so with mRadius 5 the x offsets run from -5 to 4
                    // and the z offsets from 0 to 4. Each probe starts 5 units above the caster's
                    // height, and only positions that IsAboveNavMesh accepts are kept.
                    for (var x = -5; x < 5; x++)
                    {
                        for (var z = 0; z < 5; z++)
                        {
                            Vector3 pos2 = new Vector3(x * rp, y + 5, z * rp) + tempEndPos;

                            Vector3 pos = Vector3.zero;
                            if (Utility_GameObject.IsAboveNavMesh(pos2, ref pos))
                            {
                                pointList[_count] = pos;
                                _count++;
                            }
                        }
                    }
                }

                // The start is read after LookAt and is the actor's own position, not the sampling
                // start above.
                m_startPos = ActorOwner.GetPosition();

                if (_count > 0)
                {
                    m_targetPos = pointList[Random.Range(0, _count - 1)];
                }
                else
                {
                    // With no HitCaster or no accepted probe, the target equals the start.
                    m_targetPos = m_startPos;
                }

                // Correction also writes m_targetPos, so callers may ignore the return value.
                return CorrectionExcutePos();
            }
            // 没有 Actor 时直接返回当前的 target 作为终点
            return m_targetPos;
        }

        /// <summary>
        /// 初始化：击飞动作的目的地
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner != null)
            {
                // 用起点为 当前目标的位置
                m_startPos = ActorOwner.GetPosition();

                // 用预备判定函数来确定击飞的终点
                if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos != Vector3.zero)
                {
                    // A non-zero server position is used as is, with no sampling or correction;
                    // Vector3.zero counts as no server position.
                    m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
                }
                else
                {
                    PreExcutePos();
                }
                
                // 设置被击飞标签
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitFly, true);
            }

            // 缺省值的修正
            if (mDurationTime < 0.05f)
            {
                // The floor also keeps Update_impl from dividing by zero.
                mDurationTime = 0.05f;
            }
        }
        
        /// <summary>
        /// 周期更新 Update_impl 的实现
        /// </summary>
        /// <param name="timeNow"></param>
        /// <returns></returns>
        public override bool Update_impl(float timeNow)
        {
            if (ActorOwner != null)
            {
                // Vector3.Lerp clamps its factor to 0..1, so after the duration the point stays at
                // the target. Example: a duration of 0.2 s with 0.1 s elapsed since m_fStartTime
                // gives the halfway point.
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / mDurationTime);
                // Turned into an offset from the current position, which is what AddDetlaPostion
                // applies.
                m_lerpPos -= ActorOwner.GetPosition();
                // Gravity lowers only this frame's offset, by deltaTime times m_fGravity.
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(m_lerpPos, true);
            }

            return true;
        }

        /// <summary>
        /// 被击飞的结束函数，做一些事情的收尾工作
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            // Actor操作类
            if (ActorOwner != null)
            {
                // 表面状态 标记为 不再处于被击飞的状态中
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitFly, false);
                // 这个值的计算方式为 ：目标点 "-" 被击飞者的 当前位置
                m_lerpPos = m_targetPos - ActorOwner.GetPosition();
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(m_lerpPos, false);

                // Keeps only the yaw, so the actor ends upright.
                mLocalEulerAngles = ActorOwner.transForm.localEulerAngles;
                mLocalEulerAngles.x = 0;
                mLocalEulerAngles.z = 0;
                ActorOwner.transForm.localEulerAngles = mLocalEulerAngles;
            }
        }

        /// <summary>
        /// Starts and updates whatever the squared distance.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }
        
        /// <summary>
        /// <para>加载 技能 编辑器配置数据</para>
        /// </summary>
        /// <param name="xmlElement">Xml 每一个节点的记录</param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);

            mDurationTime = XMLHelper.GetValueWithFloat(xmlElement, DurationTimeAttributeStr);
            mDist         = XMLHelper.GetValueWithFloat(xmlElement, DistAttributeStr);
            mRadius       = XMLHelper.GetValueWithFloat(xmlElement, RadiusAttributeStr);
        }
        
        /// <summary>
        /// <para>保存 编辑器数据 </para>
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// <returns></returns>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var element = base.Save(xmlDoc, root);
            if (element == null)
                return null;

            element.SetAttribute(DurationTimeAttributeStr, mDurationTime.ToString());
            element.SetAttribute(DistAttributeStr,         mDist.ToString());
            element.SetAttribute(RadiusAttributeStr,       mRadius.ToString());

            return element;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Each value is preceded by its name; LoadBin skips each name and must read the values
            // in this same order.
            bw.Write(DurationTimeAttributeStr);
            bw.Write(mDurationTime);
            bw.Write(DistAttributeStr);
            bw.Write(mDist);
            bw.Write(RadiusAttributeStr);
            bw.Write(mRadius);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// Only the three tuning values are copied; Init sets the positions anew whenever there is
        /// an owner.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var property = sp as HitFly2PosActionProperty;
            if (property != null)
            {
                property.mDurationTime = mDurationTime;

                property.mDist = mDist;
                property.mRadius = mRadius;
            }
        }
    }
}
