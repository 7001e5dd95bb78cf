/*
 * Moves the skill owner toward a target point on every update. The point is recomputed each frame
 * from the skill's preselected enemy and/or the owner's master (only when the owner is a Beast),
 * pushed out by a configured offset. Init turns on the eRush state, and NeedExcuteIfQuit turns it
 * off, adjusts and syncs the position, notifies Lua and drops the pre-target. GetTargetPos writes
 * through the shared scratch field m_tmpV3 and also turns the owner to face along the chosen
 * direction. The four config values travel through XML, binary name/value pairs and CopyData, and
 * SaveBin and LoadBin must keep the same order.
 */
using UnityEngine;
using Framework;
using NS_Beast;
using NS_Actor;
using System.IO;
using System.Xml;
using LuaInterface;

namespace NS_SkillSys
{
    /// <summary>
    /// 蓄力冲向目标
    /// </summary>
    public class ChargeToTargetSkillProperty : SkillDisplacementBaseProperty
    {
        /// <summary>
        /// Selects the GetTargetPos branch: 0 uses the enemy only, 1 and 2 use the enemy and the
        /// master, and 3 or any other value uses the master with the GetOffectDir direction.
        /// </summary>
        [Utility.StaticCaption("目标类型")]
        public int m_nTargetType = 0;

        /// <summary>
        /// Distance along the chosen unit direction from the anchor actor. It is private but is
        /// still saved, loaded and copied like the public fields.
        /// </summary>
        [Utility.StaticCaption("偏移距离")]
        private float m_fOffsetDis = 0f;

        /// <summary>
        /// Read only by GetOffectDir, which runs only in the master branch. Values other than 1 to
        /// 4 give a zero vector, so the target becomes the master's own position.
        /// </summary>
        [Utility.StaticCaption("偏移方向")]
        public int m_nOffsetDir = 0;

        /// <summary>
        /// Distance per second: Update_impl divides it by the remaining distance and multiplies by
        /// Time.deltaTime, so each frame's step length is speed × deltaTime.
        /// </summary>
        [Utility.StaticCaption("速度")]
        public float m_fSpeed = 0f;

        /// <summary>
        /// Each key names an XML attribute and is also written as a name tag before its value in
        /// the binary stream.
        /// </summary>
        private static string TargetTypeAttributeStr = "targetType";
        private static string OffsetDisAttributeStr = "offsetDis";
        private static string OffsetDirAttributeStr = "offsetDir";
        private static string SpeedAttributeStr = "speed";

        /// <summary>
        /// Scratch result of GetTargetPos. It is reset to the owner's position first, so a missing
        /// or dead actor yields the owner's own position.
        /// </summary>
        private Vector3 m_tmpV3 = Vector3.zero;
        private Vector3 m_deltaPos = Vector3.zero;
        private float m_fDistance = 0f;
        /// <summary>
        /// Fraction of the remaining distance covered this frame, capped at 1.
        /// </summary>
        private float m_disRatio = 0f;

        protected override void Init()
        {
            // Paired with the SetBitMaskState(eRush, false) in NeedExcuteIfQuit.
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, true);
        }

        /// <summary>
        /// Returns the actor's transform forward or right axis, or its negation, as picked by
        /// m_nOffsetDir. A null actor or an unmatched value returns Vector3.zero.
        /// </summary>
        private Vector3 GetOffectDir(IActor actor)
        {
            Vector3 dir = Vector3.zero;
            if (actor == null)
            {
                return dir;
            }
            switch (m_nOffsetDir)
            {
                case 1:// forward 正方向
                    dir = actor.transForm.forward;
                    break;
                case 2:// forward 反方向
                    dir = actor.transForm.forward * -1;
                    break;
                case 3:// right 反方向
                    dir = actor.transForm.right *-1;
                    break;
                case 4:// right 正方向
                    dir = actor.transForm.right;
                    break;
            }
            return dir;
        }

        // 获取计算目标位置
        private Vector3 GetTargetPos()
        {
            if (ActorOwner == null)
            {
                return Vector3.zero;
            }
            // Fallback result: if a branch's actors are missing or dead, the returned point equals
            // the owner's position and the distance becomes 0.
            m_tmpV3 = ActorOwner.GetPosition();
            IActor enemyActor = null;
            IActor playerActor = null;
            switch (m_nTargetType)
            {
                case 0:// “E”类型：跟E类型怪物的距离
                    enemyActor = GetEnemyTarget();
                    if (enemyActor != null && enemyActor.IsAlive())
                    {
                        // Direction from enemy to owner. The owner faces the enemy, and the point
                        // sits offset from the enemy back toward the owner. Example: enemy
                        // (0,0,0), owner (10,0,0), offset 2 → direction (1,0,0), target (2,0,0).
                        m_tmpV3 = (ActorOwner.transForm.position - enemyActor.transForm.position).normalized;
                        ActorOwner.SetDir(-m_tmpV3,true);
                        m_tmpV3 = enemyActor.transForm.position + (m_tmpV3 * m_fOffsetDis);
                    }
                    break;
                case 1:// “E_P”类型：跟E类型怪物与主角连线的偏移距离
                    enemyActor = GetEnemyTarget();
                    playerActor = GetPlayerTarget();
                    if (enemyActor != null && enemyActor.IsAlive() && playerActor != null && playerActor.IsAlive())
                    {
                        // Direction from master to enemy. The owner faces that way, and the point
                        // lies on that line, offset from the master. Example: master (0,0,0),
                        // enemy (0,0,10), offset 3 → target (0,0,3).
                        m_tmpV3 = (enemyActor.transForm.position - playerActor.transForm.position).normalized;
                        ActorOwner.SetDir(m_tmpV3, true);
                        m_tmpV3 = playerActor.transForm.position + (m_tmpV3 * m_fOffsetDis);
                    }
                    break;
                case 2:// “P_E”类型：跟E与主角连线另一方向上的向前偏移距离 主角到怪物的连线
                    enemyActor = GetEnemyTarget();
                    playerActor = GetPlayerTarget();
                    if (enemyActor != null && enemyActor.IsAlive() && playerActor != null && playerActor.IsAlive())
                    {
                        // Direction from enemy to master. The owner faces from the master toward
                        // the enemy, and the point is offset from the enemy toward the master's
                        // side.
                        m_tmpV3 = (playerActor.transForm.position - enemyActor.transForm.position).normalized;
                        ActorOwner.SetDir(-m_tmpV3, true);
                        m_tmpV3 = enemyActor.transForm.position + (m_tmpV3 * m_fOffsetDis);
                    }
                    break;
                case 3:// "P"类型：跟宠物主人的偏移距离
                // Case 3 and any unlisted type land here: the offset goes from the master along
                // its own forward or right axis.
                default:// “P”类型：跟宠物主人的偏移距离
                    playerActor = GetPlayerTarget();
                    if (playerActor != null && playerActor.IsAlive())
                    {
                        m_tmpV3 = GetOffectDir(playerActor);
                        ActorOwner.SetDir(m_tmpV3, true);
                        m_tmpV3 = playerActor.transForm.position + (m_tmpV3 * m_fOffsetDis);
                    }
                    break;
            }
            return m_tmpV3;
        }

        // 获取技能预选的敌方目标
        private IActor GetEnemyTarget()
        {
            IActor enemyActor = null;
            // Reads the pre-target ID stored for this skill and resolves it through LevelActorMgr.
            // The result can be null.
            if (ActorOwner.targetCtrl != null)
            {
                ulong targetID = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
                enemyActor = LevelActorMgr.Instance.GetActor(targetID);
            }
            return enemyActor;
        }

        // 获取宠物的主人
        private IActor GetPlayerTarget()
        {
            IActor playerActor = null;
            // Only a Beast yields a master here. For any other owner this returns null, so types 1
            // to 3 fall back to the owner's position.
            if (ActorOwner.IsBeast)
            {
                Beast targetBeast = ActorOwner as Beast;
                if (targetBeast != null)
                {
                    playerActor = targetBeast.GetOwer;
                }
            }
            return playerActor;
        }


        // 中断退出,执行此函数
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null)
            {
                // Runs the current position through Utility_GameObject.AdjustPosition before the
                // state is cleared and the position is synced.
                ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(ActorOwner.GetPosition(),100f));
                if (ActorOwner.actorStateCtrl != null)
                {
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, false); 
                }
                //技能被打断后，需要同步一次坐标
                if (ActorOwner.skillCtrl != null)
                {
                    // Sends the position after the adjustment above, tagged as eSkillFinish.
                    GameKernel.GetSkillSys().SynchronouseSkillPos(ActorOwner, MoveState.eSkillFinish);
                }
                // Lua listeners receive the owner actor with this message.
                LuaNotifier.Instance.dispatchCmd<IActor>("MSG_BEAST_RUSH_SKILL_END", ActorOwner);
                if (ActorOwner.skillCtrl != null && ActorOwner.targetCtrl != null)
                {
                    // Clears this skill's pre-target so GetEnemyTarget no longer resolves it after
                    // the skill ends.
                    ActorOwner.targetCtrl.RemoveTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
                }
            }
        }

        // 技能的Update,action 会一直调用update
        public override bool Update_impl(float fEclipseTime)
        {
            base.Update_impl(fEclipseTime);
            if (ActorOwner != null)
            {
                // Start is reset to the current position each frame, so the Lerp always measures
                // from where the owner is now.
                m_startPos = ActorOwner.GetPosition();
                m_targetPos = GetTargetPos();
                m_fDistance = Vector3.Distance(m_targetPos,m_startPos);
                // ratio = speed × dt / distance. Example: speed 10, dt 0.02, distance 4 → 0.05, a
                // 0.2-unit step. With positive speed, a distance of 0 gives infinity, so the ratio
                // becomes 1.
                m_disRatio = Mathf.Min((m_fSpeed / m_fDistance) * Time.deltaTime, 1);
                // Because the start equals the current position, this is (target − start) × ratio.
                m_deltaPos = Vector3.Lerp(m_startPos, m_targetPos, m_disRatio) - ActorOwner.GetPosition();
                // Subtracts deltaTime × m_fGravity from y every frame, on top of the horizontal
                // step.
                m_deltaPos.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(m_deltaPos, true);
                // The ratio reaches 1 when this frame's step covers the remaining distance,
                // including the zero-distance fallback, and the skill then ends.
                if (Mathf.Approximately(m_disRatio,1))
                {
                    ForceFinish();
                }
            }
            return true;
        }

        // 预执行着需要获取到坐标信息。例如瞬间位移到目标点
        public override Vector3 PreExcutePos()
        {
            return base.PreExcutePos();
        }

        /// <summary>
        /// Starts and updates regardless of the distance argument.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }


        // description:保存XML
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            // If the base produces no element, nothing is written.
            XmlElement element = base.Save(xmlDoc, root);
            if (null == element)
            {
                return null;
            }

            element.SetAttribute(TargetTypeAttributeStr, m_nTargetType.ToString());
            element.SetAttribute(OffsetDisAttributeStr, m_fOffsetDis.ToString());
            element.SetAttribute(OffsetDirAttributeStr, m_nOffsetDir.ToString());
            element.SetAttribute(SpeedAttributeStr, m_fSpeed.ToString());
           
            return element;
        }

        // description：加载XML
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_nTargetType = XMLHelper.GetValueWithInt(xmlElement, TargetTypeAttributeStr);
            m_fOffsetDis = XMLHelper.GetValueWithFloat(xmlElement, OffsetDisAttributeStr);
            m_nOffsetDir = XMLHelper.GetValueWithInt(xmlElement, OffsetDirAttributeStr);
            m_fSpeed = XMLHelper.GetValueWithFloat(xmlElement, SpeedAttributeStr);
        }

        // description:保存Bin
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Binary layout is a name tag then its value, for each field. LoadBin reads them back
            // in exactly this order.
            bw.Write(TargetTypeAttributeStr);
            bw.Write(m_nTargetType);
            bw.Write(OffsetDisAttributeStr);
            bw.Write(m_fOffsetDis);
            bw.Write(OffsetDirAttributeStr);
            bw.Write(m_nOffsetDir);
            bw.Write(SpeedAttributeStr);
            bw.Write(m_fSpeed);
        }

        // description：加载Bin
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength,etype);
            // Skips the name tag that precedes each value.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nTargetType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fOffsetDis = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nOffsetDir = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fSpeed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            // Copies only when the destination is the same property type. Otherwise only the base
            // fields are copied.
            ChargeToTargetSkillProperty temp = sp as ChargeToTargetSkillProperty;
            if (temp != null)
            {
                temp.m_nTargetType = m_nTargetType;
                temp.m_fOffsetDis = m_fOffsetDis;
                temp.m_nOffsetDir = m_nOffsetDir;
                temp.m_fSpeed = m_fSpeed;
            }
        }

    }
}
